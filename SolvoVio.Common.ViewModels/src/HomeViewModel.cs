/*
 * Drives the home screen. OnInitialize reads the global config, and EnsureHome then resolves the
 * context, survey, news, restaurant-zone, badge and second-burger view models from the container,
 * loading each in a fixed order. The order matters: each sub view model is assigned before the
 * load method that reads it. The badge command relies on BadgeVM, and the contact command relies
 * on ContextViewModel, so both assume EnsureHome has already run. The contact command also shares
 * ServiceInteractionViewsList with the config data.
 */
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Mivetia;
using Mivetia.MicroFramework.Mobile.Permissions;
using Mivetia.MicroFramework.Mobile.Properties;
using Mivetia.MicroFramework.Mobile.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public class HomeViewModel : HomeViewModelBase, IHomeViewModel
    {
        #region Properties
        /// <summary>
        /// Set in OnInitialize and again in EnsureHome; LoadNewsDataHome reads the theme through
        /// it.
        /// </summary>
        IGlobalConfigService GlobalConfigService;
        /// <summary>
        /// Re-entry guard for the badge command, so a second tap is ignored while a badge page is
        /// being prepared or shown.
        /// </summary>
        bool IsWorkingView = false;
        /// <summary>
        /// The same list object as GlobalConfigService.Data holds, so entries added here are
        /// visible through the config too.
        /// </summary>
        List<string> ServiceInteractionViewsList;
        #endregion

        #region Methods
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Starting unloaded makes the first EnsureHome call do the full load.
            IsLoaded = false;
            GlobalConfigService = Framework.Services.GlobalConfigService();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }
        
        public async Task LoadHomeZRInformations()
        {
            // RestaurantZoneVM must already be resolved, as EnsureHome does just before calling
            // this, or this line throws a NullReferenceException.
            await RestaurantZoneVM.LoadZRInformations();
        }

        public async Task LoadNewsDataHome()
        {
            // The theme is copied from the config before the news is loaded; News must already be
            // resolved.
            Theme = GlobalConfigService.Data.Theme;
            await News.LoadNewsHome();
        }
        public async Task LoadUserBadgeInitValue()
        {
            // BadgeVM must already be resolved; the value lands in BadgeVM.BadgeValue.
            await BadgeVM.GetBadgeValue();
            string username = BadgeVM.BadgeValue;
        }
        /// <summary>
        /// Runs once unless p_Force is set. Any exception during loading is swallowed, and IsLoaded
        /// then stays false, so a failed load is retried by the next call.
        /// </summary>
        public async Task EnsureHome(bool p_Force = false)
        {
            if (IsLoaded && !p_Force)
                return;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                try
                {

                    // The outer finally pairs this with EndWork, so the busy state ends even when
                    // a step below fails and the inner catch swallows the error.
                    BeginWork();
                    ContextViewModel = Framework.Services.Container().Resolve<IContextLogicViewModel>().CastAs<ContextLogicViewModel>();

                    // p_Force is passed on, so a forced home reload also reloads the context.
                    await ContextViewModel.EnsureContext(p_Force);

                    // An empty or null ClientLogoURL gives IsClientLogo false and an empty
                    // ClientLogoPath; a URL "x" gives true and the path "uri|x".
                    IsClientLogo = string.IsNullOrEmpty(ContextViewModel.ContextDataVM.ClientLogoURL) ? false : true;

                    //Handle logo
                    ClientLogoPath = string.IsNullOrEmpty(ContextViewModel.ContextDataVM.ClientLogoURL) ? string.Empty : "uri|" + ContextViewModel.ContextDataVM.ClientLogoURL;


                    GlobalConfigService = Framework.Services.GlobalConfigService();
                    //Prepare SondageVM
                    SondageViewModel = Framework.Services.Container().Resolve<ISondageViewModel>();
                    SondageViewModel.PrepareSondageVM();

                    // Each view model is assigned before its load call below, since those calls
                    // read the property rather than a parameter.
                    News = Framework.Services.Container().Resolve<IInfosLogicViewModel>().CastAs<InfosLogicViewModel>();
                    await LoadNewsDataHome();

                    RestaurantZoneVM = Framework.Services.Container().Resolve<IRestaurantZoneViewModel>().CastAs<RestaurantZoneViewModel>();
                    BadgeVM = Framework.Services.Container().Resolve<IBadgeViewModel>();
                    await LoadHomeZRInformations();

                    LoadUserBadgeInitValue();

                    SecondBurgerVM = Framework.Services.Container().Resolve<ISecondBurgerViewModel>();
                    SecondBurgerVM.PrepareSecondBurgerVM();
                    // This is reached only if every step above completed without throwing.
                    IsLoaded = true;
                }
                catch (Exception) {
                }
            }
            finally
            {
                EndWork();
                // The home's properties are plain ones tied to IsInitialized: notifying it again
                // shows what was just loaded (the other site after a switch).
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("IsInitialized", true, true));
            }
        }

        #region Commands
        protected override async void OnBadgeServiceCommand_Execute(object p_Parameter)
        {
            // A tap while IsWorkingView is true returns here without doing any work.
            if (IsWorkingView)
                return;

            try
            {
                BeginWork();
                IsWorkingView = true;
                var badgeVM = Framework.Services.Container().Resolve<IBadgeViewModel>();
                badgeVM.ShowSetBadgeInformationsBlock = false;
                // An invalid badge opens the add page. A valid one opens the badge page only when
                // PrepareRechargementPage returns true.
                if (!BadgeVM.IsBadgeValide)
                {
                    await badgeVM.PrepareAddPage();
                    await Framework.Services.InteractionService().Open("IUpdateBadgeView", badgeVM);
                }
                else
                {
                    var getCurrenBadgeValueResult = await badgeVM.PrepareRechargementPage();
                    if (getCurrenBadgeValueResult)
                        await Framework.Services.InteractionService().Open("IBadgeView", badgeVM);
                }
            }
            catch (Exception ex)
            {
                IsWorkingView = false;
                // The exception message is shown in an alert rather than being rethrown, since an
                // async void method has no caller to catch it.
                Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message);
            }
            finally
            {
                IsWorkingView = false;
                EndWork();
            }
        }
        /// <summary>
        /// The parameter is the tapped zone tile; its zone and manager fill the contact screen.
        /// </summary>
        protected override async void OnContactZRCommand_Execute(object p_Parameter)
        {
            // A parameter that isn't a HomeZRViewModel makes the command do nothing.
            var SelectedZr = p_Parameter as HomeZRViewModel;
            if (SelectedZr != null)
            {
                var ContactVM = Framework.Services.Container().Resolve<IContactViewModel>();
                ContactVM.ZrNom = SelectedZr.ZoneRestaurationNom;
                ContactVM.ZrOpeningHours = SelectedZr.OpeningHours;
                ContactVM.ZrContactText = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ContactText, SelectedZr.ZoneRestaurationNom);
                ContactVM.GerantNom = SelectedZr.GerantNom;
                ContactVM.GerantPrenom = SelectedZr.GerantPrenom;
                ContactVM.GerantMail = SelectedZr.GerantMail;
                ContactVM.GerantTelephone = SelectedZr.GerantTelephone;
                ContactVM.GerantMobile = SelectedZr.GerantMobile;
                // The mobile row is hidden when the manager has no mobile number.
                ContactVM.IsVisibleGerantMobile = !string.IsNullOrEmpty(SelectedZr.GerantMobile);
                // This reads ContextViewModel, which EnsureHome sets.
                ContactVM.ClientNomFormated = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.Contact_Label_Welcome, ContextViewModel.ContextDataVM.Nom);
                ContactVM.SelectedHomeZr = SelectedZr;
                ContactVM.PrepareContactVm();
                // The entry is added before opening and the list is cleared after, so a second tap
                // while the contact view is open is ignored. Clear empties the whole shared list,
                // not just this entry.
                if (!(ServiceInteractionViewsList.Contains(ViewName.ContactView.ToString())))
                {
                    ServiceInteractionViewsList.Add(ViewName.ContactView.ToString());
                    await Framework.Services.InteractionService().Open("IContactView", ContactVM);
                    ServiceInteractionViewsList.Clear();
                }
            }
        }
        #endregion
        #endregion
    }
}
