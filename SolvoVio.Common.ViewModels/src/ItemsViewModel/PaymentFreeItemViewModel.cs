/*
 * Declares an empty subclass of PaymentFreeItemViewModelBase that adds no members or behavior.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class PaymentFreeItemViewModel: PaymentFreeItemViewModelBase
    {
    }
}
