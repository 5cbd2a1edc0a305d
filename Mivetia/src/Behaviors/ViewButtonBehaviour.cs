 /*
  * Adds the same press animation to any View: a tap scales it to 85% over 35 ms, then back to full
  * size over 35 ms.
  */
 using System;
 using Xamarin.Forms;

 namespace Mivetia.Behaviors
 {
     public class ViewButtonBehaviour : Behavior<View>
     {
         protected override void OnAttachedTo(View view)
         {
             base.OnAttachedTo(view);

             var tapGestureRecognizer = new TapGestureRecognizer();
             // The lambda captures the attached view, so the animation targets that view rather
             // than the event sender.
             tapGestureRecognizer.Tapped += async (sender, e) =>
             {
                 await view.ScaleTo(0.85, 35, Easing.SinIn);
                 await view.ScaleTo(1, 35, Easing.SinInOut);
             };

             view.GestureRecognizers.Add(tapGestureRecognizer);
         }

         protected override void OnDetachingFrom(View view)
         {
             base.OnDetachingFrom(view);
         }
     }
 }
