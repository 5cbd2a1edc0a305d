/*
 * Loads the restaurant-zone items and photos for a selected home entry, and opens a contact or
 * reservation view from it. OnInitialize resolves the config, context and menu services and reads
 * the list of open interaction view names. LoadZRAutreItems fetches the zones for the selected
 * type, keeps the one whose Id matches the selection, and fills ZRAutreItems and ImageList. It
 * also sets SelectedZr, which both commands need before they can build and open their views.
 */
using SolvoVio.Common.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de SolvoVio_Common
    /// </summary>
    public class AutreZoneRestaurationViewModel : AutreZoneRestaurationViewModelBase, IAutreZoneRestaurationViewModel
    {
        #region Private Members

        #region Languages

        /// <summary>
        /// Store the default culture language of the application
        /// </summary>
        private String Locale = Properties.Resources.CultureInfoCurrentCultureName;

        #endregion Languages

        #region Services

        /// <summary>
        /// Permet de récupérer le service de configuration du projet
        /// </summary>
        private IGlobalConfigService GlobalConfigService;

        private IMenuService MenuService;

        #endregion Services

        /// <summary>
        /// Set while the contact command runs, so a second trigger during the await is ignored.
        /// </summary>
        private bool IsLocked;

        /// <summary>
        /// Names of interaction views currently open, taken from the global configuration; a view
        /// is opened only if its name is absent.
        /// </summary>
        private List<string> ServiceInteractionViewsList;

        #endregion Private Members

        #region ViewModel Lifecycle

        /// <summary>
        /// Permet de gerer les actions à faire à l'initialisation du ViewModel.
        /// </summary>
        protected override void OnInitialize()
        {
            //Initialisation du context et des VMs

            base.OnInitialize();

            GlobalConfigService = Framework.Services.GlobalConfigService();
            ContextViewModel = Extensions.Container(Framework.Services).Resolve<IContextLogicViewModel>();
            MenuService = Extensions.Container(Framework.Services).Resolve<IMenuService>();

            // Needs GlobalConfigService assigned just above, so these steps must stay in this
            // order.
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        /// <summary>
        /// Charge les items à afficher sur la restauration responsable en fonction du type de restaurant sélectionné
        /// </summary>
        /// <param name="selectedItem">
        /// Contient les données de la sélection de l'utilisateur
        /// </param>
        /// <param name="token">
        /// Token du context
        /// </param>
        /// <param name="isOrderable">
        /// Accès à la commande / réservation
        /// </param>
        /// <returns>Task</returns>
        public async Task LoadZRAutreItems(HomeZRViewModel selectedItem, string token, bool isOrderable = true)
        {
            IZoneRestaurationService ZrService;
            RemoteCallResult<List<ZoneRestauration>> remoteZr;

            try
            {
                // Paired with EndWork in the finally block, so the busy state ends even when the
                // call or the filtering throws.
                BeginWork();

                // Stored before the remote call so the commands can read it, even if loading fails
                // afterwards.
                SelectedZr = selectedItem;

                // Initialiasation du Service Zone Restauration
                ZrService = Extensions.Container(Framework.Services).Resolve<IZoneRestaurationService>();

                //Recuperation de la Zone de restauration
                remoteZr = await ZrService.GetZoneRestauration(token, selectedItem.TypeLogicValue);
                if (remoteZr.Success)
                {
                    if (remoteZr.Data != null && remoteZr.Data.Count > 0)
                    {
                        // Keeps only the zone whose Id equals selectedItem.ZrId; each item's
                        // description has "<br />" turned into a newline and other tags removed,
                        // e.g. "Menu<br /><b>Plat</b>" becomes "Menu" + newline + "Plat".
                        ZRAutreItems.AddRange(
                            remoteZr.Data.Where(x => x.Id == selectedItem.ZrId).FirstOrDefault().ZoneRestaurationItems
                            .Select(x => new AutreZRItemViewModel() { IsOrderable = isOrderable, DescriptionFormatted = Regex.Replace(x.Description.Replace("<br />", System.Environment.NewLine), @"<[^>]*>", String.Empty) }.SetAutreZRItemEncapsulation(x)));

                        foreach (var ZrItem in ZRAutreItems)
                        {
                            // The "uri|" prefix is added only when a path exists, e.g. "a.jpg"
                            // gives "uri|a.jpg" and an empty path stays empty.
                            ZrItem.FormattedItemImagePath = !String.IsNullOrEmpty(ZrItem.ItemImagePath) ? String.Format(@"uri|{0}", ZrItem.ItemImagePath) : String.Empty;
                        }
                    }

                    // Reads the photo list from the same matching zone; unlike the items above,
                    // this is not inside the null and count check.
                    ImageList.AddRange((IEnumerable<string>)remoteZr.Data.Where(x => x.Id == selectedItem.ZrId).FirstOrDefault().ZoneRestaurationPhotos);

                }
                // Runs only when no exception was thrown before it; any exception is swallowed by
                // the catch.
                Theme = GlobalConfigService.Data.Theme;
            }
            catch (Exception)
            {
            }
            finally
            {
                EndWork();
            }
        }


        #endregion ViewModel Lifecycle

        #region Commands

        /// <summary>
        /// Action to execute when command is triggered
        /// </summary>
        protected override async void OnShowInfosCommand_Execute(object p_Parameter)
        {
            IContactViewModel vm = null;
            ContextLogicViewModel conText;

            // Returns at once if a previous call is still running.
            if (!IsLocked)
            {
                IsLocked = true;
                if (this.SelectedZr != null)
                {
                    // Inserts the zone name into the ContactText resource format.
                    this.SelectedZr.ZrContactText = String.Format(SolvoVio.Common.ViewModels.Properties.Resources.ContactText, this.SelectedZr.ZrName);
                    vm = Extensions.Container(Framework.Services).Resolve<IContactViewModel>();
                    vm.ZrContactText = this.SelectedZr.ZrContactText;
                    vm.GerantImage = this.SelectedZr.GerantImage;
                    vm.ZrNom = this.SelectedZr.ZrName;
                    vm.ZrImage = this.SelectedZr.ZRImage;
                    vm.ZrOpeningHours = this.SelectedZr.OpeningHours;
                    vm.GerantMail = this.SelectedZr.GerantMail;
                    vm.GerantNom = this.SelectedZr.GerantNom;
                    vm.GerantPrenom = this.SelectedZr.GerantPrenom;
                    vm.GerantTelephone = this.SelectedZr.GerantTelephone;
                    vm.GerantMobile = this.SelectedZr.GerantMobile;
                    // Hides the mobile field when no mobile number is set.
                    vm.IsVisibleGerantMobile = String.IsNullOrEmpty(vm.GerantMobile) ? false : true;

                    // The resolved context is cast to the concrete type to reach ContextDataVM,
                    // whose Nom fills the welcome label.
                    conText = (ContextLogicViewModel)Extensions.Container(Framework.Services).Resolve<IContextLogicViewModel>();
                    vm.ClientNomFormated = String.Format(SolvoVio.Common.ViewModels.Properties.Resources.Contact_Label_Welcome, conText.ContextDataVM.Nom);
                    vm.SelectedHomeZr = this.SelectedZr;
                    // Called after every field above is assigned, so the contact view model can
                    // use them.
                    vm.PrepareContactVm();

                    try
                    {
                        if (!ServiceInteractionViewsList.Contains(ViewName.ContactView.ToString()))
                        {
                            // Adding the name before the await blocks a second open of the same
                            // view while this one is still open.
                            ServiceInteractionViewsList.Add(ViewName.ContactView.ToString());
                            // Open Interaction View
                            await Framework.Services.InteractionService().Open(ViewName.ContactView, vm);
                            // Clears every name, not just this view's, once the awaited Open
                            // returns; it is skipped when Open throws.
                            ServiceInteractionViewsList.Clear();
                        }
                    }
                    catch { }
                }

                // Reached even when opening fails, because that catch is inside the SelectedZr
                // block.
                IsLocked = false;
            }
        }

        /// <summary>
        /// Action to execute when command is Triggered.
        /// </summary>
        protected override async void OnReservationCommand_Execute(object p_Parameter)
        {
            IReservationViewModel vm;
            if (this.SelectedZr != null)
            {
                vm = Extensions.Container(Framework.Services).Resolve<IReservationViewModel>();
                // p_Parameter must be an AutreZRItemViewModel, since its title and Id are read
                // through a cast.
                vm.PreparePage(
                    ((AutreZRItemViewModel)p_Parameter).ItemTitre,
                    ((AutreZRItemViewModel)p_Parameter).ItemId,
                    this.SelectedZr.ZrName,
                    this.SelectedZr.ZoneRestaurationId);

                try
                {
                    // Uses the same open-view guard as the contact command, but with no IsLocked
                    // flag.
                    if (!ServiceInteractionViewsList.Contains(ViewName.ReservationView.ToString()))
                    {
                        ServiceInteractionViewsList.Add(ViewName.ReservationView.ToString());
                        await Framework.Services.InteractionService().Open(ViewName.ReservationView, vm);
                        ServiceInteractionViewsList.Clear();
                    }
                }
                catch { }
            }
        }
        #endregion Commands
    }
}
