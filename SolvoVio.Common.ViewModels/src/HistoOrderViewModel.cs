/*
 * Loads a user's orders from the order service, formats dates and labels on each returned order,
 * and fills one of two bound lists: the full history grouped by month, or a flat list of orders in
 * progress. PreparePageHistorique and PreparePageOrderInProgress each set IsHisto, fetch with the
 * favourite token and an optional zone id, and fill their own list. The cancel command reads
 * IsHisto to choose between reloading the grouped history and removing the item from the
 * in-progress list. The item-click command searches the grouped history for the chosen order and
 * opens a detail view bound to this view model. The commands use the service fields set by
 * OnInitialize or a Prepare method, so one of those must run first.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Plugin.Permissions.Abstractions;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using SolvoVio.Common.ViewModels.Properties;
namespace SolvoVio.Common.ViewModels
{
    public class HistoOrderViewModel : HistoOrderViewModelBase, IHistoOrderViewModel
    {
        #region Fields

        #region Services

        /// <summary>
        /// Resolved in OnInitialize and again at the start of each Prepare method; the command
        /// handlers use whatever these hold at the time.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        private ICommandeService CommandeService;
        private IClientService ClientService;

        private bool IsLocked;

        /// <summary>
        /// Names of views opened during one item-click execution; checked before opening the detail
        /// view and emptied in that handler's finally block.
        /// </summary>
        private List<string> ServiceInteractionViewsList;

        /// <summary>
        /// Guard for the item-click handler: set on entry and reset in its finally block, so a
        /// click arriving while one is being handled is ignored.
        /// </summary>
        private bool IsWorkingView = false;

        #endregion Services

        #region Strings

        private string Locale = Resources.CultureInfoCurrentCultureName;

        #endregion Strings

        #endregion Fields

        #region Method

        #region Services methods

        /// <summary>
        /// The base initialisation runs first, then the services are resolved and the view-name
        /// list is created; the item-click handler calls Contains on that list, so it must exist
        /// before any click.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            GlobalConfigService = Framework.Services.GlobalConfigService();
            CommandeService = Framework.Services.Container().Resolve<ICommandeService>(throwOnError: true);
            ClientService = Framework.Services.Container().Resolve<IClientService>(throwOnError: true);

            ServiceInteractionViewsList = new List<string>();
        }

        #endregion Services methods

        #region Action methods

        #endregion Action methods

        #region Web service call methods

        /// <summary>
        /// Returns true when the service call succeeded, even if it returned no orders, and false
        /// after showing an error alert. A null zone is sent as an empty zone id. Parsing
        /// exceptions are not caught here and reach the caller, although EndWork still runs.
        /// </summary>
        public async Task<bool> PreparePageHistorique(HomeZRViewModel selectedZr = null)
        {
            try
            {
                BeginWork();

                // Set before the fetch so a later cancel knows that the grouped history is the
                // list on screen.
                IsHisto = true;

                GlobalConfigService = Framework.Services.GlobalConfigService();
                CommandeService = Framework.Services.Container().Resolve<ICommandeService>(throwOnError: true);
                ClientService = Framework.Services.Container().Resolve<IClientService>(throwOnError: true);

                var themeMobile = Framework.Services.Container().Resolve<IContextLogicViewModel>(throwOnError: true).ContextDataVM.ThemeMobile;

                // The "ALL" filter asks for every order; the in-progress page sends "IN_PROGRESS"
                // to the same call.
                RemoteCallResult<List<HistoriqueCommande>> result = await CommandeService.GetHistoriqueAsync(GlobalConfigService.Data.TokenFavori.TokenVal, selectedZr != null ? selectedZr.ZoneRestaurationId : string.Empty, "ALL");

                if (result.Success)
                {
                    if (result.Data != null && result.Data.Count() > 0)
                    {
                        NoHistorique = false;

                        // The resource culture name may use an underscore, which CultureInfo does
                        // not accept, so it is turned into a hyphen, for example "xx_YY" becomes
                        // "xx-YY".
                        CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                        // Cleared only when orders arrived; an empty result leaves earlier entries
                        // in place and only sets NoHistorique.
                        ListHistoriqueCommande.Clear();

                        foreach (var e in result.Data)
                        {
                            // DateEffectiveFormat must match "dd/MM/yyyy HH:mm" exactly, or
                            // ParseExact throws a FormatException and stops the whole load. This
                            // keeps day and month only; with no culture given, the "/" separator
                            // comes from the thread's current culture.
                            e.DateFormatToOnlyDayMonth = DateTime.ParseExact(e.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dd/MM");
                            // Full weekday and month names in the resource culture, with no year,
                            // because the list is already grouped under a month-and-year heading.
                            e.DateFormat = DateTime.ParseExact(e.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dddd d MMMM", culture);

                            // labels
                            e.CommandeTitle = "#" + e.Id + " - " + e.StatutLibelleConvive;
                            e.CommandeDetailTitle = e.ZoneRestaurationLabel + " - #" + e.Id;

                            // The cancellation deadline keeps only its time, and the colon becomes
                            // "H", so 11:30 becomes "11H30". It is appended to the resource text
                            // with no space in between.
                            string horaire = DateTime.ParseExact(e.ZoneRestaurationHoraireLimiteAnnulationFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H");

                            e.TextHoraire = Resources.AnnulationPossibleText + horaire;
                            e.TextMoyenPayement = Resources.CommandeMoyenPaiementText + " " + e.CommandeMoyenPaiementLibelle;
                        }

                        // Orders are sorted newest day first; .Date drops the time, and
                        // OrderByDescending is stable, so orders on the same day keep the
                        // service's order. GroupBy then yields months in the order their first
                        // order appears, newest month first, with each month's orders still newest
                        // first.
                        Dictionary<string, List<HistoriqueCommande>> data = result.Data
                                                                                     .OrderByDescending(x => DateTime.ParseExact(x.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date)
                                                                                     .GroupBy(d => DateTime.ParseExact(d.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("MMMM yyyy", culture))
                                                                                     .ToDictionary(a => a.Key, a => a.ToList());


                        // Each month key and its orders become one formatted group, the unit that
                        // the history list shows.
                        List<HistoriqueCommandeFormatted> newList = new List<HistoriqueCommandeFormatted>();

                        foreach (var item in data)
                        {
                            newList.Add(new HistoriqueCommandeFormatted()
                            {
                                Month = item.Key,
                                ListHistoCommande = item.Value
                            });
                        }

                        // The value returned by SetHistoriqueCommandeEncapsulation is what the
                        // list receives, one view model per month group.
                        this.ListHistoriqueCommande.AddRange(newList.Select(n => new HistoriqueCommandeViewModel().SetHistoriqueCommandeEncapsulation(n)));
                    }
                    else
                    {
                        // Covers both a null list and an empty list; the method still returns
                        // true, because the call itself succeeded.
                        NoHistorique = true;
                        NoHistoriqueMessage = Resources.NoHistoricMessage;
                    }

                    return true;
                }
                else
                {
                    // The service's failure message is shown as an error alert; no list is
                    // touched.
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");

                    return false;
                }
            }
            finally
            {
                // Runs on success, on failure and on a parsing exception, so every BeginWork is
                // matched.
                EndWork();
            }
        }

        /// <summary>
        /// Same flow as the history page, with four differences: IsHisto is false, the filter is
        /// "IN_PROGRESS", the date text keeps the year, and orders are listed flat in the service's
        /// order instead of by month.
        /// </summary>
        public async Task<bool> PreparePageOrderInProgress(HomeZRViewModel selectedZr = null)
        {
            try
            {
                BeginWork();

                var themeMobile = Framework.Services.Container().Resolve<IContextLogicViewModel>(throwOnError: true).ContextDataVM.ThemeMobile;

                IsHisto = false;

                GlobalConfigService = Framework.Services.GlobalConfigService();
                CommandeService = Framework.Services.Container().Resolve<ICommandeService>(throwOnError: true);
                ClientService = Framework.Services.Container().Resolve<IClientService>(throwOnError: true);

                RemoteCallResult<List<HistoriqueCommande>> result = await CommandeService.GetHistoriqueAsync(GlobalConfigService.Data.TokenFavori.TokenVal, selectedZr != null ? selectedZr.ZoneRestaurationId : string.Empty, "IN_PROGRESS");

                if (result.Success)
                {
                    if (result.Data != null && result.Data.Count() > 0)
                    {
                        NoHistorique = false;

                        CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                        ListOrdersInProgress.Clear();

                        foreach (var e in result.Data)
                        {
                            // No day-month field is set here; only the history list's items use
                            // it.
                            e.DateFormat = DateTime.ParseExact(e.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dddd d MMMM yyyy", culture);

                            // labels
                            e.CommandeTitle = "#" + e.Id + " - " + e.StatutLibelleConvive;
                            e.CommandeDetailTitle = e.ZoneRestaurationLabel + " - #" + e.Id;

                            string horaire = DateTime.ParseExact(e.ZoneRestaurationHoraireLimiteAnnulationFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H");

                            e.TextHoraire = Resources.AnnulationPossibleText + horaire;
                            e.TextMoyenPayement = Resources.CommandeMoyenPaiementText + " " + e.CommandeMoyenPaiementLibelle;
                        }

                        // Each order is wrapped on its own as an in-progress item; the cancel
                        // command later casts its parameter to that same type.
                        var data = result.Data.ToList();
                        this.ListOrdersInProgress.AddRange(data.Select(n => new HistoOrderInProgressItemViewModel().SetHistoriqueCommandeEncapsulation(n)));
                    }
                    else
                    {
                        NoHistorique = true;
                        NoHistoriqueMessage = Resources.NoHistoricMessage;
                    }

                    return true;
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");

                    return false;
                }
            }
            finally
            {
                EndWork();
            }
        }

        #endregion Web service call methods

        #region Command methods

        /// <summary>
        /// Nothing happens if the user declines the confirmation. After that, every exception,
        /// including a failed cast of the parameter, is caught and shown as an alert, since an
        /// async void handler has no caller that could observe it.
        /// </summary>
        protected async override void OnCancelCommand_Execute(
                 object p_Parameter
             )
        {
            if (await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ConfirmMessageForCancelOrder))
            {
                try
                {
                    BeginWork();

                    // Stored on the view model so that the in-progress branch below can remove
                    // this exact instance from its list.
                    SelectedCommandeInHisto = (HistoOrderInProgressItemViewModel)p_Parameter;

                    // Depends on CommandeService and GlobalConfigService already being set by
                    // OnInitialize or a Prepare method.
                    RemoteCallResult result = await CommandeService.CancelCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedCommandeInHisto.Id);

                    if (result.Success)
                    {
                        var themeMobile = Framework.Services.Container().Resolve<IContextLogicViewModel>(throwOnError: true).ContextDataVM.ThemeMobile;

                        // IsHisto tells which page is showing. The history page is reloaded from
                        // the service, while the in-progress page only drops the cancelled item
                        // locally.
                        if (IsHisto)
                        {
                            // This reload sends an empty zone id and a null filter, not the zone
                            // and "ALL" used by PreparePageHistorique.
                            RemoteCallResult<List<HistoriqueCommande>> resultPrepareHisto = await CommandeService.GetHistoriqueAsync(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty, null);

                            if (resultPrepareHisto.Success)
                            {
                                if (resultPrepareHisto.Data != null && resultPrepareHisto.Data.Count() > 0)
                                {
                                    NoHistorique = false;

                                    CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                                    // The same cleanup and formatting as PreparePageHistorique. A
                                    // FormatException here is caught below and shown as an alert,
                                    // after the cancel has already succeeded on the server.
                                    ListHistoriqueCommande.Clear();

                                    foreach (var e in resultPrepareHisto.Data)
                                    {
                                        e.DateFormatToOnlyDayMonth = DateTime.ParseExact(e.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dd/MM");
                                        e.DateFormat = DateTime.ParseExact(e.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dddd d MMMM", culture);

                                        // labels
                                        e.CommandeTitle = "#" + e.Id + " - " + e.StatutLibelleConvive;
                                        e.CommandeDetailTitle = e.ZoneRestaurationLabel + " - #" + e.Id;

                                        string horaire = DateTime.ParseExact(e.ZoneRestaurationHoraireLimiteAnnulationFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H");

                                        e.TextHoraire = Resources.AnnulationPossibleText + horaire;
                                        e.TextMoyenPayement = Resources.CommandeMoyenPaiementText + " " + e.CommandeMoyenPaiementLibelle;
                                    }

                                    Dictionary<string, List<HistoriqueCommande>> data = resultPrepareHisto.Data
                                                                                                         .OrderByDescending(x => DateTime.ParseExact(x.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date)
                                                                                                         .GroupBy(d => DateTime.ParseExact(d.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("MMMM yyyy", culture))
                                                                                                         .ToDictionary(a => a.Key, a => a.ToList());


                                    List<HistoriqueCommandeFormatted> newList = new List<HistoriqueCommandeFormatted>();

                                    foreach (var item in data)
                                    {
                                        newList.Add(new HistoriqueCommandeFormatted()
                                        {
                                            Month = item.Key,
                                            ListHistoCommande = item.Value
                                        });
                                    }

                                    this.ListHistoriqueCommande.AddRange(newList.Select(n => new HistoriqueCommandeViewModel().SetHistoriqueCommandeEncapsulation(n)));

                                    // The open interaction view is closed only after a successful
                                    // reload. If the reload call fails, nothing is closed and no
                                    // error is shown.
                                    Framework.Services.InteractionService().Close();
                                }
                                else
                                {
                                    NoHistorique = true;
                                    NoHistoriqueMessage = Resources.NoHistoricMessage;
                                    Framework.Services.InteractionService().Close();
                                }
                            }
                        }
                        else
                        {
                            // enlever la commande de la liste
                            ListOrdersInProgress.Remove(SelectedCommandeInHisto);
                        }

                        // Shown whenever the cancel call succeeded, whether or not the history
                        // reload worked.
                        Framework.Services.InteractionService().Alert(Resources.Information, Resources.CancelCommandSuccess, MessageDuration.MEDIUM, AlertType.Success, "#ffffff", "#000000");
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
                    }
                }
                catch (Exception ex)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
                }
                finally
                {
                    EndWork();
                }
            }
        }

        /// <summary>
        /// The body contains no await, so it runs through in one pass. The flag and the view-name
        /// list are reset in finally, which makes them guard only within that single pass or
        /// against re-entry during it.
        /// </summary>
        protected async override void OnItemHistoClickCommand_Execute(
         object p_Parameter)
        {
            if (!IsWorkingView)
            {
                try
                {
                    BeginWork();

                    IsWorkingView = true;

                    // A null parameter, or a detail view already recorded in this pass, skips
                    // everything; a parameter that is not a HistoriqueCommande throws here and is
                    // shown as an alert.
                    if (p_Parameter != null && !ServiceInteractionViewsList.Contains("ICommandHistoryDetailView"))
                    {
                        // The clicked order is matched by Id against every month group, not by
                        // reference, so the detail view gets the instance held in the history
                        // list.
                        var selectedCommande = (HistoriqueCommande)p_Parameter;

                        foreach (var item in ListHistoriqueCommande)
                        {
                            foreach (var commandeItem in item.ListHistoCommande)
                            {
                                if (commandeItem.Id == selectedCommande.Id)
                                {
                                    // A fresh item view model wraps the matched order, the same
                                    // type the in-progress list uses.
                                    SelectedCommandeInHisto = new HistoOrderInProgressItemViewModel();
                                    SelectedCommandeInHisto.SetHistoriqueCommandeEncapsulation(commandeItem);

                                    CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                                    // No culture is passed here, so the month name comes from the
                                    // thread's current culture, not from the resource culture
                                    // built on the line above.
                                    string date = DateTime.ParseExact(commandeItem.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("d MMMM yyyy");

                                    // The order Id and the formatted date are passed as the two
                                    // arguments of the resource format string.
                                    SelectedCommandeInHisto.LabelHistoFormatted = string.Format(Resources.DetailCommandLabel, commandeItem.Id, date);

                                    // The detail view is opened with this view model as its
                                    // context, so it binds to SelectedCommandeInHisto.
                                    Framework.Services.InteractionService().Open("ICommandHistoryDetailView", this);

                                    ServiceInteractionViewsList.Add("ICommandHistoryDetailView");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Also reset in finally; the catch only adds the error alert.
                    IsWorkingView = false;

                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
                }
                finally
                {
                    IsWorkingView = false;
                    // Emptied after every pass, so the detail view can be opened again on a later
                    // click.
                    ServiceInteractionViewsList.Clear();
                    EndWork();
                }
            }
        }

        #endregion Command methods

        #endregion Method
    }
}
