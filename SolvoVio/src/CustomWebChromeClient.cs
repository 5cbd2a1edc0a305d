/*
 * A chrome client for an Android WebView that sets the owning activity's progress to 1000 on every
 * progress report, whatever newProgress is.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace SolvoVio
{
    public class CustomWebChromeClient : Android.Webkit.WebChromeClient
    {
        private Activity _context;

        public CustomWebChromeClient(Activity context)
        {
            _context = context;
        }

        public override void OnProgressChanged(Android.Webkit.WebView view, int newProgress)
        {
            base.OnProgressChanged(view, newProgress);
            _context.SetProgress(1000);
        }
    }
}
