/*
 * Concrete, member-less subclass making the abstract UserCarte wrapper instantiable here.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class UserCarteViewModel : UserCarteViewModelBase
    {
    }
}
