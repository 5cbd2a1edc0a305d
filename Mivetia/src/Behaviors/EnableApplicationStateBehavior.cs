/*
 * Enables or disables the attached view according to the outcome of the state rule.
 */
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
    /// <summary>
    /// A true outcome enables the view and a false one disables it.
    /// </summary>
    public class EnableApplicationStateBehavior : ApplicationStateBehavior<View>
    {
        #region Method
        protected override void DoUpdate(bool p_RuleIsValide)
        {
            AssociatedObject.IsEnabled = p_RuleIsValide;
        }
        #endregion
    }
}
