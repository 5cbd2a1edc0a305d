/*
 * Renders every Xamarin.Forms ScrollView on Android and turns off the horizontal scroll bar of its
 * first native child each time the element raises a property change.
 */
using System.ComponentModel;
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

[assembly: ExportRenderer(typeof(Xamarin.Forms.ScrollView), typeof(CustomScrollViewRenderer))]
namespace SolvoVio
{
	public class CustomScrollViewRenderer : ScrollViewRenderer
	{
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            // The handler is subscribed only on first attach, when there is no old element and an
            // element is set.
            if (e.OldElement != null || Element == null)
                return;

            if (e.OldElement != null)
            {
                e.OldElement.PropertyChanged -= OnElementPropertyChanged;
            }
            // Subscribe to element changes.
            e.NewElement.PropertyChanged += OnElementPropertyChanged;

        }

        protected void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The check is needed because the renderer may have no child views yet, in which case
            // GetChildAt(0) would be null.
            if (ChildCount > 0)
            {
                // Hide the horizontal scroll bar.
                this.GetChildAt(0).HorizontalScrollBarEnabled = false;
            }
        }
    }
}
