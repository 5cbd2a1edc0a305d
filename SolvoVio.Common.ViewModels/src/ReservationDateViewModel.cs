using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel ReservationDateViewModel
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
