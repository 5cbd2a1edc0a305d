/*
 * Two behaviours that slide a view sideways when its IsVisible changes. TabbedMenuBehaviour moves
 * a hidden view 480 units left and AltTabbedMenuBehaviour moves it 480 units right. Both return a
 * visible view to its laid-out position, each over 100 ms.
 */
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
	public class TabbedMenuBehaviour  : Behavior<View> {
		protected override void OnAttachedTo (View view) {
			base.OnAttachedTo (view);
			view.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs e) => 
			{
				if (e.PropertyName == "IsVisible") 
				{
					var isVisible = (sender as View).IsVisible;
					if (!isVisible)
						view.TranslateTo(-480, 0, 100, Easing.Linear);
					else
						view.TranslateTo(0, 0, 100, Easing.Linear);
						
				}
			};
		}

		protected override void OnDetachingFrom (View view) {
			base.OnDetachingFrom (view);
		}

	}

	/// <summary>
	/// Same as TabbedMenuBehaviour, except that a hidden view slides off to the right instead of
	/// the left.
	/// </summary>
	public class AltTabbedMenuBehaviour : Behavior<View> {
		protected override void OnAttachedTo (View view) {
			base.OnAttachedTo (view);
			view.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs e) => 
			{
				if (e.PropertyName == "IsVisible") 
				{
					var isVisible = (sender as View).IsVisible;
					if (!isVisible)
						view.TranslateTo(480, 0, 100, Easing.Linear);
					else
						view.TranslateTo(0, 0, 100, Easing.Linear);
						
				}
			};
		}

		protected override void OnDetachingFrom (View view) {
			base.OnDetachingFrom (view);
		}

	}
}
