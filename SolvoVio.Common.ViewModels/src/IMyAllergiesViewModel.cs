/*
 * Declares an allergen preferences contract: the user's allergen list, a preparation call
 * returning success, a per-allergen click taking an id and an int, and an update command.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    public interface IMyAllergiesViewModel : IViewModel, IObservableObject
    {
        ObservableCollection<UserAllergene> ListAllergene { get; }
        IDelegateCommand UpdateUserAllergeneCommand { get; }
        Task<bool> PreparePageManageAllergene();
        void OnAllergeneClick(string allergeneID, int selectedOk);
    }
}
