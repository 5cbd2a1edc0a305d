/*
 * Drives the cart and checkout page for one selected zone and date. PrepareViewModel resets the
 * page, resolves the services and reloads the cart with UpdateCart. It then reads the zone's
 * payment methods and pickup hours with GetZR, and its pickup points with GetRetraitPointSuccess.
 * Cart edits (ClickItemListDeroulanteInCart, DeleteFormuleFromCart) call the order service and
 * then UpdateCart, which rebuilds CommandInProcess and copies the item count into
 * GlobalConfigService.Data and other view models. OnConfirmOrderCommand_Execute checks validation
 * and CGV acceptance, then shows the payment choice popin or goes straight to the card, SurPlace
 * or badge handler; each confirmation first calls ConfirmPickUpAvailability so the pickup ids are
 * current. CanClic, IsLocked and the shared ServiceInteractionViewsList keep repeated taps from
 * running a flow twice or opening the same view twice.
 */
using SolvoVio.Common.Models;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Mivetia;
using System.Linq;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using System.Collections.Generic;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// PrepareViewModel must complete before any command on this class, because it is where the
    /// service fields, the view-name list and the selected zone and date are first assigned; the
    /// command handlers read them without checking.
    /// </summary>
    public class OrderCommonViewModel : OrderCommonViewModelBase, IOrderCommonViewModel
    {
        #region Variables
        /// <summary>
        /// Set in CallAllInitialiazeServices. GlobalConfigService and CommandeService are resolved
        /// again at the top of UpdateCart, so UpdateCart can reach the order service even when
        /// called on its own.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        private ICommandeService CommandeService;
        private IClientService ClientService;
        private IUserService UserService;
        private IZoneRestaurationService ZRService;
        private IBadgeService BadgeService;
        /// <summary>
        /// Holds the same list object as GlobalConfigService.Data.ServiceInteractionViewsList, so a
        /// name added here is seen by anything else that reads that list. A view name stays in it
        /// while that view is open and the list is cleared once the awaited Open returns.
        /// </summary>
        private List<string> ServiceInteractionViewsList;
        private string Locale = Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Reentrancy flag used only by OnShowInfosCommand_Execute; it is set before the first
        /// await and released either after the contact view closes or when that view is already
        /// listed.
        /// </summary>
        private bool IsLocked;
        private bool IsWorkingView;
        /// <summary>
        /// Pickup ids sent to ConfirmCommandeAsync and placed in the card web view address. Only
        /// ConfirmPickUpAvailability writes them, and they are 0 when no pickup applies.
        /// </summary>
        private int RetraitPointId;
        private int RetraitHoraireId;
        #endregion

        #region Initialize

        protected override void OnInitialize()
        {
            // Only defers to the base class; service resolution is done later by PrepareViewModel,
            // not at initialisation.
            base.OnInitialize();
        }

        private void CallAllInitialiazeServices()
        {
            // Each service comes from the container, and the view-name list is cached from the
            // global data. PrepareViewModel calls this first, before any step that uses a service
            // field.
            GlobalConfigService = Framework.Services.GlobalConfigService();
            CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
            ClientService = Framework.Services.Container().Resolve<IClientService>();
            UserService = Framework.Services.Container().Resolve<IUserService>();
            BadgeService = Framework.Services.Container().Resolve<IBadgeService>();
            ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        /// <summary>
        /// Initialize All restait variabels and list
        /// </summary>
        public void InitializeRetraitProperties()
        {
            // -1 means nothing is selected; OnValidate reports Required for either index still at
            // -1 while IsPickUpAvailable is true.
            SelectedPickupPointIndex = -1;
            SelectedPickupTimeIndex = -1;
            SelectedPickupPoint = null;
            SelectedPickupTime = null;
            IsVisiblePickUpSelection = false;
            IsPickUpAvailable = false;
            AcceptCGV = false;
            // Both lists are emptied so the points or times of a previously prepared zone never
            // show on the new page; GetRetraitPointSuccess refills them.
            ListPickupPoints.Clear();
            ListPickupTime.Clear();
            // OnFinishCommand_Execute and BackBtnClick set UnbindPickers to true when leaving the
            // page; resetting it here restores the value for the newly prepared page.
            UnbindPickers = false;
        }
        #endregion

        #region Validation
        /// <summary>
        /// The Validation Rules.
        /// </summary>
        /// <param name="p_Context"></param>
        protected override void OnValidate(IValidationContext p_Context)
        {
            base.OnValidate(p_Context);
            // A pickup choice is only demanded when GetRetraitPointSuccess found at least one
            // point, so a zone without points passes with both indexes at -1. Example: one point
            // with three times selects point index 0 automatically but leaves the time at -1, so a
            // Required error is added for SelectedPickupTimeIndex until the user picks a time.
            if (IsPickUpAvailable)
            {
                if (SelectedPickupPointIndex == -1)
                {
                    p_Context.AddError(Resources.Required, SelectedPickupPointIndex_PROPERTYNAME);
                }
                if (SelectedPickupTimeIndex == -1)
                {
                    p_Context.AddError(Resources.Required, SelectedPickupTimeIndex_PROPERTYNAME);
                }
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Prepare all data to commande repas and snacking
        /// </summary>
        /// <param name="selectedZR"></param>
        /// <param name="selectedDate"></param>
        /// <returns>bool</returns>
        public async Task<bool> PrepareViewModel(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate, bool isPrecommande)
        {
            // Steps run in a fixed order: reset, UpdateCart, GetZR, then GetRetraitPointSuccess.
            // Any step returning false ends the method with false. An exception is shown as an
            // alert and gives false, and EndWork in finally matches BeginWork on every exit.
            try
            {
                BeginWork();
                CallAllInitialiazeServices();
                InitializeRetraitProperties();
                var nickName = Framework.Services.Container().Resolve<IContextLogicViewModel>().ContextDataVM.ThemeMobile;
                // The count and the four button flags are cleared here because GetZR only adds to
                // the count and only turns flags on; without this, preparing the page a second
                // time would count each payment method twice.
                PaymentMethodsCount = 0;
                IsVisiblePopin = false;
                IsVisibleSurPlaceBtn = false;
                IsVisibleCBBtn = false;
                IsVisibleBadgeDiffereBtn = false;
                IsVisibleBadgeImmediateBtn = false;
                IsVisiblePopinPayment = false;
                IsVisiblePopinConfirmation = false;
                IsVisiblePopinCB = false;
                // CanClic is the tap guard for the badge, card and saved-card commands, and it
                // starts as true on every preparation.
                CanClic = true;
                PageName = isPrecommande ? Resources.SnackingPage : Resources.NiceDayLabel;
                SelectedZr = selectedZR;
                SelectedDate = selectedDate;
                CGV = Framework.Services.Container().Resolve<IContextLogicViewModel>().ContextDataVM.StaticPageCGVURL;
                RequestOk = false;
                IsPreCommande = isPrecommande;
                // UpdateCart reads SelectedZr and IsPreCommande, so both must be assigned before
                // this call, as they are just above.
                var resultOk = await UpdateCart();
                // False means the cart could not be read, or an empty dinner cart could not be
                // removed. The page then treats the cart as empty, and in pre-order mode the zero
                // count is also copied to the global data and to IOrderProcessViewModel.
                if (!resultOk)
                {
                    this.CommandInProcess = null;
                    NumberOfOrderedItems = 0;
                    if (IsPreCommande)
                    {
                        GlobalConfigService.Data.NumberItemsToOrder = NumberOfOrderedItems;
                        var orderViewModel = Framework.Services.Container().Resolve<IOrderProcessViewModel>();
                        orderViewModel.NumberOfOrderedItems = GlobalConfigService.Data.NumberItemsToOrder;
                    }
                }
                // The displayed count is then read back from the global data, which keeps one
                // counter per mode: NumberItemsToOrder for pre-orders and NumberItemsRepasSoir
                // otherwise. This replaces the value UpdateCart set from the cart.
                NumberOfOrderedItems = IsPreCommande ? GlobalConfigService.Data.NumberItemsToOrder : GlobalConfigService.Data.NumberItemsRepasSoir;
                // CultureInfo expects a hyphen between language and region, so any underscore in
                // the resource culture name is replaced first; for example fr_FR becomes fr-FR.
                CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_","-"));
                // DateFormat must match dd/MM/yyyy HH:mm exactly or ParseExact throws, which the
                // catch turns into an alert and a false result. The parsed value is shown as the
                // full weekday name, the day without a leading zero and the full month name in
                // that culture.
                if(selectedDate != null)
                    FormattedOrderDate = DateTime.ParseExact(SelectedDate.DateFormat, "dd/MM/yyyy HH:mm", culture).ToString("dddd d MMMM", culture);
                // GetZR and GetRetraitPointSuccess show their own alerts on failure, so a false
                // from either is returned here without another message.
                var getZr = await GetZR(selectedZR, culture);
                if (!getZr)
                    return false;
                var getRetraitPoint = await GetRetraitPointSuccess(selectedZR);
                if (!getRetraitPoint)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                return false;
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Get Pickups points necessary for retreive an order
        /// </summary>
        /// <param name="selectedZR"></param>
        /// <returns>bool</returns>
        private async Task<bool> GetRetraitPointSuccess(HomeZRViewModel selectedZR)
        {
            // Pickup points are requested for the selected zone and the day part of SelectedDate.
            // A successful call with null Data leaves both lists as InitializeRetraitProperties
            // cleared them and still returns true, so pickup stays unavailable and the page stays
            // usable.
            var getRetraitPoint = await ZRService.GetRetraitPoints(GlobalConfigService.Data.TokenFavori.TokenVal, selectedZR.ZrId, SelectedDate.DateFormatWithoutHour);
            if (getRetraitPoint.Success)
            {
                if (getRetraitPoint.Data != null)
                {
                    ListPickupPoints.Clear();
                    ListPickupTime.Clear();
                    // Each returned point is wrapped in a
                    // ZoneRestaurationRetraitPointItemViewModel, in service order; the index used
                    // by the pickers is the position in this list.
                    ListPickupPoints.AddRange(getRetraitPoint.Data.Select(x => new ZoneRestaurationRetraitPointItemViewModel().SetZoneRestaurationRetraitPointEncapsulation(x)));
                    IsPickUpAvailable = ListPickupPoints.Count > 0;
                    // With exactly one point, that point is selected and its times are loaded,
                    // which in turn selects the time when that point has only one.
                    if (ListPickupPoints.Count == 1)
                    {
                        SelectedPickupPointIndex = 0;
                        SelectedPickupPoint = ListPickupPoints.FirstOrDefault();
                        LoadPickupTimes(SelectedPickupPointIndex);
                    }
                    // The selector is hidden only when there is nothing left to choose. Example:
                    // one point with one time gives 1 >= 1 but ListPickupTime.Count == 1, so
                    // false; one point with three times gives true; two points leave
                    // ListPickupTime empty because nothing is loaded yet, so true; no points gives
                    // false.
                    IsVisiblePickUpSelection = ListPickupPoints.Count >= 1 && (ListPickupTime.Count == 0 || ListPickupTime.Count > 1);
                }
                return true;
            }
            Framework.Services.InteractionService().Alert(Resources.Error, getRetraitPoint.ExceptionMessage);
            return false;
        }


        /// <summary>
        /// Get ZR for retrieve data to display
        /// </summary>
        /// <param name="selectedZR"></param>
        /// <param name="cultureForDate"></param>
        /// <returns>bool</returns>
        private async Task<bool> GetZR(HomeZRViewModel selectedZR, CultureInfo cultureForDate)
        {
            // All zones are requested with an empty second argument, and the one whose Id equals
            // selectedZR.ZoneRestaurationId supplies the payment methods and pickup hours used
            // below.
            var getZrForInfoSuccess = await ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
            if (getZrForInfoSuccess.Success)
            {
                NoMoyenPaiement = false;
                var zr = getZrForInfoSuccess.Data.Where(x => x.Id == selectedZR.ZoneRestaurationId).FirstOrDefault();
                // Each payment method whose LogicValue matches one of the four names, ignoring
                // case, shows its button and adds one to PaymentMethodsCount; any other value is
                // skipped. Example: CB and SurPlace give a count of 2, which later makes
                // OnConfirmOrderCommand_Execute open the payment choice popin.
                foreach (var moyenPaiement in zr.MoyenPaiement)
                {
                    if (moyenPaiement.LogicValue.Equals("BADGE_IMMEDIAT", StringComparison.OrdinalIgnoreCase))
                    {
                        IsVisibleBadgeImmediateBtn = true;
                        PaymentMethodsCount += 1;
                    }
                    if (moyenPaiement.LogicValue.Equals("BADGE_DIFFERE", StringComparison.OrdinalIgnoreCase))
                    {
                        IsVisibleBadgeDiffereBtn = true;
                        PaymentMethodsCount += 1;
                    }
                    if (moyenPaiement.LogicValue.Equals("SurPlace", StringComparison.OrdinalIgnoreCase))
                    {
                        IsVisibleSurPlaceBtn = true;
                        PaymentMethodsCount += 1;
                    }
                    if (moyenPaiement.LogicValue.Equals("CB", StringComparison.OrdinalIgnoreCase))
                    {
                        IsVisibleCBBtn = true;
                        PaymentMethodsCount += 1;
                    }
                }
                // NoMoyenPaiement makes OnConfirmOrderCommand_Execute stop with the
                // NoPaiementDispo alert instead of offering a payment.
                if (PaymentMethodsCount <= 0)
                {
                    NoMoyenPaiement = true;
                }
                // Both pickup bounds are parsed from dd/MM/yyyy HH:mm and cut down to the time,
                // with the colon replaced by H; for example a time of 11:30 becomes 11H30. A value
                // in another format throws, and PrepareViewModel's catch shows the message.
                var from = DateTime.ParseExact(zr.CommandeRetraitHoraireDebutFormat, "dd/MM/yyyy HH:mm", cultureForDate).ToString("HH:mm", cultureForDate).Replace(":", "H");
                var to = DateTime.ParseExact(zr.CommandeRetraitHoraireFinFormat, "dd/MM/yyyy HH:mm", cultureForDate).ToString("HH:mm", cultureForDate).Replace(":", "H");
                // RetraitInfoPopinMessage receives the start time, the end time and the zone's
                // CommandeRetraitInfos text as its three arguments, in that order.
                CommandeRetraitInfosText = string.Format(Resources.RetraitInfoPopinMessage, from, to, zr.CommandeRetraitInfos);
                return true;
            }
            Framework.Services.InteractionService().Alert(Resources.Error, getZrForInfoSuccess.ExceptionMessage);
            return false;
        }

        /// <summary>
        /// Update oreder page data and oder article
        /// </summary>
        /// <returns>bool</returns>
        public async Task<bool> UpdateCart()
        {
            // Every exception inside, including one from a null SelectedZr, is swallowed and only
            // turns into false; each caller decides whether to alert.
            try
            {
                GlobalConfigService = Framework.Services.GlobalConfigService();
                CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
                var data = await CommandeService.GetCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId);
                // Only a successful call that returns data rebuilds the cart; otherwise false is
                // returned and CommandInProcess keeps its previous value.
                if (data.Success && data.Data != null)
                {
                    CommandInProcess = new CommandeViewModel().SetCommandEncapsulation(data.Data);
                    // Articles are sorted by LibelleCommercial only in pre-order mode and keep
                    // service order otherwise; formules are always sorted by Label.
                    CommandInProcess.Articles = !IsPreCommande ? CommandInProcess.Articles : CommandInProcess.Articles.OrderBy(x => x.LibelleCommercial).ToList();
                    CommandInProcess.Formules = CommandInProcess.Formules.OrderBy(x => x.Label).ToList();
                    CommandInProcess.PanierPrixTotalTTCFormat = CommandInProcess.PanierPrixTotalTTCFormat;
                    // Quantity choices are built from each new article's
                    // QuantiteMaximumCommandable, so this must run after CommandInProcess has been
                    // replaced.
                    SetListQuantiteForArticles();
                    NumberOfOrderedItems = data.Data.PanierQuantite;
                    // In pre-order mode the cart quantity is copied to the global data and to
                    // IOrderProcessViewModel so the counter shown elsewhere matches this page.
                    if (IsPreCommande)
                    {
                        GlobalConfigService.Data.NumberItemsToOrder = data.Data.PanierQuantite;
                        var orderViewModel = Framework.Services.Container().Resolve<IOrderProcessViewModel>();
                        orderViewModel.NumberOfOrderedItems = GlobalConfigService.Data.NumberItemsToOrder;
                    }   
                    else
                    {
                        // In dinner mode an empty article list makes KillCommandeAsync remove the
                        // order on the server. On success both counters drop to 0 and Close(3) is
                        // called on the interaction service; on failure the service message is
                        // shown and false is returned, so the cart stays as loaded.
                        if (data.Data.Articles == null || data.Data.Articles.Count == 0)
                        {
                            var deleteOrderDinner = await CommandeService.KillCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId);
                            if (!deleteOrderDinner.Success)
                            {
                                Framework.Services.InteractionService().Alert(Resources.Error, deleteOrderDinner.ExceptionMessage);
                                return false;
                            }
                            NumberOfOrderedItems=0;
                            GlobalConfigService.Data.NumberItemsRepasSoir=0;
                            Framework.Services.InteractionService().Close(3);
                        }
                    }
                        
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region ShowInfosCommand

        /// <summary>
        /// Open popin contact page of resaturant with all data
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override async void OnShowInfosCommand_Execute(object p_Parameter)
        {
            if (IsLocked)
            {
                return;
            }
            if (IsLocked)
            {
                return;
            }
            // The lock is taken before any work or await, so a second tap while the contact view
            // is being prepared or shown returns at the first check.
            IsLocked = true;
            BeginWork();
            // The zone's name, image, opening hours and manager details are copied one by one onto
            // the resolved IContactViewModel, and the mobile row is made visible only when
            // GerantMobile is neither null nor empty.
            SelectedZr.ZrContactText = string.Format(Resources.ContactText, SelectedZr.ZrName);
            var contactViewModel = Framework.Services.Container().Resolve<IContactViewModel>();
            contactViewModel.ZrContactText = SelectedZr.ZrContactText;
            contactViewModel.ZrNom = SelectedZr.ZrName;
            contactViewModel.ZrImage = SelectedZr.ZRImage;
            contactViewModel.ZrOpeningHours = SelectedZr.OpeningHours;
            contactViewModel.GerantImage = SelectedZr.GerantImage;
            contactViewModel.GerantMail = SelectedZr.GerantMail;
            contactViewModel.GerantNom = SelectedZr.GerantNom;
            contactViewModel.GerantPrenom = SelectedZr.GerantPrenom;
            contactViewModel.GerantTelephone = SelectedZr.GerantTelephone;
            contactViewModel.GerantMobile = SelectedZr.GerantMobile;
            contactViewModel.IsVisibleGerantMobile = string.IsNullOrEmpty(contactViewModel.GerantMobile) ? false : true;
            var clientDataIfChanged = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();
            // The welcome label uses the client's Nom from the shared context view model.
            contactViewModel.ClientNomFormated = string.Format(Resources.Contact_Label_Welcome, clientDataIfChanged.ContextDataVM.Nom);
            contactViewModel.SelectedHomeZr = SelectedZr;
            // PrepareContactVm runs before the duplicate-view check, so the contact view model is
            // refreshed even when the view is already open and is not opened again.
            contactViewModel.PrepareContactVm();
            // ServiceInteractionViewsList stops the same view from being opened twice; when it is
            // already listed, work is ended, the lock is released and the method returns.
            if (!ServiceInteractionViewsList.Contains("IContactView"))
            {
                ServiceInteractionViewsList.Add("IContactView");
            }
            else
            {
                EndWork();
                IsLocked = false;
                return;
            }
            
            // Work ends before the awaited Open, so the busy state does not last while the contact
            // view is displayed; the list is cleared and the lock released only after Open
            // completes.
            EndWork();
            await Framework.Services.InteractionService().Open("IContactView", contactViewModel);
            ServiceInteractionViewsList.Clear();
            IsLocked = false;
        }
        #endregion

        #region Open CGV

        /// <summary>
        /// Open Popin CGV
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override void OnOpenCGVCommand_Execute(object p_Parameter)
        {
            try
            {
                // This page instance is passed as the model of the CGV view. Open is not awaited,
                // so EndWork in finally runs as soon as the request is made.
                BeginWork();
                Framework.Services.InteractionService().Open("IConditionsGeneralVendreView", this);
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Open CGV with binding commands
        /// </summary>
        public void OpenCGV()
        {
            try
            {
                // Adds its own BeginWork/EndWork pair around the command body, which has its own
                // pair; each begin is still matched by one end.
                BeginWork();
                OnOpenCGVCommand_Execute(null);
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }
        #endregion

        #region ListDeroulante

        /// <summary>
        /// Build the quantity list of each article in the cart
        /// </summary>
        public void SetListQuantiteForArticles()
        {
            try
            {
                var contextLogic = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                // Each article gets the choices 1 to QuantiteMaximumCommandable, Id and Value both
                // equal to the number. Example: a maximum of 3 gives 1, 2 and 3, while a maximum
                // of 0 or less gives an empty list. The article's Theme is copied from the shared
                // context.
                foreach (var getArticle in CommandInProcess.Articles)
                {
                    getArticle.ListRecetteQuantiteMax = new List<Quantite>();
                    for (int i = 1; i <= getArticle.QuantiteMaximumCommandable; i++)
                    {
                        getArticle.ListRecetteQuantiteMax.Add(new Quantite { Id = i, Value = i });
                    }
                    getArticle.Theme = contextLogic.ContextDataVM.ThemeMobile;
                }
                // Incremented once per rebuild, after every article's list has been replaced.
                RechargeListe++;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
        }

        /// <summary>
        /// Build the quantity list of each formule in the cart
        /// </summary>
        public void SetListQuantiteForFormuleCaseCart()
        {
            try
            {
                var contextLogic = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                // Unlike articles, each formule gets exactly two choices, 0 and its current
                // Quantite. Example: a Quantite of 2 gives 0 and 2, and a Quantite of 0 gives two
                // entries of 0.
                foreach (var formuleCommande in CommandInProcess.Formules)
                {
                    formuleCommande.ListQuantiteFormuleForCart = new List<Quantite>();
                    formuleCommande.ListQuantiteFormuleForCart.Add(new Quantite() { Id = 0, Value = 0 });
                    formuleCommande.ListQuantiteFormuleForCart.Add(new Quantite() { Id = formuleCommande.Quantite, Value = formuleCommande.Quantite });
                    formuleCommande.Theme = contextLogic.ContextDataVM.ThemeMobile;
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
        }
        
        /// <summary>
        /// Method to add article in cart with it's id
        /// </summary>
        /// <param name="recetteId"></param>
        public async Task ClickItemListDeroulanteInCart(string recetteId, int numberOfOrders)
        {
            // A quantity of 0 removes the article and needs confirmation; any other value is sent
            // at once. In dinner mode with exactly one item left, the ViderPanierConfimation
            // message is shown; otherwise ConfirmMessageForDelete. Declining leaves isKillCommand
            // false, so nothing is sent.
            bool isKillCommand = false;
            if (numberOfOrders == 0)
            {
                if (NumberOfOrderedItems == 1 && IsPreCommande == false)
                {
                    var confirmKill = await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ViderPanierConfimation);
                    if (confirmKill)
                    {
                        isKillCommand = true;
                    }
                }
                else
                {
                    var confirmKill = await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ConfirmMessageForDelete);
                    if (confirmKill)
                    {
                        isKillCommand = true;
                    }
                }
            }
            if (isKillCommand || numberOfOrders != 0)
            {
                try
                {
                    BeginWork();
                    // The value is the new quantity for recetteId, not a change. After success the
                    // cart is reloaded with UpdateCart, which in dinner mode may also remove an
                    // order that is now empty.
                    var dataResult = await CommandeService.SetArticleQuantiteAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, recetteId, numberOfOrders);
                    if (!dataResult.Success)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, dataResult.ExceptionMessage);
                    }
                    else
                    {
                        var updateResult = await UpdateCart();
                        if (!updateResult)
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorUpdatePanier);
                        }
                        // After a dinner-mode removal, IDinnerOrderViewModel refreshes its second
                        // page, and UpdateAfterDelete is true only while that refresh runs.
                        if(!IsPreCommande && numberOfOrders == 0)
                        {
                            var ViewModel = Framework.Services.Container().Resolve<IDinnerOrderViewModel>();
                            ViewModel.UpdateAfterDelete = true;
                            await ViewModel.UpdateDataOfSecondPage();
                            ViewModel.UpdateAfterDelete = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                }
                finally
                {
                    EndWork();
                }
            }
        }
        #endregion ListDeroulante

        #region FormuleDelete
        /// <summary>
        /// Method to delete a formule from the cart with it's id
        /// </summary>
        /// <param name="formuleId"></param>
        public async Task DeleteFormuleFromCart(int formuleId)
        {
            try
            {
                // BeginWork runs before the confirmation dialog, so the page is in its working
                // state while the user answers; declining ends the method with no service call.
                BeginWork();
                bool isConfirm = false;
                var isConfirmDelete = await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ConfirmMessageForDeleteFormule);
                if (isConfirmDelete)
                {
                    isConfirm = true;
                }
                if (isConfirm)
                {
                    // The formule is found in the loaded cart by Id, and its articles' Ids are
                    // joined with commas, for example 4 and 9 give "4,9", then sent with a
                    // separate "," argument. An Id not in the cart leaves formuleToDelete null,
                    // and the resulting exception is shown by the catch.
                    var formuleToDelete = CommandInProcess.Formules.Where(x => x.Id == formuleId).FirstOrDefault();
                    var dataResult = await CommandeService.RemoveFormuleAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, formuleToDelete.Id, string.Join(",", formuleToDelete.Articles.Select(x => x.Id)),",");
                    if(dataResult.Success)
                    {
                        // The cart is read once here to set NumberItemsToOrder and the count, in
                        // both modes, then read again by UpdateCart, which rebuilds
                        // CommandInProcess and its quantity lists.
                        var getCommande = await CommandeService.GetCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId);
                        if (getCommande.Success && getCommande.Data != null)
                        {
                            GlobalConfigService.Data.NumberItemsToOrder = getCommande.Data.PanierQuantite;
                            NumberOfOrderedItems = getCommande.Data.PanierQuantite;
                            var updateResult = await UpdateCart();
                            if (!updateResult)
                            {
                                Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorUpdatePanier);
                            }
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, getCommande.ExceptionMessage);
                        }
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, dataResult.ExceptionMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }
        #endregion FormuleDelete

        #region OpenOrder

        /// <summary>
        /// Confirm order with binding from code behind
        /// </summary>
        public void ConfirmOrder()
        {
            try
            {
                BeginWork();
                // Lets code-behind run the same logic as the confirm command, inside one more
                // BeginWork/EndWork pair.
                OnConfirmOrderCommand_Execute(null);
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Confirm order with different payment methods
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override void OnConfirmOrderCommand_Execute(object p_Parameter)
        {
            try
            {
                var getValidation = Validate(true);
                // Both validation and CGV acceptance must hold; when either fails the method ends
                // without opening any popin or payment.
                if (getValidation && AcceptCGV == true)
                {
                    if (NoMoyenPaiement)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.NoPaiementDispo);
                        return;
                    }
                    // Payment routing: more than one method shows the payment choice popin, and
                    // exactly one goes straight to its handler. Example: only CB sets
                    // IsVisiblePopinCB and runs the card handler; only SurPlace runs the SurPlace
                    // handler; only BADGE_DIFFERE runs the badge handler with Different, and only
                    // BADGE_IMMEDIAT with Immediate.
                    IsVisiblePopin = true;
                    IsVisiblePopinPayment = AcceptCGV == true && PaymentMethodsCount > 1 && getValidation == true ? true : false;
                    IsVisiblePopinCB = !IsVisiblePopinPayment && IsVisibleCBBtn ? true : false;
                    if (!IsVisiblePopinPayment && IsVisiblePopinCB)
                    {
                        OnCBPaiementCommand_Execute(null);
                    }
                    if (!IsVisiblePopinPayment && !IsVisiblePopinCB && !IsVisibleBadgeDiffereBtn && !IsVisibleBadgeImmediateBtn && IsVisibleSurPlaceBtn)
                    {
                        OnSurPlacePaiementCommand_Execute(null);
                    }
                    if (!IsVisiblePopinPayment && !IsVisiblePopinCB)
                    {
                        if (IsVisibleBadgeDiffereBtn || IsVisibleBadgeImmediateBtn)
                        {
                            // With a single method at most one badge flag is set here. Different
                            // leads PerformCommandConfirm to BADGE_DIFFERE and Immediate leads it
                            // to BADGE_IMMEDIAT.
                            string buttonTypePaiment = IsVisibleBadgeDiffereBtn ? "Different" : "Immediate";
                            OnBadgePaiementCommand_Execute(buttonTypePaiment);
                        }
                    }
                }      
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
        }

        #endregion OpenOrder

        #region Close Popin

        /// <summary>
        /// Close popin commande repas
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override void OnClosePopinCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                // Hides the outer popin and both inner popins; IsVisiblePopinConfirmation is left
                // unchanged.
                IsVisiblePopin = false;
                if (IsVisiblePopinPayment)
                {
                    IsVisiblePopinPayment = false;
                }
                if (IsVisiblePopinCB)
                {
                    IsVisiblePopinCB = false;
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        #endregion

        #region BadgePaiementCommand
        /// <summary>
        /// Badge Connexion / Inscription Paiement
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override async void OnBadgePaiementCommand_Execute(object p_Parameter)
        {
            try
            {
                // BeginWork runs before the CanClic check, so a rejected tap still goes through
                // finally and EndWork keeps the pair balanced.
                BeginWork();
                if (!CanClic)
                {
                    return;
                }
                // CanClic goes false before the first await, so a second tap during the network
                // calls returns at the check above; it is set back to true at the end of the try.
                CanClic = false;
                // The value comes from INetworkService.IsConnected. When it is false the network
                // message is shown instead of the vision error.
                bool isBadgeValid = Framework.Services.Container().Resolve<INetworkService>().IsConnected;
                // User and client data are both fetched before any branch; the client result is
                // only read on the badge paths below.
                var getVision = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                var client = await ClientService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (isBadgeValid && getVision.Success && getVision.Data != null)
                {
                    if (getVision.Data.Badge.IsValid)
                    {
                        // The flag is forced to false before it is read, so the verification
                        // branch below is never taken and a valid badge always confirms directly.
                        if (client.Data != null) client.Data.IsBadgeVerificationAvailable = false;
                        if (client.Success && client.Data != null && client.Data.IsBadgeVerificationAvailable)
                        {
                            var isVerified = await UserService.IsBadgeVerifiedAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                            if (isVerified.Success && isVerified.Data)
                            {
                                await PerformCommandConfirm(p_Parameter);
                            }
                            else
                            {
                                await PrepareAndOpenBadgeAuthenticationView(false, true, false);
                            }
                        }
                        else
                        {
                            // A valid badge confirms with PerformCommandConfirm, and p_Parameter
                            // carries the Immediate or Different value chosen by
                            // OnConfirmOrderCommand_Execute.
                            await PerformCommandConfirm(p_Parameter);
                        }
                    }
                    else
                    {
                        if (client.Data != null) client.Data.IsBadgeVerificationAvailable = false;
                        if (client.Success && client.Data != null)
                        {
                            // With the flag just set to false, isAllRequired is false, and the
                            // authentication view opens with validation required and verification
                            // not required.
                            bool isAllRequired = !getVision.Data.Badge.IsValid && client.Data.IsBadgeVerificationAvailable ? true : false;
                            await PrepareAndOpenBadgeAuthenticationView(!getVision.Data.Badge.IsValid, client.Data.IsBadgeVerificationAvailable, isAllRequired);
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, client.ExceptionMessage);
                        }
                    }
                }
                else
                {
                    // Without a connection the network message is shown; otherwise the vision call
                    // failed or returned no data, and its own error text is shown.
                    if (!isBadgeValid)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.ERROR_NETWORK);
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, getVision.ExceptionMessage);
                    }
                }
                CanClic = true;
            }
            finally
            {
                EndWork();
            }
        }
        
        /// <summary>
        /// Open badge authentification is necessary
        /// </summary>
        /// <param name="isValidationRequired"></param>
        /// <param name="isVerificationRequired"></param>
        /// <param name="isAllRequired"></param>
        /// <returns></returns>
        public async Task PrepareAndOpenBadgeAuthenticationView(bool isValidationRequired, bool isVerificationRequired, bool isAllRequired)
        {
            try
            {
                // Sets up the shared IBadgeViewModel from three flags, with IsBadgeValide and
                // IsBadgeVerified as the opposites of the first two. Example (true, false, false):
                // IsVisibleEtape1 true, IsVisibleEtape2 false, FormHeaderText
                // BadgeAuthenticationFormVerificationHeader, PageTitle PageTitleValidation.
                // Example (false, true, false): step 1 hidden, step 2 shown, the validation header
                // and PageTitleVerification.
                var badgeAuthentificationService = Framework.Services.Container().Resolve<IBadgeViewModel>();
                badgeAuthentificationService.IsFromOrder = true;
                badgeAuthentificationService.IsValidationRequired = isValidationRequired;
                badgeAuthentificationService.IsVerificationRequired = isVerificationRequired;
                badgeAuthentificationService.IsAllRequired = isAllRequired;
                badgeAuthentificationService.IsBadgeValide = !isValidationRequired;
                badgeAuthentificationService.IsBadgeVerified = !isVerificationRequired;
                // Nom is filled only when the vision call succeeds with data; otherwise it keeps
                // whatever value the shared view model already had.
                var getVision = await UserService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (getVision.Success && getVision.Data != null)
                {
                    badgeAuthentificationService.Nom = getVision.Data.UserLastName;
                }
                badgeAuthentificationService.IsVisibleEtape1 = isAllRequired ? true : isValidationRequired ? true : false;
                badgeAuthentificationService.IsVisibleEtape2 = isAllRequired ? false : isValidationRequired ? false : isVerificationRequired ? true : false;
                badgeAuthentificationService.FormHeaderText = isValidationRequired ? Resources.BadgeAuthenticationFormVerificationHeader : Resources.BadgeAuthenticationFormValidationHeader;
                badgeAuthentificationService.PageTitle = isAllRequired ? Resources.PageTitleVerification : isValidationRequired ? Resources.PageTitleValidation : Resources.PageTitleVerification;
                // Same duplicate guard as the contact view: a view that is already listed makes
                // the method return at once, and finally still runs.
                if (!ServiceInteractionViewsList.Contains("IBadgeAuthenticationView"))
                {
                    ServiceInteractionViewsList.Add("IBadgeAuthenticationView");
                }
                else
                {
                    return;
                }
                await Framework.Services.InteractionService().Open("IBadgeAuthenticationView", badgeAuthentificationService);
                ServiceInteractionViewsList.Clear();
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                // Runs on every exit, including the duplicate-view return and any exception, so
                // the payment popins do not stay open behind the authentication flow.
                ClosePopinCommand.Execute(null);
            }
        }
        #endregion BadgePaiementCommand

        #region SentCommande

        /// <summary>
        /// Confirm commande repas
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        private async Task PerformCommandConfirm(object p_Parameter)
        {
            // p_Parameter must be a non-null string. Immediate, in any case, confirms with
            // BADGE_IMMEDIAT, and every other value with BADGE_DIFFERE.
            var typePaimentForService = (string)p_Parameter;
            // The pickup ids are refreshed from the current selection before they are sent. The
            // last argument is 0 here, while OnPayWithCBCommand_Execute passes SelectedUserCard.Id
            // in that position.
            ConfirmPickUpAvailability();
            RemoteCallResult<double> getBadgeResult = null;
            if (typePaimentForService.Equals("Immediate", StringComparison.OrdinalIgnoreCase))
            {
                getBadgeResult = await CommandeService.ConfirmCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "BADGE_IMMEDIAT",RetraitHoraireId, RetraitPointId,0);
            }
            else
            {
                getBadgeResult = await CommandeService.ConfirmCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "BADGE_DIFFERE", RetraitHoraireId, RetraitPointId, 0);
            }
            if (getBadgeResult.Success)
            {
                // On success the returned number becomes CommandNumber, and the page moves from
                // the payment popin to the confirmation popin with RequestOk set.
                CommandNumber = getBadgeResult.Data;
                NumberOfOrderedItems = 0;
                if (IsPreCommande)
                {
                    // For pre-orders, a date label containing ORDER_PROCESS_LABEL_FOR is shown as
                    // ForToday; any other label is shown after ORDER_PROCESS_LABEL_FOR and
                    // ORDER_PROCESS_LABEL_THE, joined by spaces.
                    if (SelectedDate.Date.Contains(Resources.ORDER_PROCESS_LABEL_FOR))
                    {
                        FormattedOrderDate = string.Format("{0}", Resources.ForToday);
                    }
                    else
                    {
                        FormattedOrderDate = string.Format("{0} {1} {2}", Resources.ORDER_PROCESS_LABEL_FOR, Resources.ORDER_PROCESS_LABEL_THE, SelectedDate.Date);
                    }
                    var orderDataViewModel = Framework.Services.Container().Resolve<IOrderViewModel>();
                    // Clears OrderInProgress on the first entry of IOrderViewModel.ListDates that
                    // has it set.
                    orderDataViewModel.ListDates.Where(x => x.OrderInProgress == true).FirstOrDefault().OrderInProgress = false;
                }
                IsVisiblePopinPayment = false;
                IsVisiblePopinConfirmation = true;
                RequestOk = true;
            }
            else
            {
                Framework.Services.InteractionService().Alert(Resources.Error, getBadgeResult.ExceptionMessage);
            }
        }
        #endregion SentCommande

        #region Payer sur place
        /// <summary>
        /// Confirm commande with payment "Sur place"
        /// </summary>
        private async Task PerformCommandSurPlace()
        {           
            // Same flow as PerformCommandConfirm but always with the SurPlace method, so the
            // success handling of the two must stay alike for the confirmation popin and date text
            // to match.
            ConfirmPickUpAvailability();
            var getPayByMethodResult = await CommandeService.ConfirmCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "SurPlace", RetraitHoraireId, RetraitPointId,0);
            if (getPayByMethodResult.Success)
            {
                CommandNumber = getPayByMethodResult.Data;
                NumberOfOrderedItems = 0;
                if (IsPreCommande)
                {
                    if (SelectedDate.Date.Contains(Resources.ORDER_PROCESS_LABEL_FOR))
                    {
                        FormattedOrderDate = string.Format("{0}", Resources.ForToday);                        
                    }
                    else
                    {
                        FormattedOrderDate = string.Format("{0} {1} {2}", Resources.ORDER_PROCESS_LABEL_FOR, Resources.ORDER_PROCESS_LABEL_THE, SelectedDate.Date);
                    }
                   
                    var orderDataViewModel = Framework.Services.Container().Resolve<IOrderViewModel>();
                    orderDataViewModel.ListDates.Where(x => x.OrderInProgress == true).FirstOrDefault().OrderInProgress = false;
                }
                IsVisiblePopinPayment = false;
                IsVisiblePopinConfirmation = true;
                RequestOk = true;
            }
            else
            {
                Framework.Services.InteractionService().Alert(Resources.Error, getPayByMethodResult.ExceptionMessage);
            }

           
        }
        #endregion

        #region PayerCB
        /// <summary>
        /// Confirm commande repas
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override async void OnCBPaiementCommand_Execute(object p_Parameter)
        {
            try
            {
                // BeginWork runs before the CanClic check, so a rejected tap still ends its work
                // in finally.
                BeginWork();
                if (!CanClic)
                {
                    return;
                }
                CanClic = false;
                var getVision = await UserService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                var client = await ClientService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                // A client with IsWalletAvailable gets the saved-card popin. Any other case,
                // including a failed client call, opens the card web view at once with false in
                // the iar slot and the current pickup ids.
                if (client.Success && client.Data != null && client.Data.IsWalletAvailable)
                {
                    if (getVision.Success)
                    {
                        var contextOrderData = Framework.Services.Container().Resolve<IOrderProcessViewModel>();
                        // IsCBListUpdating on IOrderProcessViewModel is set before the card list
                        // is rebuilt and flipped after it: true then false in pre-order mode,
                        // false then true otherwise.
                        contextOrderData.IsCBListUpdating = IsPreCommande ? true : false;
                        if (getVision.Data != null && getVision.Data.UserCartes != null && getVision.Data.UserCartes.Count > 0)
                        {
                            // Each card's IdForView becomes its position, for example three cards
                            // get 0, 1 and 2. SelectedCardClick looks cards up by this value, and
                            // -1 is kept for a new card.
                            for (int i = 0; i < getVision.Data.UserCartes.Count; i++)
                            {
                                getVision.Data.UserCartes[i].IdForView = i;
                            }
                            // With saved cards, the first one is preselected and UserUsedNewCard
                            // is false. With none, SelectedUserCard is null and a new card is the
                            // only choice.
                            HasUserCreditCards = getVision.Data.UserCartes.Count > 0 ? true : false;
                            UserUsedNewCard = HasUserCreditCards ? false : true;
                            UserSavedCard = false;
                            ListUserCards.Clear();
                            ListUserCards.AddRange(getVision.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
                            SelectedUserCard = ListUserCards.FirstOrDefault();
                        }
                        else
                        {
                            HasUserCreditCards = false;
                            UserUsedNewCard = true;
                            UserSavedCard = false;
                            SelectedUserCard = null;
                        }
                        contextOrderData.IsCBListUpdating = IsPreCommande ? false : true;
                        IsVisiblePopinCB = true;
                        IsVisiblePopinPayment = false;
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, getVision.ExceptionMessage);
                    }
                }
                else
                {
                    IsVisiblePopinCB = false;
                    // Runs before the address is built, so rhi and rpi carry the selected pickup
                    // time and point ids, or 0 when none applies.
                    ConfirmPickUpAvailability();
                    UrlForWebView = string.Format("https://ws.extranet.example/index.cfm?e=webview.paycommande&token={0}&zrid={1}&zrmplv={2}&iar={3}&rhi={4}&rpi={5}", GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "CB", false,RetraitHoraireId,RetraitPointId);
                    Framework.Services.InteractionService().Open("ICBWebView", this);
                }
                CanClic = true;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Pay the order by card, with a new card or a saved one
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override async void OnPayWithCBCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                if (!CanClic)
                {
                    return;
                }
                CanClic = false;
                // The pickup ids are refreshed before either branch, because both the web view
                // address and ConfirmCommandeAsync use them.
                ConfirmPickUpAvailability();
                if (UserUsedNewCard)
                {
                    // A new card goes through the web view, with UserSavedCard in the iar slot; a
                    // saved card is confirmed directly with its Id. When UserUsedNewCard is false
                    // and no card is selected, nothing is sent and CanClic is reset.
                    UrlForWebView = string.Format("https://ws.extranet.example/index.cfm?e=webview.paycommande&token={0}&zrid={1}&zrmplv={2}&iar={3}&rhi={4}&rpi={5}", GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "CB", UserSavedCard, RetraitHoraireId, RetraitPointId);
                    Framework.Services.InteractionService().Open("ICBWebView", this);
                }
                else if (SelectedUserCard != null)
                {
                    var getPayByCardResult = await CommandeService.ConfirmCommandeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedZr.ZoneRestaurationId, "CB", RetraitHoraireId, RetraitPointId, SelectedUserCard.Id);
                    if (!getPayByCardResult.Success)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, getPayByCardResult.ExceptionMessage);
                    }
                    else
                    {
                        // On success the saved-card payment hides both popins and shows the
                        // confirmation with the returned number.
                        CommandNumber = getPayByCardResult.Data;
                        NumberOfOrderedItems = 0;
                        IsVisiblePopinPayment = false;
                        IsVisiblePopinCB = false;
                        IsVisiblePopinConfirmation = true;
                    }
                }
                CanClic = true;
            }
            finally
            {
                EndWork();
            }
        }

        public void SelectedCardClick(int idSelected)
        {
            try
            {
                BeginWork();
                // An id not found in ListUserCards leaves SelectedUserCard null; with
                // UserUsedNewCard then false, OnPayWithCBCommand_Execute sends nothing.
                SelectedUserCard = idSelected != -1 ? ListUserCards.Where(x => x.IdForView == idSelected).FirstOrDefault() : null;
                // -1 is the new card: it is paid in the web view instead of a saved card.
                UserUsedNewCard = idSelected == -1;
            }
            finally
            {
                EndWork();
            }
        }
        #endregion PayerCB

        #region Pay at surplace
        protected override async void OnSurPlacePaiementCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                // Runs the same network, user vision and client vision checks as the badge
                // command. A valid badge confirms with PerformCommandSurPlace, and an invalid one
                // opens badge authentication.
                bool isBadgeValid = Framework.Services.Container().Resolve<INetworkService>().IsConnected;
                var getVision = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                var client = await ClientService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (isBadgeValid && getVision.Success && getVision.Data != null)
                {
                    if (getVision.Data.Badge.IsValid)
                    {
                        // The flag is forced to false before it is read, so a valid badge always
                        // reaches the PerformCommandSurPlace call in the else branch.
                        if (client.Data != null) client.Data.IsBadgeVerificationAvailable = false;
                        if (client.Success && client.Data != null && client.Data.IsBadgeVerificationAvailable)
                        {
                            var isVerified = await UserService.IsBadgeVerifiedAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                            if (isVerified.Success && isVerified.Data)
                            {
                                await PerformCommandSurPlace();
                            }
                            else
                            {
                                await PrepareAndOpenBadgeAuthenticationView(false, true, false);
                            }

                        }
                        else
                        {
                            await PerformCommandSurPlace();
                        }
                    }
                    else
                    {
                        if (client.Data != null) client.Data.IsBadgeVerificationAvailable = false;
                        if (client.Success && client.Data != null)
                        {
                            // With the flag just set to false, isAllRequired is false, and the
                            // view opens with validation required only.
                            bool isAllRequired = !getVision.Data.Badge.IsValid && client.Data.IsBadgeVerificationAvailable ? true : false;
                            await PrepareAndOpenBadgeAuthenticationView(!getVision.Data.Badge.IsValid, client.Data.IsBadgeVerificationAvailable, isAllRequired);
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, client.ExceptionMessage);
                        }
                    }
                }
                else
                {
                    if (!isBadgeValid)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.ERROR_NETWORK);
                        // Returns after the network alert; finally still calls EndWork.
                        return;
                    }
                    Framework.Services.InteractionService().Alert(Resources.Error, getVision.ExceptionMessage);
                }
            }
            finally
            {
                EndWork();
            }
        }
        #endregion Pay at surplace


        #region FinishCommand

        /// <summary>
        /// Finnish Action with finish commande and commande title
        /// </summary>
        /// <param name="p_Parameter">ICommand Parameter.</param>
        protected override async void OnFinishCommand_Execute(object p_Parameter)
        {
            try
            {
                // Resets the popin and payment flags and drops CommandInProcess before leaving.
                // UnbindPickers is set to true, the value that InitializeRetraitProperties puts
                // back to false.
                RestAllBoolVars();
                UnbindPickers = true;
                // Pre-orders close with a count of 2 toward the in-progress view. Dinner orders
                // also zero NumberItemsRepasSoir and IDinnerOrderViewModel's count, then close
                // with 3. Any exception is swallowed.
                if (IsPreCommande)
                {
                    await OpenOrderInProgressView(2);
                }
                else
                {
                    GlobalConfigService.Data.NumberItemsRepasSoir = 0;
                    var orderViewModel = Framework.Services.Container().Resolve<IDinnerOrderViewModel>();
                    orderViewModel.NumberOfOrderedItems = 0;
                    await OpenOrderInProgressView(3);
                }
            }
            catch (Exception)
            {

            }
        }

        public async Task OpenOrderInProgressView(int numberOfCloseToPerform)
        {
            try
            {
                BeginWork();
                // Waits 6000 milliseconds with the work state on, then prepares
                // IHistoOrderViewModel; Close with the given count and ICommandEnCoursView runs
                // only when that preparation returns true.
                await Task.Delay(6000);
                var pageOrderInProgressViewModel = Framework.Services.Container().Resolve<IHistoOrderViewModel>();
                var res = await pageOrderInProgressViewModel.PreparePageOrderInProgress(null);
                if (res)
                {
                    Framework.Services.InteractionService().Close(false, numberOfCloseToPerform, "ICommandEnCoursView", pageOrderInProgressViewModel);
                }
            }
            finally
            {
                EndWork();
            }
        }
        #endregion

        #region BackBtnClick

        /// <summary>
        /// Back to last page without save action
        /// </summary>
        /// <returns>bool</returns>
        public async Task BackBtnClick()
        {
            try
            {
                BeginWork();
                // When IDinnerOrderViewModel reports IsCaseNoCompeletePageRepas, the back action
                // is passed to that view model; otherwise IOrderBasketView is closed with true.
                UnbindPickers = true;
                var ViewModel = Framework.Services.Container().Resolve<IDinnerOrderViewModel>();
                if (ViewModel.IsCaseNoCompeletePageRepas)
                {
                    await ViewModel.BackBtnClick();
                    return;
                }
                Framework.Services.InteractionService().Close("IOrderBasketView", true);

            }
            finally
            {
                EndWork();
            }
        }

        #endregion
        /// <summary>
        /// Rest all bool pour popup vision
        /// </summary>
        public void RestAllBoolVars()
        {
            // Clears the flags set by PrepareViewModel, GetZR and the card flow, plus
            // CommandInProcess. Pickup selections and ListUserCards are not touched here;
            // InitializeRetraitProperties resets the pickup state.
            RequestOk = false;
            IsVisiblePopin = false;
            IsVisiblePopinPayment = false;
            IsVisibleBadgeDiffereBtn = false;
            IsVisibleBadgeImmediateBtn = false;
            IsVisibleCBBtn = false;
            IsVisibleSurPlaceBtn = false;
            IsWalletAvailable = false;
            HasUserCreditCards = false;
            IsVisiblePopinCB = false;
            CommandInProcess = null;
            IsVisiblePopinConfirmation = false;
            PaymentMethodsCount = 0;
        }

        #region CommandeRetrait

        public void LoadPickupTimes(int selectedPickupPointIndex, bool fromView = false)
        {
            // Replaces the time list with the chosen point's ZoneRestaurationRetraitHoraire
            // entries, and an index outside ListPickupPoints throws. With fromView true the time
            // selection is left to the caller; otherwise SetSelectedPickupTime chooses it.
            ListPickupTime.Clear();
            SelectedPickupPointIndex = selectedPickupPointIndex;
            SelectedPickupPoint = ListPickupPoints[selectedPickupPointIndex];
            ListPickupTime.AddRange(SelectedPickupPoint.ZoneRestaurationRetraitHoraire.Select(x => new RetraitHoraireItemViewModel().SetRetraitHoraireEncapsulation(x)));
            if (!fromView)
            {
                SetSelectedPickupTime(selectedPickupPointIndex);
            }
        }

        public void SetSelectedPickupTime(int selectedPickupPointIndex)
        {
            // Only a single time is selected automatically. One time gives index 0 and that item;
            // none or several give -1 and null, which OnValidate then reports while pickup is
            // available.
            SelectedPickupTimeIndex = ListPickupTime.Count == 1 ? 0 : -1;
            SelectedPickupTime = SelectedPickupTimeIndex != -1 ? ListPickupTime[SelectedPickupTimeIndex] : null;
        }
        public void ConfirmPickUpAvailability()
        {
            // Each id falls back to 0 when pickup is unavailable or that part is not selected.
            // Example: pickup available with a point chosen but no time gives the point's
            // RetraitPointId and a RetraitHoraireId of 0.
            RetraitPointId = IsPickUpAvailable && SelectedPickupPoint != null ? SelectedPickupPoint.RetraitPointId : 0;
            RetraitHoraireId = IsPickUpAvailable && SelectedPickupTime != null ? SelectedPickupTime.RetraitHoraireId : 0;
        }
        #endregion
    }
}
