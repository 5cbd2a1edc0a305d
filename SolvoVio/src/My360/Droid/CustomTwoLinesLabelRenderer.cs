/*
 * Caps a custom label on Android at two lines with a trailing ellipsis, set once after the base
 * renderer has created the native view.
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

[assembly: ExportRenderer(typeof(Mivetia.Controls.CustomTwoLinesLabel), typeof(CustomTwoLinesLabelRenderer))]
namespace SolvoVio.My360.Droid
{
    public class CustomTwoLinesLabelRenderer: LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // The limits are only set when a native view exists to hold them.
            if (Control == null)
            {
                return;
            }
            Control.SetMaxLines(2);
            // Text longer than two lines is cut with an ellipsis at the end.
            Control.Ellipsize = TextUtils.TruncateAt.End;
        }
    }
}
