using Mivetia;
using SolvoVio.Common.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the order page with its menu, dish and cart tabs.
    /// </summary>
    public interface IOrderProcessViewModel : IViewModel, IObservableObject
    {
        CommandeViewModel CommandInProcess { get; set; }
        /// <summary>
        /// These flags give the tab being shown; keep only one of them true.
        /// </summary>
        bool firstTab { get; set; }
        /// <summary>
        /// Forces the cart to reload on the next display.
        /// </summary>
        bool ForceCartLoading { get; set; }
        /// <summary>
        /// Order date as shown on the page.
        /// </summary>
        string FormattedOrderDate { get; set; }
        /// <summary>
        /// Opens the chosen menu for ordering.
        /// </summary>
        IDelegateCommand FormuleOrderClickCommand { get; }
        /// <summary>
        /// Shows a separator above the list.
        /// </summary>
        bool HasTopSeperator { get; set; }
        /// <summary>
        /// Indique si la carte est disponible pour cette zr
        /// </summary>
        bool IsCarteAvailable { get; set; }
        /// <summary>
        /// Propriete pour indiquer que c'est une commande en case
        /// </summary>
        bool IsCaseOrder { get; set; }
        /// <summary>
        /// Propriete pour savoir si les formule sont disponibles
        /// </summary>
        bool IsFormuleAvailable { get; set; }
        /// <summary>
        /// Liste des composantes pour la liste déroulanduz
        /// </summary>
        ObservableCollection<ComposanteRecetteViewModel> ListComposanteRecette { get; }
        /// <summary>
        /// Liste des formules d'une zr
        /// </summary>
        ObservableCollection<FormuleSimpleViewModel> ListFormules { get; }
        /// <summary>
        /// Message shown when IsCarteAvailable is false.
        /// </summary>
        string NoCarteMessage { get; set; }
        /// <summary>
        /// Message shown when IsFormuleAvailable is false.
        /// </summary>
        string NoFomuleMessage { get; set; }
        /// <summary>
        /// Item count shown on the cart.
        /// </summary>
        int NumberOfOrderedItems { get; set; }
        /// <summary>
        /// Shared cart and payment logic used by this page.
        /// </summary>
        IOrderCommonViewModel OrderCommonVM { get; set; }
        /// <summary>
        /// nom de la page
        /// </summary>
        string PageNameValue { get; set; }
        /// <summary>
        /// (Si vrai , la requete est OK meme si pas de liste a afficher!)
        /// </summary>
        bool RequestOk { get; set; }
        /// <summary>
        /// True when the second tab is shown.
        /// </summary>
        bool secondTab { get; set; }
        /// <summary>
        /// Propriete pour garder en memoir as la derniers compoasante selectionnée 
        /// </summary>
        ComposanteRecetteViewModel SelectedComposanteRecette { get; set; }
        /// <summary>
        /// Date of the order.
        /// </summary>
        OrderDatesViewModel SelectedDate { get; set; }
        /// <summary>
        /// Menu chosen for ordering.
        /// </summary>
        FormuleSimpleViewModel SelectedFormule { get; set; }
        /// <summary>
        /// Zone the order is placed in.
        /// </summary>
        HomeZRViewModel SelectedZr { get; set; }
        /// <summary>
        /// Shows details of a dish.
        /// </summary>
        IDelegateCommand ShowInfosCommand { get; }
        /// <summary>
        /// True when the third tab is shown.
        /// </summary>
        bool thirdTab { get; set; }
        /// <summary>
        /// Opens the cart; IsVisibleCart controls whether it shows.
        /// </summary>
        IDelegateCommand ViewCartCommand { get; }
        bool IsVisibleCart { get; set; }
        /// <summary>
        /// Loads the page for the zone and date; isOrderable tells whether ordering is allowed.
        /// </summary>
        Task PrepareViewModel(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate, bool isOrderable);
        /// <summary>
        /// Leaves the order page for the page it was opened from (the days of the zone).
        /// </summary>
        Task DirectBackToStreetFood();
        /// <summary>
        /// True while the saved card list is being updated.
        /// </summary>
        bool IsCBListUpdating { get; set; }
    }
}
