/*
 * A WebView subclass that adds no members and keeps the base behaviour.
 */
using Xamarin.Forms;

namespace Mivetia.Controls
{
    public class ImprovedWebView : WebView
    {
        #region Constructor

        public ImprovedWebView()
        { }

        #endregion
    }
}
