/*
 * Behaviour that blinks a view three times as soon as it is attached. It drops the opacity to 0.3
 * and restores it in 200 ms steps, about 1.2 seconds in all.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Mivetia.Behaviors
{
	public class FlashingDotBehaviour : Behavior<View> {
		/// <summary>
		/// Because the method is async void, attachment returns before the blinking finishes.
		/// </summary>
		protected async override void OnAttachedTo (View image) {
			base.OnAttachedTo (image);

			for (var i = 0; i < 3; i++)
			{
				
				await Task.Delay(200);
				image.Opacity = 0.30;
				await Task.Delay(200);
				image.Opacity = 1;
			
			}

		}

		protected override void OnDetachingFrom (View image) {
			base.OnDetachingFrom (image);
		}
	
	}
}
