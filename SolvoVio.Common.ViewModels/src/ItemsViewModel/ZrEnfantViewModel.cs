/*
 * Declares a view model that inherits all behaviour from ZrEnfantViewModelBase and adds none.
 */
using SolvoVio.Common.DAOServices;
using Mivetia.MicroFramework;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class ZrEnfantViewModel : ZrEnfantViewModelBase
    {
        public ZrEnfantViewModel()
        {

        }
    }
}
