 /*
  * Turns a tapped Image into a two-state toggle: each tap reads the current file source and swaps
  * the image to one of two dynamic resource keys.
  */
 using System;
 using System.Linq;
 using Xamarin.Forms;

 namespace Mivetia.Behaviors
 {
     public class CheckBoxBehaviour : Behavior<Image>
     {
         protected override void OnAttachedTo(Image image)
         {
             base.OnAttachedTo(image);

             var tapGestureRegonizer = new TapGestureRecognizer();

             tapGestureRegonizer.Tapped += async (sender, e) =>
             {
                 string sourceFile;
 
                 // The next state depends only on the file name of the image showing now.
                 sourceFile = (image.Source as FileImageSource).File;

                 // A name containing "Non" switches to Checkboxonimagesource; any other name
                 // switches to Checkboxoffimagesource.
                 if (sourceFile.Contains("Non"))
                 {
                     image.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");
                 }
                 else
                 {
                     image.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");
                 }
             };

            image.GestureRecognizers.Add(tapGestureRegonizer);
         }

         protected override void OnDetachingFrom(Image image)
         {
             base.OnDetachingFrom(image);
         }
     }
 }
