/*
 * Declares a parameterless subclass that adds nothing to OrderDatesViewModelBase's seven values.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class OrderDatesViewModel : OrderDatesViewModelBase
    {
        #region Constructors

        public OrderDatesViewModel()
        {
        }

        #endregion Constructors
    }
}
