/*
 * Builds and drives a secondary menu for a signed-in account. PrepareSecondBurgerVM fetches the
 * client and user visions with the favourite token, fills ListItems with numbered entries whose
 * presence depends on the client's flags, and sets the badge button label and the account name.
 * When an entry is selected, OnCurrentItemSelectedCommand_Execute maps its Id to a private command
 * that prepares another view model and opens its view through the interaction service.
 * IsWorkingView blocks a second selection or badge action while one is running, and
 * ServiceInteractionViewsList records view names opened from here so the same view is not opened
 * twice. OnInitialize must run before the other members, because it resolves the services and that
 * list.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Helper;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public class SecondBurgerViewModel : SecondBurgerViewModelBase, ISecondBurgerViewModel
    {
        /// <summary>
        /// Culture name sent to the auth service together with the tokens when disconnecting.
        /// </summary>
        private string Locale = Properties.Resources.CultureInfoCurrentCultureName;
        private List<PageItemViewModel> listPage = new List<PageItemViewModel>();
        /// <summary>
        /// These service fields are resolved in OnInitialize and stay null until it has run.
        /// </summary>
        private IClientService ClientService;
        private IAuthService AuthService;
        private IGlobalConfigService GlobalConfigService;
        private IUserService UserService;
        #region INIT
        /// <summary>
        /// Names of views currently opened from this menu. A name is added just before Open, and
        /// the whole list is cleared once Open completes, so a view whose name is still listed is
        /// not opened again.
        /// </summary>
        List<string> ServiceInteractionViewsList;
        /// <summary>
        /// Busy guard shared by the selection and badge commands. It is set after BeginWork and
        /// reset in their finally blocks.
        /// </summary>
        bool IsWorkingView = false;
        /// <summary>
        /// Resolves the services from the framework container and takes the open-view list from the
        /// global config data. Every command below relies on these fields being set.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            ClientService = Framework.Services.Container().Resolve<IClientService>();
            GlobalConfigService = Framework.Services.GlobalConfigService();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
            AuthService = Framework.Services.Container().Resolve<IAuthService>();
            UserService = Framework.Services.Container().Resolve<IUserService>();
        }


        /// <summary>
        /// Méthode d'implémentation de la requete executant une action
        /// </summary>
        /// <param name="p_Parameter">L'élément du menu sélectionné</param>
        protected override async void OnCurrentItemSelectedCommand_Execute(object p_Parameter)
        {
            // While another action runs, the selection is dropped and nothing is opened, so a
            // quick double tap does not start two navigations.
            if (IsWorkingView)
            {
                CurrentItem = null;
                return;
            }
            // This is an async void handler, so exceptions must be caught here. The catch turns
            // them into an alert, including those from InfoPersonelCommand, HistoOrdersCommand and
            // OrderInProgressCommand, which have no catch of their own.
            try
            {
                BeginWork();
                IsWorkingView = true;

                // A parameter that is not a SecondBurgerItem throws InvalidCastException and ends
                // in the alert. A null parameter returns early, and the finally still resets the
                // guard.
                CurrentItem = (SecondBurgerItem)p_Parameter;
                if (CurrentItem == null) return;

                // selon le Menu cliquer
                if (CurrentItem.Id == 1)
                {
                    // CurrentItem is cleared before each await so the list shows no selection
                    // afterwards. The Ids match those assigned in PrepareSecondBurgerVM, and an Id
                    // outside 1 to 8 does nothing.
                    CurrentItem = null;
                    await InfoPersonelCommand();
                }
                else if (CurrentItem.Id == 2)
                {
                    CurrentItem = null;
                    await HistoOrdersCommand();
                }
                else if (CurrentItem.Id == 3)
                {
                    CurrentItem = null;
                    await OrderInProgressCommand();
                }
                else if (CurrentItem.Id == 4)
                {
                    CurrentItem = null;
                    await MyFavouriteDishesCommand();
                }
                else if (CurrentItem.Id == 5)
                {
                    CurrentItem = null;
                    await MyAllergiesCommand();
                }
                else if (CurrentItem.Id == 6)
                {
                    CurrentItem = null;
                    await PaymentFreeCommand();
                }
                else if (CurrentItem.Id == 7)
                {
                    CurrentItem = null;
                    await DisconnectCommand();
                }
                else if (CurrentItem.Id == 8)
                {
                    CurrentItem = null;
                    await AvisCommand();
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
            }
            finally
            {
                // Reset in finally so that a failed or early-returning command does not leave the
                // menu blocked.
                IsWorkingView = false;
                EndWork();
            }
        }

        /// <summary>
        /// Présaration le viewModel second burger.
        /// </summary>
        /// <returns></returns>
        public async Task PrepareSecondBurgerVM()
        {
            // There is no catch here, so exceptions from the badge or remote calls reach the
            // caller, while the finally still runs EndWork.
            try
            {
                BeginWork();
                var contextLogicVM = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();
                // Preapre BagdeVM
                BadgeVM = Framework.Services.Container().Resolve<IBadgeViewModel>();
                await BadgeVM.GetBadgeValue();
                // The recharge button label depends on badge validity, the same test that picks
                // the page in OnRechargeBadgeCommand_Execute.
                BadgeBtnText = !BadgeVM.IsBadgeValide ? Properties.Resources.RechargeBtnBis : Properties.Resources.RechargeBtn;

                var clientService = Framework.Services.Container().Resolve<IClientService>();
                var isCommandesAvailable = false;

                RemoteCallResult<Client> clientVision = await clientService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                // On a failed call the order entries are hidden, and the later reads of
                // clientVision.Data treat a missing Data as every option being off.
                if (clientVision.Success && clientVision.Data != null)
                {
                    isCommandesAvailable = clientVision.Data.IsCommandesAvailable;
                }
                // The list is rebuilt from scratch on each call. Example: with every client flag
                // off it holds Ids 1, 4 and 7; with all flags on it holds 1, 2, 3, 4, 5, 6, 8, 7,
                // with Disconnect always last.
                ListItems.Clear();
                //// Info perso
                ListItems.Add(new SecondBurgerItem() { Id = 1, Name = Properties.Resources.InfoPersoLabel });
                //// Histo commande et en cours
                if (isCommandesAvailable == true)
                {
                    ListItems.Add(new SecondBurgerItem() { Id = 2, Name = Properties.Resources.HistoCommandLabel });
                    ListItems.Add(new SecondBurgerItem() { Id = 3, Name = Properties.Resources.CommandInProgressLabel });
                }
                //// Plats favoris
                ListItems.Add(new SecondBurgerItem() { Id = 4, Name = Properties.Resources.FavouriteDishesLabel });
                //// Mes allergies
                if (clientVision.Data?.IsAllergenesManaged == true)
                {
                    ListItems.Add(new SecondBurgerItem() { Id = 5, Name = Properties.Resources.AllergiesLabel });
                }
                //// Paiement libre
                if (clientVision.Data?.IsPaiementLibreAccessAvailable == true)
                {
                    ListItems.Add(new SecondBurgerItem() { Id = 6, Name = Properties.Resources.PayBillsHome });
                }
                //// Bloc mes avis
                int id = contextLogicVM.ContextDataVM.ConfigLogicValue == "ENTREPRISE" ? 0 : 1;

                // The label of the avis entry is picked from the context's config value:
                // MyQuestions when isEntreprise is true, MySuggestion otherwise.
                bool isEntreprise = id != 0;
                var lib = (isEntreprise == true) ? Properties.Resources.MyQuestions : Properties.Resources.MySuggestion;
                if (clientVision.Data?.IsAvisAccessAvailable == true)
                {
                    ListItems.Add(new SecondBurgerItem() { Id = 8, Name = lib});
                }
                //// Deconnexion
                ListItems.Add(new SecondBurgerItem() { Id = 7, Name = Properties.Resources.DisconnectLabelBurger });

                // Get Account name
                RemoteCallResult<UserVision> userVision = await UserService.GetVisionAsync(Framework.Services.GlobalConfigService().Data.TokenFavori.TokenVal);
                // AccountName is set only when the call succeeds with data; otherwise it keeps its
                // previous value. The first name is lowercased before the first-character helper
                // is applied.
                if (userVision.Success && userVision.Data != null)
                {
                    AccountName = ToolsBox.FirstCharacterToUpperCase(userVision.Data.UserFirstName.ToLower());
                }
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Allre à page info perso.
        /// </summary>
        /// <returns></returns>
        async Task InfoPersonelCommand()
        {
            try
            {
                BeginWork();
                var manageAccountVM = Framework.Services.Container().Resolve<IManageAccountViewModel>();
                // The view model is prepared before the open-view check, so preparation still
                // happens when the view is already listed and nothing opens.
                var ok = await manageAccountVM.PrepareViewModel();
                if (!ok) return;
                // Gives the account view model a reference back to this menu.
                manageAccountVM.SecondHamBurgerVM = this;// Ajouter le viewModel second burger.
                if (ServiceInteractionViewsList.Contains("IManageAccountView")) return; //test if the view is already shown
                ServiceInteractionViewsList.Add("IManageAccountView");
                await Framework.Services.InteractionService().Open("IManageAccountView", manageAccountVM);
                // Open is awaited, so the list is cleared only after the view is done. Clear
                // removes every recorded name, not just this one.
                ServiceInteractionViewsList.Clear();
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Aller à page Histo order.
        /// </summary>
        /// <returns></returns>
        async Task HistoOrdersCommand()
        {
            try
            {
                BeginWork();
                var histoOrderVM = Framework.Services.Container().Resolve<IHistoOrderViewModel>();
                // These two order views open without the ServiceInteractionViewsList check that
                // the other entries use. A false result from the preparation opens nothing.
                bool ok = await histoOrderVM.PreparePageHistorique(null);
                if (!ok) return;
                await Framework.Services.InteractionService().Open("ICommandHistoryView", histoOrderVM);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Allre à page CommadEncoursView.
        /// </summary>
        /// <returns></returns>
        async Task OrderInProgressCommand()
        {
            try
            {
                BeginWork();
                var histoOrderVM = Framework.Services.Container().Resolve<IHistoOrderViewModel>();
                // Same view model type as the history page, prepared instead for the in-progress
                // orders and opened on a different view.
                bool ok = await histoOrderVM.PreparePageOrderInProgress(null);
                if (!ok) return;
                await Framework.Services.InteractionService().Open("ICommandEnCoursView", histoOrderVM);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Allre à page Favorite dish.
        /// </summary>
        /// <returns></returns>
        async Task MyFavouriteDishesCommand()
        {
            try
            {
                BeginWork();
                // Here the open-view check comes before preparation, so an already listed view
                // costs no preparation call. A false result from PrepareVM opens nothing and
                // records nothing.
                if (ServiceInteractionViewsList.Contains("IManageFavoriteDishesView")) return; //test if the view is already shown
                var manageFavoriteDishesVM = Framework.Services.Container().Resolve<IManageFavoriteDishesViewModel>();
                bool ok = await manageFavoriteDishesVM.PrepareVM();
                if (!ok) return;
                ServiceInteractionViewsList.Add("IManageFavoriteDishesView");
                await Framework.Services.InteractionService().Open("IManageFavoriteDishesView", manageFavoriteDishesVM);
                ServiceInteractionViewsList.Clear();
            }
            catch (Exception e)
            {
                // Errors are alerted here and so do not reach the selection handler's own alert.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Aller à page my allergies
        /// </summary>
        /// <returns></returns>
        async Task MyAllergiesCommand()
        {
            try
            {
                BeginWork();
                // Same sequence as favourite dishes: check the list, prepare, record the name,
                // open, then clear.
                if (ServiceInteractionViewsList.Contains("IManageAllergeneView")) return; //test if the view is already shown
                var manageAllergeneVM = Framework.Services.Container().Resolve<IMyAllergiesViewModel>();
                bool ok = await manageAllergeneVM.PreparePageManageAllergene();
                if (!ok) return;
                ServiceInteractionViewsList.Add("IManageAllergeneView");
                await Framework.Services.InteractionService().Open("IManageAllergeneView", manageAllergeneVM);
                ServiceInteractionViewsList.Clear();
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// aller à page Paiement libre.
        /// </summary>
        /// <returns></returns>
        async Task PaymentFreeCommand()
        {
            try
            {
                // The inner try alerts errors, and the outer finally runs EndWork. Early returns
                // from the inner block also pass through that finally.
                try
                {
                    BeginWork();
                    if (ServiceInteractionViewsList.Contains("IPaymentFreeView")) return;
                    var paymentFreeViewModel = Framework.Services.Container().Resolve<IPaymentFreeViewModel>();
                    bool ok = await paymentFreeViewModel.PrepareVM();
                    if (!ok) return;
                    ServiceInteractionViewsList.Add("IPaymentFreeView");
                    await Framework.Services.InteractionService().Open("IPaymentFreeView", paymentFreeViewModel);
                    ServiceInteractionViewsList.Clear();
                }
                catch (Exception e)
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
                }
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Allre à page Avis.
        /// </summary>
        /// <returns></returns>
        async Task AvisCommand()
        {
            try
            {
                try
                {
                    BeginWork();
                    if (ServiceInteractionViewsList.Contains("IAvisView")) return;
                    var avisVM = Framework.Services.Container().Resolve<IAvisViewModel>();
                    var ok = await avisVM.PrepareVMFromBurger();
                    // Unlike the other entries, a failed preparation here shows a generic error
                    // alert instead of returning silently.
                    if (!ok) Framework.Services.InteractionService().Alert(Properties.Resources.Error, Properties.Resources.Error);
                    else
                    {
                        ServiceInteractionViewsList.Add("IAvisView");
                        await Framework.Services.InteractionService().Open("IAvisView", avisVM);
                        ServiceInteractionViewsList.Clear();
                    }
                }
                catch (Exception e)
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
                }
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Déconnexion
        /// </summary>
        /// <returns></returns>
        async Task DisconnectCommand()
        {
            // Cancelling the confirmation returns before BeginWork, so nothing is reset and the
            // connection view is not set.
            bool isThemeDefaultMobi = false;
            var response = await Framework.Services.InteractionService().Confirm(Properties.Resources.Confirm, Properties.Resources.ConfirmMessage);
            if (!response)
                return;
            // From here on, the finally always switches to IConnexionView, whether the disconnect
            // succeeded, failed or threw. This flag is passed to that call.
            isThemeDefaultMobi = true;
            try
            {
                try
                {
                    BeginWork();
                    string tokens = "";
                    if (GlobalConfigService.Data.ListTokens != null)
                        tokens = string.Join(",", GlobalConfigService.Data.ListTokens.Select(x => x.TokenVal));
                    var result = await AuthService.DisconnectAsync(tokens, ",", Locale);
                    if (result.Success)
                    {
                        // Local sign-in state is wiped and saved only when the server call
                        // succeeds. On failure, the result's message is alerted and the tokens
                        // stay in place.
                        GlobalConfigService.Data.ListTokens?.Clear();
                        GlobalConfigService.Data.TokenFavori = null;
                        GlobalConfigService.Data.IsAddSite = false;
                        GlobalConfigService.Data.IsEditSite = false;
                        GlobalConfigService.SaveConfig();

                        var contextLogicVM = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();

                        // For the two listed theme names, the flag goes back to false before the
                        // theme is applied.
                        if (GlobalConfigService.ThemeName == "prirorel-360" ||
                            GlobalConfigService.ThemeName == "inspirations-entreprise") //Retour Au theme par défaut-Mobi
                            isThemeDefaultMobi = false;
                        contextLogicVM.ChangeApplicationTheme(GlobalConfigService.ThemeName);

                        // The context data is cleared and the connection view model is reset
                        // before the connection view is shown.
                        contextLogicVM.ContextDataVM = null;
                        var connexionVM = Framework.Services.Container().Resolve<IConnexionViewModel>();
                        connexionVM.ResetAll();
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Properties.Resources.Error, result.ExceptionMessage);
                    }
                }
                catch (Exception)
                {
                    // Any exception shows the fixed DisconnectImpossible message rather than the
                    // exception text.
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, Properties.Resources.DisconnectImpossible);
                }
            }
            finally
            {
                // Runs after every confirmed attempt, with the theme flag decided above. The last
                // argument is always true.
                Framework.Services.InteractionService().Set("IConnexionView", null,
                    isThemeDefaultMobi, true);
                EndWork();
            }
        }

        /// <summary>
        /// Implementation de la méthode executant la requete recharger le badge
        /// </summary>
        /// <param name="p_Parameter">Le paramètre non utilisé</param>
        protected override async void OnRechargeBadgeCommand_Execute(object p_Parameter)
        {
            // A second tap while busy is ignored without touching any state.
            if (IsWorkingView)
                return;
            try
            {
                BeginWork();
                IsWorkingView = true;
                // Hides the badge information block before either page is prepared.
                BadgeVM.ShowSetBadgeInformationsBlock = false;
                // An invalid badge leads to the add-badge page, which opens after PrepareAddPage
                // without checking any result. A valid badge opens the recharge page only if its
                // preparation returns true.
                if (!BadgeVM.IsBadgeValide)
                {
                    await BadgeVM.PrepareAddPage();
                    Framework.Services.InteractionService().Open("IUpdateBadgeView", BadgeVM);
                }
                else
                {
                    var ok = await BadgeVM.PrepareRechargementPage();
                    if (ok) Framework.Services.InteractionService().Open("IBadgeView", BadgeVM);
                }
            }
            catch (Exception e)
            {
                IsWorkingView = false;
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message);
            }
            finally
            {
                // Resetting here covers both paths, so the guard is cleared whether the badge page
                // opened, was skipped or threw.
                IsWorkingView = false;
                EndWork();
            }
        }
        #endregion
    }
}
