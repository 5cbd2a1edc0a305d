using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Default implementation of AppLogicViewModel.
    /// </summary>
    public class AppLogicViewModel : AppLogicViewModelBase
    {
        /// <summary>
        /// Default Constructor. 
        /// </summary>
        public AppLogicViewModel()
        {
        }
    }
}
