using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Classe EtablissementViewModel. 
    /// </summary>
    public class EtablissementViewModel : EtablissementViewModelBase
    {

        #region Constructeur

        /// <summary>
        /// Constructeur de la classe EtablissementViewModel 
        /// </summary>
        public EtablissementViewModel()
            : base()
        {
        }

        #endregion

    }
}
