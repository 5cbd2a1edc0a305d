/*
 * Behaviour that ties a view's visibility to its IsEnabled value. Disabling slides the view down
 * by its Y plus 16 over 300 ms and then hides it. Enabling shows the view and slides it back to
 * its laid-out position.
 */
using System;
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
	public class DownNotVisible : Behavior<View> {

		protected async override void OnAttachedTo (View view) {

			base.OnAttachedTo (view);

			view.PropertyChanged += async (sender, e) => 
			{
				// Any exception thrown while handling the change or animating is caught and
				// ignored.
				try{
					if (e.PropertyName == "IsEnabled") {
						var burgerItem = sender as View;

						// For example, a view at Y 40 slides down 56 units before it is hidden.
						double YLocation = burgerItem.Y + 16;
						if (burgerItem.IsEnabled)
						{
							burgerItem.IsVisible = true;
							await burgerItem.TranslateTo(0, 0, 300, Easing.Linear);
						}
						else
						{
							await burgerItem.TranslateTo(0, YLocation, 300, Easing.Linear);
							burgerItem.IsVisible = false;
						}
					}
				}
				catch(Exception){
				
				}
			};
			
		}

		protected override void OnDetachingFrom (View view) {
			base.OnDetachingFrom (view);
		}
	
	}
}
