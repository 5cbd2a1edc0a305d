using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel.ReservationItemViewModel
{
    /// <summary>
    /// ViewModel des dates de réservation
    /// </summary>
    public class ReservationDateViewModel : ReservationDateViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public ReservationDateViewModel()
            : base()
        {
            
        }

      
    }
}
