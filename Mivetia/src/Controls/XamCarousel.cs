/*
 * Extends the Xamarin.Forms CarouselView so that every position change is raised as an
 * ItemSelected event. Its own handler, attached first, stores the item now shown in the bindable
 * SelectedItem. TapCommand, TapCommandParameter and ThemeParameter are bindable values whose
 * change callbacks do nothing. They only hold what bindings put into them.
 */
namespace Mivetia.Controls
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Input;
	using Xamarin.Forms;

	public class XamCarousel : CarouselView
	{
		public enum carauselType { Old, InfoPage }
		/// <summary>
		/// The default mode is OneWay, so a binding must ask for TwoWay to receive the SelectedItem
		/// set after each move.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create<XamCarousel, object>(p => p.SelectedItem, null, BindingMode.OneWay, null, (d, o, n) => (d as XamCarousel).SelectedItem_Changed(o, n));
		public static readonly BindableProperty TapCommandProperty = BindableProperty.Create<XamCarousel, ICommand>(p => p.TapCommand, null, BindingMode.OneWay, null, (d, o, n) => (d as XamCarousel).TapCommand_Changed(o, n));
		public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create<XamCarousel, object>(p => p.TapCommandParameter, null, BindingMode.OneWay, null, (d, o, n) => (d as XamCarousel).TapCommandParameter_Changed(o, n));
		public static readonly BindableProperty ThemeParameterProperty = BindableProperty.Create<XamCarousel, object>(p => p.ThemeParameter, null, BindingMode.OneWay, null, (d, o, n) => (d as XamCarousel).ThemeParameter_Changed(o, n));

		public XamCarousel()
		{
			ItemSelected += XamCarousel_ItemSelected;
			// Xamarin.Forms' CarouselView reports moves as PositionChanged; each one is passed on as
			// the selection of the item now shown.
			PositionChanged += (s, e) => ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(CurrentItem, e.CurrentPosition));
		}

		/// <summary>
		/// Raised each time the carousel moves to another item.
		/// </summary>
		public event System.EventHandler<SelectedItemChangedEventArgs> ItemSelected;
		/// <summary>
		/// Attached in the constructor before any outside handler, so SelectedItem is already
		/// updated when later ItemSelected subscribers run. It uses Position, not the event's
		/// index. For example, with items a, b and c at position 2 it stores c. A position past the
		/// end makes ElementAt throw.
		/// </summary>
		void XamCarousel_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (this.ItemsSource != null)
			{
				this.SelectedItem = (this.ItemsSource as IEnumerable<object>).ElementAt(this.Position);
			}
		}
		private void SelectedItem_Changed(object oldvalue, object newvalue)
		{
		}
		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}


		private void TapCommand_Changed(ICommand oldvalue, ICommand newvalue)
		{
			
		}
		/// <summary>
		/// The change callback is empty, so setting the command triggers nothing in this class and
		/// it only keeps the value.
		/// </summary>
		public ICommand TapCommand
		{
			get { return (ICommand)GetValue(TapCommandProperty); }
			set { SetValue(TapCommandProperty, value); }
		}
		private void TapCommandParameter_Changed(object oldvalue, object newvalue)
		{
			
		}
		public object TapCommandParameter
		{
			get { return GetValue(TapCommandParameterProperty); }
			set { SetValue(TapCommandParameterProperty, value); }
		}
		private void ThemeParameter_Changed(object oldvalue, object newvalue)
		{
			
		}
		/// <summary>
		/// Stored only: changing the theme runs an empty callback and has no effect on the carousel
		/// itself.
		/// </summary>
		public object ThemeParameter
		{
			get { return GetValue(ThemeParameterProperty); }
			set { SetValue(ThemeParameterProperty, value); }
		}

	}
}
