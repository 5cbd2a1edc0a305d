/*
 * Same-named class in the parent namespace, likewise adding nothing to ZrEnfantViewModelBase.
 */
using Mivetia.MicroFramework;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels
{
    public class ZrEnfantViewModel : ZrEnfantViewModelBase
    {
        public ZrEnfantViewModel()
        {

        }
    }
}
