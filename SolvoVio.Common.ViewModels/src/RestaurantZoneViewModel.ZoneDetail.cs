/*
 * Handles the selection of one restaurant zone from the home list. It checks the network first,
 * fetches the current fluidity level for SELF zones, and appends a detail item to
 * SelfZrCollection. It then builds a HomeZRViewModel from CurrentZrClicked and routes on the zone
 * type to one of four flows: the other-zone service view, the self menu, evening-meal badge
 * verification, or ordering. Every path clears CurrentZRNullAfterSelect and blanks the background
 * colour of the tapped HomeZrCollection entry, which removes the selection highlight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Mivetia;
using System.Collections.ObjectModel;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.ViewModels
{
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        /// <summary>
        /// Only the first zone in GetZrResult.Data is used, and itemSelectedIndex must be a valid
        /// index into HomeZrCollection, because every path casts that entry to HomeZRViewModel to
        /// reset its highlight.
        /// </summary>
        private async Task DetailZR(RemoteCallResult<List<ZoneRestauration>> GetZrResult, int itemSelectedIndex)
        {
            var currentZoneRestauration = GetZrResult.Data.FirstOrDefault();
            // These three values keep their defaults (false and empty) unless the zone is SELF,
            // the fluidity call succeeds and it yields a non-empty text.
            bool hasAffluence = false;
            string textAffluence = "";
            string iconAffluence = "";

            // No remote call is made while offline. This path resets the selection, ends the busy
            // state and shows the network alert, then returns without adding a detail item or
            // navigating.
            var networkService = Mivetia.Extensions.Container(Framework.Services).Resolve<INetworkService>();
            if (!networkService.IsConnected)
            {
                CurrentZRNullAfterSelect = null;
                ((HomeZRViewModel)HomeZrCollection[itemSelectedIndex]).ZRItemListViewBackGroundColor = String.Empty;
                EndWork();
                Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ERROR_NETWORK);
                return;
            }


            // Fluidity is only requested for self-service zones; other types reach the detail item
            // with no affluence.
            if (currentZoneRestauration.TypeLogicValue == "SELF")
            {
                var affluenceViewModel = Mivetia.Extensions.Container(Framework.Services).Resolve<IFluiditeViewModel>();
                // Called before the request is built, because the two lines below read
                // GlobalConfigService.Data.ListFluidityBySite.
                ChangeListFluidityBySite();
                var requestdata = new GetFluidityRequest();

                requestdata.Token = GlobalConfigService.Data.TokenFavori.TokenVal;
                requestdata.ZoneRestaurationId = currentZoneRestauration.Id.ToString();
                // The first ListFluidityBySite entry whose FluidityZone is "SELF" supplies the
                // zone-type logic value, or "" when there is no such entry.
                requestdata.FluidityZoneTypeLogicValue = GlobalConfigService.Data.ListFluidityBySite.Where(i => i.FluidityZone == "SELF").FirstOrDefault() == null ? "" : GlobalConfigService.Data.ListFluidityBySite.Where(i => i.FluidityZone == "SELF").FirstOrDefault().LogicValueZnType;
                // Minutes from that same entry is parsed as an integer and defaults to 0 when no
                // entry exists. A non-numeric string makes Int32.Parse throw.
                requestdata.DiffMinutes = GlobalConfigService.Data.ListFluidityBySite.Where(i => i.FluidityZone == "SELF").FirstOrDefault() == null ? 0 : Int32.Parse(GlobalConfigService.Data.ListFluidityBySite.Where(i => i.FluidityZone == "SELF").FirstOrDefault().Minutes);

                var fluiditesService = Mivetia.Extensions.Container(Framework.Services).Resolve<IFluiditeService>();
                var getFluidity = await fluiditesService.GetFluiditeAsync(requestdata);
                if (getFluidity.Success)
                {
                    // Affluence counts as present only when GetfluiditeText returns neither null
                    // nor "" for the returned value.
                    hasAffluence = (affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != null && affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != "");
                    iconAffluence = affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != null && affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != "" ? affluenceViewModel.GetfluiditeImage(getFluidity.Data.Value) : "";
                    // The time is cut from DateDebutFormat by starting two characters before the
                    // first colon and keeping five characters. For example, "at 11:45:00" has its
                    // colon at index 5, so it yields "11:45", and the text becomes "<fluidity
                    // text> - 11:45".
                    textAffluence = affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != null && affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) != "" ? affluenceViewModel.GetfluiditeText(getFluidity.Data.Value) + " - " + getFluidity.Data.DateDebutFormat.Substring(getFluidity.Data.DateDebutFormat.IndexOf(":") - 2).Substring(0, 5) : "";
                }
                else
                {
                    // A failed fluidity call only shows the error. Execution continues, so the
                    // detail item is still added and navigation still happens, with no affluence
                    // data.
                    Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, getFluidity.ExceptionMessage);
                }
            }


            ((ObservableCollection<ItemZRViewModel>)SelfZrCollection).Add(
                new ItemZRViewModel()
                        {
                            ResourcesImagePath = !string.IsNullOrEmpty(currentZoneRestauration.ImagePath)
                                                                                                ? string.Concat("uri|", currentZoneRestauration.ImagePath)
                                                                                                : String.Empty,


                            ValueHorairesOuverture = ((string.IsNullOrEmpty(currentZoneRestauration.HoraireOuverture) || string.IsNullOrEmpty(currentZoneRestauration.HoraireFermeture))
                                                                                                ? string.Empty
                                                                                                : string.Concat(currentZoneRestauration.HoraireOuverture.Substring(currentZoneRestauration.HoraireOuverture.IndexOf(":") - 2).Substring(0, 5), " - ", currentZoneRestauration.HoraireFermeture.Substring(currentZoneRestauration.HoraireFermeture.IndexOf(":") - 2).Substring(0, 5))),

                            ShowHorairesOuverture = (string.IsNullOrEmpty(currentZoneRestauration.HoraireOuverture) || string.IsNullOrEmpty(currentZoneRestauration.HoraireFermeture)) ? false : true,

                            HasAffluence = hasAffluence,
                            IconAffluence = iconAffluence,
                            TextAffluence = textAffluence,

                            ShowInfoPicto = currentZoneRestauration.IsArtificial ? false : true,
                            ZrName = currentZoneRestauration.Nom,
                            ZrId = currentZoneRestauration.Id
                        }.SetItemsZRViewModelEncapsulation(currentZoneRestauration));



            // Resolved for every zone, but only the SELF branch uses it.
            var model = Mivetia.Extensions.Container(Framework.Services).Resolve<IMenuViewModel>();
            // The navigation payload is copied from CurrentZrClicked, not from the fetched zone,
            // except ZRImage, which uses the same "uri|" prefix rule as the detail item.
            // TypeLogicValue takes CurrentZrClicked.ZrId, the value the branch below tests.
            var parametrageZoneRestaurationViewModel = new HomeZRViewModel
            {
                IsArticificiel = this.CurrentZrClicked.IsArticificiel,
                ZrId = this.CurrentZrClicked.ZoneRestaurationId.ToString(),
                ZrName = this.CurrentZrClicked.ZoneRestaurationNom,
                OpeningHours = this.CurrentZrClicked.OpeningHours,
                HasAffluence = this.CurrentZrClicked.HasAffluence,
                IconAffluence = this.CurrentZrClicked.IconAffluence,
                TextAffluence = this.CurrentZrClicked.TextAffluence,
                ShowInfoPicto = this.CurrentZrClicked.IsArticificiel ? false : true,
                GerantPrenom = this.CurrentZrClicked.GerantPrenom,
                GerantNom = this.CurrentZrClicked.GerantNom,
                GerantMail = this.CurrentZrClicked.GerantMail,
                GerantTelephone = this.CurrentZrClicked.GerantTelephone,
                GerantImage = this.CurrentZrClicked.GerantImage,
                GerantFonction = this.CurrentZrClicked.GerantFonction,
                GerantMobile = this.CurrentZrClicked.GerantMobile,
                TypeLogicValue = this.CurrentZrClicked.ZrId,
                ZoneRestaurationId = this.CurrentZrClicked.ZoneRestaurationId,
                HoraireFermeturePrecommandeFormat = this.CurrentZrClicked.HoraireFermeturePrecommandeFormat,
                HoraireLimiteAnnulationFormat = this.CurrentZrClicked.HoraireLimiteAnnulationFormat,
                IsPrecommande = this.CurrentZrClicked.IsPrecommande,
                ZRImage = !string.IsNullOrEmpty(currentZoneRestauration.ImagePath)
                                                                    ? string.Concat("uri|", currentZoneRestauration.ImagePath)
                                                                    : String.Empty,
            };

            // This test on CurrentZrClicked.ZrId is checked before the fetched zone's
            // TypeLogicValue, so these four types open the service view even if the fetched zone
            // is SELF.
            if (this.CurrentZrClicked.ZrId == "BRASSERIE" || this.CurrentZrClicked.ZrId == "SALON" || this.CurrentZrClicked.ZrId == "ROOM" || this.CurrentZrClicked.ZrId == "CAFETERIA")
            {
                var viewModel = Mivetia.Extensions.Container(Framework.Services).Resolve<IHomeViewModel>();

                var autreZneRestau = Mivetia.Extensions.Container(Framework.Services).Resolve<IAutreZoneRestaurationViewModel>();
                // The other-zone view model is loaded with the favourite token and the home
                // badge's validity before it is opened.
                await autreZneRestau.LoadZRAutreItems(parametrageZoneRestaurationViewModel, GlobalConfigService.Data.TokenFavori.TokenVal, viewModel.BadgeVM.IsBadgeValide);

                CurrentZRNullAfterSelect = null;
                ((HomeZRViewModel)HomeZrCollection[(int)itemSelectedIndex]).ZRItemListViewBackGroundColor = String.Empty;
                // When the loaded zone has no images, the service view still gets one. It uses the
                // image of the first item in SelfZrCollection, with the "uri|" prefix removed to
                // leave a plain path.
                if (autreZneRestau.ImageList.Count() == 0)
                {
                    autreZneRestau.ImageList.Add(string.Format("{0}", SelfZrCollection.FirstOrDefault()
                                                                                        .ResourcesImagePath
                                                                                        .Replace("uri|", "")));
                }

                // The busy state ends before the awaited Open, so the indicator is gone while the
                // new view is shown.
                EndWork();
                await Mivetia.Extensions.InteractionService(Framework.Services).Open("IServiceView", autreZneRestau);
                return;
            }
            else if (currentZoneRestauration.TypeLogicValue == "SELF")
            {
                // The menu dates are loaded for this zone and token before the self menu view is
                // opened with the same view model.
                model.LoadDateMenusList(parametrageZoneRestaurationViewModel, GlobalConfigService.Data.TokenFavori.TokenVal);

                CurrentZRNullAfterSelect = null;
                ((HomeZRViewModel)HomeZrCollection[(int)itemSelectedIndex]).ZRItemListViewBackGroundColor = String.Empty;

                EndWork();
                await Mivetia.Extensions.InteractionService(Framework.Services).Open("IMenuSelfItemView", model);
                return;
            }
            else if (currentZoneRestauration.TypeLogicValue == "REPAS_SOIR")
            {

                // These two flags tell the badge verification flow that it started from an evening
                // meal rather than from an RR order; they must be set before
                // PrepareVerificationBadge runs.
                GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir = true;
                GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR = false;

                EndWork();
                CurrentZRNullAfterSelect = null;
                ((HomeZRViewModel)HomeZrCollection[(int)itemSelectedIndex]).ZRItemListViewBackGroundColor = String.Empty;
                await PrepareVerificationBadge(parametrageZoneRestaurationViewModel);
            }
            else
            {
                // Any type not matched above is handled as an RR order, and the badge flags are
                // set the opposite way.
                GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir = false;
                GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR = true;

                var viewModel = Mivetia.Extensions.Container(Framework.Services).Resolve<IOrderViewModel>();
                // PrepareOrderVM reports whether the order data loaded. When it returns false, the
                // selection is reset but no view is opened.
                var isSuccessLoad = await viewModel.PrepareOrderVM(parametrageZoneRestaurationViewModel);

                CurrentZRNullAfterSelect = null;
                ((HomeZRViewModel)HomeZrCollection[(int)itemSelectedIndex]).ZRItemListViewBackGroundColor = String.Empty;
                if (isSuccessLoad)
                {
                    EndWork();
                    // Pre-order zones go through badge verification first; other zones go straight
                    // to the order process view.
                    if (viewModel.IsPrecommande)
                    {
                        await PrepareVerificationBadge(parametrageZoneRestaurationViewModel);
                    }
                    else
                    {

                        var orderProcessViewModel = Mivetia.Extensions.Container(Framework.Services).Resolve<IOrderProcessViewModel>();
                        // The order process starts on the first of ListDates, or on null when that
                        // list is empty, and receives the order view model's IsOrderable flag.
                        await orderProcessViewModel.PrepareViewModel(parametrageZoneRestaurationViewModel, viewModel.ListDates.FirstOrDefault(), viewModel.IsOrderable);

                        await Mivetia.Extensions.InteractionService(Framework.Services).Open("IOrderProcessView", orderProcessViewModel);
                    }

                }

            }

        }


    }
}
