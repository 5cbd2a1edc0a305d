/*
 * Instantiable form of AvisThemeSecondaireViewModelBase, adding only a public parameterless
 * constructor.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using Mivetia.ExceptionManagement;
    
    public class AvisThemeSecondaireViewModel : AvisThemeSecondaireViewModelBase
    {
        public AvisThemeSecondaireViewModel() : base()
        {
        }
    }
}
