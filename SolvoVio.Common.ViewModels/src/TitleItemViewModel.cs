using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel TitleItemViewModel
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
