using Mivetia;
using SolvoVio.Common.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for choosing an order date in a zone, with badge checks and history.
    /// </summary>
    public interface IOrderViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Starts adding a badge when none is set, with MessageNoBadge explaining why.
        /// </summary>
        IDelegateCommand AddBadgeCommand { get; }
        /// <summary>
        /// notif lorsque l'utilisateur click sur un item de la liste des dates
        /// </summary>
        IDelegateCommand ClickDateCommand { get; }
        /// <summary>
        /// Lets the view show an information note.
        /// </summary>
        bool Information { get; set; }
        /// <summary>
        /// Whether the badge can be used on this site.
        /// </summary>
        bool IsBadgeAvailable { get; set; }
        /// <summary>
        /// Whether ordering is open for the zone.
        /// </summary>
        bool IsOrderable { get; set; }
        /// <summary>
        /// Propriete pour savoir si c'est une precommande ou pas.
        /// </summary>
        bool IsPrecommande { get; set; }
        /// <summary>
        /// Liste des dates pour peremttre de commander
        /// </summary>
        ObservableCollection<OrderDatesViewModel> ListDates { get; }
        /// <summary>
        /// Permet de recupere la liste de dates pour la Pre commande
        /// </summary>
        ObservableCollection<HistoriqueCommandeViewModel> ListHistoriqueCommande { get; }
        /// <summary>
        /// Permet d'afficher la détail d'une commande Deja validée. Par pour les commandes du jour.
        /// </summary>
        IDelegateCommand ItemHistoClickCommand { get; }
        /// <summary>
        /// Message about ordering shown on the page.
        /// </summary>
        string MessageCommande { get; set; }
        string MessageNoBadge { get; set; }
        /// <summary>
        /// Permet de savoir s'il n'y pas d'historique
        /// </summary>
        bool NoHistorique { get; set; }
        /// <summary>
        /// message d'indiquant qu'il n'y pas d'historique
        /// </summary>
        string NoHistoriqueMessage { get; set; }
        /// <summary>
        /// nom de la page
        /// </summary>
        string PageNameValue { get; set; }
        /// <summary>
        /// History order chosen in the list.
        /// </summary>
        HistoriqueCommande SelectedCommandeInHisto { get; set; }
        // Indicates the current Date selected by user which will be displayed in the second tab and third tab 
        OrderDatesViewModel SelectedDate { get; set; }
        /// <summary>
        /// History item opened in detail.
        /// </summary>
        HistoriqueCommandeViewModel SelectedHistoItem { get; set; }
        /// <summary>
        /// Zone orders are placed in.
        /// </summary>
        HomeZRViewModel SelectedZr { get; set; }
        /// <summary>
        /// Shows details.
        /// </summary>
        IDelegateCommand ShowInfosCommand { get; }
        /// <summary>
        /// Opens the card view.
        /// </summary>
        IDelegateCommand ViewCardCommand { get; }
        /// <summary>
        /// Cancels an order.
        /// </summary>
        IDelegateCommand CancelCommand { get; }
        /// <summary>
        /// Loads dates and history of the zone; the bool tells whether loading worked.
        /// </summary>
        Task<bool> PrepareOrderVM(HomeZRViewModel selectedZR);
        /// <summary>
        /// Met a jour les dates du jour pour marquer les derniers attein comme non disponibles
        /// </summary>
        /// <returns></returns>
        Task UpdateListDays();
        /// <summary>
        /// Opens the details of the history order with this id.
        /// </summary>
        void OnItemHistoClick(int idCommande);
    }
}
