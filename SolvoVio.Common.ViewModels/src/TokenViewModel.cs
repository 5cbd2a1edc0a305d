using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Personalisation du ViewModel TokenViewModel
    /// </summary>
    public class TokenViewModel : TokenViewModelBase
    {
        /// <summary>
        /// Constructeur de la classe 
        /// </summary>
        public TokenViewModel()
            : base()
        {
            
        }
    }
}
