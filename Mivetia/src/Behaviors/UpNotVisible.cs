/*
 * Behaviour that hides a view by sliding it up by its Y plus 16 over 300 ms when IsEnabled turns
 * false. When IsEnabled turns true, it shows the view and slides it back.
 */
using System;
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
	public class UpNotVisible : Behavior<View> {

		protected async override void OnAttachedTo (View view) {
			base.OnAttachedTo (view);
			
			view.PropertyChanged += async (sender, e) => 
			{
				if (e.PropertyName == "IsEnabled") {
					var burgerItem = sender as View;

					// For example, at Y 40 the view is translated by -56, so its rendered top sits
					// 16 units above its parent.
					double YLocation = burgerItem.Y + 16;

					if (burgerItem.IsEnabled)
					{
						// The view is made visible before sliding back so the return is seen. When
						// hiding, IsVisible is cleared only after the slide finishes.
						burgerItem.IsVisible = true;
						await burgerItem.TranslateTo(0, 0, 300, Easing.Linear);
					}
					else
					{
						await burgerItem.TranslateTo(0, -YLocation, 300, Easing.Linear);
						burgerItem.IsVisible = false;
					}
				}
			};
		}

		protected override void OnDetachingFrom (View view) {
			base.OnDetachingFrom (view);
		}
	
	}
}
