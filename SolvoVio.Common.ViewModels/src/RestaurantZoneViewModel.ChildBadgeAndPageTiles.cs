using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mivetia;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Helper;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.ViewModels
{
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        #region METHOD(s)

        async Task GetZoneRestaurant()
        {
            RemoteCallResult<List<UserMenu>> s_Result = await UserService.GetUserMenusAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
            if (s_Result.Success)
            {
                if (s_Result.Data == null || s_Result.Data.Count == 0)
                {
                    // With no menus at all, one "AddMenu" tile is shown instead. It is marked
                    // SCOLAIRE but its ZrId is not numeric, and the selection handler checks for
                    // it explicitly.
                    HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|self" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = SolvoVio.Common.ViewModels.Properties.Resources.ZRAddMenu, ZrId = "AddMenu", ZrClientLogic = "SCOLAIRE", HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, OpeningHours = "", IsArticificiel = true, ShowInfoPicto = ContextViewModel.ContextDataVM.MenuSourceDonneeLogicValue == "SOLWEB" ? true : false, ZRItemListViewBackGroundColor = "" });
                }
                else
                {
                    if (ContextViewModel.ContextDataVM.IsFluiditeAvailable)
                    {
                        foreach (UserMenu l_Data in s_Result.Data)
                        {
                            var _FluiditeVm = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IFluiditeViewModel>(null, true);
                            // This runs before each request so the "screenList" lookup below reads
                            // an up-to-date ListFluidityBySite.
                            ChangeListFluidityBySite();
                            // Both the zone type and DiffMinutes come from the "screenList" entry.
                            // When that entry is missing they default to "" and 0. Minutes must be
                            // an integer string, or int.Parse throws.
                            var l_ResultFluidityWs = await Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IFluiditeService>(null, true).GetFluiditeAsync(new GetFluidityRequest { Token = GlobalConfigService.Data.TokenFavori.TokenVal, ZoneRestaurationId = l_Data.ArtificialZoneRestaurationId, FluidityZoneTypeLogicValue = GlobalConfigService.Data.ListFluidityBySite.Where(x => (x.Site == "screenList")).FirstOrDefault() == null ? "" : (GlobalConfigService.Data.ListFluidityBySite.Where(x => (x.Site == "screenList")).FirstOrDefault().LogicValueZnType), DiffMinutes = GlobalConfigService.Data.ListFluidityBySite.Where(x => (x.Site == "screenList")).FirstOrDefault() == null ? 0 : (int.Parse(GlobalConfigService.Data.ListFluidityBySite.Where(x => (x.Site == "screenList")).FirstOrDefault().Minutes)) });
                            if (l_ResultFluidityWs == null || !l_ResultFluidityWs.Success || l_ResultFluidityWs.Data == null)
                            {
                                HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|self" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ZRScolaireNom, l_Data.UserMenuNom), ZrId = l_Data.ArtificialZoneRestaurationId, ZrClientLogic = "SCOLAIRE", HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, ZoneRestaurationId = l_Data.ArtificialZoneRestaurationId, ZoneRestaurationNom = l_Data.UserMenuNom, OpeningHours = "", IsArticificiel = true, ShowInfoPicto = ContextViewModel.ContextDataVM.MenuSourceDonneeLogicValue == "SOLWEB" ? true : false, ZRItemListViewBackGroundColor = "" });
                                continue;
                            }

                            // The crowding time comes from DateDebutFormat, starting two
                            // characters before its first ':' and keeping five characters. For
                            // "2015-07-31 11:45:00" the first ':' is at index 13, so this gives
                            // "11:45". If there is no ':' the start index is -3 and Substring
                            // throws.
                            HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|self" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ZRScolaireNom, l_Data.UserMenuNom), ZrId = l_Data.ArtificialZoneRestaurationId, ZrClientLogic = "SCOLAIRE", HasAffluence = _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != null && _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != "" ? true : false, IconAffluence = _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != null && _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != "" ? _FluiditeVm.GetfluiditeImage(l_ResultFluidityWs.Data.Value) : "", TextAffluence = _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != null && _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) != "" ? _FluiditeVm.GetfluiditeText(l_ResultFluidityWs.Data.Value) + " - " + l_ResultFluidityWs.Data.DateDebutFormat.Substring(l_ResultFluidityWs.Data.DateDebutFormat.IndexOf(":") - 2).Substring(0, 5) : "", ShowMenuDetail = true, ZoneRestaurationId = l_Data.ArtificialZoneRestaurationId, ZoneRestaurationNom = l_Data.UserMenuNom, OpeningHours = "", IsArticificiel = true, ShowInfoPicto = ContextViewModel.ContextDataVM.MenuSourceDonneeLogicValue == "SOLWEB" ? true : false, ZRItemListViewBackGroundColor = "" });
                        }
                    }
                    else
                    {
                        foreach (UserMenu l_Data in s_Result.Data)
                        {
                            HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|self" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ZRScolaireNom, l_Data.UserMenuNom), ZrId = l_Data.ArtificialZoneRestaurationId, ZrClientLogic = "SCOLAIRE", HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, ZoneRestaurationId = l_Data.ArtificialZoneRestaurationId, ZoneRestaurationNom = l_Data.UserMenuNom, OpeningHours = "", IsArticificiel = true, ShowInfoPicto = ContextViewModel.ContextDataVM.MenuSourceDonneeLogicValue == "SOLWEB" ? true : false, ZRItemListViewBackGroundColor = "" });
                        }
                    }
                }
            }
            else
            { await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Properties.Resources.Error, s_Result.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.OK, "#ffffff", "#000000"); }
        }

        async Task<bool> GetBadge()
        {
            //Recupération unique badge
            RemoteCallResult<UserVision> l_ResultWS = await UserService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
            if (l_ResultWS.Success)
            {
                // A user with a valid badge gets no tile here. Otherwise, including when the
                // vision data is null, an "AddBadge" tile is added.
                if (l_ResultWS.Data != null && l_ResultWS.Data.Badge.IsValid)
                {
                    return true;
                }
                else
                {
                    //HomeZR BADGE
                    HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|other" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = SolvoVio.Common.ViewModels.Properties.Resources.ZRAddBadge, ZrId = "AddBadge", HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, OpeningHours = "", ShowInfoPicto = false, ZRItemListViewBackGroundColor = "" });
                }
            }
            // False is returned both when a set-up tile was added and when the call failed. In the
            // failure case no tile is added.
            return false;
        }

        async Task<bool> GetPageEditoriale()
        {
            try
            {
                IPageService _PageService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IPageService>(null, true);
                RemoteCallResult<PageMap> l_PageMapResult = await _PageService.GetPagesMapAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (l_PageMapResult.Success)
                {
                    // The page map is stored even when it has no main pages, because selecting an
                    // editorial tile later reads ContextViewModel.PageMap.
                    ContextViewModel.PageMap = new PageMapItemViewModel().SetPageMapEncapsulation(l_PageMapResult.Data);

                    if (l_PageMapResult.Data != null && l_PageMapResult.Data.Main != null && l_PageMapResult.Data.Main.Count > 0)
                    {
                        foreach (var _Page in l_PageMapResult.Data.Main)
                        {
                            HomeZrCollection.Add(new HomeZRViewModel { IconZrName = "file|edito" + ToolsBox.ThemeNameToImage(ContextViewModel.ContextDataVM.ThemeMobile) + ".png", ZrName = _Page.PageTitle, ZrId = _Page.PageId + "_PageEditoriale", HasAffluence = false, IconAffluence = "", TextAffluence = "", ShowMenuDetail = true, OpeningHours = "", ShowInfoPicto = false, ZRItemListViewBackGroundColor = "" });
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure while loading pages counts the same as having no pages, so the list
                // still builds without editorial tiles.
                return false;
            }
        }

        // Written for an older panel navigation (Navigate to "HomeViewer" with a PageArg, a
        // MenuSearchModel, menu and dish maps on the context), which this tree does not hold.
        // Home tiles are handled by OnZRClickedHome, so this one stays out of the build.
#if PANEL_NAVIGATION
        public async void OnZoneRestaurantSelected(object p_Parameter)
        {
            int l_MenuId = 0;
            int l_BadgeId = 0;
            string l_ClientLogic = "";
            bool l_HasAffluence = false;
            IPageEditorialeViewModel _PageEditorialeViewModel = null;
            IBadgeViewModel _BadgeViewModel = null;
            IConnexionViewModel _ConnexionViewModel = null;
            
            #region PARSE param

            // Tile kinds are told apart by ZrClientLogic and ZrId. School menus carry a numeric
            // ZrId. "AddMenu" and "AddBadge" are the set-up tiles. Editorial ids end in
            // "_PageEditoriale". Any other id is parsed as a badge id, so a non-numeric id there
            // throws FormatException.
            if ((p_Parameter as HomeZRViewModel).ZrClientLogic == "SCOLAIRE" && (p_Parameter as HomeZRViewModel).ZrId != "AddMenu")
            { l_MenuId = Convert.ToInt32((p_Parameter as HomeZRViewModel).ZrId); }
            else if ((p_Parameter as HomeZRViewModel).ZrId == "AddMenu")
            {
                ContextViewModel.ItemCreationSource = (int)GlobalConfigService.ListCreationSource.List_Menu;
                await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Navigate("ConnexionMenu", true);
            }
            else if ((p_Parameter as HomeZRViewModel).ZrId == "AddBadge")
            {
                ContextViewModel.ItemCreationSource = (int)GlobalConfigService.ListCreationSource.List_Badge;
                await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Navigate("ConnexionBadge", true);
            }
            else if ((p_Parameter as HomeZRViewModel).ZrId.IndexOf("_PageEditoriale")> 0)
            {
                int IndexPageBody = (p_Parameter as HomeZRViewModel).ZrId.IndexOf("_PageEditoriale");
                // Editorial ZrId is "<PageId>_PageEditoriale", so the text before the suffix is
                // the page id. For example "42_PageEditoriale" gives 42.
                int reqpageId= Convert.ToInt32((p_Parameter as HomeZRViewModel).ZrId.Substring(0, IndexPageBody)); 
                // PageMap must already have been set by GetPageEditoriale, otherwise this call has
                // nothing to initialize from.
                ContextViewModel.PageMap.Initialize(reqpageId);
                _PageEditorialeViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IPageEditorialeViewModel>(null, true);
                await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Navigate("PageEditorialeView", true); 
            }
            else
            { l_BadgeId = Convert.ToInt32((p_Parameter as HomeZRViewModel).ZrId); }

            l_ClientLogic = (p_Parameter as HomeZRViewModel).ZrClientLogic;
            l_HasAffluence = (p_Parameter as HomeZRViewModel).HasAffluence;
            #endregion

            #region View SCOLAIRE

            // Only a school tile sets l_MenuId. Set-up and editorial tiles leave both ids at 0 and
            // fall through both branches here after their own navigation.
            if (l_MenuId > 0)
            {
                #region Affluence non dispo FLUIDITYAVAIBILITY false
                if (l_HasAffluence == false)
                {
                    // The menu already loaded is reused only when no reload is requested, the
                    // current menu has this id, and its date matches DateAprilCourant as
                    // yyyy-MM-dd. Any other case builds a fresh MenuSearchModel. If no menu has
                    // Current set, FirstOrDefault returns null and reading MenuMapId throws.
                    if (!ContextViewModel.MenuListReaload && ContextViewModel.MenuMap.Root != null && ContextViewModel.MenuMap.Root.Menus != null && ContextViewModel.MenuMap.Root.Menus.Count > 0 && ContextViewModel.MenuMap.Root.Menus.Where(x => x.Current == true).FirstOrDefault().MenuMapId == l_MenuId && ContextViewModel.MenuMap.Root.Menus.Where(x => x.Current == true).FirstOrDefault().DateYmd == ContextViewModel.ContextDataVM.DateAprilCourant.ToString("yyyy-MM-dd"))
                    {
                        ContextViewModel.ContextDataVM.ZoneRestaurationId = (p_Parameter as HomeZRViewModel).ZrId;
                        ContextViewModel.ContextDataVM.ZoneRestaurationName = (p_Parameter as HomeZRViewModel).ZrName;
                    }
                    else
                    {
                        ContextViewModel.MenuIdearchModel = new MenuSearchModel();
                        ContextViewModel.MenuIdearchModel.MenuId = l_MenuId;
                        ContextViewModel.MenuIdearchModel.ClientLogic = l_ClientLogic;
                        ContextViewModel.MenuIdearchModel.MenuType = "MenuDuJour";
                        ContextViewModel.MenuIdearchModel.MenuTypeSpecified = true;
                        ContextViewModel.MenuIdearchModel.MenuDate = ContextViewModel.ContextDataVM.DateAprilCourant.ToString("yyyy-MM-dd");
                        ContextViewModel.MenuIdearchModel.MenuRepasLogicValue = ContextViewModel.ContextDataVM.RepasLogicValue;
                        ContextViewModel.MenuIdearchModel.MenuJourSemaineIntValue = Convert.ToInt32(ContextViewModel.ContextDataVM.DateAprilCourant.DayOfWeek);
                    }                    
                    // The current view is closed before the home page is shown.
                    await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(true);
                }
                #endregion

                #region Affluence Dispo FLUIDITYAVAIBILITY - true
                else
                {
                    ContextViewModel.ContextDataVM.ZoneRestaurationId = (p_Parameter as HomeZRViewModel).ZrId;
                    ContextViewModel.ContextDataVM.ZoneRestaurationName = (p_Parameter as HomeZRViewModel).ZrName;
                    // FluidityValue keeps only the part of TextAffluence before the first '-'.
                    // TextAffluence is built as "<level text> - HH:mm", so a level text that
                    // itself contains '-' gets cut short.
                    ContextViewModel.ContextDataVM.FluidityValue = ((p_Parameter as HomeZRViewModel).HasAffluence == true) ? (p_Parameter as HomeZRViewModel).TextAffluence.Split('-')[0].Trim() : "";
                }
                #endregion

                #region Nav Page Home
                // Close when shown as a tab, else navigate to the home page.
                if (!UsePanelTab)
                {
                    
                    // Send a boolean value telling that the search menu data has to be loaded from the Solurest server.
                    PageArg p_ModelObjects = new PageArg();
                    // The single true argument tells HomeViewer to load the menu search data from
                    // the server.
                    p_ModelObjects.ModelObjects.Add(true);
                    await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Navigate("HomeViewer", true, p_ModelObjects);
                }
                #endregion

            }
            #endregion
            #region View Badge

            else if (l_BadgeId > 0)
            {
                ContextViewModel.ContextDataVM.ZoneRestaurationId = (p_Parameter as HomeZRViewModel).ZrId;
                ContextViewModel.ContextDataVM.ZoneRestaurationName = (p_Parameter as HomeZRViewModel).ZrName;
                _BadgeViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IBadgeViewModel>(null, true);

                // Selecting a badge sets the flags so the menu is refreshed and the badge is not,
                // then starts the badge search with the zone just selected.
                ContextViewModel.ContextDataVM.MenuRefresh = true;
                ContextViewModel.ContextDataVM.BadgeRefresh = false;

                ContextViewModel.PlatMap.ZoneRestaurationId = ContextViewModel.ContextDataVM.ZoneRestaurationId;
                _BadgeViewModel.Search();
            }
            #endregion          
          
        }
#endif

        #endregion

    }
}
