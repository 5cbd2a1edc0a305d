 /*
  * Gives a StackLayout a tap recognizer with an async scale-animation handler, and keeps the
  * recognizer in a field so detaching can unhook the same handler.
  */
 using System;
 using Xamarin.Forms;

 namespace Mivetia.Behaviors
 {
     public class StackButtonBehaviour : Behavior<StackLayout>
     {
         /// <summary>
         /// OnAttachedTo sets this field, and OnDetachingFrom needs this instance to remove the
         /// subscription, so detaching before attaching would find it null.
         /// </summary>
         TapGestureRecognizer stackLayoutTapGesture;
         protected override void OnAttachedTo(StackLayout stackLayout)
         {
             base.OnAttachedTo(stackLayout);

             stackLayoutTapGesture = new TapGestureRecognizer();
             stackLayoutTapGesture.Tapped += stackLayoutTapGesture_Tapped;
             
             stackLayout.GestureRecognizers.Add(stackLayoutTapGesture);
         }

         protected override void OnDetachingFrom(StackLayout stackLayout)
         {
             stackLayoutTapGesture.Tapped -= stackLayoutTapGesture_Tapped;
             base.OnDetachingFrom(stackLayout);
         }

         private async void stackLayoutTapGesture_Tapped(object sender, EventArgs e)
         {
             await (sender as StackLayout).ScaleTo(0.85, 35, Easing.SinIn);
             await (sender as StackLayout).ScaleTo(1, 35, Easing.SinInOut);
         }
     }
 }
