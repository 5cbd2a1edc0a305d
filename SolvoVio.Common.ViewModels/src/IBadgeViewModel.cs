using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la gestion des badges sur l'API SolvoVio
    /// </summary>
    public interface IBadgeViewModel : IViewModel, IObservableObject
    {
        #region Actions

        /// <summary>
        /// Récupère le badge du client selectionné, son identifiant, son montant et sa date d'action
        /// </summary>
        Task GetBadgeValue();

        /// <summary>
        /// Charge l'historique du badge personnel
        /// </summary>
        Task LoadHistoriqueAsync();

        /// <summary>
        /// Prépare la VM pour la page d'update des infos badge, pérénnise le porteur sélectionné d'une interaction à l'autre
        /// </summary>
        /// <param name="pClient">Le porteur</param>
        Task PrepareForUpdatePage(ClientViewModel pClient);

        /// <summary>
        /// Prépare la VM pour la page d'update des infos badges et sélectionne ceux que le porteur recharge le plus souvent
        /// </summary>
        Task PrepareAddPage();

        /// <summary>
        /// prépare la page de rechargement
        /// </summary>
        Task<bool> PrepareRechargementPage();

        /// <summary>
        /// prépare la vm pour l'édition du badge d'un site
        /// </summary>
        /// <param name="pCollectionSociete">liste des sites</param>
        /// <param name="pCurrentClient">client en cours</param>
        /// <param name="pCurrentClientToEdit">client sur lequel effectué les modifications</param>
        Task PrepareForEditSiteBadgePage(ObservableCollection<SocieteViewModel> pCollectionSociete, ClientViewModel pCurrentClient, ClientViewModel pCurrentClientToEdit);

        /// <summary>
        /// prépare la vm afin de selectionner un site pour lequel ajouter le badge
        /// </summary>
        /// <param name="pCollectionSociete">liste des sites</param>
        /// <param name="pCurrentClient">client en cours</param>
        Task PrepareForAddSiteBadgePage(ObservableCollection<SocieteViewModel> pCollectionSociete, ClientViewModel pCurrentClient);

        #endregion

        #region Getters / Setters

        /// <summary>
        /// BurgerViewModel
        /// </summary>
        BurgerViewModel HamBurgerVM { get; set; }

        /// <summary>
        /// Les informations du compte utilisateur
        /// </summary>
        IManageAccountViewModel ManageAccountVM { get; set; }

        /// <summary>
        /// Ajouter une solution Mivetia
        /// </summary>
        string AddBadgeLabel { get; set; }

        /// <summary>
        /// URL de l'image QR code
        /// </summary>
        string BadgeImage { get; set; }

        /// <summary>
        /// Solde du badge
        /// </summary>
        string BadgeValue { get; set; }

        /// <summary>
        /// Le client convernant
        /// </summary>
        ClientViewModel CurrentClient { get; set; }

        /// <summary>
        /// index du site en cours
        /// </summary>
        int CurrentSeletedSocieteIndex { get; set; }

        /// <summary>
        /// Indique le site en cours
        /// </summary>
        SocieteViewModel CurrentSociete { get; set; }

        /// <summary>
        /// Indique la dernière actualisation du compte
        /// </summary>
        string DateMiseAjourSolde { get; set; }

        /// <summary>
        /// indique la date et l'heure de la dernère opération effectué sur le compte
        /// </summary>
        string DateOperationSolde { get; set; }

        /// <summary>
        /// Indique que aucun historique n'est disposnible
        /// </summary>
        bool NoHistoryAvailable { get; set; }

        /// <summary>
        /// Indique le numero courant d'identifiant badge
        /// </summary>
        string IdentifiantBadge { get; set; }

        /// <summary>
        /// Indique si la mention "Choisir un montant à ajouter :" doit être affichée...
        /// </summary>
        bool IsBadgeAffiche { get; set; }

        /// <summary>
        /// Indique si il faut afficher l'information qu'il faut recharger son compte
        /// </summary>
        bool IsBadgeValide { get; set; }

        /// <summary>
        /// Indique si one passe à la page suivante ou pas
        /// </summary>
        bool CanUpdateListHisto { get; set; }

        /// <summary>
        /// A afficher si le portée a plusieurs collectivités abvec des badges différents
        /// </summary>
        bool IsEntrepriseListVisible { get; set; }

        /// <summary>
        /// Le catalogue est-il vide ?
        /// </summary>
        bool IsNotEmptyBadgeImage { get; set; }

        /// <summary>
        /// Si on est sur la page d'ajout de site alors == true
        /// </summary>
        bool IsOnAddSite { get; set; }

        /// <summary>
        /// Si on est sur la page d'édition du site alors == true
        /// </summary>
        bool IsOnEditSite { get; set; }

        /// <summary>
        /// Ajouter des infos pour recharger son badge Mivetia
        /// </summary>
        bool IsRechargementAccessAvailable { get; set; }

        /// <summary>
        /// Historique des derniéres utilisations du badge
        /// </summary>
        ObservableCollection<HistoBadgeViewModel> ListHistoCollection { get; }

        /// <summary>
        /// Valeur maximum de chargement pour ce compte
        /// </summary>
        double MaxValue { get; set; }

        /// <summary>
        /// Valeur minimum de chargement pour ce compte
        /// </summary>
        double MinValue { get; set; }

        /// <summary>
        /// Montant du l'action récente
        /// </summary>
        double Montant { get; set; }

        /// <summary>
        /// Montagnt à au badge du porteur
        /// </summary>
        double MontantPrefererValue { get; set; }

        /// <summary>
        /// Nom du porteur
        /// </summary>
        string Nom { get; set; }

        /// <summary>
        /// Le nom complet du compte
        /// </summary>
        string NomComplet { get; set; }

        /// <summary>
        /// Nom du porteur
        /// </summary>
        string NomPorteur { get; set; }

        /// <summary>
        /// Le numéro de badge du porteur
        /// </summary>
        string NumeroBadge { get; set; }

        /// <summary>
        /// Prénom du porteur
        /// </summary>
        string Prenom { get; set; }

        /// <summary>
        /// Seuil d'alerte
        /// </summary>
        string SeuilAlerte { get; set; }

        /// <summary>
        /// SMS activé ou non
        /// </summary>
        bool SMSRechargement { get; set; }

        /// <summary>
        /// Liste des sites attachés
        /// </summary>
        ObservableCollection<SocieteViewModel> SocieteCollection { get; }

        /// <summary>
        /// Identifiant du site
        /// </summary>
        int SocieteId { get; set; }

        /// <summary>
        /// Le solde du temps de la position
        /// </summary>
        double Solde { get; set; }

        /// <summary>
        /// La couleur correspondante à la valeur du solde
        /// </summary>
        string SoldeColor { get; set; }

        /// <summary>
        /// La date de la mise à jour du solde
        /// </summary>
        string SoldeDateMaj { get; set; }

        /// <summary>
        /// Correspond au login de l'utilisateur ou au mail
        /// </summary>
        string LoginOrMail { get; set; }

        /// <summary>
        /// Correspond au mot de passe de l'utilisateur
        /// </summary>
        string Pwd { get; set; }

        /// <summary>
        /// True si l'utilisateur n'a pas accéder a un site d'entreprise, si l'utilisateur a déja accéder a un site d'entreprise : false
        /// </summary>
        bool IsUserWithNoSite { get; set; }

        /// <summary>
        /// URL de rechargement avec PSP
        /// </summary>
        string UrlRechargementPSP { get; set; }

        /// <summary>
        /// Font size of the balance. It is numeric here, while SoldeSizeForSecondBurger is a
        /// string.
        /// </summary>
        double SoldeSize { get; set; }

        /// <summary>
        /// Address opened by MoneWebCommand.
        /// </summary>
        string MoneWebUrl { get; set; }

        /// <summary>
        /// Paramètre pour autoriser la modification des informations badge
        /// </summary>
        bool SetBadgeInformations { get; set; }

        /// <summary>
        /// Permet d'afficher ou non le block de paramétrage des informations badge
        /// </summary>
        bool ShowSetBadgeInformationsBlock { get; set; }

        /// <summary>
        /// Check box: valide l'autorisation de modification des informations badge
        /// </summary>
        bool CheckBoxOn { get; set; }

        /// <summary>
        /// Check box: invalide l'autorisation de modification des informations badge
        /// </summary>
        bool CheckBoxOff { get; set; }

        /// <summary>
        /// Message html affiché en cas d'indisponibilité du rechargement
        /// </summary>
        string RechargementDisabledMessageHTML { get; set; }

        /// <summary>
        /// Créé pour le iOS
        /// </summary>
        bool IsRechargementDisabled { get; set; }

        /// <summary>
        /// Créé pour le iOS
        /// </summary>
        bool IsRechargementAccessible { get; set; }

        /// <summary>
        /// Le badge personnel 
        /// </summary>
        bool IsBadgeAvailableOfSelectedSite { get; set; }

        /// <summary>
        /// True when wallet reloading is offered for the selected site. It selects the wallet
        /// payment template over the plain PSP one.
        /// </summary>
        bool IsWalletAvailable { get; set; }

        /// <summary>
        /// L'utilisateur dispose-t-il de cartes de paiement ?
        /// </summary>
        bool HasUserCreditCards { get; set; }

        /// <summary>
        /// La liste des carttes de paiement du porteur
        /// </summary>
        ObservableCollection<UserCarteViewModel> ListUserCards { get; }

        /// <summary>
        /// L'utilisateur a choisi sa nouvelle carte
        /// </summary>
        bool UserUsedNewCard { get; set; }

        /// <summary>
        /// L'utilisateur a choisi sa carte sauvegarder
        /// </summary>
        bool UserSavedCard { get; set; }

        /// <summary>
        /// La popup de fin de rechargement est-elle visible ?
        /// </summary>
        bool IsPopupVisible { get; set; }

        /// <summary>
        /// A faire disparaitre la popup de fin de rechargement
        /// </summary>
        bool IsRechargementOk { get; set; }

        /// <summary>
        /// fermer la popup de rechargement
        /// </summary>
        IDelegateCommand ClosePopupCommand { get; }

        /// <summary>
        /// Actualiser les valeurs badges
        /// </summary>
        Task UpdateBadgeValues();

        /// <summary>
        /// autorise ou non l'utilisateur a pouvoir recharger son compte
        /// </summary>
        bool CanAddRadioBtn { get; set; }

        /// <summary>
        /// Carte selectionner par le client
        /// </summary>
        UserCarteViewModel SelectedUserCard { get; set; }

        /// <summary>
        /// La taille du solde (et du bouton de rechargement) sur les Burgers sécondaires
        /// </summary>
        string SoldeSizeForSecondBurger { get; set; }

        /// <summary>
        /// Savoir si on vient à partir de la home
        /// </summary>
        bool IsFromHome { get; set; }
        /// <summary>
        /// Badge verification flow. The labels split the not-verified message into three runs so
        /// that only the middle run is underlined.
        /// </summary>
        IDelegateCommand OpenVerifyBadgeCommand { get; }
        bool IsBadgeVerificationAvailable { get; set; }
        bool IsBadgeVerified { get; set; }

        string BadgeVerifiedLabel { get; set; }
        string BadgeNotVerifiedLabel { get; set; }
        string BadgeNotVerifiedLabelOneNonUnderline { get; set; }
        string BadgeNotVerifiedLabelTwoUnderline { get; set; }
        string BadgeNotVerifiedLabelThreeNonUnderline { get; set; }

        /// <summary>
        /// Configures the screen when an order is blocked by badge state. The three flags mirror
        /// the validation, verification and both-required exception names in Constants.
        /// </summary>
        void PrepareVMForOrder(bool isValidationRequired,bool isVerificationRequired,bool isAllRequired);
        /// <summary>
        /// Credentials typed in the verification form. They are only held for the authenticate
        /// commands.
        /// </summary>
        string BadgeLogin { get; set; }
        string BadgePassword { get; set; }
        string FormHeaderText { get; set; }
        bool IsFromOrder { get; set; }
        string PageTitle { get; set; }
        string BadgeMessage { get; set; }
        bool IsValidationRequired { get; set; }
        bool IsVerificationRequired { get; set; }
        bool IsAllRequired { get; set; }
        /// <summary>
        /// Two-step form. The flags choose which step is visible.
        /// </summary>
        bool IsVisibleEtape1 { get; set; }
        bool IsVisibleEtape2 { get; set; }
        /// <summary>
        /// Submits BadgeLogin and BadgePassword, for verification and for validation respectively.
        /// </summary>
        IDelegateCommand AuthenticateVerifyBadgeCommand { get; }
        IDelegateCommand AuthenticateValidateCommand { get; }
        /// <summary>
        /// Zone of the order being paid, used when building payment links.
        /// </summary>
        HomeZRViewModel SelectedZR { get; set; }
        /// <summary>
        /// True when a cash register ticket exists. TicketCaisseUrl is then built from the ticket
        /// template with the token and ticket Id.
        /// </summary>
        bool HasTicketCaisse { get; set; }
        string TicketCaisseUrl { get; set; }
        IDelegateCommand TicketCaisseCommand { get; }
        #endregion

        #region commands
        /// <summary>
        /// Le porteur a choisi un montant à ajouter sur son badge
        /// </summary>
        IDelegateCommand ChooseRechargeAmountCommand { get; }

        /// <summary>
        /// Le porteur a voulu aller à la page suivante où le produit est affiché
        /// </summary>
        IDelegateCommand PassStepCommand { get; }

        /// <summary>
        /// Recharger badge;
        /// </summary>
        IDelegateCommand RechargeBadgeCommand { get; }

        /// <summary>
        /// Validation des informations de badges et redirection vers le catalogue
        /// </summary>
        IDelegateCommand ValidateBadgeCommand { get; }

        /// <summary>
        /// Acces au site Mone;
        /// </summary>
        IDelegateCommand MoneWebCommand { get; }

        /// <summary>
        /// Action sur la case à cocher pour autoriser la modification des informations badge
        /// </summary>
        IDelegateCommand SettingBadgeCommand { get; }
        #endregion
    }
}
