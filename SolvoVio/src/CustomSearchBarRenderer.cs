/*
 * Renders every Xamarin.Forms SearchBar on Android with black input text and a light grey
 * rectangular outline as the SearchView's background.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Android.Content.Res;
using Android.Graphics;
using SolvoVio;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Mivetia.Controls;

[assembly: ExportRenderer(typeof(Xamarin.Forms.SearchBar), typeof(CustomSearchBarRenderer))]
namespace SolvoVio
{
	public class CustomSearchBarRenderer : SearchBarRenderer
	{
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // Walks fixed child indexes through the SearchView's layout to reach its text
                // input. If the layout differs, an as-cast yields null and the next GetChildAt
                // throws, or the direct cast throws.
                var textView = (Control.GetChildAt(0) as ViewGroup).GetChildAt(2) as ViewGroup;
                var textViewInput = (AutoCompleteTextView)(textView.GetChildAt(1) as ViewGroup).GetChildAt(0);
                textViewInput.SetTextColor(Android.Graphics.Color.Black);

                var searchView = Control;
                // A stroke-style ShapeDrawable 5 wide in #cccccc draws just the outline in place
                // of the default background.
                var shape_d = new Android.Graphics.Drawables.ShapeDrawable(new RectShape());
                shape_d.Paint.Color = Xamarin.Forms.Color.FromHex("#cccccc").ToAndroid();
                shape_d.Paint.StrokeWidth = 5;
                shape_d.Paint.SetStyle(Android.Graphics.Paint.Style.Stroke);
                searchView.SetBackgroundDrawable(shape_d);
            }
        }
    } 
}
