using Mivetia;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// Shares its simple name with the HomeZRViewModel in SolvoVio.Common.ViewModels; code that
    /// imports both namespaces must qualify the type.
    /// </summary>
    public class HomeZRViewModel : HomeZRViewModelBase
    {
        #region Constructors

        public HomeZRViewModel()
          : base()
        {
        }

        #endregion
    }
}
