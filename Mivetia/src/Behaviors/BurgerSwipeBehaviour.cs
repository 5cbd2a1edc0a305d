/*
 * Behaviour that lets a right swipe dismiss a TouchContentView by sliding it 480 units right over
 * 100 ms and then removing it from its parent Grid.
 */
using System;
using Xamarin.Forms;
using Mivetia.Controls;

namespace Mivetia.Behaviors
{
	public class BurgerSwipeBehaviour : Behavior<TouchContentView> {
		protected override void OnAttachedTo (TouchContentView view) {
			base.OnAttachedTo (view);
	
			var swipegestureRecognizer = new SwipeGestureRecognizer();
            swipegestureRecognizer.Right += async (s, e) => {
              // Removal waits for the slide to finish, so the animation is seen before the view
              // leaves the layout.
              await view.TranslateTo (480, 0, 100, Easing.Linear);
              (view.Parent as Grid).Children.Remove(view);
            };

            view.GestureRecognizers.Add(swipegestureRecognizer);

			Gestures.SetHook(view, true);
		}

		protected override void OnDetachingFrom (TouchContentView view) {
			base.OnDetachingFrom (view);
		}
	
	}
}
