/*
 * Renders every Xamarin.Forms ListView on Android with a native list that cannot take focus.
 */
using SolvoVio;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ListView), typeof(ScrollListViewRenderer))]
namespace SolvoVio
{
    class ScrollListViewRenderer : ListViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            Control.Focusable = false;
        }
    }
}
