/*
 * Loads one recette for a chosen ZR and date, then fills the page state: availability icon,
 * allergen texts, access flags, image visibility and, in the RR case, a list of orderable
 * quantities. PrepareRecetteDetailsVM must run before the commands, since SelectedZr,
 * SelectedRecette and SelectedDateFormatted are set there and read by ordering, like, contact and
 * avis actions. Outside the RR case it opens its own detail view and returns only after that call
 * completes. Commands resolve other view models from the container, prepare them and open their
 * views, with BeginWork and EndWork around the slow parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using Mivetia.Alerts;
using System.Threading.Tasks;
using System.Globalization;
using SolvoVio.Common.Services;

namespace SolvoVio.Common.ViewModels
{
    public class RecetteDetailsViewModel : RecetteDetailsViewModelBase, IRecetteDetailsViewModel
    {
        /// <summary>
        /// Re-entry guard for OnShowInfosCommand_Execute: it is set while the contact view is being
        /// prepared and shown, so a second tap returns at once.
        /// </summary>
        private bool IsLocked;

        private IGlobalConfigService GlobalConfigService;
        private ICarteService CarteService;
        private ICommandeService CommandeService;
        private IUserService UserService;
        /// <summary>
        /// Resolved only in PrepareRecetteDetailsVM, not in OnInitialize.
        /// </summary>
        private IZoneRestaurationService ZRService;

        /// <summary>
        /// Holds the reference to the list in global config data, so adding to or clearing it here
        /// changes that shared list too.
        /// </summary>
        private List<string> ServiceInteractionViewsList;

        /// <summary>
        /// Sent unchanged as the request locale; only the CultureInfo used for date parsing has its
        /// underscores turned into hyphens.
        /// </summary>
        private string Locale = Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Day-only date (dd/MM/yyyy) kept from the last preparation and reused by the like and
        /// avis requests; empty when no date was given.
        /// </summary>
        private string SelectedDateFormatted = string.Empty;

        /// <summary>
        /// Resolves the services once at creation; PrepareRecetteDetailsVM resolves several of them
        /// again before use.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            GlobalConfigService = Framework.Services.GlobalConfigService();
            CarteService = Framework.Services.Container().Resolve<ICarteService>();
            CommandeService = Framework.Services.Container().Resolve<ICommandeService>();
            UserService = Framework.Services.Container().Resolve<IUserService>();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        /// <summary>
        /// Prepares the recette details
        /// </summary>
        public async Task<bool> PrepareRecetteDetailsVM(HomeZRViewModel selectedZR, //ZR
                                                        string selectedDate, //Date dd/MM/yyyy HH:mm
                                                        string recetteId,
                                                        bool orderable,
                                                        bool isCaseRR,
                                                        bool isVisibleContactInfo)
        {
            try
            {
                // Reset first so avis access stays off on every early return or exception below;
                // it is only set again once the recette has loaded.
                AvisAccessible = false;

                GlobalConfigService = Framework.Services.GlobalConfigService();
                ZRService = Framework.Services.Container().Resolve<IZoneRestaurationService>();
                CarteService = Framework.Services.Container().Resolve<ICarteService>();
                CommandeService = Framework.Services.Container().Resolve<ICommandeService>();

                var themeMobile = Framework.Services.Container().Resolve<IContextLogicViewModel>().ContextDataVM.ThemeMobile;

                PageNameValue = Resources.RecetteDetailTitle;
                SelectedZr = selectedZR;
                IsOrderable = orderable;
                IsCaseRR = isCaseRR;
                IsVisibleContactInfo = isVisibleContactInfo;

                IsPanierVisible = false;

                // The resource culture name may use underscores; replacing them gives a name
                // CultureInfo accepts, for example "xx_YY" becomes "xx-YY".
                var culture = new CultureInfo(Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                // The input keeps its time, as in "dd/MM/yyyy 12:30"; only the day part is sent.
                // An empty date sends an empty string, while a string in another format makes
                // ParseExact throw, which the catch below turns into an alert and false.
                var request = new GetCarteRequest()
                {
                    Token = this.GlobalConfigService.Data.TokenFavori.TokenVal,
                    Date = string.IsNullOrEmpty(selectedDate) ? string.Empty : DateTime.ParseExact(selectedDate, "dd/MM/yyyy HH:mm", culture).Date.ToString("dd/MM/yyyy"),
                    Locale = Locale,
                    RecetteId = recetteId,
                    ZoneRestaurationId = selectedZR.ZrId
                };

                // Same day-only value as the request date, kept for the like and avis commands.
                SelectedDateFormatted = string.IsNullOrEmpty(selectedDate) ? string.Empty : DateTime.ParseExact(selectedDate, "dd/MM/yyyy HH:mm", culture).Date.ToString("dd/MM/yyyy");

                var recetteResult = await CarteService.GetRecetteAsync(request);
                if (recetteResult.Success)
                {
                    // Copied from the shared order view model so the page shows the current count.
                    NumberOfOrderedItems = Framework.Services.Container().Resolve<IOrderCommonViewModel>().NumberOfOrderedItems;

                    //Récupérer la ZR sélectionnée pour avoir la quantité max commendable
                    var zrRequest = await ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
                    // A failed zone lookup returns false without an alert, unlike a failed recette
                    // lookup.
                    if (zrRequest.Success)
                    {
                        // The zone is matched on ZoneRestaurationId, while the recette request
                        // above used ZrId.
                        var zr = zrRequest.Data.Where(x => x.Id == selectedZR.ZoneRestaurationId).FirstOrDefault();
                        if (zr != null)
                        {
                            // The icon shows when the maximum orderable quantity is below the zone
                            // threshold: max 3 with threshold 5 shows it, 5 with 5 does not.
                            ZRCommandeSeuilAlertDisponibility = zr.CommandeSeuilAlerteDisponibilite;
                            
                            //Icone de dispo
                            recetteResult.Data.IsVisibleIconDisponibility = recetteResult.Data.RecetteQuantiteMaximumCommandable < ZRCommandeSeuilAlertDisponibility;
                        }
                        else
                        {
                            // With no matching zone the icon stays hidden.
                            recetteResult.Data.IsVisibleIconDisponibility = false;
                        }
                    }
                    else
                    {
                        return false;   
                    }                  

                    //Texte des allergeneX
                    if (recetteResult.Data.RecetteIsExhaustiviteAllergenesConnue)
                    {
                        //Allergene parcourus
                        foreach (var allergene in recetteResult.Data.Allergenes)
                        {
                            // Only concerned allergens with a non-empty label go to the concerned
                            // text; every other allergen, including a concerned one with an empty
                            // label, goes to the non-concerned text. Each entry is followed by ",
                            // ".
                            if (allergene.AllergeneIsUserConcerned && !string.IsNullOrEmpty(allergene.Libelle))
                            {
                                AllergenesTextConcerne += allergene.Libelle + ", ";
                            }
                            else
                            {
                                AllergenesTextNonConcerne += allergene.Libelle + ", ";
                            }

                        }
                    }
                    else
                    {
                        // When the allergen list is not known to be complete, the free-text
                        // convive information is shown as the concerned text instead of the list.
                        AllergenesTextConcerne = recetteResult.Data.AllergenesInformationConvive + ", ";
                    }

                    // Fallback when the list produced nothing. A null information string still
                    // yields ", ", which the trim below reduces to an empty string.
                    if (string.IsNullOrEmpty(AllergenesTextNonConcerne) && string.IsNullOrEmpty(AllergenesTextConcerne))
                    {
                        AllergenesTextConcerne = recetteResult.Data.AllergenesInformationConvive + ", ";
                    }
                    // These checks cover different empty/non-empty combinations and each reads the
                    // values left by the previous one. Trace: one concerned allergen "A" and none
                    // other gives "A, ", which the next check trims to "A".
                    if (!string.IsNullOrEmpty(AllergenesTextNonConcerne) && string.IsNullOrEmpty(AllergenesTextConcerne))
                    {
                        // Removes the trailing ", " (two characters) left by the last appended
                        // entry.
                        AllergenesTextNonConcerne = AllergenesTextNonConcerne.Substring(0, AllergenesTextNonConcerne.Length - 2); //Remove ", "
                    }
                    if (string.IsNullOrEmpty(AllergenesTextNonConcerne) && !string.IsNullOrEmpty(AllergenesTextConcerne))
                    {
                        AllergenesTextConcerne = AllergenesTextConcerne.Substring(0, AllergenesTextConcerne.Length - 2); //Remove ", "
                    }

                    if (!string.IsNullOrEmpty(AllergenesTextNonConcerne) && !string.IsNullOrEmpty(AllergenesTextConcerne))
                    {
                        AllergenesTextNonConcerne = AllergenesTextNonConcerne.Substring(0, AllergenesTextNonConcerne.Length - 2); //Remove ", "
                    }

                    //Affichage des allergiènes et avis en fonction des paramètres retourné par le WS
                    var contextLogicViewModel = (ContextLogicViewModel) Framework.Services.Container().Resolve<IContextLogicViewModel>();

                    // Allergen and avis visibility follow flags from the context data, not from
                    // the recette itself.
                    AllergiesAccessible = contextLogicViewModel.ContextDataVM.IsAllergenesManaged;
                    AvisAccessible = contextLogicViewModel.ContextDataVM.IsAvisAccessAvailable;

                    IsTexteAllergeneVisible = contextLogicViewModel.ContextDataVM.IsAllergensDisplayed;
                    
                    // SelectedRecette is replaced on every preparation, so commands always act on
                    // the last recette loaded.
                    SelectedRecette = new RecetteDetailViewModel().SetRecetteEncapsulation(recetteResult.Data);

                    // The image block is hidden when the recette has no image.
                    IsSelectedRecetteVisible = string.IsNullOrEmpty(SelectedRecette.RecetteImage) ? false : true;

                    //En fonction de la case
                    if (isCaseRR)
                    {
                        // Ordering needs both the caller's flag and a maximum above zero.
                        IsOrderable = orderable && (SelectedRecette.RecetteQuantiteMaximumCommandable == 0 ? false : true);

                        //Peupler la liste de quantité
                        SelectedRecette.ListRecetteQuantiteMax = new List<Quantite>();
                        // Bound is inclusive, so 0 is always a choice: a maximum of 3 gives four
                        // entries 0, 1, 2, 3, and a maximum of 0 gives the single entry 0.
                        for (int i = 0; i <= SelectedRecette.RecetteQuantiteMaximumCommandable; i++)
                        {
                            SelectedRecette.ListRecetteQuantiteMax.Add(new Quantite(){ Id = i, Value = i});
                        }
                    }
                    else
                    {
                        // Awaited, so true is returned only after Open completes.
                        await Framework.Services.InteractionService().Open("IRecetteDetailView", this);
                    }
                    return true;
                    
                }
                else
                {
                    // The service's failure message is shown to the user and the caller gets
                    // false.
                    Framework.Services.InteractionService().Alert(Resources.Error, recetteResult.ExceptionMessage, MessageBoxButton.OK);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Parsing, lookup and cast failures all end here with an alert and false.
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageBoxButton.OK);
                return false;
            }

        }

        /// <summary>
        /// Sends numberOfOrders for the selected recette in the selected zone, so
        /// PrepareRecetteDetailsVM must have run first. On success the cart is refreshed first,
        /// then the item count is read from global config and handed to the recette order view
        /// model before it updates its components.
        /// </summary>
        public async Task RecetteOrderByIdClick(int numberOfOrders)
        {
            try
            {
                // Paired with EndWork in the finally block, so the busy state ends on success,
                // failure and exception alike.
                BeginWork();

                var callResult = await CommandeService.SetArticleQuantiteAsync(GlobalConfigService.Data.TokenFavori.TokenVal,
                                                                         SelectedZr.ZoneRestaurationId,
                                                                         SelectedRecette.RecetteId,
                                                                         numberOfOrders);

                if (callResult.Success)
                {
                    IOrderProcessViewModel orderProcessVM = Framework.Services.Container().Resolve<IOrderProcessViewModel>();
                    await orderProcessVM.OrderCommonVM.UpdateCart();

                    var recetteOrderVM = Framework.Services.Container().Resolve<IRecetteOrderViewModel>();
                    recetteOrderVM.NumberOfOrderedItems = GlobalConfigService.Data.NumberItemsToOrder;
                    recetteOrderVM.UpdateComposanteRecette();
                }

                else
                {
                    // On failure the cart and counts are left unchanged and only the error is
                    // shown.
                    Framework.Services.InteractionService().Alert(Resources.Error, callResult.ExceptionMessage, MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageBoxButton.OK);
            }
            finally
            {
                EndWork();
            }
        }

        #region Commands

        /// <summary>
        /// The parameter is parsed as an integer: 1 adds a like for the recette, zone and day, and
        /// any other number removes it. A non-numeric parameter throws inside the try, is ignored,
        /// and leaves IsLiked as it was.
        /// </summary>
        protected async override void OnLikeCommand_Execute(object p_Parameter)
        {
            try
            {
                var likeValue = int.Parse(p_Parameter.ToString());

                if (likeValue == 1)
                {
                    var recette = new AddRecetteLikeRequest()
                    {
                        Token = GlobalConfigService.Data.TokenFavori.TokenVal,
                        RecetteId = SelectedRecette.RecetteId,
                        Date = SelectedDateFormatted,
                        ZoneRestaurationId = SelectedZr.ZoneRestaurationId
                    };

                    //Add la recette au favoris
                    CarteService.AddRecetteLikeAsync(recette);

                    // IsLiked is set right after the service call starts, without using its
                    // result.
                    SelectedRecette.IsLiked = true;
                    return;
                }

                // Removal is keyed only by token and recette id, with no date or zone.
                CarteService.removeRecetteLikeAsync(GlobalConfigService.Data.TokenFavori.TokenVal, SelectedRecette.RecetteId);

                SelectedRecette.IsLiked = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The allergen page opens only when its preparation reports true; otherwise work ends with
        /// nothing shown.
        /// </summary>
        protected async override void OnAllergeneSettingCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();

                var myAllergiesVM = Framework.Services.Container().Resolve<IMyAllergiesViewModel>();
                bool returned = await myAllergiesVM.PreparePageManageAllergene();
                if (returned)
                {
                    await Framework.Services.InteractionService().Open("IManageAllergeneView", myAllergiesVM);
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageBoxButton.OK);
            }
            finally
            {
                EndWork();
            }

        }

        /// <summary>
        /// Copies the contact details of the selected ZR into the contact view model, prepares it,
        /// and opens the contact view unless it is already listed as open.
        /// </summary>
        protected async override void OnShowInfosCommand_Execute(object p_Parameter)
        {
            if (IsLocked) { return; }

            if (!IsLocked)
            {
                IsLocked = true;

                BeginWork();

                // The selected ZR's contact text is overwritten with the resource text formatted
                // with the ZR name, then copied to the contact view model.
                SelectedZr.ZrContactText = String.Format(Resources.ContactText, SelectedZr.ZrName);

                var contactVM = Framework.Services.Container().Resolve<IContactViewModel>();

                contactVM.ZrContactText = SelectedZr.ZrContactText;
                contactVM.ZrNom = SelectedZr.ZrName;
                contactVM.ZrImage = SelectedZr.ZRImage;
                contactVM.ZrOpeningHours = SelectedZr.OpeningHours;
                contactVM.GerantImage = SelectedZr.GerantImage;
                contactVM.GerantMail = SelectedZr.GerantMail;
                contactVM.GerantNom = SelectedZr.GerantNom;
                contactVM.GerantPrenom = SelectedZr.GerantPrenom;
                contactVM.GerantTelephone = SelectedZr.GerantTelephone;
                contactVM.GerantMobile = SelectedZr.GerantMobile;
                // The mobile number row is shown only when a mobile number exists.
                contactVM.IsVisibleGerantMobile = String.IsNullOrEmpty(contactVM.GerantMobile) ? false : true;
                var contextLogicViewModel = (ContextLogicViewModel) Framework.Services.Container().Resolve<IContextLogicViewModel>();
                contactVM.ClientNomFormated = String.Format(Resources.Contact_Label_Welcome, contextLogicViewModel.ContextDataVM.Nom);

                contactVM.SelectedHomeZr = SelectedZr;
                // Called after every field is set, so preparation sees the copied values.
                contactVM.PrepareContactVm();

                // The list entry marks the contact view as open; a second request while it is
                // listed skips Open.
                if (!ServiceInteractionViewsList.Contains("IContactView"))
                {
                    ServiceInteractionViewsList.Add("IContactView");

                    // Work is ended before the view opens, since Open only returns when the
                    // contact view closes. When the view is already listed, work is ended
                    // without opening it.
                    EndWork();

                    await Framework.Services.InteractionService().Open("IContactView", contactVM);

                    // Clears every entry in the shared list, not only the contact view's.
                    ServiceInteractionViewsList.Clear();
                }
                else
                {
                    EndWork();
                }

                // Released only after the view has closed, so taps during that time are ignored.
                IsLocked = false;                    
            }
        }

        /// <summary>
        /// Avis preparation gets the recette id, its commercial label and the day-only date kept by
        /// PrepareRecetteDetailsVM; the view opens only when preparation returns true.
        /// </summary>
        protected async override void OnAvisSettingCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();

                var avisVM = Framework.Services.Container().Resolve<IAvisViewModel>();

                var returned = await avisVM.PrepareVMFromRecette(SelectedRecette.RecetteId, SelectedRecette.LibelleCommercial, SelectedDateFormatted);

                if (returned)
                {
                    await Framework.Services.InteractionService().Open("IAvisView", avisVM);
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageBoxButton.OK);
            }
            finally
            {
                EndWork();
            }

        }
        #endregion
    }
}
