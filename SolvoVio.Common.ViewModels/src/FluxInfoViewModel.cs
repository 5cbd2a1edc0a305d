/*
 * Instantiable subclass of FluxInfoViewModelBase that declares no members of its own.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    public class FluxInfoViewModel : FluxInfoViewModelBase
    {
        public FluxInfoViewModel()
        {
        }
    }
}
