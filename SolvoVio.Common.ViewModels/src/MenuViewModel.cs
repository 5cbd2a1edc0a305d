/*
 * Loads the menus of one restaurant zone, rewrites menu and component names for display, and
 * exposes them as per-date view models with one of them chosen as current. LoadDateMenusList is
 * the main path: it resolves services, requests the menus, walks each returned date to fill
 * DateMenuItems, NoMenu, IsSingleMenu and the label list, and then picks the current date in its
 * finally block. The contact and recipe-detail handlers read SelectedZr and DateMenuItems as the
 * load left them. They share the IsLocked flag, so one of them cannot start while the other is
 * still running. The two allergen handlers toggle a persisted flag, and every load resets that
 * flag to false.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public class MenuViewModel : MenuViewModelBase, IMenuViewModel
    {
        #region Properties

        /// <summary>
        /// Services 
        /// </summary>
        IGlobalConfigService GlobalConfigService;
        /// <summary>
        /// Resolved in OnInitialize and resolved again at each load, so the load does not depend on
        /// initialization having run.
        /// </summary>
        IMenuService MenuService;

        string Locale = Properties.Resources.CultureInfoCurrentCultureName;

        /// <summary>
        /// Short-date strings in the resource culture's pattern, recomputed at each load: start is
        /// today in ENTREPRISE mode and five days back otherwise, end is fourteen days ahead.
        /// </summary>
        string StartDate;
        string EndDate;

        /// <summary>
        /// Re-entry guard shared by OnShowInfosCommand_Execute and ShowDetailMenu; each sets it
        /// before its first await and clears it in finally, so a second tap during the work returns
        /// at once.
        /// </summary>
        bool IsLocked;

        /// <summary>
        /// INTERACTIONS : 
        ///  on affichela vue en cours d'interaction
        ///  on la supprime de la liste que on affiche
        /// </summary>
        List<string> ServiceInteractionViewsList;

        #endregion



        #region Constructor + OnInitialize

        public MenuViewModel() { }
        /// <summary>
        /// Resolves the services once and takes the interaction-view list from the global config.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            GlobalConfigService = Framework.Services.GlobalConfigService();
            ContextViewModel = Framework.Services.Container().Resolve<IContextLogicViewModel>();
            MenuService = Framework.Services.Container().Resolve<IMenuService>();

            // Keeps the list object held by the global config, so entries added or cleared here
            // change the config's list as well.
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;

        }
        #endregion
       
        #region Méthodes publiques

        /// <summary>
        /// Members are matched against TypeMetierLogicValue through ToString with a
        /// case-insensitive comparison, so renaming a member changes which menus match.
        /// </summary>
        internal enum MenuTypes
        {
            STANDARD,
            ANNEXES_BOOST,
            ANNEXES_ECO,
            ANNEXES_SUGGESTIONS,
            ANNEXES_GOUTER
        };

        /// <summary>
        /// Replaces DateMenuItems with the zone's dates and sets CurrentDateMenu; errors are shown
        /// as alerts, never thrown, and the finally block always runs the current-date choice and
        /// EndWork.
        /// </summary>
        public async Task LoadDateMenusList(HomeZRViewModel homeZRViewModel, string token)
        {
            // Set before the try, so the contact and detail handlers use this zone even when the
            // load fails.
            SelectedZr = homeZRViewModel; 

            #region Chronometre
            var watch = Stopwatch.StartNew();
            Debug.WriteLine($"{DateTime.Now} ({watch.ElapsedMilliseconds}) : Début Chargement Menus ");
            #endregion


            try
            {
                ///@ Formattage des dates ///
                BeginWork();

                // Cleared before the request; on failure it stays empty or partly filled, and
                // CurrentDateMenu then becomes null or the first item.
                DateMenuItems.Clear();

                GlobalConfigService = Framework.Services.GlobalConfigService();

                // Each load hides allergens again and persists that choice before any data
                // arrives.
                CanShowAllergene = false;
                GlobalConfigService.Data.ShowAllergene = false;
                GlobalConfigService.SaveConfig();

                // The cast throws if the container returns another implementation; the outer catch
                // turns that into an alert.
                ContextViewModel = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();

                // Any value other than "ENTREPRISE", null included, counts as school mode.
                IsScolaire = ContextViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE" ? false : true;

                MenuService = Framework.Services.Container().Resolve<IMenuService>();
                // The resource culture name has underscores turned into hyphens, so a name such as
                // "fr_FR" becomes "fr-FR" for CultureInfo.
                var cultureInfo = new CultureInfo(Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));

                ///@ AFFICHAGE DE 6 jours 
                if (ContextViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE")
                    StartDate = DateTime.Now.ToString(cultureInfo.DateTimeFormat.ShortDatePattern);
                else
                    StartDate = DateTime.Now.AddDays(-5).ToString(cultureInfo.DateTimeFormat.ShortDatePattern);

                //Devrait être à 14 JOURS //
                EndDate = DateTime.Now.AddDays(14).ToString(cultureInfo.DateTimeFormat.ShortDatePattern);

                // True only on an exact, case-sensitive match with "SOLWEB".
                IsSolWeb = ContextViewModel.ContextDataVM.MenuSourceDonneeLogicValue == "SOLWEB" ? true : false;

                // The request carries only the token and the zone id.
                var request = new GetMenuRequest()
                {
                    Token = token,
                    FilterZoneRestaurationId = homeZRViewModel.ZrId.ToString(),
                };

                var result = await MenuService.GetMenusConvivesAsync(request);


                // Stays true unless some date with menus is processed in the loop below.
                NoMenu = true;
                LabelNoMenu = Properties.Resources.LabelNoMenu;
                if (result.Success)
                {
                    if (result.Data != null && result.Data.ZonesRestauration != null)
                    {
                        // Only the first zone of the response is used.
                        var zrResult = result.Data.ZonesRestauration.FirstOrDefault();

                        ///@Only with value: 
                        ///     "Menus sont disponible" from Web service, 
                        ///     or only with MVP, the Zr always artificial
                        if (zrResult != null && zrResult.dates != null && zrResult.dates.Count > 0)
                        {
                            // Contact info is hidden for an artificial zone; the value is passed
                            // on later to the recipe details.
                            IsVisibleContactInfo = zrResult.IsArtificial ? false : true;

                            ListMenuLabelZR.Clear();
                            // Rebuilt from the response's labels on each successful load.
                            ListMenuLabelZR.AddRange(result.Data.MenuLabels.Select(n => new MenuLabelItemViewModel().SetDateMenusEncapsulation(n)));

                            //RECUPERER LISTE : Les sigles sans les caracteres inattendus
                            if (ListMenuLabelZR != null && ListMenuLabelZR.Count > 0)
                            {
                                foreach (var menuLabelItem in ListMenuLabelZR)
                                {
                                    // A sigle "V" becomes "V :".
                                    menuLabelItem.SigleFormatted = menuLabelItem.Sigle + " :";
                                }
                            }

                            // Dates are handled in response order; a date whose Menus is null
                            // matches neither branch and is dropped.
                            foreach (var date in zrResult.dates)
                            {
                                if (date.Menus != null && date.Menus.Count > 0)
                                {
                                    date.IsVisibleNoMenuDate = false;

                                    // Set from the context on every date with menus, so the last
                                    // such date decides.
                                    IsTextAllergeneVisible = ContextViewModel.ContextDataVM.IsAllergensFullDisplay ? true : false;
                                   
                                    // From here on, empty weekdays later in the list are flagged
                                    // as visible no-menu dates.
                                    NoMenu = false;

                                    ///@ Pour avoir le libellé Menu avant le Nom du plat

                                    if (date.Menus.Count == 1)
                                    {
                                        if (ContextViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE")
                                        {
                                            // In ENTREPRISE mode a lone menu loses its name and is
                                            // shown as the single menu of the day.
                                            IsSingleMenu = true;
                                            date.Menus.FirstOrDefault().Nom = string.Empty;
                                            DateMenuItems.Add(new DateMenusViewModel().SetDateMenusEncapsulation(date));
                                        }
                                        else
                                        {
                                            // Example: type "annexes_gouter" with name "X" gives
                                            // the Gouter text plus " X"; "ANNEXES_SUGGESTIONS"
                                            // gives only SuggestionDuSoir; any other type gives
                                            // the Menu text plus " X".
                                            date.Menus.FirstOrDefault().Nom =
                                                                                (date.Menus.FirstOrDefault().TypeMetierLogicValue.
                                                                                 Equals(MenuTypes.ANNEXES_SUGGESTIONS.ToString(), StringComparison.OrdinalIgnoreCase)
                                                                                    ? Properties.Resources.SuggestionDuSoir
                                                                                : date.Menus.FirstOrDefault().TypeMetierLogicValue.
                                                                                 Equals(MenuTypes.ANNEXES_GOUTER.ToString(), StringComparison.OrdinalIgnoreCase)
                                                                                    ? Properties.Resources.Gouter + " " + date.Menus.FirstOrDefault().Nom
                                                                                : Properties.Resources.Menu + " " + date.Menus.FirstOrDefault().Nom);

                                            // Blanks the recipe name of every component of that
                                            // menu before it is wrapped.
                                            foreach (var composante in date.Menus.FirstOrDefault().Composantes)
                                            {
                                                string recetteName = composante.RecetteNom;
                                                recetteName = "";
                                                composante.RecetteNom = recetteName;
                                            }

                                            DateMenuItems.Add(new DateMenusViewModel().SetDateMenusEncapsulation(date));
                                        }
                                    }
                                    else
                                    {
                                        // Several menus on a date: each name is rewritten in
                                        // place, and then the date is wrapped once.
                                        IsSingleMenu = false;

                                        foreach (var m in date.Menus)
                                        {
                                            string tmpName = m.Nom;

                                            if (ContextViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE")
                                            {
                                                // In ENTREPRISE mode only boost and eco menus are
                                                // renamed, to MenuBienEtre and MenuEconomique; other
                                                // menus keep their name and components.
                                                tmpName = m.TypeMetierLogicValue.Equals(MenuTypes.ANNEXES_BOOST.ToString(), StringComparison.OrdinalIgnoreCase) ?
                                                                  Properties.Resources.MenuBienEtre : m.TypeMetierLogicValue.Equals(MenuTypes.ANNEXES_ECO.ToString(), StringComparison.OrdinalIgnoreCase) ?
                                                                 Properties.Resources.MenuEconomique : m.Nom;
                                            }
                                            else
                                            {
                                                tmpName =
                                                                                (m.TypeMetierLogicValue.
                                                                                 Equals(MenuTypes.ANNEXES_SUGGESTIONS.ToString(), StringComparison.OrdinalIgnoreCase)
                                                                                    ? Properties.Resources.SuggestionDuSoir
                                                                                : m.TypeMetierLogicValue.
                                                                                 Equals(MenuTypes.ANNEXES_GOUTER.ToString(), StringComparison.OrdinalIgnoreCase)
                                                                                    ? Properties.Resources.Gouter + " " + m.Nom
                                                                                : Properties.Resources.Menu + " " + m.Nom);

                                                foreach (var composante in m.Composantes)
                                                {
                                                    string recetteName = composante.RecetteNom;
                                                    recetteName = "";
                                                    composante.RecetteNom = recetteName;
                                                }
                                            }

                                            // Written back to the model so that
                                            // SetDateMenusEncapsulation sees the display name.
                                            m.Nom = tmpName;

                                        }
                                        // One view model per date, added after all its menus are
                                        // renamed.
                                        DateMenuItems.Add(new DateMenusViewModel().SetDateMenusEncapsulation(date));
                                    }
                                }
                                if (date.Menus != null && date.Menus.Count ==0)
                                { 

                                    // ParseExact throws FormatException for any other format; the
                                    // outer catch alerts and keeps the items added so far. Empty
                                    // Saturdays and Sundays are skipped entirely.
                                    var DateTimeToResolve = (DateTime.ParseExact(date.MenuDateFormat, "dd/MM/yyyy HH:mm", cultureInfo)).Date;

                                    //Suppression des Menus pour les samedi et dimanches
                                    if (DateTimeToResolve.DayOfWeek != DayOfWeek.Saturday && DateTimeToResolve.DayOfWeek != DayOfWeek.Sunday)
                                    {
                                        // si aucun Menu : afficher dans Messages 
                                        date.IsVisibleNoMenuDate = !NoMenu ? true : false;

                                        // IsVisibleNoMenuDate was set from NoMenu just above: an
                                        // empty weekday before the first date with menus gets
                                        // false, and one after it gets true.
                                        DateMenuItems.Add(new DateMenusViewModel().SetDateMenusEncapsulation(date));
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    // The service reported failure; its message is shown and DateMenuItems stays
                    // empty.
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, result.ExceptionMessage, 
                                       MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
                }
            }
            catch (Exception e)
            {
                // Catches any failure in the load, including parse and cast errors, so the caller
                // never sees an exception.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, 
                                         MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
            }
            finally
            {
                #region try/catch : CurrentDateMenus
                // Picks the item whose date is today; a parse error leaves no match and falls back
                // to the first item.
                DateMenusViewModel selectedDateMenuItem = null;

                try
                {
                    foreach (var dateMenu in DateMenuItems)
                    {
                        // The culture is rebuilt here because the one from the try block is out of
                        // scope in finally.
                        var cultureInfo = new CultureInfo(Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                        var DateTimeToResolve = (DateTime.ParseExact(dateMenu.MenuDateFormat, "dd/MM/yyyy HH:mm", cultureInfo)).Date;

                        // Only the date part is compared, so the time in MenuDateFormat is
                        // ignored.
                        if (DateTimeToResolve == DateTime.Now.Date)
                        {
                            selectedDateMenuItem = dateMenu;
                            break;
                        }
                    };
                }
                catch (Exception)
                {
                    /*************
                     * cas exceptionnel, pour ne pas laisser le systeme crasher et garder le job de mise à jour en cours
                     */
                    selectedDateMenuItem = null;
                }

                // Example: for Mon–Fri items with today Wednesday, Wednesday is chosen; on a
                // Saturday, with no match, Monday is chosen; with no items the result is null.
                CurrentDateMenu =DateMenuItems.Count > 0 ? selectedDateMenuItem!=null ? selectedDateMenuItem : DateMenuItems.First():null;

                // Pairs with BeginWork at the start of the try.
                EndWork();
                #endregion
            }

            #region Chronometre
            // Timing trace; it is reached after the finally because the catch absorbs all errors
            // from the try.
            Debug.WriteLine($"{DateTime.Now} ({watch.ElapsedMilliseconds}) : Fin Chargement Menus visible");
            #endregion

        }

        /// <summary>
        /// Builds the contact view model from SelectedZr and the context client name, then opens
        /// the contact view and waits until that interaction ends.
        /// </summary>
        protected override async void OnShowInfosCommand_Execute(object p_Parameter)
        {
            if (IsLocked)
                return;

            if (SelectedZr != null && !IsLocked)
            {
                try
                {
                    // Set before the first await, so a second call during the open returns early.
                    IsLocked = true;
                    BeginWork();

                    // The zone name fills the placeholder of the ContactText resource.
                    SelectedZr.ZrContactText = String.Format(SolvoVio.Common.ViewModels.Properties.Resources.ContactText, SelectedZr.ZrName);

                    var zrItem = Framework.Services.Container().Resolve<IContactViewModel>();

                    zrItem.ZrContactText = SelectedZr.ZrContactText;
                    zrItem.ZrNom = SelectedZr.ZrName;
                    zrItem.ZrImage = SelectedZr.ZRImage;
                    zrItem.ZrOpeningHours = SelectedZr.OpeningHours;

                    zrItem.GerantImage = SelectedZr.GerantImage;
                    zrItem.GerantMail = SelectedZr.GerantMail;
                    zrItem.GerantNom = SelectedZr.GerantNom;
                    zrItem.GerantPrenom = SelectedZr.GerantPrenom;
                    zrItem.GerantTelephone = SelectedZr.GerantTelephone;
                    zrItem.GerantMobile = SelectedZr.GerantMobile;

                    zrItem.IsVisibleGerantMobile = !string.IsNullOrEmpty(zrItem.GerantMobile) ? true : false;
                    zrItem.IsVisibleGerantMobile = !string.IsNullOrEmpty(SelectedZr.GerantMobile) ? true : false;
                    
                    var contextViewModel = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();

                    // The context's client name fills the placeholder of the welcome label.
                    zrItem.ClientNomFormated = String.Format(SolvoVio.Common.ViewModels.Properties.Resources.Contact_Label_Welcome, contextViewModel.ContextDataVM.Nom);


                    zrItem.SelectedHomeZr = SelectedZr;

                    // Called after all fields are copied, so the contact model prepares from
                    // complete data.
                    zrItem.PrepareContactVm();
                   
                    #region S'assurer que le service n'est pas appelé plusieurs fois si l'utilisateur double clique sur le même bouton.
                    // If the contact view is already in the shared list, nothing is opened and
                    // only the finally block runs.
                    if (!ServiceInteractionViewsList.Contains(nameof(IContactView).ToString()))
                    {
                        ServiceInteractionViewsList.Add(nameof(IContactView).ToString());

                        // Ends the busy state before the view opens; the finally block calls
                        // EndWork again.
                        EndWork();
                        var interactionResult = Framework.Services.InteractionService().Open("IContactView", zrItem);
                        await interactionResult;

                        // Clears the whole shared list, not just the contact entry, once the view
                        // closes.
                        ServiceInteractionViewsList.Clear();
                    }
                    #endregion
                }
                finally
                {
                    IsLocked = false;
                    EndWork();
                }
            }
        }

        /// <summary>
        /// Loads the recipe details for the date at index in DateMenuItems; an index out of range
        /// throws after the finally block releases the lock.
        /// </summary>
        public async Task ShowDetailMenu(string recetteId, int index)
        {
            if (IsLocked)
                return;

            try
            {
                IsLocked = true;
                BeginWork();
                IRecetteDetailsViewModel recetteDetailsVM = Framework.Services.Container().Resolve<IRecetteDetailsViewModel>();

                // The two false flags and IsVisibleContactInfo are passed straight through to the
                // details model.
                await recetteDetailsVM.PrepareRecetteDetailsVM(SelectedZr, DateMenuItems[index].MenuDateFormat, recetteId, false, false, IsVisibleContactInfo);
            }
            finally
            {
                IsLocked = false;
                EndWork();
            }
        }      

        /// <summary>
        /// Flips the persisted allergen flag, saves it and mirrors it to CanShowAllergene; calling
        /// it twice restores the first state.
        /// </summary>
        public void ShowAllergene()
        {
            GlobalConfigService = Framework.Services.GlobalConfigService();

            GlobalConfigService.Data.ShowAllergene = !GlobalConfigService.Data.ShowAllergene;
            GlobalConfigService.SaveConfig();

            CanShowAllergene = GlobalConfigService.Data.ShowAllergene;
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer and sends halves to the even one: 2.4
        /// selects index 2, 2.5 selects 2, 3.5 selects 4; an out-of-range result throws.
        /// </summary>
        public async Task ChangeDate(double i)
        {

            CurrentDateMenu = DateMenuItems[Convert.ToInt32(i, System.Globalization.CultureInfo.InvariantCulture)];
        }

        /// <summary>
        /// Same toggle as ShowAllergene, reached through the command instead of a direct call.
        /// </summary>
        protected override void OnShowAllergeneCommand_Execute(object p_Parameter)
        {
            GlobalConfigService = Framework.Services.GlobalConfigService();

            GlobalConfigService.Data.ShowAllergene = !GlobalConfigService.Data.ShowAllergene;
            GlobalConfigService.SaveConfig();

            CanShowAllergene = GlobalConfigService.Data.ShowAllergene;
        }

        #endregion

    }
}
