/*
 * Instantiable FluxInfoViewModelBase subclass in the ItemsViewModel namespace, declaring no
 * members.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class FluxInfoViewModel : FluxInfoViewModelBase
    {
        public FluxInfoViewModel()
        {
        }
    }
}
