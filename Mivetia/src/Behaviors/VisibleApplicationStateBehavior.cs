/*
 * Shows or hides the attached view according to the outcome of the state rule.
 */
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
    public class VisibleApplicationStateBehavior : ApplicationStateBehavior<View>
    {
        protected override void DoUpdate(bool p_RuleIsValide)
        {
            AssociatedObject.IsVisible = p_RuleIsValide;
        }
    }
}
