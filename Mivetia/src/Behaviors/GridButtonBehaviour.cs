 /*
  * Adds a press animation to a Grid: each tap shrinks it to 85% and then returns it to full size.
  */
 using System;
 using Xamarin.Forms;

 namespace Mivetia.Behaviors
 {
     public class GridButtonBehaviour : Behavior<Grid>
     {
         protected override void OnAttachedTo(Grid grid)
         {
             base.OnAttachedTo(grid);

             var tapGestureRecognizer = new TapGestureRecognizer();
             tapGestureRecognizer.Tapped += async (sender, e) =>
             {
                 // Awaiting each step runs them in sequence: 35 ms down with SinIn, then 35 ms up,
                 // about 70 ms per tap.
                 await grid.ScaleTo(0.85, 35, Easing.SinIn);
                 await grid.ScaleTo(1, 35, Easing.SinInOut);
             };

             grid.GestureRecognizers.Add(tapGestureRecognizer);
         }

         protected override void OnDetachingFrom(Grid grid)
         {
             base.OnDetachingFrom(grid);
         }
     }
 }
