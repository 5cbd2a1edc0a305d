/*
 * Displays a custom label on Android with its text parsed as HTML. The parse runs once when the
 * native view is created and again whenever the Text property changes, each time after the base
 * renderer, so it reads the text the base has just put on the view.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Android.Content.Res;
using Android.Graphics;
using SolvoVio;
using Android.Text;
using Android.Widget;
using SolvoVio.My360.Droid;
using System.ComponentModel;

[assembly: ExportRenderer(typeof(Mivetia.Controls.CustomLabel), typeof(CustomLabelRenderer))]
namespace SolvoVio.My360.Droid
{
	public class CustomLabelRenderer : LabelRenderer
	{
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                var textView = new TextView(Context);
                // Parses the label text as HTML, so markup in the text is rendered as styling
                // rather than shown literally.
                textView.TextFormatted = Html.FromHtml(Control.Text);
                // Only the parsed text is kept; the temporary view built above is not attached
                // anywhere.
                Control.TextFormatted = textView.TextFormatted;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Control != null && e.PropertyName == Label.TextProperty.PropertyName)
            {
                Control.TextFormatted = Html.FromHtml(Control.Text);
            }
        }
    }
}
