/*
 * Declares a concrete class with no members of its own; all its behaviour comes from
 * RecetteLikeItemViewModelBase.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class RecetteLikeItemViewModel : RecetteLikeItemViewModelBase
    {
    }
}
