 /*
  * Flashes a view's background four times as soon as the behaviour is attached.
  */
 using System.Threading.Tasks;
 using Xamarin.Forms;


 namespace Mivetia.Behaviors
 {
     public class RepeaterUpdateBehaviour : Behavior<View>
     {
         protected async override void OnAttachedTo(View view)
         {
             base.OnAttachedTo(view);

             // Each pass waits 300 ms, applies the GerantMainColor resource, waits another 300 ms,
             // then sets the background to transparent; four passes take about 2.4 s and leave the
             // view transparent.
             for (int i = 0; i < 4; i++)
             {
                 await Task.Delay(300);
                 view.SetDynamicResource(VisualElement.BackgroundColorProperty, "GerantMainColor");

                 await Task.Delay(300);
                 view.BackgroundColor = Color.Transparent;
             }
         }

         protected override void OnDetachingFrom(View view)
         {
             base.OnDetachingFrom(view);
         }
     }
 }
