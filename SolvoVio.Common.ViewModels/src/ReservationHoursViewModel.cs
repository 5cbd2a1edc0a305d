using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel ReservationHoursViewModel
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
