using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for today's orders in progress and the order history of a zone.
    /// </summary>
    public interface IHistoOrderViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Annule le commande passée en argument
        /// </summary>
        IDelegateCommand CancelCommand { get; }
        /// <summary>
        /// Tells whether the page shows the history list or the orders in progress.
        /// </summary>
        bool IsHisto { get; set; }
        /// <summary>
        /// Liste des commandes validées aujourd'hui
        /// </summary>
        ObservableCollection<HistoOrderInProgressItemViewModel> ListOrdersInProgress { get; }
        /// <summary>
        /// Permet d'afficher la détail d'une commande Deja validée.
        /// </summary>
        IDelegateCommand ItemHistoClickCommand { get; }
        /// <summary>
        /// Past orders; NoHistorique and NoHistoriqueMessage cover the empty case.
        /// </summary>
        ObservableCollection<HistoriqueCommandeViewModel> ListHistoriqueCommande { get; }
        /// <summary>
        /// Permet de savoir s'il n'y pas d'historique
        /// </summary>
        bool NoHistorique { get; set; }
        /// <summary>
        /// message d'indiquant qu'il n'y pas d'historique
        /// </summary>
        string NoHistoriqueMessage { get; set; }
        /// <summary>
        /// Order in progress picked by the user, target of CancelCommand.
        /// </summary>
        HistoOrderInProgressItemViewModel SelectedCommandeInHisto { get; set; }
        /// <summary>
        /// History item picked to show its details.
        /// </summary>
        HistoriqueCommandeViewModel SelectedHistoItem { get; set; }
        /// <summary>
        /// Permet de récuperer le site
        /// </summary>
        HomeZRViewModel SelectedZr { get; set; }
        /// <summary>
        /// With no zone, the implementation chooses the zone to use; the bool tells whether loading
        /// worked.
        /// </summary>
        Task<bool> PreparePageOrderInProgress(HomeZRViewModel selectedZr = null);
        /// <summary>
        /// Loads the history; same zone rule as PreparePageOrderInProgress.
        /// </summary>
        Task<bool> PreparePageHistorique(HomeZRViewModel selectedZr = null);
    }
}
