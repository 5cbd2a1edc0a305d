using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// ViewModel du jeton de connexion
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
