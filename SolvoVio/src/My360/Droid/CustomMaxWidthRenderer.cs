/*
 * Caps a custom label on Android at two lines and at 65 percent of the device width. When the
 * native view is created, the device width is taken from the interaction service resolved from the
 * container, scaled to pixels by screen density and applied as the maximum width.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Widget;
using SolvoVio.My360.Droid;
using Mivetia;

[assembly: ExportRenderer(typeof(Mivetia.Controls.CustomMaxWidth), typeof(CustomMaxWidthRenderer))]
namespace SolvoVio.My360.Droid
{
	public class CustomMaxWidthRenderer : LabelRenderer
	{
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // Without a native view there is nothing to size.
            if (Control == null)
            {
                return;
            }
            Control.SetMaxLines(2);
            // This fixed width is overwritten by the computed width below.
            Control.SetMaxWidth(350);

            var interactionServices = Mivetia.Extensions.InteractionService(Framework.Services) as NavigationPageInteractionService;
            var width = interactionServices.DeviceWidth;

            var interactionService = Mivetia.Extensions.Container(Framework.Services).Resolve<IInteractionService>();
            var _deviceWidth = interactionService.DeviceWidth;

            // DeviceWidth is scaled by density into pixels; for example 360 × 3 = 1080 px, and 65%
            // of that is a 702 px maximum.
            var _densityDeviceWidth = (int)(_deviceWidth * Resources.DisplayMetrics.Density);

            // The int cast drops the fraction, so 1001 px gives 650 rather than 650.65.
            var _descriptionWidth = (int)(_densityDeviceWidth * 0.65);
            Control.SetMaxWidth(_descriptionWidth);
        }
    }
}
