/*
 * Gives ImprovedEntry controls on Android a light grey rectangular outline in place of the
 * EditText's default background, set whenever a new element is attached.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SolvoVio;
using Mivetia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ImprovedEntry), typeof(ImprovedEntryRenderer))]
namespace SolvoVio
{
    public class ImprovedEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);           
            if (e.NewElement != null)
            {
                var editText = Control;
                // The stroke style means only a 5-wide outline in #cccccc is drawn, and the inside
                // is left unfilled.
                var shape_d = new Android.Graphics.Drawables.ShapeDrawable(new RectShape());
                shape_d.Paint.Color = Xamarin.Forms.Color.FromHex("#cccccc").ToAndroid();
                shape_d.Paint.StrokeWidth = 5;
                shape_d.Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                editText.SetBackgroundDrawable(shape_d);
            }
        }
    }
}
