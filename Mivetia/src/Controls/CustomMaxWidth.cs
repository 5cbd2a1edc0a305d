/*
 * A Label subclass that adds no members and keeps the base behaviour.
 */
using Xamarin.Forms;

namespace Mivetia.Controls
{
    public class CustomMaxWidth : Label
    {
        #region Constructor

        public CustomMaxWidth()
        { }

        #endregion
    }
}
