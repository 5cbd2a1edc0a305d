/*
 * Declares a favorite recipes contract: a liked recipe list, a selected entry, a remove command,
 * an info text flag and a preparation call.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    public interface IManageFavoriteDishesViewModel : IViewModel, IObservableObject
    {
        bool IsInfoTextVisible { get; set; }
        ObservableCollection<RecetteLikeItemViewModel> ListRecetteLike { get; set; }
        IDelegateCommand RemoveRecetteLikeCommand { get; }
        RecetteLikeItemViewModel SelectedRecetteLikeItem { get; set; }
        Task<bool> PrepareVM();
    }
}
