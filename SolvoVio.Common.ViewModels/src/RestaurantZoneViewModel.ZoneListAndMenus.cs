/*
 * Turns restaurant zones (ZR) into list items and opens the view that matches a selected zone.
 * SetListZrView appends one item per zone to SelfZrCollection and fetches a fluidity indicator for
 * self-service zones. It then opens the self menu view over the home view model. SetListMenuView
 * and ShowRestaurantZoneView resolve a target view model from the framework container, load it
 * with the zone and the favourite token from GlobalConfigService, and open its view.
 * ServiceInteractionViewsList holds a view name while that view is open so it cannot be opened
 * twice, and IsWorkingZRView blocks a second ShowRestaurantZoneView while one is running.
 */
using System;
using System.Threading.Tasks;
using Mivetia;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using System.Collections.Generic;
using System.Linq;
using SolvoVio.Common.ViewModels.Properties;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contrat de donnée pour la vue RestaurantZone
    /// </summary>
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        #region SetListZrView (En cours d'utilisation)
        /// <summary>
        /// Remplit la liste des ZR à partir des zones de restauration fournies.
        /// Pour les self, récupère l'indicateur de fluidité à afficher.
        /// Ouvre ensuite la vue des menus self.
        /// </summary>
        /// <returns>Un <see cref="Task"/> vide.</returns>
        public async Task SetListZrView(RemoteCallResult<List<ZoneRestauration>> GetZrResult, int itemSelectedIndex)
        {
            // Resolved only for SELF zones and reused for the three text, image and date calls
            // below.
            IFluiditeViewModel FluiditeViewModel;
            // Items are appended to SelfZrCollection and the collection is not cleared here, so
            // repeated calls add to what is already there.
            foreach (ZoneRestauration ZoneRestaurationItem in GetZrResult.Data)
            {
                // These defaults stay empty for non-SELF zones and when the fluidity call fails,
                // so those items show no affluence.
                bool HasAffluence = false;
                string IconAffluence = "";
                string TextAffluence = "";

                if (ZoneRestaurationItem.TypeLogicValue == "SELF")
                {
                    FluiditeViewModel = Framework.Services.Container().Resolve<IFluiditeViewModel>();
                    // Refreshes ListFluidityBySite on the global configuration before the request
                    // below reads it, once per SELF zone.
                    this.ChangeListFluidityBySite();

                    GetFluidityRequest FluidityRequest = new GetFluidityRequest();
                    FluidityRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
                    FluidityRequest.ZoneRestaurationId = ZoneRestaurationItem.Id.ToString();
                    // When no site entry matches the zone-type predicate, an empty zone type is
                    // sent; otherwise the first matching entry's LogicValueZnType is used.
                    FluidityRequest.FluidityZoneTypeLogicValue = this.GlobalConfigService.Data.ListFluidityBySite.Where(this.IsFluidityZoneTypeSite).FirstOrDefault() == null ?
                                                                    ""
                                                                    : this.GlobalConfigService.Data.ListFluidityBySite.Where(this.IsFluidityZoneTypeSiteValue).FirstOrDefault().LogicValueZnType;
                    // Minutes is parsed with int.Parse, so a non-numeric value throws
                    // FormatException; with no try block in this method, the returned Task faults.
                    FluidityRequest.DiffMinutes = this.GlobalConfigService.Data.ListFluidityBySite.Where(this.IsFluidityMinutesSite).FirstOrDefault() == null ?
                                                    0
                                                    : int.Parse(this.GlobalConfigService.Data.ListFluidityBySite.Where(this.IsFluidityMinutesSiteValue).FirstOrDefault().Minutes);

                    // Each SELF zone costs one awaited remote call, made in sequence inside the
                    // loop.
                    var GetFluidityResult = await Framework.Services.Container().Resolve<IFluiditeService>().GetFluiditeAsync(FluidityRequest);
                    // On success, an indicator is shown only when GetfluiditeText returns a
                    // non-empty text for the returned value.
                    if (GetFluidityResult.Success == true)
                    {
                        // The image and the text below use the same non-empty test, so
                        // HasAffluence, IconAffluence and TextAffluence are either all set or all
                        // empty.
                        HasAffluence = FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != null && FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != "";

                        IconAffluence = (FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != null && FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != "") ?
                                                    FluiditeViewModel.GetfluiditeImage(GetFluidityResult.Data.Value)
                                                    : "";

                        // The time is cut from DateDebutFormat by starting two characters before
                        // the first colon and keeping five, e.g. "11:30:00" gives index 2, start 0
                        // and "11:30"; fewer than two characters before the colon makes Substring
                        // throw.
                        TextAffluence = (FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != null && FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value) != "") ?
                                                    string.Format("{0} - {1}",
                                                        FluiditeViewModel.GetfluiditeText(GetFluidityResult.Data.Value),
                                                        GetFluidityResult.Data.DateDebutFormat.Substring(GetFluidityResult.Data.DateDebutFormat.IndexOf(":") - 2).Substring(0, 5))
                                                    : "";
                    }
                    else
                    {
                        // A failed call only alerts and the loop goes on, so the zone is still
                        // added without affluence.
                        Framework.Services.InteractionService().Alert(Resources.Error, GetFluidityResult.ExceptionMessage, background: "#ffffff", borderColor: "#000000");
                    }
                }

                // Opening hours are shown only when both opening and closing times are present,
                // e.g. "11:30:00" and "14:00:00" give "11:30 - 14:00", using the same
                // five-character cut as the fluidity time.
                this.SelfZrCollection.Add(new ItemZRViewModel
                {
                    ResourcesImagePath = !string.IsNullOrEmpty(ZoneRestaurationItem.ImagePath) ? (@"uri|" + ZoneRestaurationItem.ImagePath) : "",
                    ValueHorairesOuverture = (string.IsNullOrEmpty(ZoneRestaurationItem.HoraireOuverture) || string.IsNullOrEmpty(ZoneRestaurationItem.HoraireFermeture)) ?
                                    ""
                                                    : (ZoneRestaurationItem.HoraireOuverture.Substring(ZoneRestaurationItem.HoraireOuverture.IndexOf(":") - 2).Substring(0, 5)
                                                      + " - "
                                                      + ZoneRestaurationItem.HoraireFermeture.Substring(ZoneRestaurationItem.HoraireFermeture.IndexOf(":") - 2).Substring(0, 5)),
                    ShowHorairesOuverture = (string.IsNullOrEmpty(ZoneRestaurationItem.HoraireOuverture) || string.IsNullOrEmpty(ZoneRestaurationItem.HoraireFermeture)) ? false : true,
                    HasAffluence = HasAffluence,
                    IconAffluence = IconAffluence,
                    TextAffluence = TextAffluence,
                    ShowInfoPicto = ZoneRestaurationItem.IsArtificial ? false : true,
                    ZrName = ZoneRestaurationItem.Nom,
                    ZrId = ZoneRestaurationItem.Id
                }.SetItemsZRViewModelEncapsulation(ZoneRestaurationItem));
            }

            // Reset after the loop: the selection is cleared and the selected home item's
            // background is emptied. itemSelectedIndex must be within HomeZrCollection.
            IHomeViewModel HomeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>();
            this.CurrentZRNullAfterSelect = null;
            this.HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";
            // EndWork runs before Open is awaited, so the busy state ends as the menu view opens
            // rather than when it closes.
            this.EndWork();
            await Framework.Services.InteractionService().Open("IMenuSelfView", HomeViewModel);
        }
        #endregion

        #region SetListMenuView (En cours d'utilisation)
        /// <summary>
        /// Charge la liste des menus de la Zr sélectionnée et ouvre la vue des menus self.
        /// Une méthode appelée en interne du view model <see cref="RestaurantZoneViewModel"/>.
        /// </summary>
        /// <returns>Un <see cref="Task"/> vide.</returns>
        public async Task SetListMenuView(HomeZRViewModel zrClicked, int itemSelectedIndex)
        {
            // Any exception while loading or opening ends in an error alert instead of escaping
            // the async method.
            try
            {
                IMenuViewModel MenuViewModel = Framework.Services.Container().Resolve<IMenuViewModel>();

                // The call is not awaited here, so the menus may still be loading when the view
                // opens.
                MenuViewModel.LoadDateMenusList(zrClicked, this.GlobalConfigService.Data.TokenFavori.TokenVal);

                this.CurrentZRNullAfterSelect = null;
                this.HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";

                // The view name is added before Open and the whole list is cleared after Open
                // returns, so a second click while this view is open does nothing.
                if (!this.ServiceInteractionViewsList.Contains(nameof(IMenuSelfItemView).ToString()))
                {
                    this.ServiceInteractionViewsList.Add(nameof(IMenuSelfItemView).ToString());
                    // EndWork is called only when the view is actually opened; if the guard skips
                    // the Open, this method does not call EndWork.
                    this.EndWork();
                    await Framework.Services.InteractionService().Open("IMenuSelfItemView", MenuViewModel);
                    this.ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception exception)
            {
                await Framework.Services.InteractionService().Alert(Resources.Error, exception.Message, background: "#ffffff", borderColor: "#000000");
            }
        }
        #endregion

        #region ShowRestaurantZoneView (En cours d'utilisation)
        /// <summary>
        /// Ouvre la vue correspondant au type de la Zr (Zone de restauration) sélectionnée :
        /// autre Zr (brasserie, salon, salle, cafétéria), self ou commande.
        /// Une méthode appelée en interne du view model <see cref="RestaurantZoneViewModel"/>.
        /// </summary>
        public async void ShowRestaurantZoneView()
        {
            // Re-entrancy guard: a tap made while a previous tap is still loading or showing a
            // view is ignored silently.
            if (this.IsWorkingZRView)
            {
                return;
            }

            // Being async void, the method catches everything itself; the finally block resets the
            // guard and ends the busy state on every path, including the early exits of each
            // branch.
            try
            {
                // List highlighting is turned off during loading and turned back on in each branch
                // once the target view model is prepared.
                this.SetListBackgroundColor(hasBackground: false);

                this.IsWorkingZRView = true;
                this.BeginWork();

                // Copies the clicked item into the HomeZRViewModel shape expected by the service,
                // menu and order view models; all three branches pass this same object.
                HomeZRViewModel DetailCurrentZrClickedVM = new HomeZRViewModel
                {
                    IsArticificiel = this.DetailCurrentZrClicked.IsArtificial,
                    ZrId = this.DetailCurrentZrClicked.Id,
                    ZrName = this.DetailCurrentZrClicked.Nom,
                    OpeningHours = this.DetailCurrentZrClicked.ValueHorairesOuverture,
                    HasAffluence = this.DetailCurrentZrClicked.HasAffluence,
                    IconAffluence = this.DetailCurrentZrClicked.IconAffluence.Replace("Small", ""),
                    TextAffluence = this.DetailCurrentZrClicked.TextAffluence,
                    ShowInfoPicto = this.DetailCurrentZrClicked.IsArtificial ? false : true,
                    GerantPrenom = this.DetailCurrentZrClicked.GerantPrenom,
                    GerantNom = this.DetailCurrentZrClicked.GerantNom,
                    GerantMail = this.DetailCurrentZrClicked.GerantMail,
                    GerantTelephone = this.DetailCurrentZrClicked.GerantTelephone,
                    GerantImage = this.DetailCurrentZrClicked.GerantImage,
                    GerantFonction = this.DetailCurrentZrClicked.GerantFonction,
                    GerantMobile = this.DetailCurrentZrClicked.GerantMobile,
                    TypeLogicValue = this.DetailCurrentZrClicked.TypeLogicValue,
                    ZoneRestaurationId = this.DetailCurrentZrClicked.ZrId,
                    ZRImage = this.DetailCurrentZrClicked.ResourcesImagePath,
                    IsPrecommande = this.DetailCurrentZrClicked.IsPrecommande
                };

                // Routing is by TypeLogicValue: these four values open the service view, "SELF"
                // opens the menus, and any other value, including null, goes to ordering.
                if ((this.DetailCurrentZrClicked.TypeLogicValue == "BRASSERIE") ||
                    (this.DetailCurrentZrClicked.TypeLogicValue == "SALON") ||
                    (this.DetailCurrentZrClicked.TypeLogicValue == "ROOM") ||
                    (this.DetailCurrentZrClicked.TypeLogicValue == "CAFETERIA"))
                {
                    IHomeViewModel HomeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>();
                    IAutreZoneRestaurationViewModel autreZoneRestaurationViewModel = Framework.Services.Container().Resolve<IAutreZoneRestaurationViewModel>();
                    // The badge validity is read from the home view model at the time of the click
                    // and passed along with the token.
                    await autreZoneRestaurationViewModel.LoadZRAutreItems(DetailCurrentZrClickedVM, this.GlobalConfigService.Data.TokenFavori.TokenVal, HomeViewModel.BadgeVM.IsBadgeValide);

                    // When loading returns no images, the zone's own image path is added so the
                    // view has at least one image; string.Format turns a null path into an empty
                    // string.
                    if (autreZoneRestaurationViewModel.ImageList.Count() == 0)
                    {
                        autreZoneRestaurationViewModel.ImageList.Add(string.Format(@"{0}", this.DetailCurrentZrClicked.ImagePath));
                    }

                    this.SetListBackgroundColor(hasBackground: true);

                    if (!this.ServiceInteractionViewsList.Contains(nameof(IServiceView).ToString()))
                    {
                        this.ServiceInteractionViewsList.Add(nameof(IServiceView).ToString());
                        this.EndWork();
                        await Framework.Services.InteractionService().Open("IServiceView", autreZoneRestaurationViewModel);
                        this.ServiceInteractionViewsList.Clear();
                    }
                }
                else if (this.DetailCurrentZrClicked.TypeLogicValue == "SELF")
                {
                    IMenuViewModel MenuViewModel = Framework.Services.Container().Resolve<IMenuViewModel>();
                    // As in SetListMenuView, loading is started without awaiting before the view
                    // opens.
                    MenuViewModel.LoadDateMenusList(DetailCurrentZrClickedVM, this.GlobalConfigService.Data.TokenFavori.TokenVal);

                    this.SetListBackgroundColor(hasBackground: true);

                    if (!this.ServiceInteractionViewsList.Contains(nameof(IMenuSelfItemView).ToString()))
                    {
                        this.ServiceInteractionViewsList.Add(nameof(IMenuSelfItemView).ToString());
                        await Framework.Services.InteractionService().Open("IMenuSelfItemView", MenuViewModel);
                        this.ServiceInteractionViewsList.Clear();
                    }
                }
                else
                {
                    // The origin of the badge check is stored in the shared configuration before
                    // the order view model is prepared.
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir = false;
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR = true;
                    var orderViewModel = Framework.Services.Container().Resolve<IOrderViewModel>();
                    // PrepareOrderVM returns whether ordering can go on; when it returns false no
                    // view is opened and only the finally block runs.
                    var result = await orderViewModel.PrepareOrderVM(DetailCurrentZrClickedVM);

                    this.SetListBackgroundColor(hasBackground: true);

                    if (result)
                    {
                        // Without pre-order, the order process view opens on the first date in
                        // ListDates, or on the default value when the list is empty.
                        if (!orderViewModel.IsPrecommande)
                        {
                            if (!this.ServiceInteractionViewsList.Contains(nameof(IOrderProcessView).ToString()))
                            {
                                this.ServiceInteractionViewsList.Add(nameof(IOrderProcessView).ToString());
                                var orderProcessviewModel = Framework.Services.Container().Resolve<IOrderProcessViewModel>();
                                await orderProcessviewModel.PrepareViewModel(DetailCurrentZrClickedVM, orderViewModel.ListDates.FirstOrDefault(), orderViewModel.IsOrderable);
                                await Framework.Services.InteractionService().Open("IOrderProcessView", orderProcessviewModel);
                                this.ServiceInteractionViewsList.Clear();
                            }
                        }
                        else
                        {
                            // With pre-order, the badge check is started only if the pre-order
                            // view name is not already recorded; unlike the other branches,
                            // nothing is added to or cleared from the list here.
                            if (!this.ServiceInteractionViewsList.Contains(nameof(IOrderRRView).ToString()))
                            {
                                await this.PrepareVerificationBadge(DetailCurrentZrClickedVM);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The guard is also reset in finally, so it is cleared on both the normal path and
                // the error path.
                this.IsWorkingZRView = false;
                await Framework.Services.InteractionService().Alert(Resources.Error, exception.Message, background: "#ffffff", borderColor: "#000000");
            }
            finally
            {
                this.IsWorkingZRView = false;
                this.EndWork();
            }
        }
        #endregion
    }
}
