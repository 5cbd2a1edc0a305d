/*
 * Builds the home screen's restaurant-zone entries by resolving services from the framework
 * container, optionally checking the user's badge, fetching the zone list with the favourite token
 * and adding one home entry per zone category present through the BuildZR helpers. All work sits
 * between BeginWork and EndWork, and any exception is shown as an alert rather than thrown to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Mivetia;
using System.Diagnostics;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.ViewModels
{
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        public virtual async Task InitializeAsync()
        {
            var sw = Stopwatch.StartNew();

            try
            {
                // EndWork is in the finally block, so it runs on every exit, including the early
                // return after a failed badge check.
                BeginWork();

                GlobalConfigService = Framework.Services.GlobalConfigService();
                ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>(null, true);
                this.UserService = Framework.Services.Container().Resolve<IUserService>(null, true);
                ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;

                // Cleared before rebuilding so that calling this again does not duplicate entries.
                HomeZrCollection.Clear();

                // ContextViewModel is assigned inside the condition; if the badge check returns
                // false, the method stops and the collection stays empty.
                if ((ContextViewModel = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true)).ContextDataVM.IsUserBadgeValidRequired)
                    if (!await BuildZRRestrictedBadge())
                        return;

                string flagTypeSite = ContextViewModel.ContextDataVM.ConfigLogicValue;
                var restaurationZoneResult = await ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);

                // On failure, the error is shown and no zone entries are built, but the Umeal
                // check further down still runs.
                if (!restaurationZoneResult.Success)
                    await Framework.Services.InteractionService().Alert(Properties.Resources.Error, restaurationZoneResult.ExceptionMessage);
                else
                {
                    this._zoneRestaurationList = restaurationZoneResult.Data;

                    int countSelf = _zoneRestaurationList.Count(x => x.TypeLogicValue == "SELF");
                    int countRr = _zoneRestaurationList.Count(x => x.TypeLogicValue == "RR");
                    int countRs = _zoneRestaurationList.Count(x => x.TypeLogicValue == "REPAS_SOIR");
                    // Four types are merged into one "Autres" entry; for example, 2 SALON and 1
                    // CAFETERIA zones give countOther 3.
                    int countOther = _zoneRestaurationList.Count(x => x.TypeLogicValue == "SALON")
                        + _zoneRestaurationList.Count(x => x.TypeLogicValue == "BRASSERIE")
                        + _zoneRestaurationList.Count(x => x.TypeLogicValue == "CAFETERIA")
                        + _zoneRestaurationList.Count(x => x.TypeLogicValue == "ROOM");

                    // The school layout is used only when there are no SELF zones on a SCOLAIRE
                    // site.
                    if (countSelf == 0 && flagTypeSite == "SCOLAIRE")
                        await BuildZRScolaire();
                    if (countSelf > 0)
                        await BuildZREntreprise(countSelf, "SELF", flagTypeSite);
                    if (countRr > 0)
                        await BuildZREntreprise(countRr, "RR", flagTypeSite);
                    if (countRs > 0)
                        await BuildZREntreprise(countRs, "REPAS_SOIR", flagTypeSite);
                    if (countOther > 0)
                        await BuildZREntreprise(countOther, "Autres", flagTypeSite);    // intitules preformates sur home
                    // NEWS and PAYBILLS entries pass a count of 0, since they do not come from the
                    // zone list.
                    if (this.ContextViewModel.ContextDataVM.ConfigLogicValue == "SCOLAIRE"
                        && this.ContextViewModel.ContextDataVM.IsNewsHistoryAvailable)
                        await BuildZREntreprise(0, "NEWS", flagTypeSite);

                    if (this.ContextViewModel.ContextDataVM.ConfigLogicValue == "SCOLAIRE")
                    {
                        var clientRequest = await Framework.Services.Container().Resolve<IClientService>(null, true).GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                        // PAYBILLS is added only when the call succeeds, returns data, and that
                        // data allows free-access payment.
                        if (clientRequest.Success && clientRequest.Data != null && clientRequest.Data.IsPaiementLibreAccessAvailable)
                            await BuildZREntreprise(0, "PAYBILLS", flagTypeSite);
                    }

                    await BuildZRPageEditoriale();
                }

                // The context is resolved again here, so this check runs even when the zone fetch
                // failed.
                var resolvedContextViewModel = Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                if (resolvedContextViewModel.ContextDataVM.IsUmealAvailable)
                    await BuildZREntreprise(1, "Umeal", flagTypeSite);
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the user.
                await Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }
    }
}
