/*
 * Concrete, empty subclass that takes all of its properties and behaviour from
 * HistoBadgeViewModelBase.
 */
namespace SolvoVio.Common.ViewModels
{
    public class HistoBadgeViewModel : HistoBadgeViewModelBase
    {
    }
}
