/*
 * Lays out the second burger menu's view model: account name and badge button text, a nested
 * IBadgeViewModel, a get-only list of SecondBurgerItem entries with a current item and its
 * selection command, two order-section flags, a theme and a recharge command;
 * PrepareSecondBurgerVM returns a Task to await.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public interface ISecondBurgerViewModel : IViewModel, IObservableObject
    {
        //badge name
        string AccountName { get; set; }

        // Le texte du badge (chargement/ présent)
        string BadgeBtnText { get; set; }

        // Le BadgeViewModel
        IBadgeViewModel BadgeVM { get; set; }

        SecondBurgerItem CurrentItem { get; set; }

        IDelegateCommand CurrentItemSelectedCommand { get; }

        bool IsVisibleHistoOrders { get; set; }

        bool IsVisibleOrderInProgress { get; set; }

        ObservableCollection<SecondBurgerItem> ListItems { get; }

        string Theme { get; set; }

        Task PrepareSecondBurgerVM();

        // Recharger mon badge
        IDelegateCommand RechargeBadgeCommand { get; }
    }
}
