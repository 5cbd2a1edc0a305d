using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// ViewModel des titres
    /// </summary>
    public class TitleItemViewModel : TitleItemViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public TitleItemViewModel()
            : base()
        {
            
        }

      
    }
}
