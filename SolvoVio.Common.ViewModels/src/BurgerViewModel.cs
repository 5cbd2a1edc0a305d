/*
 * Builds and drives the hamburger menu. GetSitesList fills the option list in this order: a news
 * entry for enterprise sites that have news history, one entry per editorial page, then the help
 * entry. It also fills a list of the other saved sites, sorted by name. The command handlers read
 * these lists back: choosing a site switches the favourite token, saves the configuration, reloads
 * home and rebuilds the menu, while choosing an option dispatches on its Id, and editorial ids map
 * back to positions in listPage. Views open only when their interface type name is absent from
 * ServiceInteractionViewsList, which keeps the same view from opening twice.
 */
namespace SolvoVio.Common.ViewModels {
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Services;
    using SolvoVio.Common.ViewModels.Helper;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using Mivetia;

    /// <summary>
    /// The Humburger ViewModel Implementation
    /// </summary>
    public class BurgerViewModel : BurgerViewModelBase, IBurgerViewModel
    {
        /// <summary>
        /// Ids of the fixed burger options; editorial pages take the ids after Actualities.
        /// </summary>
        internal enum Option
        {
            /// <summary>
            /// Implicit values: About is 0 and Actualities is 1. OnSelectOptionsCommand_Execute
            /// treats any id above Actualities as an editorial page, so a member added after
            /// Actualities would be read as one.
            /// </summary>
            About,
            Actualities
        }

        /// <summary>
        /// The Locale
        /// </summary>
        private string Locale = SolvoVio.Common.ViewModels.Properties.Resources.CultureInfoCurrentCultureName;

        /// <summary>
        /// The client service
        /// </summary>
        IClientService ClientService;

        /// <summary>
        /// The global configuration service
        /// </summary>
        IGlobalConfigService GlobalConfigService;

        /// <summary>
        /// The authentication service
        /// </summary>
        IAuthService AuthService;

        /// <summary>
        /// define the list of views currently opened
        /// </summary>
        List<string> ServiceInteractionViewsList;

        /// <summary>
        /// define if the view is working or not
        /// </summary>
        bool IsWorkingView;

        /// <summary>
        /// define list of page
        /// </summary>
        List<PageItemViewModel> listPage = new List<PageItemViewModel>();

        /// <summary>
        /// Initializes the services and the burger state
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Services are resolved once here and kept in fields. GetPageEditorial and the
            // commands read these fields, so they assume OnInitialize has already run.
            this.ClientService = Services.Container().Resolve<IClientService>(null, true);
            this.AuthService = Services.Container().Resolve<IAuthService>(null, true);
            this.GlobalConfigService = Services.GlobalConfigService();
            // The open-views list is taken from the global configuration data. Every command
            // checks it by interface type name before opening a view.
            this.ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;

            // The menu starts closed, with the site list hidden.
            this.IsBurgerPresented = false;
            this.ShowListSites = false;
        }

        /// <summary>
        /// load client and sites list
        /// </summary>
        public void GetSitesList()
        {
            // All four collections are emptied before rebuilding, so a repeated call, such as
            // after a site switch, does not duplicate entries. GetPageEditorial relies on this
            // because it only appends to ListesOptions.
            this.ListesOptions.Clear();
            this.ListSites.Clear();
            this.ListSitesToOrder.Clear();
            this.CollectAddSite.Clear();
            // The current site is the context's data cast to ClientViewModel. Its mobile theme
            // picks the image suffix used in every icon path below.
            var currentSite = (ClientViewModel)Services.Container().Resolve<IContextLogicViewModel>(null, true).ContextDataVM;
            string imageNameTheme = ToolsBox.ThemeNameToImage(currentSite.ThemeMobile);
            // The news entry is added only for an enterprise-configured site with news history
            // available. It is added first, so it heads the menu.
            if (currentSite.ConfigLogicValue == "ENTREPRISE" && currentSite.IsNewsHistoryAvailable)
           {
                this.ListesOptions.Add(new HumBurgerOptionsViewModel().SetHumBurgerOptionsViewModelEncapsulation(new HumBurger()
                {
                    Id = (int)Option.Actualities,
                    Name = Properties.Resources.BURGER_News,
					Style = "BurgerNewsImageStyle",
                    Icon = string.Format("file|Actualities{0}.png", imageNameTheme),
                }));
            }            
            // Editorial pages are appended between the news entry and the help entry, so the menu
            // reads: news, pages, help.
            GetPageEditorial();
            this.ListesOptions.Add(new HumBurgerOptionsViewModel().SetHumBurgerOptionsViewModelEncapsulation(new HumBurger()
            {
                Id = (int)Option.About,
                Name = Properties.Resources.BURGER_Help,
				Style = "BurgerAboutImageStyle",
                Icon = string.Format("file|Parameter{0}.png", imageNameTheme),
            }));

            // The current site's picture depends on its configuration: the enterprise value gets
            // one picture and any other value gets the school picture.
            this.CurrentSite = currentSite;
            this.CurrentSite.HamBurgerImagePath = this.CurrentSite.ConfigLogicValue == "ENTREPRISE" ? string.Format("file|PictoSiteEntBurger{0}.png", imageNameTheme) : string.Format("file|PictoSiteScoBurger{0}.png", imageNameTheme);
            // Every saved token becomes a site entry except one whose ClientId equals the current
            // site's Id. The current site is therefore not offered as a switch target.
            foreach (Token item in Services.GlobalConfigService().Data.ListTokens)
            {
                if (currentSite != null && currentSite.Id != item.ClientId)
                {
                    this.ListSitesToOrder.Add(new ClientViewModel
                                                    {
                        HamBurgerImagePath = item.ConfigLogicValue == "ENTREPRISE" ? string.Format("file|PictoCompany{0}.png", imageNameTheme) : string.Format("file|PictoEcole{0}.png", imageNameTheme),                        
                        NameForManageAccount = item.ClientNom,
                        ClientId = item.ClientId,
                        ClientNom = item.ClientNom,
						
                    });
                }
            }
            // Entries are collected unsorted in ListSitesToOrder, then copied into ListSites in
            // ascending ClientNom order. For example, tokens named C, A, B appear as A, B, C.
            this.ListSites.AddRange(from x in this.ListSitesToOrder
                                    orderby x.ClientNom
                                    select x);
            // HasListSites is true only when at least one other site exists. The list itself stays
            // collapsed until it is toggled.
            this.HasListSites = this.ListSites.Count > 0 ? true : false;
            this.ShowListSites = false;
        }

        /// <summary>
        /// define editorial Page
        /// </summary>
        public void GetPageEditorial()
        {
            // The page list and its flag are reset on each call, so indices into listPage match
            // the menu ids created at the end of this method.
            this.listPage.Clear();
            this.HasEditorialPage = false;

            var contextLogicVM = (ContextLogicViewModel)Services.Container().Resolve<IContextLogicViewModel>(null, true);
            string imageNameTheme = ToolsBox.ThemeNameToImage(contextLogicVM.ContextDataVM.ThemeMobile);

            // Top pages are added before Bottom pages. A null map, a null section or an empty
            // section adds nothing.
            if (contextLogicVM.PageMap != null && contextLogicVM.PageMap.Top != null && contextLogicVM.PageMap.Top.Count > 0)
            {
                contextLogicVM.PageMap.Top.Each(x =>
                {
                    // Each page URL carries the favourite token's value and the page id, so
                    // building it needs TokenFavori to be set.
                    this.listPage.Add(new PageItemViewModel
                    {
                        URL = string.Format("https://ws.editorialpages.example/index.cfm?e=webview.page&token={0}&id={1}",
                                            this.GlobalConfigService.Data.TokenFavori.TokenVal,
                                            x.PageId),
                        IsFromeHome = false,
                    }.SetPageEncapsulation(x));
                });
            }
            if (contextLogicVM.PageMap != null && contextLogicVM.PageMap.Bottom != null && contextLogicVM.PageMap.Bottom.Count > 0)
            {
                contextLogicVM.PageMap.Bottom.Each(x =>
                {
                    this.listPage.Add(new PageItemViewModel
                    {
                        URL = string.Format("https://ws.editorialpages.example/index.cfm?e=webview.page&token={0}&id={1}",
                                            this.GlobalConfigService.Data.TokenFavori.TokenVal,
                                            x.PageId),
                        IsFromeHome = false,
                    }.SetPageEncapsulation(x));
                });
            }
            this.HasEditorialPage = this.listPage.Count > 0 ? true : false;
            if (this.listPage.Count > 0)
            {
                // Menu ids follow listPage positions: index i gets Actualities + 1 + i. With two
                // Top pages and one Bottom page, the ids are 2, 3 and 4.
                // OnSelectOptionsCommand_Execute subtracts Actualities + 1 to get back indices 0,
                // 1 and 2.
                for (int i = 0; i < this.listPage.Count; i++)
                {
                    this.ListesOptions.Add(new HumBurgerOptionsViewModel().SetHumBurgerOptionsViewModelEncapsulation(new HumBurger()
                    {
                        Id = (int)Option.Actualities + 1 + i,
                        Name = this.listPage[i].PageTitle,
						Style = "BurgerEditorialPageImageStyle"
                    }));
                }
            }

        }

        /// <summary>
        /// Selects the specified site.
        /// </summary>
        /// <param name="p_Parameter">The parameter.</param>
        protected async override void OnCurrentSiteSelectedCommand_Execute(object p_Parameter)
        {
            System.Diagnostics.Debug.WriteLine("drop done !");
            // A selection that arrives while a previous one is still running is ignored. This
            // return sits outside the try, so the finally block does not clear the flag held by
            // the running call.
            if (this.IsWorkingView)
                return;
            try
            {
                System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
                var networkService = Services.Container().Resolve<INetworkService>(null, true);
                // The guard flag is raised before any await, so a second tap is rejected at once.
                this.IsWorkingView = true;
                this.BeginWork();
                this.IsBurgerPresented = true;
                this.IsBurgerPresented = false;
                this.ShowListSites = false;
                // Switching sites needs the network. When offline, the menu closes and a
                // not-connected warning is shown instead.
                if (networkService.IsConnected)
                {
                    this.CurrentClientNullAfterSelect = (ClientViewModel)p_Parameter;
                    // The favourite token becomes the first saved token whose ClientId matches the
                    // chosen site, or null if none matches. It is saved before home is reloaded.
                    this.GlobalConfigService.Data.TokenFavori = this.GlobalConfigService.Data.ListTokens.Where(x => x.ClientId == this.CurrentClientNullAfterSelect.ClientId).FirstOrDefault();
                    this.GlobalConfigService.SaveConfig();
                    var contextLogicVM = Services.Container().Resolve<IContextLogicViewModel>(null, true);
                    var homeVM = Services.Container().Resolve<IHomeViewModel>(null, true);
                    // Home is reloaded and awaited before the menu is rebuilt, so GetSitesList
                    // runs only after the switch has completed.
                    await homeVM.EnsureHome(true);
                    this.GetSitesList();
                }
                else
                {
                    this.IsBurgerPresented = false;
                    this.ShowListSites = false;
                    Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.NotConnected, MessageDuration.MEDIUM, AlertType.Warning);
                }
            }
            catch (System.Exception)
            {
				// Errors during a switch are swallowed without an alert; the menu is only closed.
				this.IsBurgerPresented = false;
				this.ShowListSites = false;
            }
            finally
            {
                // Whatever the outcome, the menu closes, the guard flag is released and the busy
                // state ends.
                this.IsBurgerPresented = false;
                this.ShowListSites = false;
                this.IsWorkingView = false;
                this.EndWork();
            }
        }

        /// <summary>
        /// Opens the specified parameter.
        /// </summary>
        /// <param name="p_Parameter">The parameter.</param>
        protected override async void OnSelectOptionsCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                this.IsBurgerPresented = true;
                this.ShowListSites = false;
                // A null parameter keeps the previously selected option, so that option is handled
                // again.
                if (p_Parameter != null)
                {
                    this.CurrentOption = (HumBurgerOptionsViewModel)p_Parameter;
                }

                if (this.CurrentOption != null)
                {
                    // Dispatch is by Id: 0 opens help, 1 opens news, and higher values are
                    // editorial pages. A negative id does nothing.
                    if (this.CurrentOption.Id == (int)Option.About)
                    {
                        this.CurrentOption = null;

                        // Help opens only if its type name is not already recorded. The name is
                        // added before the awaited open, and the whole list is emptied once the
                        // open returns.
                        if (!this.ServiceInteractionViewsList.Contains(typeof(IAproposView).ToString()))
                        {
                            this.ServiceInteractionViewsList.Add(typeof(IAproposView).ToString());
                            await Services.InteractionService().Open<IAproposView>(this);
                            this.ServiceInteractionViewsList.Clear();
                        }
                    }
                    else if (this.CurrentOption.Id == (int)Option.Actualities)
                    {
                        this.CurrentOption = null;
                        var infosVM = Services.Container().Resolve<IInfosLogicViewModel>(null, true);
                        // The news list view opens only when the history load reports success.
                        bool loadHistoryIsDone = await infosVM.LoadNewsHistorique();
                        if (loadHistoryIsDone)
                            Services.InteractionService().Open<IActualitiesListView>(infosVM);
                    }
                    else if(this.CurrentOption.Id > (int)Option.Actualities)
                    {
                        // Converts the option id back to a listPage index. For example, id 3 gives
                        // 3 - 1 - 1 = 1, the second page.
                        this.EditorialCommand(this.CurrentOption.Id - (int)Option.Actualities -1);
                    }

                }
            }
            catch (System.Exception ex)
            {
                // Any failure is shown to the user as a warning carrying the exception message.
                Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Warning);
            }
            finally
            {
                // The menu closes whether or not an option opened a view.
                this.IsBurgerPresented = false;
                this.ShowListSites = false;
                this.EndWork();
            }
        }

        /// <summary>
        /// Go to IPageView to show Page View
        /// </summary>
        /// <param name="idPage"> id Page to check </param>
        /// <returns> void </returns>
        private async Task EditorialCommand(int idPage)
        {
            try
            {
                this.BeginWork();
                // The editorial view opens on the listPage entry at idPage, but only if no
                // editorial view is recorded as open.
                if (!this.ServiceInteractionViewsList.Contains(typeof(IPageEditorialView).ToString()))
                {
                    this.ServiceInteractionViewsList.Add(typeof(IPageEditorialView).ToString());
                    Services.InteractionService().Open<IPageEditorialView>(this.listPage[idPage]);
                    this.ServiceInteractionViewsList.Clear();
                }
            }
            catch (System.Exception ex)
            {
                Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Warning);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// AddSite
        /// </summary>
        /// <param name="p_Parameter">The parameter.</param>
        protected async override void OnAddSiteCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                // The add and edit flags are set and saved before the connection view model is
                // prepared. IsEditSite is cleared so that the flow runs as an add, not an edit.
                this.GlobalConfigService.Data.IsAddSite = true;
                this.GlobalConfigService.Data.IsEditSite = false;
                this.GlobalConfigService.SaveConfig();
                //Create a New connexion viewmodel
                this.ConnexionVM = (ConnexionViewModel)Services.Container().Resolve<IConnexionViewModel>(null, true);
                // The connection view model gets a back reference to this menu. ResetAll is then
                // called before any of the labels below are assigned.
                this.ConnexionVM.HamBurgerVM = this;
                this.ConnexionVM.ResetAll();
                this.ConnexionVM.AddSiteLabel = SolvoVio.Common.ViewModels.Properties.Resources.AddSiteLabel;
                // Two labels depend on the configured app name: one exact name picks the school
                // texts, and any other name picks the enterprise texts.
                this.ConnexionVM.UpdateSiteLabelToChange = (this.GlobalConfigService.Data.AppName == "SoHappy" ? SolvoVio.Common.ViewModels.Properties.Resources.UpdateSiteFirstLabelEduc : SolvoVio.Common.ViewModels.Properties.Resources.UpdateSiteFirstLabelEntre);
                this.ConnexionVM.UpdateSiteTextToChange = SolvoVio.Common.ViewModels.Properties.Resources.UpdateSiteFirstTextEntre;
                this.ConnexionVM.LabelGelocText = (this.GlobalConfigService.Data.AppName == "SoHappy" ? SolvoVio.Common.ViewModels.Properties.Resources.Label_Geoloc_Scolaire : SolvoVio.Common.ViewModels.Properties.Resources.Label_Geoloc_Entreprise);
                this.ConnexionVM.ShowLabelWhenClientCollectionIsEmpty = false;
                // The menu closes only when the update view is actually opened. The open is
                // awaited, and the record list is emptied afterwards.
                if (!this.ServiceInteractionViewsList.Contains(typeof(IUpdateSiteView).ToString()))
                {
                    this.IsBurgerPresented = false;
                    this.ShowListSites = false;
                    this.ServiceInteractionViewsList.Add(typeof(IUpdateSiteView).ToString());
                    await Services.InteractionService().Open<IUpdateSiteView>(this.ConnexionVM);
                    this.ServiceInteractionViewsList.Clear();
                }

            }
            catch (System.Exception ex)
            {
                Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Warning);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Shows or hides the sites list.
        /// </summary>
        /// <param name="p_Parameter">The parameter.</param>
        protected override void OnToggleShowSiteListCommand_Execute(object p_Parameter)
        {
                // Flips the site list's visibility; every other command forces it hidden.
                this.ShowListSites = !this.ShowListSites;
        }
    }
}
