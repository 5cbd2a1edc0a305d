/*
 * Renders ImprovedWebView on Android without a vertical scroll bar and sizes the Forms element to
 * fit its loaded page. On first attach it installs a private WebViewClient. When a page finishes,
 * that client polls the native ContentHeight until it is non-zero and copies it into the element's
 * HeightRequest, so the Forms layout gets the page's height.
 */
using System;
using System.Threading.Tasks;
using SolvoVio;
using Mivetia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
[assembly: ExportRenderer(typeof(ImprovedWebView), typeof(ImprovedWebViewViewRenderer))]
namespace SolvoVio
{
    using Android.Webkit;
    public class ImprovedWebViewViewRenderer: WebViewRenderer
    {
        /// <summary>
        /// Each renderer keeps its own element, so a page finish resizes the view that loaded it.
        /// </summary>
        ImprovedWebView _xwebView;
        WebView _webView;
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            _xwebView = e.NewElement as ImprovedWebView;
            _webView = Control;
            
            _webView.VerticalScrollBarEnabled = false;

            // The client is set only when there was no previous element; it reads the current
            // element through the renderer, so later element changes are still seen.
            if (e.OldElement == null)
            {
                _webView.SetWebViewClient(new ExtendedWebViewClient(this));
            }
        }

        private class ExtendedWebViewClient : WebViewClient
        {
            readonly ImprovedWebViewViewRenderer _renderer;

            public ExtendedWebViewClient(ImprovedWebViewViewRenderer renderer)
            {
                _renderer = renderer;
            }

            public override async void OnPageFinished(WebView view, string url)
            {
                var _xwebView = _renderer._xwebView;
                if (_xwebView != null)
                {
                    // Polls at most 10 times, 100 ms apart, for about one second in all; if the
                    // height is still 0 after that, HeightRequest is set to 0.
                    var count = 10;
                    while (view.ContentHeight == 0 && count-- > 0)
                    {
                        await Task.Delay(100);
                    }
                    _xwebView.HeightRequest = view.ContentHeight;
                }               
                base.OnPageFinished(view, url);
            }
        }
    }
}
