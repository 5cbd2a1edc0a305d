using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel.ReservationItemViewModel
{
    /// <summary>
    /// ViewModel des personnes
    /// </summary>
    public class PersonViewModel : PersonViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public PersonViewModel()
            : base()
        {
            
        }

      
    }
}
