/*
 * Declares the concrete class that SetRecetteLikeEncapsulation returns for call chaining; it adds
 * nothing to its base.
 */
namespace SolvoVio.Common.ViewModels
{
    public class RecetteLikeItemViewModel : RecetteLikeItemViewModelBase
    {
    }
}
