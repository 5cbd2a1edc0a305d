using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    #region Interface : IAvisViewModel
    /// <summary>
    /// Découvrir ODS - Interface du ViewModel de gestion des avis
    /// </summary>
    public interface IAvisViewModel : IViewModel, IObservableObject
    {
        #region ACTIONS
        /// <summary>
        /// Préparer l'initialiser la VM en venant à partir du Burger
        /// </summary>
        Task<bool> PrepareVMFromBurger();

        /// <summary>
        /// Préparer l'initialiser la VM en venant à partir de la page des notes
        /// </summary>
        Task<bool> PrepareVMFromZoneRestauration(ItemZRViewModel HomeZr);

        /// <summary>
        /// Préparer l'initialiser la VM en venant à partir du détail de la recette
        /// </summary>
        Task<bool> PrepareVMFromRecette(string RecetteId, string NameRecette, string selectedDate);

        /// <summary>
        /// Récupérer les zones de restaurations
        /// </summary>
        Task<bool> GetZoneRestauration(ItemZRViewModel SelectedZr);

        /// <summary>
        /// Sélectionner un thème principal
        /// </summary>
        Task SelectThemePrincipal(int index);

        /// <summary>
        /// Récupérer la liste des sous thèmes selon le thème principal
        /// </summary>
        Task GetListAvisThemeSecondaire(AvisThemePrincipalViewModel SelectedAvisThemePrincipal);
        #endregion

        #region Commands
        /// <summary>
        /// Each command's parameter is the item tapped in the matching list.
        /// </summary>
        IDelegateCommand SelectAvisTendanceCommand { get; }

        IDelegateCommand SelectThemeSecondaireCommand { get; }

        /// <summary>
        /// Picks the zone the review applies to. It matters when the screen is opened from the menu
        /// rather than from a zone.
        /// </summary>
        IDelegateCommand SelectZoneRestaurationCommand { get; }

        /// <summary>
        /// Sends the review built from the selected themes, trend, zone and TypedAvisComments.
        /// </summary>
        IDelegateCommand ValidateAvisCommand { get; }

        /// <summary>
        /// Opens or closes the detail popin of a past review. Visibility is driven by
        /// IsVisiblePopinAvisItemDetail.
        /// </summary>
        IDelegateCommand OpenPopinCommand { get; }

        IDelegateCommand ClosePopinCommand { get; }
        #endregion

        #region Getters / Setters

        /// <summary>
        /// Liste de themes principaux 
        /// </summary>
        ObservableCollection<AvisThemePrincipalViewModel> ListAvisThemePrincipal { get; }

        /// <summary>
        /// Liste des ThemesSecondaires
        /// </summary>
        ObservableCollection<AvisThemeSecondaireViewModel> ListAvisThemeSecondaire { get; }

        /// <summary>
        /// Liste des zones de restauration (SELF, RR, BRASSERIE...)
        /// </summary>
        ObservableCollection<ItemZRViewModel> ListZoneRestauration { get; }

        /// <summary>
        /// Liste d'avis pour les remarques
        /// </summary>
        ObservableCollection<AvisItemViewModel> ListAvis { get; }

        /// <summary>
        /// Thème principal sélectionné
        /// </summary>
        AvisThemePrincipalViewModel SelectedAvisThemePrincipal { get; set; }

        /// <summary>
        /// Tendance pour le thème sélectionné
        /// </summary>
        AvisTendanceViewModel SelectedAvisTendance { get; set; }

        /// <summary>
        /// Sous thème sélectinné
        /// </summary>
        AvisThemeSecondaireViewModel SelectedAvisThemeSecondaire { get; set; }

        /// <summary>
        /// ZoneRestauration sélectionné
        /// </summary>
        ItemZRViewModel SelectedZoneRestauration { get; set; }

        /// <summary>
        /// Avis sélectionné de remarques
        /// </summary>
        AvisItemViewModel SelectedAvisItemDetail { get; set; }
        /// <summary>
        /// Index de liste principale des avis
        /// </summary>
        int SelectedAvisThemePrincipalIndex { get; set; }

        /// <summary>
        /// Index de la liste secondaire des avis
        /// </summary>
        int SelectedAvisThemeSecondaireIndex { get; set; }

        /// <summary>
        /// Index de la liste des zones de restauration
        /// </summary>
        int SelectedZoneRestaurationIndex { get; set; }

        /// <summary>
        /// Les remarques saisies pour l'avis
        /// </summary>
        string TypedAvisComments { get; set; }

        /// <summary>
        /// Menu data source code of the zone, one of the MenuLogicValue constants.
        /// </summary>
        string MenuSourceDonneeLogicValue { get; set; }

        /// <summary>
        /// Recette Id
        /// </summary>
        string RecetteId { get; set; }

        /// <summary>
        /// Reponse de l'utilisateur
        /// </summary>
        string LabelResponseText { get; set; }

        /// <summary>
        /// Savoir si recette a été envoyé
        /// </summary>
        bool IsFromRecette { get; set; }

        /// <summary>
        /// True when past reviews exist to show in the history list.
        /// </summary>
        bool IsAvisHistoryAvailable { get; set; }

        bool IsVisiblePopinAvisItemDetail { get; set; }

        /// <summary>
        /// Shows the zone list only when a zone must be chosen. IsEmptyZrList covers the case where
        /// none are returned.
        /// </summary>
        bool IsVisibleListZR { get; set; }

        bool IsEmptyZrList { get; set; }

        /// <summary>
        /// Display labels, filled by the view model in the current culture.
        /// </summary>
        string HeaderLabel { get; set; }

        string ThemePrincipalLabel { get; set; }

        string TendanceLabel { get; set; }

        string NavigationLabel { get; set; }

        string HistoLabel { get; set; }

        /// <summary>
        /// Visibility of the main and sub-theme lists. The sub-theme list depends on the main theme
        /// selected.
        /// </summary>
        bool IsAvisThemePrincipaleVisible { get; set; }

        bool IsAvisThemeSecondaireVisible { get; set; }

        #endregion
    }
    #endregion
}
