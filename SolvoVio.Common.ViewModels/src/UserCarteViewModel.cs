/*
 * Concrete, empty subclass that makes the abstract UserCarte wrapper base instantiable.
 */
namespace SolvoVio.Common.ViewModels
{
    public class UserCarteViewModel : UserCarteViewModelBase
    {
    }
}
