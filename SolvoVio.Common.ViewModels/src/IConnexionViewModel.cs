using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract shared by sign-in, account creation, site search and child management; ResetAll
    /// clears its whole state between flows.
    /// </summary>
    public interface IConnexionViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Lets the view show a message instead of an empty ClientCollection.
        /// </summary>
        bool ShowLabelWhenClientCollectionIsEmpty { get; set; }
        
        /// <summary>
        /// True when the signed-in user has no site yet, so the flow must ask for one.
        /// </summary>
        bool IsUserWithNoSite { get; set; }

        /// <summary>
        /// CGU de l'app pour le pays donné
        /// </summary>
        string CGU { get; set; }

        /// <summary>
        /// Permet de savoir si on accepte les CGU
        /// </summary>
        bool AcceptedGlobalConditions { get; set; }

        /// <summary>
        /// Label Du site a ajouter
        /// </summary>
        string AddSiteLabel { get; set; }

        /// <summary>
        ///     Commande de verification lors de l'ajout d'un site par le user
        /// </summary>
        IDelegateCommand AddUserInfosCommand { get; }

        /// <summary>
        ///     Commande pour aller autour de moi
        /// </summary>
        IDelegateCommand ArroundMeCommand { get; }

        /// <summary>
        ///     Commande pour passer en mode connexion
        /// </summary>
        IDelegateCommand ShowLoginFormCommand { get; }

        /// <summary>
        ///     Id du badge renseigne par l'utilisateur
        /// </summary>
        string BadgeId { get; set; }

        /// <summary>
        ///     URL de l'image du badge renvoyee par le service en cas de succes du login
        /// </summary>
        string BadgeImage { get; set; }

        /// <summary>
        ///     Nom du badge renseigne par l'utilisateur
        /// </summary>
        string BadgeName { get; set; }

        /// <summary>
        ///     Collection de site resavant pour le user connecte part mail
        /// </summary>
        ObservableCollection<ClientViewModel> ClientCollection { get; }

        /// <summary>
        ///     Commande pour aller sur le site SOLWeb : Creation de compte
        /// </summary>
        IDelegateCommand CreateAccountCommand { get; }

        /// <summary>
        ///     Client Courant a supprimer ou a modifier
        /// </summary>
        ClientViewModel CurrentClient { get; set; }

        /// <summary>
        ///     Id de la Societe lors de la creation d'un compte
        /// </summary>
        int CurrentSeletedSocieteIndex { get; set; }

        /// <summary>
        ///     Societe Courante lors de la creation d'un compte
        /// </summary>
        SocieteViewModel CurrentSociete { get; set; }

        /// <summary>
        ///     Email renseigne lors da creation dune compte
        /// </summary>
        string Email { get; set; }

        /// <summary>
        ///     Commande pour aller sur le site SOLWeb: Mot de passe oublie
        /// </summary>
        IDelegateCommand ForgetPasswordCommand { get; }

        /// <summary>
        ///     Commande d'annulation lors de l'ajout d'enfant
        /// </summary>
        IDelegateCommand GestionEnfantAddCancelCommand { get; }

        /// <summary>
        ///     Commande de confirmation lors de l'ajout d'enfant
        /// </summary>
        IDelegateCommand GestionEnfantAddConfirmCommand { get; }

        /// <summary>
        ///     Enfant courant en edition
        /// </summary>
        IEnfantViewModel GestionEnfantCurrent { get; set; }

        /// <summary>
        ///     Mode courant pour la page de gestion d'enfant: Aucun, Edit ou Add
        /// </summary>
        GestionEnfantEditionMode GestionEnfantCurrentMode { get; set; }

        /// <summary>
        ///     Commande de supression d'enfant
        /// </summary>
        IDelegateCommand GestionEnfantDeleteCommand { get; }

        /// <summary>
        ///     Commande d'annulation d'edition
        /// </summary>
        IDelegateCommand GestionEnfantEditCancelCommand { get; }

        /// <summary>
        ///     Commande de confirmation d'edition
        /// </summary>
        IDelegateCommand GestionEnfantEditConfirmCommand { get; }

        /// <summary>
        ///     Commande de demarrage d'edition
        /// </summary>
        IDelegateCommand GestionEnfantEditStartCommand { get;}

        /// <summary>
        ///     Commande d'acceptation des CGU pour le pays donné
        /// </summary>
        IDelegateCommand AcceptedGlobalConditionsCommand { get; }

        /// <summary>
        ///     Commande click event du checkbox
        /// </summary>
        IDelegateCommand SettingBadgeCommand { get; }

        /// <summary>
        ///     Permet de savoir si on a cliqué acceptance cgv
        /// </summary>
        bool CheckBoxOn { get; set; }

        /// <summary>
        ///     Check box booléen pour dire qu'il n'a pas cliqué sur acceptance cgv
        /// </summary>
        bool CheckBoxOff { get; set; }

        /// <summary>
        ///     Liste des enfants a afficher sur la vue
        /// </summary>
        ObservableCollection<IEnfantViewModel> GestionEnfantItems { get; }

        /// <summary>
        ///     ViewModel HamBurger de la home
        /// </summary>
        BurgerViewModel HamBurgerVM { get; set; }

        /// <summary>
        ///     ViewModel de user connecte pour afficher les infos sur la page details perso
        /// </summary>
        IManageAccountViewModel ManageAccountVM { get; set; }

        /// <summary>
        /// BadgeImage n'est pas null
        /// </summary>
        bool IsNotEmptyBadgeImage { get; set; }

        /// <summary>
        ///     Affiche pop up pour Geoloc
        /// </summary>
        bool IsPopupVisible { get; set; }

        /// <summary>
        ///     Commande de click lors du choix d'un site
        /// </summary>
        IDelegateCommand ItemClientSelectedCommand { get; }

        /// <summary>
        ///     Commande de connection sur la page connexion
        /// </summary>
        IDelegateCommand LoginCommand { get; }

        /// <summary>
        ///     Email de connexion renseigne
        /// </summary>
        string LoginEmail { get; set; }

        /// <summary>
        ///     Password de connexion renseigne
        /// </summary>
        string LoginPassword { get; set; }

        /// <summary>
        ///     Nom du user lors dela creation d'un compte
        /// </summary>
        string Nom { get; set; }

        /// <summary>
        /// Opens the terms of use held in CGU.
        /// </summary>
        IDelegateCommand OpenConditionGeneralCommand { get; }
        /// <summary>
        ///     Commande du btn continuer
        /// </summary>
        IDelegateCommand PassStepCommand { get; }

        /// <summary>
        ///     Password renseigne lors de la creation d'un compte
        /// </summary>
        string Password { get; set; }

        /// <summary>
        ///     Prenom du user lors dela creation d'un compte
        /// </summary>
        string Prenom { get; set; }

        /// <summary>
        ///     Email de reset renseigne
        /// </summary>
        string ResetEmail { get; set; }

        /// <summary>
        ///     Commande pour le reset du password
        /// </summary>
        IDelegateCommand ResetPasswordCommand { get; }

        /// <summary>
        ///     Nom du site renseigne a chercher par le user
        /// </summary>
        string SearchClientField { get; set; }

        /// <summary>
        ///     Commande recherche du site par le user
        /// </summary>
        IDelegateCommand SearchCommand { get; }

        /// <summary>
        ///     Info Geo localisation du site s'il y en a un
        /// </summary>
        string SearchMapInfo { get; set; }

        /// <summary>
        ///     Collection de soci´ét´e affichee et choisi par le user.
        /// </summary>
        ObservableCollection<SocieteViewModel> SocieteCollection { get; }

        /// <summary>
        ///     Societe Titles
        /// </summary>
        ObservableCollection<TitleItemViewModel> TitleCollection { get; }

        /// <summary>
        ///     Societe ID
        /// </summary>
        int SocieteId { get; set; }

        /// <summary>
        ///     etape courante
        /// </summary>
        string Step { get; set; }

        /// <summary>
        /// Confirms account creation from Nom, Prenom, Email, Password and the chosen company.
        /// </summary>
        IDelegateCommand ValidateAccountCommand { get; }
        /// <summary>
        /// Confirms the badge entered in BadgeId and BadgeName.
        /// </summary>
        IDelegateCommand ValidateBadgeCommand { get; }

        //Reset de toutes les variables et proprietes
        void ResetAll();

        /// <summary>
        ///     Prepare la page pour l'ajout d'un enfant par le user
        /// </summary>
        /// <param name="pClient"></param>
        /// <param name="pClientToEdit"></param>
        void GestionPrepareEditEnfantPage(ClientViewModel pClient, ClientViewModel pClientToEdit = null);

        /// <summary>
        ///     Gestion proprietes pour mode faire le update des convivescompte
        /// </summary>
        bool GestionIsOnUpdateEnfants { get; set; }

        /// <summary>
        ///     Label Header modifier & ajouter convive compte
        /// </summary>
        string GestionnLabelHeader { get; set; }

        /// <summary>
        ///     Nom du bouton valider
        /// </summary>
        string GestionButtonValiderText { get; set; }

        /// <summary>
        /// Label Site a changer
        /// </summary>
        string UpdateSiteLabelToChange { get; set; }

        /// <summary>
        /// Nom du site a changer
        /// </summary>
        string UpdateSiteTextToChange { get; set; }

        /// <summary>
        /// commande pour la geoloction
        /// </summary>
        IDelegateCommand SearchGeolocCommand { get; }

        /// <summary>
        /// Permet de savoir si on est sur la page ajouter informations du badge
        /// </summary>
        bool SetBadgeInformations { get; set; }

        /// <summary>
        /// Affiche la page ajouter informations du badge
        /// </summary>
        bool ShowSetBadgeInformationsBlock { get; set; }

        /// <summary>
        /// Permet de savoir si l'app est SOLWeb ou pas
        /// </summary>
        bool IsSolWeb { get; set; }

        /// <summary>
        /// Theme de l'app
        /// </summary>
        string Theme { get; set; }

        /// <summary>
        /// Permet de savoir si on accepte le num de badge pour dire si on peut faire commande differee
        /// </summary>
        bool IsBadgeAvailableOfSelectedSite { get; set; }

        /// <summary>
        /// Permet de savoir si on on clique sur ajotuer menu
        /// </summary>
        bool IsCheckedAddMenu { get; set; }

        /// <summary>
        /// Tells the child update flow that it was started from the home page.
        /// </summary>
        bool GestionIsOnUpdateEnfantsFromHome { get; set; }

        /// <summary>
        /// Text shown when a site search returns nothing.
        /// </summary>
        string LabelNoResultStack { get; set; }

        /// <summary>
        /// Header text of the first sign-in page.
        /// </summary>
        string LabelHeaderFirstPage { get; set; }

        /// <summary>
        /// Text of the geolocation prompt.
        /// </summary>
        string LabelGelocText { get; set; }

        /// <summary>
        /// Flag read by the sign-in flow; its meaning is set by the implementation.
        /// </summary>
        bool IsWinAppro { get; set; }

    }
}
