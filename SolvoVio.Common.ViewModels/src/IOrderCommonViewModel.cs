using Mivetia;
using Xamarin.Forms;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using System.Collections.ObjectModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the shared cart, payment and confirmation steps of an order.
    /// </summary>
    public interface IOrderCommonViewModel : IViewModel, IObservableObject

    {
        /// <summary>
        /// Must be true before the order can be confirmed; terms are in CGV.
        /// </summary>
        bool AcceptCGV { get; set; }
        /// <summary>
        /// Pays the order with the badge.
        /// </summary>
        IDelegateCommand BadgePaiementCommand { get; }
        /// <summary>
        /// Pays the order by card, using a saved card or a new one.
        /// </summary>
        IDelegateCommand CBPaiementCommand { get; }
        string CGV { get; set; }
        /// <summary>
        /// Closes the popin being shown.
        /// </summary>
        IDelegateCommand ClosePopinCommand { get; }
        /// <summary>
        /// Order currently in the cart.
        /// </summary>
        CommandeViewModel CommandInProcess { get; set; }
        /// <summary>
        /// Order number shown after confirmation.
        /// </summary>
        double CommandNumber { get; set; }
        IDelegateCommand ConfirmOrderCommand { get; }
        IDelegateCommand FinishCommand { get; }
        string FormattedOrderDate { get; set; }
        /// <summary>
        /// Propriete utilisee pour forcer lupdate des pickers quand on click sur la notif locale
        /// </summary>
        bool UnbindPickers { get; set; }
        /// <summary>
        /// Propriete qui permet de savoir si lutilisateur est en precommande ou pas
        /// </summary>
        bool IsPreCommande { get; set; }
        /// <summary>
        /// Determine si l'on doit afficher la popin ou pas
        /// </summary>
        bool IsVisiblePopin { get; set; }
        /// <summary>
        /// Determine si l'on doit afficher le btn badegr or pas
        /// </summary>
        bool IsVisibleBadgeDiffereBtn { get; set; }
        /// <summary>
        /// Determine si on doit afficher le btn payer immediatement
        /// </summary>
        bool IsVisibleBadgeImmediateBtn { get; set; }
        /// <summary>
        /// Shows the card payment button.
        /// </summary>
        bool IsVisibleCBBtn { get; set; }
        /// <summary>
        /// Shows the confirmation popin.
        /// </summary>
        bool IsVisiblePopinConfirmation { get; set; }
        /// <summary>
        /// Shows the payment popin.
        /// </summary>
        bool IsVisiblePopinPayment { get; set; }
        /// <summary>
        /// Shows the pay-on-site button.
        /// </summary>
        bool IsVisibleSurPlaceBtn { get; set; }
        /// <summary>
        /// True when saved cards exist, listed in ListUserCards.
        /// </summary>
        bool HasUserCreditCards { get; set; }
        /// <summary>
        /// True when the user pays with a new card rather than a saved one.
        /// </summary>
        bool UserUsedNewCard { get; set; }
        /// <summary>
        /// True when the user asked to keep the new card.
        /// </summary>
        bool UserSavedCard { get; set; }
        /// <summary>
        /// Guards against repeated taps while an action runs.
        /// </summary>
        bool CanClic { get; set; }
        /// <summary>
        /// Counter the view reads to reload the lists.
        /// </summary>
        int RechargeListe { get; set; }
        /// <summary>
        /// Count of payment methods offered, for choosing the buttons to show.
        /// </summary>
        int PaymentMethodsCount { get; set; }
        /// <summary>
        /// Indique si le point de retrait est disponible
        /// </summary>
        bool IsPickUpAvailable { get; set; }
        /// <summary>
        /// Indique si le point de retrait choisi doit etre visible
        /// </summary>
        bool IsVisiblePickUpSelection { get; set; }
        /// <summary>
        /// Point de retrait choisi
        /// </summary>
        ZoneRestaurationRetraitPointItemViewModel SelectedPickupPoint { get; set; }
        /// <summary>
        /// Index du point de retrait choisi
        /// </summary>
        int SelectedPickupPointIndex { get; set; }
        /// <summary>
        /// List des points de retrait de la zr associee à la commde
        /// </summary>
        ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> ListPickupPoints { get; set; }
        /// <summary>
        /// Horaire choisi pour le retrait
        /// </summary>
        RetraitHoraireItemViewModel SelectedPickupTime { get; set; }
        /// <summary>
        /// Index de l'horaire de retrait
        /// </summary>
        int SelectedPickupTimeIndex { get; set; }
        /// <summary>
        /// Liste des horaires de retrait
        /// </summary>
        ObservableCollection<RetraitHoraireItemViewModel> ListPickupTime { get; set; }
        /// <summary>
        /// Card chosen from ListUserCards.
        /// </summary>
        UserCarteViewModel SelectedUserCard { get; set; }
        ObservableCollection<UserCarteViewModel> ListUserCards { get; }
        /// <summary>
        /// Item count shown on the cart.
        /// </summary>
        int NumberOfOrderedItems { get; set; }
        IDelegateCommand OpenCGVCommand { get; }
        /// <summary>
        /// Name of the current order page.
        /// </summary>
        string PageName { get; set; }
        /// <summary>
        /// True when the last request succeeded, even if it returned no items.
        /// </summary>
        bool RequestOk { get; set; }
        OrderDatesViewModel SelectedDate { get; set; }
        HomeZRViewModel SelectedZr { get; set; }
        IDelegateCommand ShowInfosCommand { get; }
        /// <summary>
        /// Chooses payment on site.
        /// </summary>
        IDelegateCommand SurPlacePaiementCommand { get; }
        /// <summary>
        /// Confirms the order in the cart.
        /// </summary>
        void ConfirmOrder();
        /// <summary>
        /// Supprime une formule en appelant le webservice.
        /// </summary>
        /// <param name="formuleId"></param>
        /// <returns></returns>
        Task DeleteFormuleFromCart(int formuleId);
        /// <summary>
        /// Sets the quantity of a dish in the cart.
        /// </summary>
        Task ClickItemListDeroulanteInCart(string recetteId, int numberOfOrders);
        /// <summary>
        /// Fills the quantity choices for menu items in the cart.
        /// </summary>
        void SetListQuantiteForFormuleCaseCart();
        /// <summary>
        /// Fills the quantity choices for single items.
        /// </summary>
        void SetListQuantiteForArticles();
        /// <summary>
        /// Sends the cart and reloads it; the bool tells whether it worked.
        /// </summary>
        Task<bool> UpdateCart();
        /// <summary>
        /// prepare la page principale de commande
        /// </summary>
        /// <param name="selectedZR"></param>
        /// <param name="selectedDate"></param>
        /// <param name="isPrecommande"></param>
        /// <returns></returns>
        Task<bool> PrepareViewModel(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate, bool isPrecommande);
        /// <summary>
        /// Ouvre la page des commandes en cours.
        /// </summary>
        /// <returns></returns>
        Task OpenOrderInProgressView(int numberOfCloseToPerform);
        /// <summary>
        /// Selects the saved card with the given id.
        /// </summary>
        void SelectedCardClick(int idSelected);
        /// <summary>
        /// Handles the back button within the order flow.
        /// </summary>
        Task BackBtnClick();
        /// <summary>
        /// Fills ListPickupTime for the pickup point at this index; fromView tells whether the view
        /// called it.
        /// </summary>
        void LoadPickupTimes(int selectedPickupPointIndex, bool fromView = true);
    }
}
