/*
 * Concrete view model in the ItemsViewModel namespace deriving from AvisItemViewModelBase, adding
 * only a public parameterless constructor.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    using Mivetia;
    using Mivetia.ExceptionManagement;
    using SolvoVio.Common.ViewModels;
    using SolvoVio.Common.Models;

    public class AvisItemViewModel : AvisItemViewModelBase
    {
        public AvisItemViewModel() : base()
        {
        }
    }
}
