using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// ViewModel des recettes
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
