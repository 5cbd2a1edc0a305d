/*
 * Drives a free-amount payment screen. PrepareVM loads the user's family code, the allowed amount
 * range, the saved cards and the recent payment history; each step shows its own alert and returns
 * false on failure, so the sequence stops there. The pay command then validates the form, checks
 * the amount against the range and asks for confirmation. It then either charges a saved card
 * through the payment service with a SHA-256 hash, or builds a query for the payment web view.
 * Services are resolved into fields that later calls reuse, so PrepareVM or GetCreditCardList must
 * run before LoadHistorique or either payment method.
 */
using System;
using System.Collections.Generic;
using Mivetia;
using SolvoVio.Common.Models;
using System.Linq;
using SolvoVio.Common.Services;
using SolvoVio.Common.Models.Requests;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// The form fields, card and history lists, command hooks and BeginWork/EndWork come from
    /// PaymentFreeViewModelBase; this class fills them and supplies the command handlers.
    /// </summary>
    public class PaymentFreeViewModel : PaymentFreeViewModelBase, IPaymentFreeViewModel
    {
        #region Membre

        /// <summary>
        /// Every remote call and payment path reads the user token from Data.TokenFavori.TokenVal
        /// here; the field is null until CallAllInitialiazeServices or GetCreditCardList sets it.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;

        /// <summary>
        /// Culture used by LoadHistorique to parse each history item's creation date.
        /// </summary>
        private System.Globalization.CultureInfo Culture;

        private IUserService UserService;

        /// <summary>
        /// Resolved here, but LoadHistorique and PayWithExistingCard resolve the payment service
        /// again from the container instead of reading this field.
        /// </summary>
        private IPaiementLibreService PaymentFreeService;

        private IClientService ClientService;

        /// <summary>
        /// Guard flag shared by the pay, select-card and use-new-card handlers. While one of them
        /// runs, including across the awaits of the pay flow, the others return at once. Each
        /// handler resets it in its finally block.
        /// </summary>
        private bool IsWorkingView;

        #endregion

        #region Methods

        /// <summary>
        /// Resolves every service from the Mivetia container into fields; it must run before any
        /// method that reads them.
        /// </summary>
        private void CallAllInitialiazeServices()
        {
            this.GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
            this.UserService = Mivetia.Framework.Services.Container().Resolve<IUserService>();
            this.PaymentFreeService = Mivetia.Framework.Services.Container().Resolve<IPaiementLibreService>();
            this.ClientService = Mivetia.Framework.Services.Container().Resolve<IClientService>();
            // The resource culture name may contain an underscore, while the CultureInfo
            // constructor expects hyphenated names, so "xx_YY" becomes "xx-YY".
            this.Culture = new System.Globalization.CultureInfo(SolvoVio.Common.ViewModels.Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
        }

        /// <summary>
        /// Returns true only if every loading step succeeds. Each failing step has already shown
        /// its alert, and the finally block still calls EndWork on the early returns.
        /// </summary>
        public async Task<bool> PrepareVM()
        {
            try
            {
                this.BeginWork();

                // Services are resolved first because every later step reads these fields.
                this.CallAllInitialiazeServices();

                // The form is cleared before GetTypedBillsFamily; otherwise the family code it
                // fetches would be reset to empty.
                this.InitializeProperties();
                this.ViewTitle = SolvoVio.Common.ViewModels.Properties.Resources.ViewTitleHeaderLabel;
                this.IsVisiblePopinHistoItemDetail = false;
                this.UserSavedCard = false;

                bool successGetTypedBillsFamily = await this.GetTypedBillsFamily();
    
                if (!successGetTypedBillsFamily)
                    return false;

                // Synchronous step that stores the min and max bounds which VerifyAmount later
                // compares against.
                bool successRecuMinMax = this.RecupMinMaxPayment();

                if (!successRecuMinMax)
                    return false;

                bool successLoadCardList = await this.GetCreditCardList();

                if (!successLoadCardList)
                    return false;

                bool successLoadHistorique = await this.LoadHistorique();

                if (!successLoadHistorique)
                    return false;

            }
            catch (Exception ex)
            {
                // An exception from any step ends preparation, shows its message as an error alert
                // and reports failure.
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                                MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                "#ffffff", "#000000");
                return false;
            }
            finally
            {
                this.EndWork();
            }

            return true;
        }

        /// <summary>
        /// Adds a Required error for each empty form field on top of the base rules; Validate(true)
        /// in the pay command depends on these errors.
        /// </summary>
        protected override void OnValidate(Mivetia.IValidationContext p_Context)
        {
            base.OnValidate(p_Context);

            // Reference and family code reject whitespace-only text, but amount and comments use
            // IsNullOrEmpty, so "  " passes here for them. A blank amount is then rejected by the
            // parse in VerifyAmount.
            if (string.IsNullOrWhiteSpace(this.TypedBillsReference))
            { 
                p_Context.AddError(SolvoVio.Common.ViewModels.Properties.Resources.Required, new string[] { TypedBillsReference_PROPERTYNAME });
            }

            // The family code is filled from the server in GetTypedBillsFamily rather than typed
            // by the user; a null or empty value fails here.
            if (string.IsNullOrWhiteSpace(this.TypedBillsFamilyCode))
            {
                p_Context.AddError(SolvoVio.Common.ViewModels.Properties.Resources.Required, new string[] { TypedBillsFamilyCode_PROPERTYNAME });
            }

            if (string.IsNullOrEmpty(this.TypedBillsAmount))
            {
                p_Context.AddError(SolvoVio.Common.ViewModels.Properties.Resources.Required, new string[] { TypedBillsAmount_PROPERTYNAME });
            }

            if (string.IsNullOrEmpty(this.TypedBillsComments))
            {
                p_Context.AddError(SolvoVio.Common.ViewModels.Properties.Resources.Required, new string[] { TypedBillsComments_PROPERTYNAME });
            }
        }


        private string Locale = SolvoVio.Common.ViewModels.Properties.Resources.CultureInfoCurrentCultureName;

        /// <summary>
        /// Fills ListUserCards from the user's vision when the shared context enables the wallet,
        /// and selects the first card. Returns false only when context data is missing, the remote
        /// call fails or an exception is thrown. With the wallet disabled it returns true and
        /// leaves the list and selection untouched.
        /// </summary>
        public async Task<bool> GetCreditCardList()
        {
            try
            {
                this.BeginWork();

                // Re-resolved here so the method also works when it is called without PrepareVM.
                this.GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
                this.UserService = Mivetia.Framework.Services.Container().Resolve<IUserService>();

                IContextLogicViewModel contextLogicVM = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>();

                if (contextLogicVM.ContextDataVM != null)
                {
                    // Copied even when false, because the pay command branches on
                    // IsWalletAvailable.
                    this.IsWalletAvailable = contextLogicVM.ContextDataVM.IsWalletAvailable;

                    if (contextLogicVM.ContextDataVM.IsWalletAvailable)
                    {
                        RemoteCallResult<UserVision> result = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);

                        if (result.Success)
                        {
                            if (result.Data != null && result.Data.UserCartes.Count > 0)
                            {
                                // Clears the selection on every card from the server before
                                // wrapping, so only the first card ends up selected below.
                                result.Data.UserCartes.ToList().Each(x =>
                                {
                                    x.IsSelected = false;
                                });

                                // Inside this branch the count is above zero, so
                                // HasUserCreditCards becomes true and UserUsedNewCard false, which
                                // defaults the screen to the saved-card path.
                                this.HasUserCreditCards = result.Data.UserCartes.Count > 0 ? true : false;
                                this.UserUsedNewCard = this.HasUserCreditCards ? false : true;

                                // Cleared before AddRange, so repeated calls replace the list
                                // rather than append to it.
                                this.ListUserCards.Clear();
                                this.ListUserCards.AddRange(result.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
                                // The first card becomes the default; the null check covers a list
                                // that is still empty.
                                this.SelectedUserCard = this.ListUserCards.FirstOrDefault();
                                if (this.SelectedUserCard != null)
                                {
                                    this.SelectedUserCard.IsSelected = true;
                                }
                            }
                            else
                            {
                                // With no cards or null data, the screen switches to the new-card
                                // path, so the pay command opens the web view instead of charging
                                // a card.
                                this.HasUserCreditCards = false;
                                this.UserUsedNewCard = true;
                                this.SelectedUserCard = null;
                            }
                        }
                        else
                        {
                            // The alert is not awaited; the false return follows immediately.
                            Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, result.ExceptionMessage,
                                                                    MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                                    "#ffffff", "#000000");
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                            MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                            "#ffffff", "#000000");
                return false;
            }
            finally
            {
                this.EndWork();
            }

            return true;
        }

        /// <summary>
        /// Loads past free payments for the current token, turns each creation date into a
        /// day/month label and shows at most the first 12. Needs GlobalConfigService and Culture
        /// already set. A date that does not match the format throws, which the catch reports as
        /// failure.
        /// </summary>
        public async Task<bool> LoadHistorique()
        {
            try
            {
                this.BeginWork();

                // The second argument is passed as an empty string.
                RemoteCallResult<List<PaiementLibre>> result = await Mivetia.Framework.Services.Container().Resolve<IPaiementLibreService>().GetPaimentsLibresAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);

                if (result.Success)
                {
                    if (result.Data != null && result.Data.Count > 0)
                    {
                        this.NoHistoryAvailable = false;

                        foreach (PaiementLibre item in result.Data)
                        {
                            // CreationDateFormat must match "dd/MM/yyyy HH:mm" exactly under
                            // this.Culture. For example, day 05, month 03 at 14:30 yields the
                            // FormattedDateForView "05/03".
                            DateTime date = DateTime.ParseExact(item.CreationDateFormat, "dd/MM/yyyy HH:mm", this.Culture);
                            item.FormattedDateForView = date.Date.ToString("dd/MM");
                        }

                        this.ListHistoReglement.Clear();
                        // Take(12) keeps the first twelve items in the order the service returns
                        // them; their date labels were already set on the models above.
                        this.ListHistoReglement.AddRange(result.Data.Select(n => new PaymentFreeItemViewModel().SetPaiementLibreEncapsulation(n)).Take(12));
                    }
                    else
                    {
                        this.NoHistoryAvailable = true;
                    }
                }
                else
                {
                    await Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, result.ExceptionMessage,
                                                            MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                            "#ffffff", "#000000");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                            MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                            "#ffffff", "#000000");
                return false;
            }
            finally
            {
                this.EndWork();
            }

            return true;
        }

        /// <summary>
        /// Fetches the user's vision and copies its family code into TypedBillsFamilyCode.
        /// OnValidate requires that value and both payment paths send it.
        /// </summary>
        public async Task<bool> GetTypedBillsFamily()
        {
            try
            {
                this.BeginWork();

                RemoteCallResult<UserVision> result = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);

                if (result.Success)
                {
                    // If a successful result carried null Data, this access would throw and the
                    // catch would report a failed load.
                    this.TypedBillsFamilyCode = result.Data.FamilleCode;
                }
                else
                {
                    Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, result.ExceptionMessage,
                                                            MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                            "#ffffff", "#000000");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                            MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                            "#ffffff", "#000000");
                return false;
            }
            finally
            {
                this.EndWork();
            }

            return true;
        }

        /// <summary>
        /// Marks only the card whose Id equals SelectedUserCard.Id. SelectedUserCard must be
        /// non-null, which OnSelectCardCommand_Execute ensures before calling.
        /// </summary>
        private void ReselectCard()
        {
            foreach (UserCarteViewModel c in this.ListUserCards)
            {
                c.IsSelected = c.Id == this.SelectedUserCard.Id;
            }
        }

        /// <summary>
        /// Empties the four form fields; it is called at start-up and after a successful saved-card
        /// payment.
        /// </summary>
        public void InitializeProperties()
        {
            this.TypedBillsReference = string.Empty;
            this.TypedBillsFamilyCode = string.Empty;
            this.TypedBillsAmount = string.Empty;
            this.TypedBillsComments = string.Empty;
        }

        /// <summary>
        /// Copies the allowed payment range from the shared context into the fields VerifyAmount
        /// uses. Shows an alert and returns false when the context data is missing.
        /// </summary>
        public bool RecupMinMaxPayment()
        {
            IContextLogicViewModel contextLogicVM = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>();

            if (contextLogicVM.ContextDataVM != null)
            {
                this.minPaymentAvailable = contextLogicVM.ContextDataVM.MinAmount;
                this.maxPaymentAvailable = contextLogicVM.ContextDataVM.MaxAmount;

                return true;
            }
            else
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ErrorGetAmountMinMax,
                                                                MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                                "#ffffff", "#000000");
                return false;
            }
        }

        /// <summary>
        /// Builds the web view query from the token, reference, family code, comments, amount and
        /// save-card flag, then opens "IWebView" with this view model as its context. Each text
        /// value goes through Uri.EscapeDataString, with null becoming empty; string.Format writes
        /// the boolean as "True" or "False".
        /// </summary>
        public void PayWithNoExistingCard()
        {
            UrlRechargementPSP = string.Format("https://ws.paymentportal.example/index.cfm?e=webview.freepayment&token={0}&rc={1}&fc={2}&cc={3}&montant={4}&iar={5}",
                                                                                                                Uri.EscapeDataString(this.GlobalConfigService.Data.TokenFavori.TokenVal ?? string.Empty),
                                                                                                                Uri.EscapeDataString(this.TypedBillsReference ?? string.Empty),
                                                                                                                Uri.EscapeDataString(this.TypedBillsFamilyCode ?? string.Empty),
                                                                                                                Uri.EscapeDataString(this.TypedBillsComments ?? string.Empty),
                                                                                                                Uri.EscapeDataString(this.TypedBillsAmount ?? string.Empty),
                                                                                                                this.UserSavedCard);

            Mivetia.Framework.Services.InteractionService().Open("IWebView", this);
        }

        /// <summary>
        /// Charges the selected saved card through PayWalletAsync. Returns true on success and
        /// false when offline or when the call fails, with an alert in the second case.
        /// SelectedUserCard must be non-null, which the pay command checks before calling.
        /// </summary>
        public async Task<bool> PayWithExistingCard()
        {
            // The same timestamp string feeds both the hash input and p.Date, so both must come
            // from this one value.
            string dateString = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss");

            ICryptography cryptoService = Mivetia.Framework.Services.Container().Resolve<ICryptography>();
            // The hash input joins the token, amount, card id, this timestamp and a constant key
            // as query-style pairs. The amount is the text already normalized by VerifyAmount. Any
            // change to field order or formatting changes the SHA-256 result.
            string cryptedString = "token=" + this.GlobalConfigService.Data.TokenFavori.TokenVal
                                 + "&montant=" + this.TypedBillsAmount.ToString()
                                 + "&userCarteId=" + this.SelectedUserCard.Id.ToString()
                                 + "&date=" + dateString
                                 + "&key=PAYMENT_HASH_KEY_PLACEHOLDER";
            string hash = cryptoService.SHA256StringHash(cryptedString);

            // Connectivity is checked after hashing and before the request is built, so no remote
            // call is attempted offline.
            bool canConnect = VerifyConnexion();

            if (!canConnect)
            {
                return false;
            }

            // The request repeats the hashed values (token, amount, card id, date) and adds the
            // reference, family code and comments, which are not part of the hash.
            PayWalletRequest p = new PayWalletRequest();
            p.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
            p.Montant = this.TypedBillsAmount;
            p.ReferenceConvive = this.TypedBillsReference;
            p.FamilleCode = this.TypedBillsFamilyCode;
            p.CommentaireConvive = this.TypedBillsComments;
            p.UserCarteId = this.SelectedUserCard.Id;
            p.Date = dateString;
            p.Hash = hash;

            RemoteCallResult result = await Mivetia.Framework.Services.Container().Resolve<IPaiementLibreService>().PayWalletAsync(p);

            if (result.Success)
            {
                return true;
            }
            else
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, result.ExceptionMessage,
                                                        MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                        "#ffffff", "#000000");
                return false;
            }
        }

        /// <summary>
        /// Shows a network error alert and returns false when INetworkService reports no
        /// connection.
        /// </summary>
        public bool VerifyConnexion()
        {
            INetworkService networkService = Mivetia.Framework.Services.Container().Resolve<INetworkService>();

            if (!networkService.IsConnected)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ERROR_NETWORK,
                                        MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                        "#ffffff", "#000000");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when TypedBillsAmount parses to a number inside the inclusive range
        /// minPaymentAvailable..maxPaymentAvailable. It rewrites the field itself, so later steps
        /// display and send the normalized text.
        /// </summary>
        public bool VerifyAmount()
        {
            double intAmount;

            System.Globalization.CultureInfo myCountryCulture = new System.Globalization.CultureInfo("en-US");

            //On remplace par un point car si virgule entree, le parse prend le double '8,00' pour '800'
            this.TypedBillsAmount = this.TypedBillsAmount.Replace(',', '.');

            // Parsed with en-US and only AllowDecimalPoint, so signs, spaces and group separators
            // fail. "12,50" becomes "12.50" and parses to 12.5. "1.000,50" becomes "1.000.50" and
            // fails, and so does "1 000".
            if (!double.TryParse(this.TypedBillsAmount, System.Globalization.NumberStyles.AllowDecimalPoint, myCountryCulture, out intAmount))
            {
                return false;
            }

            // Both bounds are inclusive: an amount equal to the minimum or the maximum is
            // accepted.
            if (intAmount < this.minPaymentAvailable || intAmount > this.maxPaymentAvailable)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region "Overrides"

        /// <summary>
        /// Pay flow: validate the fields, check the amount range, confirm with the user, then
        /// charge a saved card or open the web view. The handler is async void, so every failure is
        /// caught here and shown as an alert. IsWorkingView stays set through the awaits, so
        /// repeated taps during confirmation or payment are ignored.
        /// </summary>
        protected override async void OnPayBillsCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
                return;

            IsWorkingView = true;

            try
            {
                bool valid = this.Validate(true);

                if (valid)
                {
                    this.BeginWork();

                    // Runs after Validate, so the amount is known to be non-empty. It also
                    // normalizes commas before the confirmation shows the amount.
                    bool amountIsValid = this.VerifyAmount();
                    if (!amountIsValid)
                    {
                        // The range is shown with the doubles' default ToString. The return below
                        // still runs the finally block.
                        Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, string.Format(SolvoVio.Common.ViewModels.Properties.Resources.EntryAmountError, this.minPaymentAvailable.ToString(), this.maxPaymentAvailable.ToString()),
                                                                MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                                "#ffffff", "#000000");
                        return ;
                    }
                    
                    // The confirmation text shows the amount as normalized by VerifyAmount;
                    // declining ends the flow with nothing sent.
                    bool choice = await Mivetia.Framework.Services.InteractionService().Confirm(SolvoVio.Common.ViewModels.Properties.Resources.Confirm, string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ConfirmPaymentFree, this.TypedBillsAmount.ToString()));
                    
                    if (!choice)
                        return;
                 
                    // Wallet users pay with the selected saved card unless they chose a new card
                    // or no card is selected. In those cases, and for users without the wallet,
                    // the web view is used.
                    if (this.IsWalletAvailable)
                    {
                        //cas du paiement par carte enregistree
                        if ((this.UserUsedNewCard == false) && this.SelectedUserCard != null)
                        {
                            bool paymentWithCardIsOk = await this.PayWithExistingCard();
                            
                            if (paymentWithCardIsOk)
                            {
                                // After success, the form is cleared and the history reloaded so
                                // the new payment appears. A failed reload shows its own alert,
                                // but the acceptance message still follows.
                                this.InitializeProperties();

                                await this.LoadHistorique();

                                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Information, SolvoVio.Common.ViewModels.Properties.Resources.PaymentAcceptedMessage,
                                                                    MessageDuration.MEDIUM, Mivetia.AlertType.Info,
                                                                    "#ffffff", "#000000");
                            }
                        }
                        else
                        {
                            //cas du paiement par nouvelle carte
                            this.PayWithNoExistingCard();
                        }
                    }
                    else
                    {
                        // Same query as PayWithNoExistingCard, except the save-card flag is always
                        // false here, whatever UserSavedCard holds.
                        UrlRechargementPSP = string.Format("https://ws.paymentportal.example/index.cfm?e=webview.freepayment&token={0}&rc={1}&fc={2}&cc={3}&montant={4}&iar={5}",
                                                                                                                                Uri.EscapeDataString(this.GlobalConfigService.Data.TokenFavori.TokenVal ?? string.Empty),
                                                                                                                                Uri.EscapeDataString(this.TypedBillsReference ?? string.Empty),
                                                                                                                                Uri.EscapeDataString(this.TypedBillsFamilyCode ?? string.Empty),
                                                                                                                                Uri.EscapeDataString(this.TypedBillsComments ?? string.Empty),
                                                                                                                                Uri.EscapeDataString(this.TypedBillsAmount ?? string.Empty),
                                                                                                                                false);

                        Mivetia.Framework.Services.InteractionService().Open("IWebView", this);
                    }                  
                }
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                                        MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                        "#ffffff", "#000000");
            }
            finally
            {
                this.EndWork();

                IsWorkingView = false;
            }
        }

        /// <summary>
        /// Switches to the new-card path by clearing every card's selection and SelectedUserCard,
        /// so the pay command takes the web view branch.
        /// </summary>
        protected override void OnSelectUseNewCardCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
                return;

            IsWorkingView = true;

            try
            {
                this.BeginWork();

                this.UserUsedNewCard = true;

                foreach (UserCarteViewModel n in this.ListUserCards)
                {
                    n.IsSelected = false;
                }

                this.SelectedUserCard = null;
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                                        MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                        "#ffffff", "#000000");
            }
            finally
            {
                this.EndWork();

                IsWorkingView = false;
            }
        }

        /// <summary>
        /// Takes the tapped card from the command parameter. A null parameter changes nothing; a
        /// parameter that is not a card throws InvalidCastException, which is shown as an alert.
        /// </summary>
        protected override void OnSelectCardCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
                return;

            IsWorkingView = true;

            try
            {
                this.BeginWork();

                if (p_Parameter != null)
                {
                    this.SelectedUserCard = (UserCarteViewModel)p_Parameter;
                    this.ReselectCard();
                    this.UserUsedNewCard = false;
                    // Clears the save-card preference, which only the new-card query sends.
                    this.UserSavedCard = false;
                }
            }
            catch (Exception ex)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message,
                                                        MessageDuration.MEDIUM, Mivetia.AlertType.Error,
                                                        "#ffffff", "#000000");
            }
            finally
            {
                this.EndWork();

                IsWorkingView = false;
            }
        }

        /// <summary>
        /// Toggles the flag that PayWithNoExistingCard sends as its last query value; this handler
        /// does not check IsWorkingView.
        /// </summary>
        protected override void OnChangeUserSavePreferenceCommand_Execute(object p_Parameter)
        {
            this.UserSavedCard = !UserSavedCard;
        }

        protected override void OnOpenPopinCommand_Execute(object p_Parameter)
        {
            // The parameter must be a PaymentFreeItemViewModel or null; it becomes the item shown
            // in the detail popin.
            this.SelectedHistoReglement = (PaymentFreeItemViewModel)p_Parameter;
            this.IsVisiblePopinHistoItemDetail = true;
        }

        protected override void OnClosePopinCommand_Execute(object p_Parameter)
        {
            this.IsVisiblePopinHistoItemDetail = false;
        }

        #endregion
    }
}
