using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel PersonViewModel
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
