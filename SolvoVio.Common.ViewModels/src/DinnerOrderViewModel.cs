/*
 * Runs the evening-meal ordering flow for one restaurant zone. PrepareOrderVM clears any open
 * order for the zone and loads the menu dates into ListRepasSoir. RecetteOrderByIdClick starts an
 * order from the first page, then uses the 0/1/2 result of PrepareCompleteCommandPage to open the
 * completion view, go straight to the basket, or stop. Quantity changes on the second page,
 * finalizing and emptying the basket all work on the same shared state: SelectedZr, SelectedDate,
 * and the item count mirrored between NumberOfOrderedItems and
 * GlobalConfigService.Data.NumberItemsRepasSoir. Recipe keys are built as "date_recetteId" and
 * split back on '_' by the click handlers.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Plugin.Permissions.Abstractions;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Each public step brackets its work with BeginWork and EndWork. Every service call uses the
    /// token from GlobalConfigService.Data.TokenFavori and the zone id of SelectedZr, so SelectedZr
    /// must be set by PrepareOrderVM before any other method runs.
    /// </summary>
    public class DinnerOrderViewModel : DinnerOrderViewModelBase, IDinnerOrderViewModel
    {
        private IGlobalConfigService GlobalConfigService;
        private ICommandeService CommandeService;
        private IClientService ClientService;
        /// <summary>
        /// Read once when the field is initialized and passed unchanged as the locale argument of
        /// every GetRepasSoirAsync call. A later change of the resource culture is not picked up
        /// here.
        /// </summary>
        private string Locale = Resources.CultureInfoCurrentCultureName;
        private ICarteService CarteService;

        /// <summary>
        /// Resolved only in PrepareOrderVM. FillListRepasSoirData reads it to fetch the alert
        /// threshold, so the menu can only be loaded after PrepareOrderVM has run.
        /// </summary>
        private IZoneRestaurationService ZRService;
        /// <summary>
        /// Re-entry guard for OnShowInfosCommand_Execute. It is raised while the contact view is
        /// prepared and shown, so repeated taps are ignored.
        /// </summary>
        private bool IsLocked;
        /// <summary>
        /// Names of views opened from the info command. OnShowInfosCommand_Execute uses it to avoid
        /// opening the contact view twice, and clears it once Open returns.
        /// </summary>
        private List<string> ServiceInteractionViewsList;
        /// <summary>
        /// Re-entry guard for GetInfoRecetteClick. It is true while the recipe details are being
        /// prepared, and the finally block resets it to false.
        /// </summary>
        private bool IsWorkingView;

        /// <summary>
        /// Set by the finalize command to true as soon as any recipe of the day's main selection
        /// has ArticleQuantite above 0.
        /// </summary>
        private bool IsPlat;

        /// <summary>
        /// Base initialization runs first. The services resolved here are resolved again in
        /// PrepareOrderVM, so either path leaves them set.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            ServiceInteractionViewsList = new List<string>();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
            this.ClientService = Framework.Services.Container().Resolve<IClientService>();
            this.CarteService = Framework.Services.Container().Resolve<ICarteService>();

        }

        //first method  called from main page
        public async Task<bool> PrepareOrderVM(HomeZRViewModel selectedZR)
        {
            try
            {
                // Paired with EndWork in the finally block, so the busy state is released on every
                // exit, including the early returns and exceptions.
                this.BeginWork();


                // Only assignment of ZRService. FillListRepasSoirData, called below, depends on
                // it.
                this.ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>();

                this.GlobalConfigService = Framework.Services.GlobalConfigService();

                this.CarteService = Framework.Services.Container().Resolve<ICarteService>();


                // Stored before any service call, because every later request and recipe key reads
                // this zone.
                this.SelectedZr = selectedZR;


                this.CommandeService = Framework.Services.Container().Resolve<ICommandeService>();

                // Looks for an order already open for this zone. If one exists it is killed, so
                // the menu starts from an empty basket.
                var CommandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                if (CommandeResult.Success && CommandeResult.Data != null)
                {
                    var SetArticleResult = await this.CommandeService.KillCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                    // Only a network failure of the kill aborts the method. Any other failure
                    // falls through and the menu is loaded anyway.
                    if (!SetArticleResult.Success && SetArticleResult.ExceptionComesFromNetwork)
                    {
                        return false;
                    }

                    else
                    {
                        // The info view model is prepared before the menu loads. The result of
                        // this branch is whatever FillListRepasSoirData returns.
                        this.InfoVM = Framework.Services.Container().Resolve<IInfoViewModel>();
                        this.InfoVM.PrepareVM();


                        return await this.FillListRepasSoirData();
                    }
                }
                else if (!CommandeResult.Success && CommandeResult.ExceptionComesFromNetwork)
                {
                    // A network failure while reading the order returns false. Any other failure
                    // is treated like "no open order" and continues below.
                    return false;
                }
                // Reached when no order is open: the call succeeded with null data, or failed for
                // a non-network reason.
                this.InfoVM = Framework.Services.Container().Resolve<IInfoViewModel>();
                this.InfoVM.PrepareVM();
                return await this.FillListRepasSoirData();
            }
            catch (Exception)
            {
                // Any exception, including one thrown by FillListRepasSoirData, yields false, and
                // the caller gets no alert.
                return false;
            }
            finally
            {
                this.EndWork();
            }

        }



        /// <summary>
        /// Rebuilds ListRepasSoir with one item per menu date. Returns true when the service
        /// succeeds, even with zero dates; in that case NoRepas becomes true. Returns false after
        /// an alert on service failure, or silently on any exception, such as a date that does not
        /// match the expected format.
        /// </summary>
        private async Task<bool> FillListRepasSoirData()
        {

            try
            {

                var CarteResult = await this.CarteService.GetRepasSoirAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, this.Locale);
                // The resource culture name is written with an underscore, which CultureInfo does
                // not accept. Replacing it with a hyphen turns a name like xx_YY into xx-YY.
                CultureInfo provider = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                // The list is cleared before the result is checked, so a failed call leaves the
                // page with no menu items.
                this.ListRepasSoir.Clear();
                
                if (CarteResult.Success)
                {
                    if (CarteResult.Data != null && CarteResult.Data.Dates.Count > 0)
                    {

                        this.NoRepas = false;

                        foreach (DateRepasSoir item in CarteResult.Data.Dates)
                        {
                            RepasSoirItemViewModel RepasSoirVM = new RepasSoirItemViewModel();
                            RepasSoirVM.Date = new OrderDatesViewModel() { DateFormat = item.DateFormat };
                            // ParseExact needs exactly the dd/MM/yyyy HH:mm form and throws
                            // otherwise, which ends the whole load with false. The hour is dropped
                            // here, so this key only compares days.
                            RepasSoirVM.Date.DateFormatWithoutHour = DateTime.ParseExact(item.DateFormat, "dd/MM/yyyy HH:mm", provider).Date.ToString("dd/MM/yyyy");
                            var currentDate = DateTime.ParseExact(item.DateFormat, "dd/MM/yyyy HH:mm", provider).Date;
                            string convertedDate = string.Empty;
                            // Today's date shows the ForToday label. Every other date is shown as
                            // weekday, day number and month name in the provider culture.
                            if (currentDate == DateTime.Now.Date)
                            {
                                convertedDate = Resources.ForToday;
                            }
                            else convertedDate = DateTime.ParseExact(item.DateFormat, "dd/MM/yyyy HH:mm", provider).ToString("dddd d MMMM", provider);
                            RepasSoirVM.Date.Date = convertedDate;

                            List<Recette> ListRecette = new List<Recette>();

                            // Recipes of all main-selection components are merged into one flat
                            // list, so the component grouping is not kept on this page.
                            foreach (var composante in item.SelectionPrincipale.ComposanteRecettes)
                            {
                                ListRecette.AddRange(composante.Recettes);
                            }
                            var contextlogicVM = Framework.Services.Container().Resolve<IContextLogicViewModel>();

                            RepasSoirVM.ListRecettes.AddRange(ListRecette.Select(n => new RecetteViewModel().SetRecetteEncapsulation(n)));

                            #region "SELECTION ZR"
                            // Fetched once per date inside the loop. If the call fails, the
                            // threshold from the previous date or run is kept.
                            var lstZR = await this.ZRService.GetZoneRestauration(this.GlobalConfigService.Data.TokenFavori.TokenVal, "REPAS_SOIR");

                            if (lstZR.Success)
                            {
                                // Takes the alert threshold from the zone that matches the
                                // selected zone id in the returned list.
                                var zr = lstZR.Data.Where(x => x.Id == SelectedZr.ZoneRestaurationId).FirstOrDefault();
                                this.ZRCommandeSeuilAlertDisponibility = zr.CommandeSeuilAlerteDisponibilite;

                            }
                            #endregion
                            foreach (var element in RepasSoirVM.ListRecettes)
                            {
                                element.ListRecetteQuantiteMax = new List<Quantite>();
                                // A recipe with RecetteDispo of 0 cannot be ordered. Any other
                                // value, including negative, counts as orderable here.
                                element.Orderable = (element.RecetteDispo == 0) ? false : true;
                                // Builds the quantity picker from 0 to the maximum inclusive. A
                                // maximum of 3 gives four entries, 0, 1, 2 and 3; a negative
                                // maximum gives none.
                                for (int i = 0; i <= element.RecetteQuantiteMaximumCommandable; i++)
                                {
                                    element.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                                }
                                
                                // The plus button shows only when the zone takes pre-orders, the
                                // recipe is not yet in the basket, and it is orderable.
                                element.IsPlusVisible = ((this.SelectedZr.IsPrecommande)&&((element.ArticleQuantite == 0) && (element.Orderable))) ? true : false;

                                element.Theme = contextlogicVM.ContextDataVM.ThemeMobile;
                                // This key is what the click handlers split on '_'. The date part
                                // has a space and a colon but no underscore, so index 0 is the
                                // full date and index 1 is the recipe id up to any later
                                // underscore.
                                element.IdForRepasSoir = RepasSoirVM.Date.DateFormat + "_" + element.RecetteId;
                                // The icon shows when stock is below the zone threshold. With a
                                // threshold of 5, a RecetteDispo of 3 shows the icon and the jauge
                                // image, while 5 or more uses the green image.
                                element.IsVisibleIconDisponibility = element.RecetteDispo < this.ZRCommandeSeuilAlertDisponibility ? true : false;
                                if (!element.IsVisibleIconDisponibility)
                                    element.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
                                else element.jaugeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
                            }

                            this.ListRepasSoir.Add(RepasSoirVM);
                        }

                    }
                    else
                        this.NoRepas = true;

                    // Reached for both a filled list and an empty menu, so callers cannot tell the
                    // two apart from the return value.
                    return true;

                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, CarteResult.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                    return false;
                }

            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Gets the information on the selected meal
        /// </summary>
        /// <param name="recetteId"></param>
        public async Task GetInfoRecetteClick(string recetteId)
        {
            // Ignores the click while a previous details request is still being prepared.
            if (this.IsWorkingView) return;
            try
            {
                this.BeginWork();
                var RecetteDetailsVM = Framework.Services.Container().Resolve<IRecetteDetailsViewModel>();

                // Uses the date_recetteId key built in FillListRepasSoirData. A key without '_'
                // makes the index 1 access below throw, and the catch turns that into an alert.
                string RepasSoirDate = recetteId.Split('_')[0];
                string RepasSoirRecetteId = recetteId.Split('_')[1];

                // The flag is raised only around the slow preparation. The finally block also
                // clears it, so an exception cannot leave it stuck.
                this.IsWorkingView = true;
                var IsDataFilled = await RecetteDetailsVM.PrepareRecetteDetailsVM(this.SelectedZr, RepasSoirDate, RepasSoirRecetteId, false, false, false);
                this.IsWorkingView = false;

                if (IsDataFilled)
                {
                    // The details view opens only when its view model reports that its data was
                    // filled.
                    await Framework.Services.InteractionService().Open(nameof(IRecetteDetailView), RecetteDetailsVM);
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
            }
            finally
            {
                this.IsWorkingView = false;

                this.EndWork();
            }
        }

        /// <summary>
        /// ADD or remove a recette to the commande and update commande service
        /// </summary>
        /// <param name="recetteId"></param>
        /// <param name="numberOfOrders"></param>
        public async Task RecetteOrderByIdClick(string recetteId, int numberOfOrders)
        {
            try
            {

                this.BeginWork();

                // Stays true for the whole call, so RecetteOrderByIdClickForSecondPage ignores
                // quantity events raised while the completion page is being built. The finally
                // block clears it.
                this.IsFromFirstPage = true;

                CultureInfo provider = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                string RepasSoirDateInfo = recetteId.Split('_')[0];
                // The key keeps the hour, but the order is sent with the date part only in
                // dd/MM/yyyy form.
                DateTime convertedDate = DateTime.ParseExact(RepasSoirDateInfo, "dd/MM/yyyy HH:mm", provider);
                string commandeDate = convertedDate.Date.ToString("dd/MM/yyyy");

                string RepasSoirRecetteId = recetteId.Split('_')[1];
                var StartCommandeRequest = new StartCommandeRequest();
                StartCommandeRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
                StartCommandeRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
                StartCommandeRequest.DateCommande = commandeDate;
                // A single article and its quantity are sent as strings, so no delimiter is needed
                // to join several values.
                StartCommandeRequest.ListArticleId = RepasSoirRecetteId;
                StartCommandeRequest.ListQuantite = Convert.ToString(numberOfOrders);
                StartCommandeRequest.Delimiter = string.Empty;


                // Starts the order with this one article. A failure is reported and no page is
                // opened.
                var result = await this.CommandeService.StartCommandeAsync(StartCommandeRequest);
                if (!result.Success)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                }
                else
                {
                    var CommandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                    if (CommandeResult.Success && CommandeResult.Data != null)
                    {
                        this.GlobalConfigService.Data.NumberItemsRepasSoir = CommandeResult.Data.PanierQuantite;
                        this.NumberOfOrderedItems = CommandeResult.Data.PanierQuantite;
                    }
                    this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsRepasSoir;
                    // SelectedDate is rebuilt from the clicked key, because
                    // PrepareCompleteCommandPage reads both its DateFormat and its
                    // DateFormatWithoutHour.
                    this.SelectedDate = new OrderDatesViewModel();
                    this.SelectedDate.DateFormat = RepasSoirDateInfo;
                    this.SelectedDate.DateFormatWithoutHour = DateTime.ParseExact(RepasSoirDateInfo, "dd/MM/yyyy HH:mm", provider).Date.ToString("dd/MM/yyyy");
                    var caseOfOrderPopin = await this.PrepareCompleteCommandPage();
                    // Case 2 means nothing else can be added, so the completion page is skipped
                    // and the basket opens. Case 1 opens the completion view on this view model.
                    // Case 0 was already reported and does nothing.
                    this.IsCaseNoCompeletePageRepas = (caseOfOrderPopin == 2) ? true : false;
                    if(caseOfOrderPopin == 1)
                    {
                        // Open is not awaited, so the finally block runs while the view is still
                        // opening.
                        Framework.Services.InteractionService().Open(nameof(ICompleteNightMealView), this);
                    }
                    else if (caseOfOrderPopin == 2)
                    {
                        await this.CaseNoPageCompleteRepas();
                    }


                }

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs on every exit, including exceptions, which the empty catch ends without an
                // alert.
                this.IsFromFirstPage = false;
                this.EndWork();
            }
        }


        /// <summary>
        /// Returns 0 after an alert on service failure or exception, 2 when no extra dish can be
        /// added, and 1 otherwise, including when the data is null. It fills
        /// ListComposantesRecettes with one built component that holds every main recipe, followed
        /// by the annex components in ComposanteRecetteOrdre order.
        /// </summary>
        public async Task<int> PrepareCompleteCommandPage()
        {
            try
            {
                CultureInfo provider = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                // Fetches the menu for the selected day only, using the date without the hour.
                var CarteForCompleteOrderPopUpResult = await this.CarteService.GetRepasSoirAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, this.Locale, this.SelectedDate.DateFormatWithoutHour);
                
                if (CarteForCompleteOrderPopUpResult.Success)
                {
                    if (CarteForCompleteOrderPopUpResult.Data != null)
                    {

                        // Picks the menu entry whose DateFormat matches SelectedDate, ignoring
                        // case. If none matches, FirstOrDefault returns null, the property access
                        // throws, and the catch turns that into an alert and 0.
                        var SelectionPrincipaleOfTheDay = CarteForCompleteOrderPopUpResult.Data.Dates.Where(x=> x.DateFormat.Equals(this.SelectedDate.DateFormat, StringComparison.OrdinalIgnoreCase)).FirstOrDefault().SelectionPrincipale;

                        var SelectionAnnexeOfTheDay = CarteForCompleteOrderPopUpResult.Data.Dates.Where(x=> x.DateFormat.Equals(this.SelectedDate.DateFormat, StringComparison.OrdinalIgnoreCase)).FirstOrDefault().SelectionAnnexe;

                        ComposanteRecetteViewModel ComposantenAnnexeVM = new ComposanteRecetteViewModel();
                        
                        // The built component takes the id and name of the first main component
                        // and order 0, so it sorts ahead of the annex components. Its recipe list
                        // starts empty and is filled below.
                        ComposantenAnnexeVM.SetComposanteRecetteEncapsulation(new Models.ComposanteRecette()
                        {
                            ComposanteRecetteId = SelectionPrincipaleOfTheDay.ComposanteRecettes.FirstOrDefault().ComposanteRecetteId,
                            ComposanteRecetteNom = SelectionPrincipaleOfTheDay.ComposanteRecettes.FirstOrDefault().ComposanteRecetteNom,
                            ComposanteRecetteOrdre = 0,
                            Recettes = new List<Recette>()
                        });

                        List<Recette> ListRecette = new List<Recette>();
                        foreach (var composante in SelectionPrincipaleOfTheDay.ComposanteRecettes)
                        {
                            ListRecette.AddRange(composante.Recettes);
                        }
                        var contextlogicVM = Framework.Services.Container().Resolve<IContextLogicViewModel>();

                        ComposantenAnnexeVM.Recettes.AddRange(ListRecette);

                        // Sets up the same display fields that FillListRepasSoirData sets, but on
                        // the model recipes, with its own rules for orderable and plus visibility.
                        foreach (var element in ComposantenAnnexeVM.Recettes)
                        {
                            element.ListRecetteQuantiteMax = new List<Quantite>();
                            for (int i = 0; i <= element.RecetteQuantiteMaximumCommandable; i++)
                            {
                                element.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                            }
                            // Orderable here requires RecetteDispo above 0.
                            element.Orderable = (element.RecetteDispo > 0) ? true : false;
                            // Unlike the first page, the plus button here ignores pre-order and
                            // availability. It depends only on an empty basket line and a maximum
                            // above 0.
                            element.IsPlusVisible = ((element.ArticleQuantite == 0) && (element.RecetteQuantiteMaximumCommandable > 0)) ? true : false;
                            element.Theme = contextlogicVM.ContextDataVM.ThemeMobile;
                            element.IdForRepasSoir = this.SelectedDate.DateFormat + "_" + element.RecetteId;
                            // Uses the threshold stored by FillListRepasSoirData. It is not
                            // fetched again here.
                            element.IsVisibleIconDisponibility = element.RecetteDispo < this.ZRCommandeSeuilAlertDisponibility ? true : false;

                            element.jaugeURL = !element.IsVisibleIconDisponibility ? "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png" : "SolvoVio.Common.Views.Images.Icons.jauge.png";

                        }

                        // Clearing first keeps repeated calls, such as from
                        // UpdateDataOfSecondPage, from stacking components.
                        this.ListComposantesRecettes.Clear();
                        this.ListComposantesRecettes.Add(ComposantenAnnexeVM);

                        // True when no main recipe is both not yet ordered and orderable. For
                        // example, if every main recipe already has ArticleQuantite 1, it is true.
                        bool IsNotExtrasBtnPlat = (ComposantenAnnexeVM.Recettes.Where(x=> x.ArticleQuantite == 0).FirstOrDefault(x => x.Orderable == true) != null) ? false : true;

                        foreach(var composante in SelectionAnnexeOfTheDay.ComposanteRecettes)
                        {
                            
                            foreach (var element in composante.Recettes)
                            {
                                element.ListRecetteQuantiteMax = new List<Quantite>();
                                for (int i = 0; i <= element.RecetteQuantiteMaximumCommandable; i++)
                                {
                                    element.ListRecetteQuantiteMax.Add(new Quantite() { Id = i, Value = i });
                                }
                                element.Orderable = (element.RecetteDispo > 0) ? true : false;
                                element.IsPlusVisible = ((element.ArticleQuantite == 0) && (element.RecetteQuantiteMaximumCommandable > 0)) ? true : false;
                                element.Theme = contextlogicVM.ContextDataVM.ThemeMobile;
                                element.IdForRepasSoir = this.SelectedDate.DateFormat + "_" + element.RecetteId;
                                element.IsVisibleIconDisponibility = element.RecetteDispo < this.ZRCommandeSeuilAlertDisponibility ? true : false;

                                element.jaugeURL = !element.IsVisibleIconDisponibility ? "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png" : "SolvoVio.Common.Views.Images.Icons.jauge.png";

                            }

                        }

                        // Annex components are added in ascending ComposanteRecetteOrdre after the
                        // built main component.
                        this.ListComposantesRecettes.AddRange(SelectionAnnexeOfTheDay.ComposanteRecettes.OrderBy(n => n.ComposanteRecetteOrdre).ToList().Select(n => new ComposanteRecetteViewModel().SetComposanteRecetteEncapsulation(n)));

                        // Starts true and becomes false if any annex component has at least one
                        // orderable recipe, whatever its quantity.
                        bool IsBtnPlatNotEmpty = true;

                        foreach (var composante in SelectionAnnexeOfTheDay.ComposanteRecettes)
                        {
                            if (composante.Recettes.FirstOrDefault(x => x.Orderable) != null)
                            {
                                IsBtnPlatNotEmpty = false;
                            }
                        }
                        // Only when both the main selection and the annexes offer nothing left to
                        // add does the flow skip the completion page.
                        if (IsNotExtrasBtnPlat)
                        {
                            if (IsBtnPlatNotEmpty)
                            {
                                return 2;
                            }
                        }
                        
                    }
                    return 1;
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, CarteForCompleteOrderPopUpResult.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                    return 0;
                }

            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                return 0;
            }

        }


        //method to called when the user is on the meal order page view (IDinnerOrderview) and he clicks on the plus button
        public async Task RecetteOrderByIdClickForSecondPage(string recetteId, int numberOfOrders)
        {
            // Ignores events raised while the first-page order flow or a delete update is running,
            // so those flows are not sent a second quantity change.
            if (this.IsFromFirstPage || this.UpdateAfterDelete )
                return;
            try
            {
                this.BeginWork();

                CultureInfo provider = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                string RepasSoirDateInfo = recetteId.Split('_')[0];
                // Parsing validates the key before any service call. A malformed key throws to the
                // caller, because this method has no catch.
                DateTime convertedDate = DateTime.ParseExact(RepasSoirDateInfo, "dd/MM/yyyy HH:mm", provider);
                string commandeDate = convertedDate.Date.ToString("dd/MM/yyyy");

                string RepasSoirRecetteId = recetteId.Split('_')[1];
                // Sets the absolute quantity of this article in the zone's open order. It is not
                // an increment.
                var result = await this.CommandeService.SetArticleQuantiteAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, RepasSoirRecetteId, numberOfOrders);
                if (!result.Success)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                }
                else
                {
                    var CommandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                    if (CommandeResult.Success && CommandeResult.Data != null)
                    {
                        this.GlobalConfigService.Data.NumberItemsRepasSoir = CommandeResult.Data.PanierQuantite;
                    }

                    // Copies the global count, which is left unchanged when the refresh above
                    // fails.
                    this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsRepasSoir;
                }
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Used for case 2 of the completion check. It refreshes the count, prepares the basket for
        /// SelectedZr and SelectedDate, and opens the basket view. With no catch here, exceptions
        /// reach RecetteOrderByIdClick's catch.
        /// </summary>
        private async Task CaseNoPageCompleteRepas()
        {
            try
            {
                
                this.BeginWork();

                var CommandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                if (CommandeResult.Success && CommandeResult.Data != null)
                {
                    this.GlobalConfigService.Data.NumberItemsRepasSoir = CommandeResult.Data.PanierQuantite;
                }

                this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsRepasSoir;
                // A fresh basket view model is resolved each time, and it is kept in
                // OrderCommonVM.
                this.OrderCommonVM = Framework.Services.Container().Resolve<IOrderCommonViewModel>();
                var IsDataFilled = await this.OrderCommonVM.PrepareViewModel(SelectedZr, SelectedDate, false);
                if (IsDataFilled)
                {
                    Framework.Services.InteractionService().Open(nameof(IOrderBasketView), this.OrderCommonVM);
                }
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Go to order's main page view by finalizing data to send, order was registered in the web service
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnFinalizeMyOrderCommand_Execute(object p_Parameter)
        {
            try
            {

                this.BeginWork();

                // No dish chosen yet: no day is selected, so there is no main dish either.
                if (this.SelectedDate == null)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, Resources.ERROR_QUANTITE_PLAT, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                    return;
                }

                // Reloads the selected day's menu so the check below uses the quantities held by
                // the server, not the displayed ones.
                var RepasSoirData = await this.CarteService.GetRepasSoirAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, this.Locale, this.SelectedDate.DateFormatWithoutHour);
                if (RepasSoirData.Success && RepasSoirData.Data != null && RepasSoirData.Data.Dates != null)
                {

                    // Same date matching as PrepareCompleteCommandPage. No match throws and ends
                    // in the alert of the catch.
                    var SelectionPrincipaleOfTheDay = RepasSoirData.Data.Dates.Where(x => x.DateFormat.Equals(this.SelectedDate.DateFormat, StringComparison.OrdinalIgnoreCase)).FirstOrDefault().SelectionPrincipale;
                    // Reset before each check, so an earlier finalize cannot leave it true.
                    this.IsPlat = false;
                    foreach (var composante in SelectionPrincipaleOfTheDay.ComposanteRecettes)
                    {
                        foreach (var recette in composante.Recettes)
                        {
                            if (recette.ArticleQuantite > 0)
                            {
                                this.IsPlat = true;
                                // The break exits only the inner loop, but IsPlat stays true for
                                // the rest of the outer loop.
                                break;
                            }

                        }
                    }
                    // Finalizing needs at least one main dish with a quantity. Annex items alone
                    // are refused.
                    if (!this.IsPlat)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.ERROR_QUANTITE_PLAT, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                        return;
                    }

                    // The basket view opens only after the main-dish check passes and its view
                    // model reports filled data.
                    this.OrderCommonVM = Framework.Services.Container().Resolve<IOrderCommonViewModel>();
                    var IsDataFilled = await this.OrderCommonVM.PrepareViewModel(SelectedZr, SelectedDate, false);
                    if (IsDataFilled)
                    {
                        Framework.Services.InteractionService().Open(nameof(IOrderBasketView), this.OrderCommonVM);
                    }
                }
                else
                    Framework.Services.InteractionService().Alert(Resources.Error, RepasSoirData.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
            }
            catch (Exception ex)
            {
                // As an async void command handler, it reports every exception here so none
                // escapes to the caller.
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
            }
            finally
            {
                this.EndWork();
            }
        }

        public async Task BackBtnClick()
        {
            // Nothing happens unless the user confirms emptying the basket.
            bool response = await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ViderPanierConfimation);
            if (!response)
            {
                return;
            }
            else
            {
                try
                {
                    this.BeginWork();
                    var SetArticleResult = await this.CommandeService.KillCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                    // A failed kill is reported but does not stop the reset. The counts are zeroed
                    // and the menu is reloaded anyway.
                    if (!SetArticleResult.Success)
                    {

                        Framework.Services.InteractionService().Alert(Resources.Error, SetArticleResult.ExceptionMessage, MessageDuration.MEDIUM, Mivetia.AlertType.AlertOkModel, "#ffffff", "#000000");
                    }

                    this.NumberOfOrderedItems = 0;
                    this.GlobalConfigService.Data.NumberItemsRepasSoir = 0;
                    // The reload result is ignored, and the current view is closed whether or not
                    // the menu loaded.
                    await this.FillListRepasSoirData();
                    Framework.Services.InteractionService().Close();
                }
                finally
                {
                    this.EndWork();
                }
            }

        }

        /// <summary>
        /// Opens the contact view of the selected restaurant zone
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnShowInfosCommand_Execute(object p_Parameter)
        {
            // The lock is checked and then raised before any await, so a second tap during the
            // await below returns here.
            if (this.IsLocked) return;

            if (this.IsLocked) return;
            this.IsLocked = true;
            this.BeginWork();

            // The formatted contact text is written into SelectedZr itself and then copied to the
            // contact view model.
            this.SelectedZr.ZrContactText = string.Format(Resources.ContactText, SelectedZr.ZrName);

            var ContactVM = Framework.Services.Container().Resolve<IContactViewModel>();

            ContactVM.ZrNom = this.SelectedZr.ZrName;

            ContactVM.ZrImage = this.SelectedZr.ZRImage;

            ContactVM.ZrOpeningHours = this.SelectedZr.OpeningHours;

            ContactVM.ZrContactText = this.SelectedZr.ZrContactText;

            ContactVM.GerantImage = this.SelectedZr.GerantImage;

            ContactVM.GerantMail = this.SelectedZr.GerantMail;

            ContactVM.GerantNom = this.SelectedZr.GerantNom;

            ContactVM.GerantPrenom = this.SelectedZr.GerantPrenom;

            ContactVM.GerantTelephone = this.SelectedZr.GerantTelephone;

            ContactVM.GerantMobile = this.SelectedZr.GerantMobile;

            // The mobile line shows only when a mobile number is present.
            ContactVM.IsVisibleGerantMobile = !string.IsNullOrEmpty(ContactVM.GerantMobile) ? true : false;

            // Cast to the concrete class to read ContextDataVM.Nom for the greeting.
            var contextlogicVM = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();

            ContactVM.ClientNomFormated = string.Format(Resources.Contact_Label_Welcome, contextlogicVM.ContextDataVM.Nom);
            ContactVM.SelectedHomeZr = this.SelectedZr;
            // Called after every field is set, so the preparation sees the final values.
            ContactVM.PrepareContactVm();

            // The view is tracked while open, so a second request cannot open it again. Busy work
            // ends before Open, so the busy state is not held while the view is shown.
            if (!this.ServiceInteractionViewsList.Contains(nameof(IContactView).ToString()))
            {

                this.ServiceInteractionViewsList.Add(nameof(IContactView).ToString());
                this.EndWork();
                await Framework.Services.InteractionService().Open(nameof(IContactView), ContactVM);
                this.ServiceInteractionViewsList.Clear();
            }
            // Released only after the awaited Open returns, which keeps the command blocked while
            // the contact view is shown.
            this.IsLocked = false;
        }
        /// <summary>
        /// update commande of items when the user delete all articles of the one specific zr
        /// </summary>
        public async Task UpdateDataOfSecondPage()
        {
            try
            {

                this.BeginWork();

                // Rebuilds ListComposantesRecettes for SelectedDate. The 0/1/2 result is ignored,
                // so no page is opened or skipped here.
                await this.PrepareCompleteCommandPage();

                var CommandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
                if (CommandeResult.Success && CommandeResult.Data != null)
                {
                    this.GlobalConfigService.Data.NumberItemsRepasSoir = CommandeResult.Data.PanierQuantite;
                }

                // The displayed count follows the global value, refreshed just above when the
                // service succeeds.
                this.NumberOfOrderedItems = this.GlobalConfigService.Data.NumberItemsRepasSoir;
            }
            finally
            {
                this.EndWork();
            }

        }
    }

}
