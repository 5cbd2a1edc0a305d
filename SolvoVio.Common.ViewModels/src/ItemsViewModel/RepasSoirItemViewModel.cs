/*
 * Declares a concrete class with no members of its own; all its behaviour comes from
 * RepasSoirItemViewModelBase.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class RepasSoirItemViewModel : RepasSoirItemViewModelBase
    {
    }
}
