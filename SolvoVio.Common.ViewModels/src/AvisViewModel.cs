/*
 * Drives a form for submitting an avis and showing the user's earlier ones. It loads main themes,
 * secondary themes, restaurant zones, tendances and the avis history from services using the
 * favourite token, then posts the filled form as a PostAvisRequest. Three entry points prepare the
 * form: from the burger menu, from a chosen zone, or from a recette. Each one first runs
 * CallAllInitialiazeServices and then InitializeProperties, and only after that calls the loaders.
 * The loaders read GlobalConfigService and AvisService, which stay null until that first call. The
 * flags IsFromBurger, IsFromZr and IsFromRecette, kept in the base view model, decide which fields
 * validation requires and how the form is reset after a post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mivetia;
using System.Globalization;
using System.Threading.Tasks;
using SolvoVio.Common.Services;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Each service step is wrapped in BeginWork and EndWork, and nested calls make their own
    /// pairs. Errors are shown as alerts instead of being passed to the caller, so callers only see
    /// a false result.
    /// </summary>
    public class AvisViewModel : AvisViewModelBase, IAvisViewModel
    {
        string Locale = Properties.Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Set only by PrepareVMFromRecette, and sent as the Date of the post only while
        /// IsFromRecette is true.
        /// </summary>
        string SelectedDateFormatted = string.Empty;
        /// <summary>
        /// The services and culture below are null until CallAllInitialiazeServices runs. Any
        /// loader called before it fails inside its own catch and shows an alert.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        private CultureInfo Culture;
        private IAvisService AvisService;
        private bool IsWorkingView = false;

        /// <summary>
        /// Picks the label set from the context's ConfigLogicValue. "ENTREPRISE" gives 0 and the
        /// Entreprise resources. Any other value, null included, gives 1 and the Scolaire
        /// resources.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // A direct cast to the concrete class, so a resolved instance of another
            // IContextLogicViewModel implementation throws InvalidCastException here.
            var contextLogicViewModel = (ContextLogicViewModel)Framework.Services.Container().
                                                                            Resolve<IContextLogicViewModel>(null, true);

            var Sectors = contextLogicViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE" ? 0 : 1;
            this.HeaderLabel = Sectors == 1 ? Properties.Resources.Avis_Scolaire_Header1 : Properties.Resources.Avis_Entreprise_Header1;
            this.ThemePrincipalLabel = Sectors == 1 ? Properties.Resources.AVIS_Scolaire_ThemePrincipal : Properties.Resources.AVIS_Entreprise_ThemePrincipal;
            this.NavigationLabel = Sectors == 1 ? Properties.Resources.Avis_Scolaire_Navigation_Header : Properties.Resources.Avis_Entreprise_Navigation_Header;
            this.TendanceLabel = Sectors == 1 ? Properties.Resources.AVIS_Scolaire_Tendance : Properties.Resources.AVIS_Entreprise_Tendance;
            this.HistoLabel = Sectors == 1 ? Properties.Resources.Avis_Scolaire_Histo : Properties.Resources.Avis_Entreprise_Histo;

        }

        /// <summary>
        /// Must run before any loader, since every loader reads the token through
        /// GlobalConfigService and calls AvisService.
        /// </summary>
        private void CallAllInitialiazeServices()
        {
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            // Resource culture names may use an underscore, so a name such as fr_FR becomes fr-FR
            // before CultureInfo parses it. This culture is later used to parse history dates.
            this.Culture = new CultureInfo(Properties.Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
            this.AvisService = Framework.Services.Container().Resolve<IAvisService>(null, true);
            // Every caller runs InitializeProperties right after this, which sets IsVisibleListZR
            // back to true.
            this.IsVisibleListZR = false;
            this.IsFromRecette = false;
            this.IsAvisHistoryAvailable = false;
            this.IsFromZr = false;
        }

        /// <summary>
        /// Runs in this order: main themes, zone list, tendances, history. A failure loading themes
        /// or tendances returns false. The zone result is ignored, so an empty zone list does not
        /// stop the form. It only sets IsEmptyZrList and hides the list.
        /// </summary>
        public async Task<bool> PrepareVMFromBurger()
        {
            try
            {
                this.BeginWork();
                this.CallAllInitialiazeServices();
                this.InitializeProperties();

                //On charge la liste des thèmes principaux et la liste des thèmes secondaires si on en a que 1
                if (await this.GetListAvisThemePrincipal())
                {
                    // Cleared before the zone load so the flag reflects only this load.
                    // GetListZoneRestauration sets it to true when no zone comes back.
                    this.IsEmptyZrList = false;
                    await this.GetListZoneRestauration();
                    if (await this.GetListAvisTendance())
                    {
                        // The history result is ignored. A failed history load shows its own alert
                        // but still lets the form open.
                        await this.LoadHistoriqueAvis();
                        // Set to true even when no main theme came back, unlike the zone and
                        // picker paths, which test the count.
                        this.IsAvisThemePrincipaleVisible = true;
                        // The secondary list is non-empty here only when exactly one main theme
                        // was auto-selected and its secondary themes loaded.
                        this.IsAvisThemeSecondaireVisible = this.ListAvisThemeSecondaire != null && this.ListAvisThemeSecondaire.Count > 0 ? true : false;
                        // Set last because InitializeProperties cleared it. It makes OnValidate
                        // require a main theme.
                        this.IsFromBurger = true;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                // Loaders catch their own errors, so this mostly catches exceptions thrown
                // directly in this method's body.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                // Balances the BeginWork above on every exit path, including the early false
                // returns.
                this.EndWork();
            }

        }

        /// <summary>
        /// Like the burger path, but it also needs GetZoneRestauration to succeed. That call
        /// reloads zones, preselects the first main theme and selects HomeZr. A null HomeZr returns
        /// false. IsFromZr makes validation require a zone.
        /// </summary>
        public async Task<bool> PrepareVMFromZoneRestauration(ItemZRViewModel HomeZr)
        {
            try
            {
                BeginWork();

                this.CallAllInitialiazeServices();
                this.InitializeProperties();

                //On charge la liste des thèmes principaux et la liste des thèmes secondaires si on en a que 1
                if (await this.GetListAvisThemePrincipal())
                {
                    if (await this.GetZoneRestauration(HomeZr))
                    {
                        if (await this.GetListAvisTendance())
                        {
                            await this.LoadHistoriqueAvis();
                            // Here visibility follows the list count, so an empty theme list hides
                            // the picker.
                            this.IsAvisThemePrincipaleVisible = this.ListAvisThemePrincipal != null && this.ListAvisThemePrincipal.Count > 0 ? true : false;
                            this.IsAvisThemeSecondaireVisible = this.ListAvisThemeSecondaire != null && this.ListAvisThemeSecondaire.Count > 0 ? true : false;
                            this.IsFromZr = true;
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                EndWork();
            }

        }

        /// <summary>
        /// The recette path loads only tendances and history, with no themes or zones. Validation
        /// then needs just a comment and a tendance.
        /// </summary>
        public async Task<bool> PrepareVMFromRecette(string recetteId, string nameRecette, string selectedDate)
        {
            try
            {
                BeginWork();

                this.CallAllInitialiazeServices();
                this.InitializeProperties();


                if (await this.GetListAvisTendance())
                {

                    //Header Recette
                    this.RecetteId = recetteId;
                    // The recette name is inserted into the header format string from the
                    // resources.
                    this.LabelNameRecette = string.Format(Properties.Resources.LabelNameRecetteAvisHeader, nameRecette);
                    IContextLogicViewModel contextLogicViewModel = Framework.Services.Container().
                                                                             Resolve<IContextLogicViewModel>(null, true);
                    // Read from the context after InitializeProperties emptied it, so the post
                    // carries the recette's menu data source.
                    this.MenuSourceDonneeLogicValue = contextLogicViewModel.ContextDataVM.MenuSourceDonneeLogicValue;

                    await this.LoadHistoriqueAvis();
                    // Stored exactly as received and sent unchanged as the request Date.
                    this.SelectedDateFormatted = selectedDate;

                    this.IsFromRecette = true;
                    // Overrides the true that InitializeProperties set, so no zone list shows for
                    // a recette.
                    this.IsVisibleListZR = false;

                    //On ne charge pas les thèmes
                    this.IsAvisThemePrincipaleVisible = false;
                    this.IsAvisThemeSecondaireVisible = false;
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Errors are attached to property names so the view can flag each field. A secondary theme
        /// is never required. Comment and tendance are required on every path, while the main theme
        /// and the zone are required only on their own paths.
        /// </summary>
        protected override void OnValidate(IValidationContext p_Context)
        {
            base.OnValidate(p_Context);

            //on verifie que l'on a bien sélectionné une réponse
            if (IsFromBurger && SelectedAvisThemePrincipal == null)
            {
                p_Context.AddError(Properties.Resources.Required, SelectedAvisThemePrincipalIndex_PROPERTYNAME);
            }

            //on verifie que l'on a bien sélectionné une réponse
            if (IsFromZr && SelectedZoneRestauration == null)
            {
                p_Context.AddError(Properties.Resources.Required, SelectedZoneRestaurationIndex_PROPERTYNAME);
            }

            //vérifie que l'utilisateur a bien renseigné un avis
            if (string.IsNullOrEmpty(TypedAvisComments))
            {
                p_Context.AddError(Properties.Resources.Required, TypedAvisComments_PROPERTYNAME);
            }

            //on verifie que l'on a bien sélectionné une tendance
            if (SelectedAvisTendance == null)
            {
                p_Context.AddError(Properties.Resources.Required, SelectedAvisTendance_PROPERTYNAME);
            }
        }

        /// <summary>
        /// Maps the picker index to an item. -1 clears the selection. An index past the list end
        /// makes ElementAt throw, which is shown as an alert.
        /// </summary>
        protected override void OnSelectThemeSecondaireCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                this.SelectedAvisThemeSecondaire = this.SelectedAvisThemeSecondaireIndex != -1 ? this.ListAvisThemeSecondaire.ElementAt(this.SelectedAvisThemeSecondaireIndex) : null;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Same index-to-item mapping as for secondary themes. -1 means no zone.
        /// </summary>
        protected override void OnSelectZoneRestaurationCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                this.SelectedZoneRestauration = this.SelectedZoneRestaurationIndex != -1 ? this.ListZoneRestauration.ElementAt(this.SelectedZoneRestaurationIndex) : null;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Expects the tapped AvisTendanceViewModel as the parameter. A null parameter changes
        /// nothing, and another type throws InvalidCastException, which is shown as an alert.
        /// </summary>
        protected override void OnSelectAvisTendanceCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();

                if (p_Parameter != null && (AvisTendanceViewModel)p_Parameter != null)
                {
                    this.SelectedAvisTendance = (AvisTendanceViewModel)p_Parameter;

                    foreach (var item in this.ListAvisTendance)
                    {
                        // Matches on TendanceLogicValue, so exactly the items sharing the chosen
                        // value stay selected and all others are cleared.
                        item.IsSelected = item.TendanceLogicValue == this.SelectedAvisTendance.TendanceLogicValue ? true : false;
                    }
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }



        /// <summary>
        /// Validate(true) runs OnValidate. Only a valid form builds and posts the request. On
        /// success the form is reset, the history is reloaded and a confirmation is shown. On
        /// failure the service message is shown and the typed entries are kept.
        /// </summary>
        protected async override void OnValidateAvisCommand_Execute(object p_Parameter)
        {

            try
            {
                this.BeginWork();

                if (this.Validate(true))
                {
                    // Ids are sent as strings, with an empty string for any choice left unset. For
                    // example, the recette path sends empty theme and zone ids.
                    string LocalSelectedAvisThemePrincipalId = this.SelectedAvisThemePrincipal == null ? string.Empty : this.SelectedAvisThemePrincipal.Id.ToString();
                    string LocalSelectedAvisThemeSecondaireId = this.SelectedAvisThemeSecondaire == null ? string.Empty : this.SelectedAvisThemeSecondaire.Id.ToString();
                    string LocalSelectedZrId = this.SelectedZoneRestauration == null ? string.Empty : this.SelectedZoneRestauration.Id.ToString();

                    // The token is read again at post time from GlobalConfigService rather than
                    // cached.
                    PostAvisRequest post = new PostAvisRequest
                    {
                        Token = this.GlobalConfigService.Data.TokenFavori.TokenVal,
                        TendanceLogicValue = this.SelectedAvisTendance.TendanceLogicValue,
                        Contenu = this.TypedAvisComments,
                        ThemePrincipalId = LocalSelectedAvisThemePrincipalId,
                        ThemeSecondaireId = LocalSelectedAvisThemeSecondaireId,
                        ZoneRestaurationId = LocalSelectedZrId,
                        MenuSourceDonneeLogicValue = this.MenuSourceDonneeLogicValue,
                         RecetteId = this.RecetteId,
                         Date = this.IsFromRecette ? this.SelectedDateFormatted : string.Empty
                    };

                    var response = await this.AvisService.PostAvisAsync(post);



                    // Only a successful response clears the form. Otherwise the user can correct
                    // the entries and submit again.
                    if (response.Success)
                    {

                        //Une fois que l'on valide le formulaire, on initialize toutes les propriétés 
                        //pour pouvoir envoyer un autre avis
                        if (IsFromRecette)
                            this.InitializeFromRecetteProperties();
                        else
                        {
                            // InitializeProperties clears all three source flags. Saving and
                            // restoring these two keeps the same validation rules for the next
                            // avis.
                            bool wasFromBurger = this.IsFromBurger;
                            bool wasFromZr = this.IsFromZr;
                            this.InitializeProperties();
                            this.IsFromBurger = wasFromBurger;
                            this.IsFromZr = wasFromZr;
                        }


                        //Refresh liste avis
                        await this.LoadHistoriqueAvis();

                        var contextLogicViewModel = (ContextLogicViewModel)Framework.Services.Container().
                                                                     Resolve<IContextLogicViewModel>(null, true);

                        // Same sector rule as OnInitialize: any value other than "ENTREPRISE"
                        // picks the question message.
                        int Sectors = contextLogicViewModel.ContextDataVM.ConfigLogicValue == "ENTREPRISE" ? 0 : 1;

                        var AlertMessage = Sectors == 1 ? Properties.Resources.QuestionAcceptMessage : Properties.Resources.AvisAcceptMessage;

                        //on envoie une alert
                        await Framework.Services.InteractionService().Alert(
                        Properties.Resources.Information,
                            AlertMessage,
                            MessageDuration.MEDIUM, AlertType.Info);
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Properties.Resources.Error, response.ExceptionMessage, MessageDuration.MEDIUM, AlertType.None);
                    }
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Runs without BeginWork and EndWork. A null parameter does nothing. A null AvisStatut
        /// throws NullReferenceException, which is shown as an alert.
        /// </summary>
        protected override void OnOpenPopinCommand_Execute(object p_Parameter)
        {
            try
            {
                if ((AvisItemViewModel)p_Parameter != null)
                {
                    this.SelectedAvisItemDetail = (AvisItemViewModel)p_Parameter;

                    //on regarde le status de l'avis
                    this.LabelResponseText = this.SelectedAvisItemDetail.AvisStatut.StatutLogicValue ==
                                             "ANSWER_WAITING" ? Properties.Resources.LabelResponseWaitingText :
                                                                Properties.Resources.LabelResponseAnsweredText;

                    this.IsVisiblePopinAvisItemDetail = true;

                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
        }

        protected override void OnClosePopinCommand_Execute(object p_Parameter)
        {
            this.IsVisiblePopinAvisItemDetail = false;
        }

        #region Methods

        /// <summary>
        /// Resets the selections, typed text and source flags, but leaves the loaded lists in
        /// place. -1 marks "no selection", matching the -1 checks in the select handlers. The list
        /// is shown by default, and the callers hide it where needed.
        /// </summary>
        public void InitializeProperties()
        {
            this.IsEmptyZrList = false;
            this.SelectedAvisThemePrincipal = null;
            this.SelectedAvisTendance = null;
            this.SelectedAvisThemePrincipalIndex = -1;
            this.SelectedAvisThemeSecondaireIndex = -1;
            this.SelectedZoneRestaurationIndex = -1;
            this.MenuSourceDonneeLogicValue = string.Empty;
            this.RecetteId = string.Empty;

            this.TypedAvisComments = string.Empty;

            this.IsFromRecette = false;
            this.IsFromBurger = false;
            this.IsFromZr = false;

            this.IsVisibleListZR = true;
            this.IsVisiblePopinAvisItemDetail = false;

        }

        /// <summary>
        /// Clears only the tendance choice, its tick marks and the comment. Every other field is
        /// left as it was.
        /// </summary>
        public void InitializeFromRecetteProperties()
        {

            this.SelectedAvisTendance = null;
            this.TypedAvisComments = string.Empty;
            foreach (var item in this.ListAvisTendance)
            {
                item.IsSelected = false;
            }
        }

        /// <summary>
        /// Returns true on any successful response, even one with no themes. A failed response or
        /// an exception shows an alert and returns false, which stops both the burger and zone
        /// paths.
        /// </summary>
        public async Task<bool> GetListAvisThemePrincipal()
        {
            try
            {
                this.BeginWork();

                var response = await AvisService.GetAvisThemesPrincipalAsync(GlobalConfigService.Data.TokenFavori.TokenVal);

                if (response.Success)
                {
                    // Cleared only when new themes arrived, so a successful empty response keeps
                    // whatever the list held before.
                    if (response.Data != null && response.Data.Count > 0)
                        this.ListAvisThemePrincipal.Clear();

                    this.ListAvisThemePrincipal.AddRange(response.Data.Select(n => new AvisThemePrincipalViewModel().SetAvisThemePrincipalEncapsulation(n)));


                    // With exactly one theme, it is selected at index 0 and its secondary themes
                    // load at once, so the user skips the main picker.
                    if (this.ListAvisThemePrincipal.Count == 1)
                    {
                        this.SelectedAvisThemePrincipalIndex = 0;
                        await SelectThemePrincipal(0);
                    }
                    return true;
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, response.ExceptionMessage, MessageDuration.MEDIUM, AlertType.None);
                    return false;
                }

            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// ElementAt throws for an index outside the list, and that is shown as an alert. After the
        /// secondary themes are reloaded, their index resets to -1 so no stale secondary choice
        /// stays highlighted.
        /// </summary>
        public async Task SelectThemePrincipal(int viewIndex)
        {
            try
            {
                this.BeginWork();

                if (this.ListAvisThemePrincipal.Count > 0)
                {
                    this.SelectedAvisThemePrincipal = this.ListAvisThemePrincipal.ElementAt(viewIndex);

                    if (this.SelectedAvisThemePrincipal != null)
                    {
                        this.ListAvisThemeSecondaire.Clear();
                        await this.GetListAvisThemeSecondaire(this.SelectedAvisThemePrincipal);

                        this.SelectedAvisThemeSecondaireIndex = -1;
                    }

                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// The list is cleared before the success check, so a failed request leaves it empty and
        /// the secondary picker hidden.
        /// </summary>
        public async Task GetListAvisThemeSecondaire(AvisThemePrincipalViewModel SelectedAvisThemePrincipal)
        {
            try
            {
                this.BeginWork();

                var response = await AvisService.GetAvisThemesSecondaireAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, SelectedAvisThemePrincipal.Id);

                this.ListAvisThemeSecondaire.Clear();
                if (response.Success)
                {
                    if (response.Data != null && response.Data.Count > 0)
                    {
                        this.ListAvisThemeSecondaire.AddRange(response.Data.Select(n => new AvisThemeSecondaireViewModel().SetAvisThemePrincipalEncapsulation(n)));
                    }
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, response.ExceptionMessage, MessageDuration.MEDIUM, AlertType.None);
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Passes an empty string as the second filter argument. Only a successful, non-empty
        /// response replaces the list and returns true. Failure, null data or no zones set
        /// IsEmptyZrList, keep the old entries and return false. Failure here shows no service
        /// message.
        /// </summary>
        public async Task<bool> GetListZoneRestauration()
        {
            try
            {
                this.BeginWork();
                IZoneRestaurationService ZoneRestaurationService = Framework.Services.Container().Resolve<IZoneRestaurationService>(null, true);
                var response = await ZoneRestaurationService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
                if (response.Success && response.Data != null && response.Data.Count > 0)
                {
                    this.IsVisibleListZR = true;

                    this.ListZoneRestauration.Clear();

                    this.ListZoneRestauration.AddRange(response.Data.Select(x => new ItemZRViewModel().SetItemsZRViewModelEncapsulation(x)));
                }
                else
                {
                    this.IsEmptyZrList = true;

                    // IsEmptyZrList was set to true just above, so only IsFromRecette decides
                    // here. The list is hidden except on the recette path.
                    if(!this.IsFromRecette && this.IsEmptyZrList)
                     this.IsVisibleListZR = false;

                     return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Has no try block of its own, so exceptions reach PrepareVMFromZoneRestauration's catch.
        /// The zone passed in must be in the reloaded list. Otherwise FindIndex gives -1 and
        /// ElementAt throws.
        /// </summary>
        public async Task<bool> GetZoneRestauration(ItemZRViewModel SelectedZr)
        {
            if (SelectedZr != null)
            {
                if (!await this.GetListZoneRestauration())
                    return false;

                //On initialise les themes principal
                if (this.ListAvisThemePrincipal.Count > 0)
                {
                    // Preselects the first main theme, whatever the list size. This differs from
                    // GetListAvisThemePrincipal, which preselects only when there is exactly one
                    // theme.
                    this.SelectedAvisThemePrincipalIndex = 0;
                    this.SelectedAvisThemePrincipal = this.ListAvisThemePrincipal[0];
                    await this.GetListAvisThemeSecondaire(this.SelectedAvisThemePrincipal);
                }

                //On initialise la ZR
                this.SelectedZoneRestaurationIndex = this.ListZoneRestauration.ToList().FindIndex(x => x.Id == SelectedZr.Id);
                this.SelectedZoneRestauration = this.ListZoneRestauration.ElementAt(this.SelectedZoneRestaurationIndex);

                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Success with no avis leaves ListAvis and IsAvisHistoryAvailable as they were, and still
        /// returns true. CreationDateFormat must match "dd/MM/yyyy HH:mm" exactly. Otherwise
        /// ParseExact throws FormatException, which is shown as an alert and returns false.
        /// </summary>
        public async Task<bool> LoadHistoriqueAvis()
        {
            try
            {
                this.BeginWork();

                var response = await AvisService.GetAvisAsync(GlobalConfigService.Data.TokenFavori.TokenVal);

                if (response.Success)
                {
                    if (response.Data != null && response.Data.Count > 0)
                    {
                        this.ListAvis.Clear();
                        Avis avis;
                        foreach (var item in response.Data)
                        {
                            avis = item;
                            // Keeps only the day and month for the list row. The call passes no
                            // format provider, so "/" in the output becomes the current culture's
                            // date separator.
                            avis.FormattedDateForView = DateTime.ParseExact(item.CreationDateFormat, "dd/MM/yyyy HH:mm",
                            this.Culture).Date.ToString("dd/MM");
                            // The detail view gets the full date and the 24-hour time inserted
                            // into the resource format. For example, an hour of 14 and minute of
                            // 30 give "14:30".
                            avis.FormattedDateForDetailView = string.Format(
                                          Properties.Resources.AvisFormattedDate,
                                         DateTime.ParseExact(item.CreationDateFormat, "dd/MM/yyyy HH:mm",
                                            this.Culture).Date.ToString("dd/MM/yyyy"),
                                         DateTime.ParseExact(item.CreationDateFormat, "dd/MM/yyyy HH:mm",
                                            this.Culture).TimeOfDay.ToString(@"hh\:mm"));

                        }

                        this.ListAvis.AddRange(response.Data.Select(n => new AvisItemViewModel().SetAvisThemePrincipalEncapsulation(n)));


                        // Only set to true when at least one avis arrived, and set to false again
                        // only on a failed response.
                        this.IsAvisHistoryAvailable = true;
                    }

                    return true;
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, response.ExceptionMessage, MessageDuration.MEDIUM, AlertType.None);
                    this.IsAvisHistoryAvailable = false;
                    return false;
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                EndWork();
            }

        }

        /// <summary>
        /// Success with no tendances keeps the old list and returns true. A failure shows the
        /// service message and returns false, which stops all three prepare paths.
        /// </summary>
        public async Task<bool> GetListAvisTendance()
        {
            try
            {
                this.BeginWork();
                var response = await AvisService.ListAvisTendancesAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (response.Success)
                {
                    if (response.Data != null && response.Data.Count > 0)
                    {
                        this.ListAvisTendance.Clear();
                        foreach (var item in response.Data)
                        {
                            // Clears the flag on the raw items before wrapping, so a fresh list
                            // starts with no tendance ticked.
                            item.IsSelected = false;
                        }

                        this.ListAvisTendance.AddRange(response.Data.Select(n => new AvisTendanceViewModel().SetAvisThemePrincipalEncapsulation(n)));
                    }
                    return true;
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, response.ExceptionMessage, MessageDuration.MEDIUM, AlertType.None);
                    return false;
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.None);
                return false;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Recomputes both picker flags from the current list counts. An empty or null list hides
        /// its picker.
        /// </summary>
        public void DisplayPickers()
        {
            this.IsAvisThemePrincipaleVisible = this.ListAvisThemePrincipal != null && this.ListAvisThemePrincipal.Count > 0 ? true : false;
            this.IsAvisThemeSecondaireVisible = this.ListAvisThemeSecondaire != null && this.ListAvisThemeSecondaire.Count > 0 ? true : false;
        }

        #endregion
    }

}
