/*
 * Shows a centred row of bullet images for a carousel. It keeps them as a fixed pool of 20 hidden
 * images, each tagged with its index in StyleId. Changes to ItemsSource, Position or
 * ThemeParameter, and any change raised by an observable items source, call RefreshForSelected
 * with the position to show. The helper methods pick a bullet image for a theme name. They also
 * compare an image's index with the item count.
 */
namespace Mivetia.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;

	using Xamarin.Forms;

	public partial class CarouselIndicators : Grid
	{
		/// <summary>
		/// Each new Position goes to Position_Changed, and a value equal to the current one raises
		/// no callback.
		/// </summary>
		public static readonly BindableProperty PositionProperty = BindableProperty.Create<CarouselIndicators, int>(p => p.Position, 0, BindingMode.OneWay, null, (d, o, n) => (d as CarouselIndicators).Position_Changed(o, n));
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create<CarouselIndicators, object>(p => p.ItemsSource, null, BindingMode.OneWay, null, (d, o, n) => (d as CarouselIndicators).ItemsSource_Changed(o, n));
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create<CarouselIndicators, object>(p => p.SelectedItem, null, BindingMode.OneWay, null, (d, o, n) => (d as CarouselIndicators).SelectedItem_Changed(o, n));

		/// <summary>
		/// Width and height have no change callbacks, so setting them triggers no refresh here.
		/// </summary>
		public static readonly BindableProperty IndicatorWidthProperty = BindableProperty.Create("IndicatorWidth", typeof(double), typeof(CarouselIndicators), 0.0);
		public static readonly BindableProperty IndicatorHeightProperty = BindableProperty.Create("IndicatorHeight", typeof(double), typeof(CarouselIndicators), 0.0);
		public static readonly BindableProperty ThemeParameterProperty = BindableProperty.Create<CarouselIndicators, object>(p => p.ThemeParameter, null, BindingMode.OneWay, null, (d, o, n) => (d as CarouselIndicators).ThemeParameter_Changed(o, n));

		/// <summary>
		/// Holds the horizontal row of bullet images, created once in the constructor and never
		/// replaced.
		/// </summary>
		private StackLayout _indicators;

		/// <summary>
		/// Tracks collection events only for observable sources, and refreshes at index 0 when the
		/// source cannot report its own changes.
		/// </summary>
		private void ItemsSource_Changed(object oldvalue, object newvalue)
		{
			var rebind = true;

			// Unhooking the previous collection stops it from resetting the indicators after it
			// has been replaced.
			if (oldvalue is INotifyCollectionChanged)
			{
				rebind = false;
				(oldvalue as INotifyCollectionChanged).CollectionChanged -= Carousel_CollectionChanged;
			}

			if (newvalue is INotifyCollectionChanged)
			{
				rebind = false;
				(newvalue as INotifyCollectionChanged).CollectionChanged += Carousel_CollectionChanged;
			}

			// && binds tighter than ||. For example, null to a plain List refreshes, null to an
			// ObservableCollection refreshes, one ObservableCollection to another does not, and an
			// ObservableCollection to null does not.
			if (rebind || oldvalue == null && newvalue != null)
				RefreshForSelected(0);
		}

		/// <summary>
		/// Any add, remove, move or reset sends the indicators back to index 0, whatever Position
		/// currently holds.
		/// </summary>
		private void Carousel_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RefreshForSelected(0);
		}

		private void SelectedItem_Changed(object oldvalue, object newvalue)
		{
		}

		/// <summary>
		/// Only 0 to 30 is acted on, so a position such as -1 or 31 leaves the indicators as they
		/// were.
		/// </summary>
		private void Position_Changed(int oldvalue, int newvalue)
		{
			if (newvalue >= 0 && newvalue <= 30)
				RefreshForSelected(newvalue);
		}

		/// <summary>
		/// Re-runs the refresh for the current Position under the same 0 to 30 range, so a theme
		/// change alone updates the row.
		/// </summary>
		private void ThemeParameter_Changed(object oldvalue, object newvalue)
		{
			if (Position >= 0 && Position <= 30)
				RefreshForSelected(Position);
		}

		public object ItemsSource
		{
			get { return GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}

		public int Position
		{
			get { return (int)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}

		public object ThemeParameter
		{
			get { return GetValue(ThemeParameterProperty); }
			set { SetValue(ThemeParameterProperty, value); }
		}

		public double IndicatorWidth
		{
			get { return (double)GetValue(IndicatorWidthProperty); }
			set { SetValue(IndicatorWidthProperty, value); }
		}

		public double IndicatorHeight
		{
			get { return (double)GetValue(IndicatorHeightProperty); }
			set { SetValue(IndicatorHeightProperty, value); }
		}


		public CarouselIndicators()
		{
			HorizontalOptions = LayoutOptions.CenterAndExpand;
			// A single Auto row lets the grid's height follow the indicator row.
			RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			this._indicators = new StackLayout { Padding = new Thickness(10, 0, 10, 10), Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.CenterAndExpand };

			// Exactly 20 images are created, tagged with StyleId from 0 to 19, and all start
			// hidden.
			for (var i = 0; i < 20; i++)
			{
				var image = new Image { WidthRequest = 10, Source = ImageSource.FromResource("Mivetia.Images.bullet.png"), StyleId = i.ToString(), IsVisible = false };
				this._indicators.Children.Add(image);
			}

			this.Children.Add(this._indicators);
		}
		
		/// <summary>
		/// Maps a theme name to an embedded bullet resource, and builds a new ImageSource on every
		/// call.
		/// </summary>
		private ImageSource GetImageSourceByTheme()
		{
			// ThemeParameter must be a string or null, because any other type makes the cast
			// throw. Null and unknown themes get the same bullet as "my-mivetia".
			switch ((string)this.ThemeParameter)
			{
					case "my-mivetia":
					return ImageSource.FromResource("Mivetia.Images.BulletMivetia.png");
					case "inspirations-entreprise":
					return ImageSource.FromResource("Mivetia.Images.BulletInsp.png");
					case "so-happy-sogeres":
					return ImageSource.FromResource("Mivetia.Images.BulletShsog.png");
					case "so-happy-mivetia":
					return ImageSource.FromResource("Mivetia.Images.BulletShsxo.png");
					case "sxo-360":
					return ImageSource.FromResource("Mivetia.Images.Bullet360.png");
					case "score":
					return ImageSource.FromResource("Mivetia.Images.BulletSco.png");
					case "citylights":
					return ImageSource.FromResource("Mivetia.Images.BulletCity.png");
					default:
						return ImageSource.FromResource("Mivetia.Images.BulletMivetia.png");
			}
		}

		/// <summary>
		/// Parses the image's StyleId as its index, so this works only on views tagged like those
		/// from the constructor. For example, StyleId "3" with 5 items gives true. ItemsSource must
		/// convert to IEnumerable&lt;object&gt;, which a list of value types does not.
		/// </summary>
		private bool PositionIsBelowCollectionCount(View x)
		{
			return int.Parse(x.StyleId) < (ItemsSource as IEnumerable<object>).Count();
		}

		/// <summary>
		/// The exact complement of PositionIsBelowCollectionCount, so for any tagged image just one
		/// of the two is true.
		/// </summary>
		private bool PositionIsOverCollectionCount(View x)
		{
			return int.Parse(x.StyleId) >= (ItemsSource as IEnumerable<object>).Count();
		}

	}
	
}
