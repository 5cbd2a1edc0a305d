/*
 * Concrete view model deriving from AvisItemViewModelBase, adding only a public parameterless
 * constructor.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using Mivetia.ExceptionManagement;
    
    public class AvisItemViewModel : AvisItemViewModelBase
    {
        public AvisItemViewModel() : base()
        {
        }
    }
}
