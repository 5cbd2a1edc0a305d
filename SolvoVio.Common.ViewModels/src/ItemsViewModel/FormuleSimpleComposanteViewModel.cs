using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// Classe FormuleSimpleComposanteViewModel. 
    /// </summary>
    public class FormuleSimpleComposanteViewModel : FormuleSimpleComposanteViewModelBase
    {

        #region Constructeur

        /// <summary>
        /// Constructeur de la classe FormuleSimpleComposanteViewModel 
        /// </summary>
        public FormuleSimpleComposanteViewModel()
            : base()
        {
        }

        #endregion

    }
}
