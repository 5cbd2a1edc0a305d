/*
 * View model for ordering recettes in two modes. In carte mode the user picks a composante of the
 * carte and sees its recettes. In formule mode the user steps through the formule's composantes
 * one at a time. Each chosen recette id is stored in a list held in GlobalConfigService data, and
 * the whole formule is submitted as one order at the last composante. The matching Prepare method
 * must run first, because it sets the selected zone, date and formule and reads the zone's
 * availability alert threshold; later refreshes reuse that threshold. Every loaded recette gets a
 * quantity choice list, an orderable flag, a plus-button flag and a gauge icon.
 */
using SolvoVio.Common.Services;
using Plugin.Permissions.Abstractions;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Properties = SolvoVio.Common.ViewModels.Properties.Resources;

namespace SolvoVio.Common.ViewModels
{
    public class RecetteOrderViewModel : RecetteOrderViewModelBase, IRecetteOrderViewModel
    {
        #region << lification de la méthode de base >>
        /// <summary>
        /// Besides resolving the services, this empties the shared formule choice list. A new view
        /// model therefore never submits recette ids left over from an earlier, unfinished formule.
        /// </summary>
        protected override void OnInitialize()
        {
            // Classe parent
            base.OnInitialize();

            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
            this.CarteService = Framework.Services.Container().Resolve<ICarteService>();
            this.GlobalConfigService.Data.ListRecetteIdsCaseFormule.Clear();
        }
        #endregion

        #region << methode de message de l'entree (selection recette avec choix composante (case carte)) >>
        /// <summary>
        /// Runs three calls in order: the zone list for the alert threshold, the recettes of the
        /// chosen composante, then every composante of the carte so the user can switch later. It
        /// returns true only if all three succeed. A failed call shows its message and returns
        /// false, and so does any exception. Because EndWork sits in finally, the early returns
        /// still end the busy state.
        /// </summary>
        public async Task<bool> PrepareRecetteOrderVMCaseCarte(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate,
            ComposanteRecetteViewModel selectedComposanteRecette)
        {
            var success = false;

            try
            {
                // Paired with EndWork in the finally block, so every exit path, including the
                // early returns, ends the busy state.
                this.BeginWork();
                // The services are resolved again here, so this method does not depend on the
                // fields set by OnInitialize.
                this.ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>();

                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
                this.CarteService = Framework.Services.Container().Resolve<ICarteService>();

                var Context = Framework.Services.Container()
                    .Resolve<IContextLogicViewModel>();

                this.PageNameValue = Properties.Resources.SnackingPage;

                this.SelectedZR = selectedZR;
                this.SelectedDate = selectedDate;
                // The cart counter is shown only when ordering is allowed. A browse-only view
                // shows 0.
                this.NumberOfOrderedItems = this.IsOrderable ? this.GlobalConfigService.Data.NumberItemsToOrder : 0;
                this.SelectedComposanteRecette = selectedComposanteRecette;
                // Kept apart from SelectedComposanteRecette so ChangeCarteClick can update the
                // displayed name when the user switches composante.
                this.ComposanteNameCaseCarte = selectedComposanteRecette.ComposanteRecetteNom;

                // get ZR Alert Commande
                var resGetZR = await this.ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
                // Only the threshold is taken from the zone list. Every later availability check
                // in this class compares against it.
                if (resGetZR.Success)
                {
                    // The service returns all zones for the token. The one whose Id equals the
                    // selected zone's ZoneRestaurationId supplies
                    // CommandeSeuilAlerteDisponibilite.
                    var ZR = resGetZR.Data.Where(x => x.Id == selectedZR.ZoneRestaurationId).FirstOrDefault();
                    this.ZRCommandeSeuilAlertDisponibility = ZR.CommandeSeuilAlerteDisponibilite;
                }
                else
                {
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resGetZR.ExceptionMessage, MessageDuration.MEDIUM);
                    return false;
                }


                // The date is sent without its hour. When no date is selected, an empty string is
                // sent instead.
                var resRecettesByComposanteRecette = await this.CarteService.GetRecettesByComposanteRecetteAsync(
                        this.GlobalConfigService.Data.TokenFavori.TokenVal,
                        this.SelectedZR.ZoneRestaurationId,
                        selectedComposanteRecette.ComposanteRecetteId,
                        this.SelectedDate != null ? this.SelectedDate.DateFormatWithoutHour : string.Empty
                        );

                if (resRecettesByComposanteRecette.Success)
                {
                    // The list and its count are reset before refilling, so bindings see an empty
                    // list first. The count is set again once the list is filled.
                    this.ListRecettesCaseCarte.Clear();
                    this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;

                    // Each returned item is wrapped in a new RecetteViewModel through
                    // SetRecetteEncapsulation.
                    this.ListRecettesCaseCarte.AddRange(resRecettesByComposanteRecette.Data.Select(n => new RecetteViewModel().SetRecetteEncapsulation(n)));

                    foreach (var r in this.ListRecettesCaseCarte)
                    {
                        r.ListRecetteQuantiteMax = new List<Quantite>();
                        // A recette is orderable only when the view allows ordering and its
                        // maximum is above zero. With IsOrderable true, a maximum of 0 gives false
                        // and a maximum of 3 gives true. With IsOrderable false, the result is
                        // always false.
                        r.Orderable = this.IsOrderable ? r.RecetteQuantiteMaximumCommandable == 0 ? false : true : false;
                        // The loop is inclusive, so a maximum of 3 builds four choices: 0, 1, 2
                        // and 3. A maximum of 0 builds only the 0 choice, and a negative maximum
                        // builds an empty list.
                        for (int i = 0; i <= r.RecetteQuantiteMaximumCommandable; i++)
                        {
                            r.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                        }
                        // The plus button shows only for an orderable recette that has no quantity
                        // in the cart yet.
                        r.IsPlusVisible = r.ArticleQuantite == 0 && r.Orderable ? true : false;
                        r.Theme = Context.ContextDataVM.ThemeMobile;
                        // The availability icon shows when the orderable maximum is below the zone
                        // threshold. With a threshold of 5, a maximum of 3 shows the icon, while a
                        // maximum of 5 does not.
                        r.IsVisibleIconDisponibility = r.RecetteQuantiteMaximumCommandable < this.ZRCommandeSeuilAlertDisponibility;
                        // The gauge image follows the same flag: the green gauge when stock is at
                        // or above the threshold, the plain gauge otherwise.
                        if(!r.IsVisibleIconDisponibility)
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                        }
                        else
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                        }
                    }

                    this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;
                }
                else
                {
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resRecettesByComposanteRecette.ExceptionMessage, MessageDuration.MEDIUM);

                    return false;
                }

                // ComposanteRecette
                var cultureInfo = new CultureInfo(Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                // The date is parsed from DateFormat with the pattern "dd/MM/yyyy HH:mm". The
                // culture comes from the resource name with underscores turned into hyphens. The
                // hour is dropped and only dd/MM/yyyy is sent. A DateFormat in another shape
                // throws and ends in the catch below.
                var requestGetCarteComposanteRecette = new GetCarteRequest
                {

                    ZoneRestaurationId = selectedZR.ZoneRestaurationId,
                    Date = selectedDate == null ? string.Empty : DateTime.ParseExact(selectedDate.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date.ToString("dd/MM/yyyy"),
                    Locale = this.Locale,
                    ClientId = this.GlobalConfigService.Data.TokenFavori.ClientId,
                    Token = this.GlobalConfigService.Data.TokenFavori.TokenVal
                };

                // The list is emptied before the call, so after a failed call it stays empty.
                this.ListComposanteRecette.Clear();
                var resGetComposantesRecettes = await this.CarteService.GetComposantesRecettesAsync(requestGetCarteComposanteRecette);
                if (resGetComposantesRecettes.Success)
                {
                    // Composantes with an image get FormattedImage set to the image value prefixed
                    // with "uri|". The others get an empty string. The encapsulation is applied
                    // after that property is set.
                    this.ListComposanteRecette.AddRange(resGetComposantesRecettes.Data.Select(n => new ComposanteRecetteViewModel
                    {
                        FormattedImage = !string.IsNullOrEmpty(n.ComposanteRecetteImage) ? $"uri|{n.ComposanteRecetteImage}" : string.Empty
                    }.SetComposanteRecetteEncapsulation(n)));
                }
                else
                {
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resGetComposantesRecettes.ExceptionMessage, MessageDuration.MEDIUM);

                    return false;
                }
                // This is reached only after all three calls have succeeded.
                success = true;
            }
            catch (Exception e)
            {
                // Any exception, including a date parse failure, is shown to the user and turns
                // into a false result.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
                success = false;
            }
            finally
            {
                this.EndWork();
            }

            return success;
        }
        #endregion

        #region << methode de message de l'entree (selection formule) >>
        /// <summary>
        /// Starts a formule at its first composante and loads the recettes that composante offers.
        /// Unlike carte mode, the cart counter is shown even when ordering is not allowed. It
        /// returns false after a failed call or an exception, and true otherwise.
        /// </summary>
        public async Task<bool> PrepareRecetteOrderVMCaseFormule(FormuleSimpleViewModel selectedFormule, HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate)
        {
            var success = false;

            try
            {
                this.BeginWork();
                this.ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>();

                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
                this.CarteService = Framework.Services.Container().Resolve<ICarteService>();

                // Resetting the index restarts the formule from its first composante every time
                // this runs.
                this.IndexOfComposanteUsed = 0;

                this.SelectedZR = selectedZR;
                this.SelectedFormule = selectedFormule;
                this.SelectedDate = selectedDate;
                this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsToOrder;

                var Context = Framework.Services.Container()
                    .Resolve<IContextLogicViewModel>();

                this.PageNameValue = Properties.Resources.SnackingPage;

                this.HeaderFormule = Properties.Resources.HeaderRecetteOrder;
                // Index 0 is read here, so the formule needs at least one composante.
                this.ComposanteNameCaseFormule = selectedFormule.Composantes[IndexOfComposanteUsed].ComposanteDescription;
                // Marks the view as being in formule mode.
                this.IsFormuleCase = true;

                // get ZR Alert Commande
                var resGetZR = await this.ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
                if (resGetZR.Success)
                {
                    var ZR = resGetZR.Data.Where(x => x.Id == selectedZR.ZoneRestaurationId).FirstOrDefault();
                    this.ZRCommandeSeuilAlertDisponibility = ZR.CommandeSeuilAlerteDisponibilite;
                }
                else
                {
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resGetZR.ExceptionMessage, MessageDuration.MEDIUM);
                    return false;
                }

                // The request names the formule and the composante at the current index. The same
                // request is repeated by OrderInCaseFormuleClick each time it advances.
                var resFormuleComposante = await this.CarteService.GetFormuleComposanteAsync(
                    this.GlobalConfigService.Data.TokenFavori.TokenVal,
                    this.SelectedZR.ZoneRestaurationId,
                    selectedFormule.Id,
                    selectedFormule.Composantes[this.IndexOfComposanteUsed].ComposanteId,
                    selectedDate != null ? selectedDate.DateFormatWithoutHour : string.Empty
                    );

                if (resFormuleComposante.Success)
                {
                    // The whole FormuleSimpleComposante object is replaced, not merged.
                    this.FormuleSimpleComposante = new FormuleSimpleComposanteViewModel()
                                                                    .SetFormuleSimpleComposanteEncapsulation(resFormuleComposante.Data);

                    // Recettes are nested: each part in ComposantesRecettes holds its own
                    // RecettesDetails list, and every recette in every part is prepared.
                    foreach (var part in this.FormuleSimpleComposante.ComposantesRecettes)
                    {
                        foreach (var recette in part.RecettesDetails)
                        {
                            recette.ListRecetteQuantiteMax = new List<Quantite>();
                            recette.Orderable = this.IsOrderable ? recette.RecetteQuantiteMaximumCommandable == 0 ? false : true : false;
                            for (int i = 0; i <= recette.RecetteQuantiteMaximumCommandable; i++)
                            {
                                recette.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                            }
                            // This rule differs from carte mode. When ordering is allowed, the
                            // plus button shows whenever the maximum is above zero, whatever is
                            // already in the cart. When ordering is not allowed, it shows on every
                            // recette.
                            recette.IsPlusVisible = this.IsOrderable ? (recette.RecetteQuantiteMaximumCommandable > 0 ? true : false) : true;
                            recette.Theme = Context.ContextDataVM.ThemeMobile;
                            recette.IsVisibleIconDisponibility = recette.RecetteQuantiteMaximumCommandable < this.ZRCommandeSeuilAlertDisponibility;
                            if (!recette.IsVisibleIconDisponibility)
                            {
                                recette.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                            }
                            else
                            {
                                recette.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                            }
                        }
                    }
                    success = true;
                }
                else
                {
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resFormuleComposante.ExceptionMessage, MessageDuration.MEDIUM);
                    return false;
                }

            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
                success = false;
            }
            finally
            {
                this.EndWork();
            }
            return success;
        }
        #endregion

        #region << OrderInCaseFormuleCommand >>
        /// <summary>
        /// Handles a recette choice in formule mode. It first records the recette id. Then, at the
        /// last composante, it submits the formule if ordering is allowed or closes without
        /// ordering if not. Otherwise it moves to the next composante and loads its recettes.
        /// PrepareRecetteOrderVMCaseFormule must have run first.
        /// </summary>
        public async Task OrderInCaseFormuleClick(string recetteId)
        {
            try
            {
                this.BeginWork();
                // The id is added before the branch below, so the final choice is part of the
                // submitted list.
                this.GlobalConfigService.Data.ListRecetteIdsCaseFormule.Add(recetteId);

                // The last composante is the one flagged IsLast, not the end of the Composantes
                // list.
                if (this.SelectedFormule.Composantes[this.IndexOfComposanteUsed].IsLast && this.IsOrderable)
                {
                    // The stored ids are joined with commas, and a comma is also passed as the
                    // separator. For three choices a, b and c, the value sent is "a,b,c".
                    var resAddFormule = await this.CommandeService.AddFormuleAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal,
                        this.SelectedZR.ZoneRestaurationId,
                        this.SelectedFormule.Id,
                        string.Join(",", this.GlobalConfigService.Data.ListRecetteIdsCaseFormule),
                        ",");

                    if (resAddFormule.Success)
                    {
                        // A fresh empty list replaces the old one after success, so the next
                        // formule starts with no choices.
                        this.GlobalConfigService.Data.ListRecetteIdsCaseFormule = new List<string>();

                        // The success alert is awaited, so the cart refresh starts only after it
                        // has finished.
                        await Framework.Services.InteractionService().Alert(
                                Properties.Resources.Information,
                                Properties.Resources.AddFormuleSuccess,
                                MessageDuration.MEDIUM, AlertType.Success);

                        // The cart is refreshed, and the separator shows only when the cart holds
                        // at least one article.
                        var orderProcessVm = Framework.Services.Container()
                        .Resolve<IOrderProcessViewModel>();
                        await orderProcessVm.OrderCommonVM.UpdateCart();
                        orderProcessVm.HasTopSeperator = orderProcessVm.OrderCommonVM.CommandInProcess.Articles.Count > 0;
                        // The counter is read after UpdateCart has completed.
                        this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsToOrder;

                        // The order process is set to force a cart reload and to show its third
                        // tab. The cart command uses the same settings.
                        orderProcessVm.ForceCartLoading = true;
                        orderProcessVm.firstTab = false;
                        orderProcessVm.secondTab = false;
                        orderProcessVm.thirdTab = true;

                        Framework.Services.InteractionService().Close();
                    }
                    else
                    {
                        // On failure the choices are discarded, so the user has to choose the
                        // formule's recettes again.
                        Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resAddFormule.ExceptionMessage, MessageDuration.MEDIUM);
                        this.GlobalConfigService.Data.ListRecetteIdsCaseFormule = new List<string>();
                        Framework.Services.InteractionService().Close();
                        Framework.Services.InteractionService().Close();
                    }
                }
                else
                {
                    // In browse-only mode, reaching the last composante discards the choices and
                    // closes without ordering anything.
                    if (this.SelectedFormule.Composantes[this.IndexOfComposanteUsed].IsLast && !this.IsOrderable)
                    {
                        this.GlobalConfigService.Data.ListRecetteIdsCaseFormule = new List<string>();
                        Framework.Services.InteractionService().Close();
                        return;
                    }

                    // Advancing is valid only while a next composante exists. The IsLast checks
                    // above stop the steps at the flagged composante.
                    this.IndexOfComposanteUsed = this.IndexOfComposanteUsed + 1;
                    var composante = this.SelectedFormule.Composantes[this.IndexOfComposanteUsed];
                    this.ComposanteNameCaseFormule = this.SelectedFormule.Composantes[this.IndexOfComposanteUsed].ComposanteDescription;

                    // When ordering is allowed, a short success alert names the composante just
                    // completed. The text follows the pattern "{0} {1}.", and the description
                    // comes from the previous index.
                    if (this.IsOrderable)
                    {
                        await Framework.Services.InteractionService().Alert(Properties.Resources.Information, string.Format("{0} {1}.", Properties.Resources.OrderProcessFormuleChoice,
                            this.SelectedFormule.Composantes[this.IndexOfComposanteUsed - 1].ComposanteDescription),
                            2, AlertType.Success);
                    }

                    // Loads the recettes for the new index, in the same way as
                    // PrepareRecetteOrderVMCaseFormule.
                    var resFormuleComposante = await this.CarteService.GetFormuleComposanteAsync(
                    this.GlobalConfigService.Data.TokenFavori.TokenVal,
                    this.SelectedZR.ZoneRestaurationId,
                    this.SelectedFormule.Id,
                    this.SelectedFormule.Composantes[this.IndexOfComposanteUsed].ComposanteId,
                    this.SelectedDate != null ? this.SelectedDate.DateFormatWithoutHour : string.Empty
                    );

                    if (resFormuleComposante.Success)
                    {
                        this.FormuleSimpleComposante = new FormuleSimpleComposanteViewModel()
                                                                        .SetFormuleSimpleComposanteEncapsulation(resFormuleComposante.Data);
                        foreach (var part in this.FormuleSimpleComposante.ComposantesRecettes)
                        {
                            foreach (var recette in part.RecettesDetails)
                            {
                                recette.ListRecetteQuantiteMax = new List<Quantite>();
                                recette.Orderable = this.IsOrderable ? recette.RecetteQuantiteMaximumCommandable == 0 ? false : true : false;
                                for (int i = 0; i <= recette.RecetteQuantiteMaximumCommandable; i++)
                                {
                                    recette.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                                }
                                // When ordering is allowed, the plus button shows only for a
                                // recette with nothing in the cart and a maximum above zero. When
                                // ordering is not allowed, it always shows.
                                recette.IsPlusVisible = this.IsOrderable ? recette.ArticleQuantite == 0 && recette.RecetteQuantiteMaximumCommandable > 0 ? true : false : true;
                                recette.IsVisibleIconDisponibility = recette.RecetteQuantiteMaximumCommandable < this.ZRCommandeSeuilAlertDisponibility;
                                if (!recette.IsVisibleIconDisponibility)
                                {
                                    recette.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                                }
                                else
                                {
                                    recette.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                                }
                            }
                        }

                        // Here the count goes up by one for each composante step. Elsewhere it is
                        // set from the list's size.
                        this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarteCount + 1;
                    }
                    else
                    {
                        // On failure the index stays advanced and the chosen id stays stored. Only
                        // the alert is shown.
                        Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resFormuleComposante.ExceptionMessage, MessageDuration.MEDIUM);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is shown and not rethrown, so the caller's await ends normally.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
            }
            finally
            {
                this.EndWork();
            }
        }
        #endregion

        #region << GetInfoRecetteCommand>>
        /// <summary>
        /// Opens the details of one recette. IsWorkingView makes a second tap return at once while
        /// the details are still being prepared. In formule mode the details are prepared as not
        /// orderable. In carte mode they follow IsOrderable.
        /// </summary>
        public async Task GetInfoRecetteClick(string recetteId, bool isFormule)
        {
            if (this.IsWorkingView)
            {
                return;
            }

            try
            {
                if (!this.IsWorkingView)
                {
                    this.BeginWork();
                    // Set right after BeginWork, before any await, so a repeated tap arriving
                    // during the awaits hits the guard above.
                    this.IsWorkingView = true;
                    var RecetteDetailsVM = Framework.Services.Container()
                        .Resolve<IRecetteDetailsViewModel>();

                    // With no selected date, the current time is formatted with the same
                    // "dd/MM/yyyy HH:mm" pattern that DateFormat uses, so the details view
                    // receives the same shape.
                    var date = this.SelectedDate != null ? this.SelectedDate.DateFormat : DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                    if (isFormule)
                    {
                        await RecetteDetailsVM.PrepareRecetteDetailsVM(this.SelectedZR, date, recetteId, false, true, true);
                    }
                    else
                    {
                        await RecetteDetailsVM.PrepareRecetteDetailsVM(this.SelectedZR, date, recetteId, this.IsOrderable, true, true);
                    }
                    
                    this.IsWorkingView = false;

                    await Framework.Services.InteractionService().Open("IRecetteDetailView", RecetteDetailsVM);
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
            }
            finally
            {
                // The flag is cleared in finally as well, so an exception cannot leave the guard
                // set and block later taps.
                this.IsWorkingView = false;
                this.EndWork();
            }                        
        }
        #endregion

        #region << RecetteOrderByIdCommand >>
        /// <summary>
        /// Sets the cart quantity of one recette to numberOfOrders as an absolute value, rather
        /// than adding to it. It does not call BeginWork, and it needs SelectedZR set by a Prepare
        /// method.
        /// </summary>
        public async Task RecetteOrderByIdClick(string recetteId, int numberOfOrders)
        {
            try
            {
                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();

                var resAddRecetteToCart = await this.CommandeService.SetArticleQuantiteAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal,
                    this.SelectedZR.ZoneRestaurationId,
                    recetteId,
                    numberOfOrders);

                // After success, the cart, the separator and the counter are refreshed in the same
                // way as after a formule order.
                if (resAddRecetteToCart.Success)
                {
                    var orderProcessVm = Framework.Services.Container()
                        .Resolve<IOrderProcessViewModel>();
                    await orderProcessVm.OrderCommonVM.UpdateCart();
                    orderProcessVm.HasTopSeperator = orderProcessVm.OrderCommonVM.CommandInProcess.Articles.Count > 0;
                    this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsToOrder;
                }
                else
                {
                    // A failed call shows its message. The rest of the view is left as it was.
                    Framework.Services.InteractionService()
                            .Alert(Properties.Resources.Error, resAddRecetteToCart.ExceptionMessage, MessageDuration.MEDIUM);
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
            }
        }
        #endregion

        #region << change composante case carte >>
        /// <summary>
        /// Switches the composante shown in carte mode. The id is looked up in
        /// ListComposanteRecette, which PrepareRecetteOrderVMCaseCarte fills, and its recettes are
        /// then reloaded.
        /// </summary>
        public async Task ChangeCarteClick(int composanteRecetteId)
        {
            try
            {
                this.BeginWork();

                this.SelectedComposanteRecette = this.ListComposanteRecette.Where(x => x.ComposanteRecetteId == composanteRecetteId).FirstOrDefault();
                // The list is emptied before the call, so after a failed call it stays empty.
                this.ListRecettesCaseCarte.Clear();
                this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;
                this.ComposanteNameCaseCarte = this.SelectedComposanteRecette.ComposanteRecetteNom;

                var resRecettesByComposanteRecette = await this.CarteService.GetRecettesByComposanteRecetteAsync(
                        this.GlobalConfigService.Data.TokenFavori.TokenVal,
                        this.SelectedZR.ZoneRestaurationId,
                        this.SelectedComposanteRecette.ComposanteRecetteId,
                        this.SelectedDate != null ? this.SelectedDate.DateFormatWithoutHour : string.Empty
                        );

                if (resRecettesByComposanteRecette.Success)
                {
                    this.ListRecettesCaseCarte.AddRange(resRecettesByComposanteRecette.Data.Select(n => new RecetteViewModel().SetRecetteEncapsulation(n)));

                    foreach (var r in this.ListRecettesCaseCarte)
                    {
                        r.ListRecetteQuantiteMax = new List<Quantite>();
                        r.Orderable = this.IsOrderable ? r.RecetteQuantiteMaximumCommandable == 0 ? false : true : false;
                        for (int i = 0; i <= r.RecetteQuantiteMaximumCommandable; i++)
                        {
                            r.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                        }
                        // In this path the plus button shows for every orderable recette, whatever
                        // its quantity in the cart.
                        r.IsPlusVisible = r.Orderable ? true : false;
                        r.IsVisibleIconDisponibility = r.RecetteQuantiteMaximumCommandable < this.ZRCommandeSeuilAlertDisponibility;
                        if (!r.IsVisibleIconDisponibility)
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                        }
                        else
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                        }
                    }

                    this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;
                }
                else
                {
                    Framework.Services.InteractionService()
                        .Alert(Properties.Resources.Error, resRecettesByComposanteRecette.ExceptionMessage, MessageDuration.MEDIUM);
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
            }
            finally
            {
                this.EndWork();
            }
        }
        #endregion

        #region << update composante recette >>
        /// <summary>
        /// Reloads the recettes of the current composante with the same rules as
        /// PrepareRecetteOrderVMCaseCarte. There is no catch, so an exception reaches the caller
        /// after EndWork has run.
        /// </summary>
        public async Task UpdateComposanteRecette()
        {
            try
            {
                BeginWork();

                var Context = Framework.Services.Container()
                    .Resolve<IContextLogicViewModel>();

                var resRecettesByComposanteRecette = await this.CarteService.GetRecettesByComposanteRecetteAsync(
                        this.GlobalConfigService.Data.TokenFavori.TokenVal,
                        this.SelectedZR.ZoneRestaurationId,
                        this.SelectedComposanteRecette.ComposanteRecetteId,
                        this.SelectedDate != null ? this.SelectedDate.DateFormatWithoutHour : string.Empty
                        );

                if (resRecettesByComposanteRecette.Success)
                {
                    // The list is emptied only after a successful call, so a failed reload keeps
                    // the recettes already shown.
                    this.ListRecettesCaseCarte.Clear();
                    this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;
                    this.ListRecettesCaseCarte.AddRange(resRecettesByComposanteRecette.Data.Select(n => new RecetteViewModel().SetRecetteEncapsulation(n)));

                    foreach (var r in this.ListRecettesCaseCarte)
                    {
                        r.ListRecetteQuantiteMax = new List<Quantite>();
                        r.Orderable = this.IsOrderable ? r.RecetteQuantiteMaximumCommandable == 0 ? false : true : false;
                        for (int i = 0; i <= r.RecetteQuantiteMaximumCommandable; i++)
                        {
                            r.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                        }
                        r.IsPlusVisible = r.ArticleQuantite == 0 && r.Orderable ? true : false;
                        r.Theme = Context.ContextDataVM.ThemeMobile;
                        r.IsVisibleIconDisponibility = r.RecetteQuantiteMaximumCommandable < this.ZRCommandeSeuilAlertDisponibility;
                        if (!r.IsVisibleIconDisponibility)
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                        }
                        else
                        {
                            r.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                        }
                    }

                    this.ListRecettesCaseCarteCount = this.ListRecettesCaseCarte.Count;
                }
                else
                {
                    Framework.Services.InteractionService()
                        .Alert(Properties.Resources.Error, resRecettesByComposanteRecette.ExceptionMessage, MessageDuration.MEDIUM);
                }
            }
            finally
            {
                this.EndWork();
            }
        }
        #endregion

        #region << redirection page panier >>
        /// <summary>
        /// This async void override returns nothing the caller could await. Its exceptions are
        /// therefore caught and shown here. IsLocked makes a repeated tap return at once while the
        /// command runs.
        /// </summary>
        protected override async void OnViewCartCommand_Execute(object p_Parameter)
        {
            if (IsLocked)
            {
                return;
            }

            try
            {
                this.IsLocked = true;
                this.BeginWork();

                var orderProcessVm = Framework.Services
                .Container()
                .Resolve<IOrderProcessViewModel>();

                // The order process is set to reload the cart and open its third tab before the
                // view closes.
                orderProcessVm.ForceCartLoading = true;
                orderProcessVm.firstTab = false;
                orderProcessVm.secondTab = false;
                orderProcessVm.thirdTab = true;
                // The view is closed by its registered name.
                Framework.Services.InteractionService().Close("IRecetteOrderCaseCarteView");

            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
            }
            finally
            {
                // Reset in finally so an exception cannot leave the command locked.
                this.IsLocked = false;
                this.EndWork();
            }
        }
        #endregion

        #region << Attributs >>

        private IZoneRestaurationService ZRService;
        /// <summary>
        /// Shared configuration: the token, the cart item count and the list of recette ids chosen
        /// in formule mode.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        private ICommandeService CommandeService;
        private ICarteService CarteService;

        /// <summary>
        /// Re-entry guard for the cart command.
        /// </summary>
        private bool IsLocked;

        /// <summary>
        /// Sent as-is as the request Locale. The CultureInfo used to parse dates is built from the
        /// same resource with hyphens in place of underscores.
        /// </summary>
        private string Locale = Properties.Resources.CultureInfoCurrentCultureName;

        private List<string> ServiceInteractionViewsList;
        /// <summary>
        /// Re-entry guard for GetInfoRecetteClick.
        /// </summary>
        private bool IsWorkingView;

        /// <summary>
        /// Index into SelectedFormule.Composantes. PrepareRecetteOrderVMCaseFormule resets it to 0,
        /// and OrderInCaseFormuleClick advances it by one per step.
        /// </summary>
        private int IndexOfComposanteUsed;

        #endregion
    }
}
