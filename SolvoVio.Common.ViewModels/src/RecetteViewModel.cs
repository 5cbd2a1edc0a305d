using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel RecetteViewModel
    /// </summary>
    public class RecetteViewModel : RecetteViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public RecetteViewModel()
            : base()
        {
            
        }
    }
}
