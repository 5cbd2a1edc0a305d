using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel.ReservationItemViewModel
{
    /// <summary>
    /// ViewModel des heures de réservation
    /// </summary>
    public class ReservationHoursViewModel : ReservationHoursViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public ReservationHoursViewModel()
            : base()
        {
            
        }

      
    }
}
