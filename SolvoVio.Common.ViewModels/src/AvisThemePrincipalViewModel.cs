/*
 * Instantiable form of AvisThemePrincipalViewModelBase, adding only a public parameterless
 * constructor.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using Mivetia.ExceptionManagement;
    
    public class AvisThemePrincipalViewModel : AvisThemePrincipalViewModelBase
    {
        public AvisThemePrincipalViewModel() : base()
        {
        }
    }
}
