/*
 * Makes the abstract HomeZRViewModelBase instantiable, adding no members of its own.
 */
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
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
