/*
 * Declares a concrete class with no members of its own; all its behaviour comes from
 * RecetteDetailViewModelBase.
 */
namespace SolvoVio.Common.ViewModels
{
    public class RecetteDetailViewModel : RecetteDetailViewModelBase
    {
    }
}
