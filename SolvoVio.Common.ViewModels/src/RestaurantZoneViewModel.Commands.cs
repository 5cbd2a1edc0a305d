using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Helper;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Commands and home-tile steps of the restaurant zones. Each step hands over to the method of
    /// the other pieces that does it.
    /// </summary>
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        #region Properties
        IZoneRestaurationService ZRService;
        IUserService UserService;
        IGlobalConfigService GlobalConfigService;
        List<string> ServiceInteractionViewsList;
        /// <summary>
        /// Zones of the favourite site, as loaded by InitializeAsync for the home tiles.
        /// </summary>
        List<ZoneRestauration> _zoneRestaurationList;
        // Re-entrancy guards: home tile, zone list item, child menu and contact.
        bool IsWorkingView;
        bool IsWorkingZRView;
        bool IsWorkingChildView;
        bool IsLocked;
        #endregion

        #region Commands
        protected override void OnZrItemClickedCommand_Execute(object p_Parameter)
        {
            OnZRClickedHome(p_Parameter);
        }

        /// <summary>
        /// The parameter is the tapped zone of the list (SelfZrCollection).
        /// </summary>
        protected override void OnDetailZrItemClickedCommand_Execute(object p_Parameter)
        {
            DetailCurrentZrClicked = (ItemZRViewModel)p_Parameter;
            ShowRestaurantZoneView();
        }

        protected override void OnShowInfosCommand_Execute(object p_Parameter)
        {
            OpenContact(p_Parameter);
        }

        /// <summary>
        /// The parameter is the tapped child menu (ZrEnfantCollection).
        /// </summary>
        protected override void OnDetailChildItemClickedCommand_Execute(object p_Parameter)
        {
            DetailCurrentChildClicked = (ZrEnfantViewModel)p_Parameter;
            OpenChildMenu();
        }
        #endregion

        #region Home tiles
        public Task LoadZRInformations()
        {
            return InitializeAsync();
        }

        /// <summary>
        /// Tile of a zone type. "Autres" groups SALON, BRASSERIE, CAFETERIA and ROOM; when there is
        /// a single such zone, its tile is built for its own type, which the zone screens expect.
        /// </summary>
        private async Task BuildZREntreprise(int count, string type, string flagTypeSite)
        {
            if (type == "Autres" && count == 1)
            {
                type = _zoneRestaurationList.First(x => x.TypeLogicValue == "SALON" || x.TypeLogicValue == "BRASSERIE" || x.TypeLogicValue == "CAFETERIA" || x.TypeLogicValue == "ROOM").TypeLogicValue;
            }
            await BuildZRAsync(count, type, flagTypeSite);
        }

        /// <summary>
        /// Tile with no zone behind it (Umeal, news, bill payment); a tap opens it by its ZrId.
        /// </summary>
        private void BuildZrByCase(string defaultIcon, string defaultText, string defaultZrName, string type)
        {
            HomeZrCollection.Add(new HomeZRViewModel { IconZrName = defaultIcon + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = defaultText, ZrId = type, ZrClientLogic = defaultZrName, HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, OpeningHours = "", ShowInfoPicto = false, ZRItemListViewBackGroundColor = "" });
        }

        /// <summary>
        /// School site: one tile per child menu, or the "AddMenu" tile.
        /// </summary>
        private Task BuildZRScolaire()
        {
            return GetZoneRestaurant();
        }

        /// <summary>
        /// True when the user's badge is valid; otherwise the "AddBadge" tile is added.
        /// </summary>
        private Task<bool> BuildZRRestrictedBadge()
        {
            return GetBadge();
        }

        /// <summary>
        /// One tile per main editorial page.
        /// </summary>
        private Task<bool> BuildZRPageEditoriale()
        {
            return GetPageEditoriale();
        }
        #endregion

        #region Tile taps
        private Task GetZRInfoEntreprise(HomeZRViewModel zrClicked, int itemSelectedIndex)
        {
            return BuildZoneRestaurant(zrClicked, itemSelectedIndex);
        }

        /// <summary>
        /// A child's tile opens the menus of its zone.
        /// </summary>
        private Task GetZRInfoScolaire(HomeZRViewModel zrClicked, int itemSelectedIndex)
        {
            return SetListMenuView(zrClicked, itemSelectedIndex);
        }

        private Task BuildCaseOneZR(RemoteCallResult<List<ZoneRestauration>> GetZrResult, int itemSelectedIndex)
        {
            return DetailZR(GetZrResult, itemSelectedIndex);
        }

        private Task BuildCaseManyZR(RemoteCallResult<List<ZoneRestauration>> GetZrResult, int itemSelectedIndex)
        {
            return SetListZrView(GetZrResult, itemSelectedIndex);
        }

        /// <summary>
        /// Dinner and pre-order zones: the badge check (checkCommandeStart) runs before the order
        /// screen. The three flags are worked out there from the server's answer.
        /// </summary>
        private Task PrepareVerificationBadge(HomeZRViewModel selectedZR)
        {
            return ShowBadgeAuthentificationForOrdering(false, false, false, selectedZR);
        }

        private Task PrepareAndOpenBadgeAuthenticationView(bool isValidatonRequired, bool isVerificationRequired, bool isAllRequired, HomeZRViewModel selectedZR, string badgeMessage = null)
        {
            return showBadgeAuthentificationForOrder(isValidatonRequired, isVerificationRequired, isAllRequired, selectedZR, badgeMessage);
        }

        /// <summary>
        /// Highlight of the tapped zone in the list.
        /// </summary>
        private void SetListBackgroundColor(bool hasBackground)
        {
            DetailCurrentZrClicked.BackgroundColorInList = hasBackground ? ToolsBox.SeletedListViewItemColor(ContextViewModel.ContextDataVM.ThemeMobile) : string.Empty;
        }
        #endregion

        #region Fluidity
        /// <summary>
        /// The crowding choices are saved one per site (ManageAccountViewModel). The entry of the
        /// current site is marked as the one the zone screens read ("screenList", zone "SELF");
        /// the entries of the other sites lose the mark.
        /// </summary>
        private void ChangeListFluidityBySite()
        {
            int siteId = ContextViewModel.ContextDataVM.Id;
            foreach (FluidityBySite fluidity in GlobalConfigService.Data.ListFluidityBySite)
            {
                bool isCurrentSite = fluidity.ClientId == siteId;
                fluidity.Site = isCurrentSite ? "screenList" : null;
                fluidity.FluidityZone = isCurrentSite ? "SELF" : null;
            }
        }

        private bool IsFluidityZoneTypeSite(FluidityBySite x)
        {
            return x.Site == "screenList";
        }

        private bool IsFluidityZoneTypeSiteValue(FluidityBySite x)
        {
            return x.Site == "screenList" && x.FluidityZone == "SELF";
        }

        private bool IsFluidityMinutesSite(FluidityBySite x)
        {
            return x.Site == "screenList";
        }

        private bool IsFluidityMinutesSiteValue(FluidityBySite x)
        {
            return x.Site == "screenList" && x.FluidityZone == "SELF";
        }
        #endregion
    }
}
