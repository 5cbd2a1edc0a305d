/*
 * Concrete view model over PaymentFreeItemViewModelBase, and the type
 * SetPaiementLibreEncapsulation returns; its constructor only calls the base constructor.
 */
#region Creation d'un Item d'un Paiement Libre.

using Mivetia.MicroFramework;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    public class PaymentFreeItemViewModel:PaymentFreeItemViewModelBase
    {

        public PaymentFreeItemViewModel()
            : base() 
        { 
        }
    }
}
#endregion
