/*
 * Declares the contract for a view model that shows one restaurant zone's extra items. A caller
 * hands a zone and a token to LoadZRAutreItems to fill ZRAutreItems. It binds the zone name,
 * opening hours, images and theme, and keeps the tapped item in CurrentZRAutreItems for the popup.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public interface IAutreZoneRestaurationViewModel : IViewModel, IObservableObject
    {
        #region Properties
        IContextLogicViewModel ContextViewModel { get; set; }
        bool Information { get; set; }

        HomeZRViewModel SelectedZr { get; set; }
        
        ObservableCollection<AutreZRItemViewModel> ZRAutreItems { get; }
        string ZRHorairesOuverture { get; set; }
        string ZRName { get; set; }
        /// <summary>
        /// The default isOrderable = true applies only to calls made through this interface type; a
        /// call through the implementing class uses that class's own default.
        /// </summary>
        Task LoadZRAutreItems(HomeZRViewModel selectedItem,string token, bool isOrderable = true);
        #endregion

        #region Actions
        #region commandes
        IDelegateCommand ShowInfosCommand{ get; }
        #endregion
        #endregion

        #region Popup

        /// <summary>
        /// Représente l'item sélectionné
        /// </summary>
        AutreZRItemViewModel CurrentZRAutreItems { get; set; }
        #endregion

        IDelegateCommand ReservationCommand { get; }
        ObservableCollection<string> ImageList { get; }
        string Theme { get; set; }

    }
}
