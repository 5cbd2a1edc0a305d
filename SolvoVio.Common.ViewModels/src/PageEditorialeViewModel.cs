/*
 * Loads the child pages of a chosen page from the shared page map into the list held by the base
 * class, and opens a detail view for the page picked from that list. LoadChildsPage replaces
 * ListPages with shortened previews of the children. The details command builds a web view address
 * from the stored token and passes SelectedPage to the interaction service, then clears the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public class PageEditorialeViewModel : PageEditorialeViewModelBase, IPageEditorialeViewModel
    {
        protected override void OnInitialize()
        {
            base.OnInitialize();
            PageService = Services.Container().Resolve<IPageService>();
            GlobalConfigService = Services.GlobalConfigService();
        }

        private IPageService PageService;
        private IGlobalConfigService GlobalConfigService;
        private string Locale = Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Set while a detail view is open, so a repeated command run clears the selection instead
        /// of opening a second view.
        /// </summary>
        private bool IsWorkingView = false;

        public bool LoadChildsPage(int pageId)
        {
            
            try
            {
                BeginWork();
              
                var globalConfigService = Services.GlobalConfigService();

                var contextLogicViewModel = Services.Container().Resolve<IContextLogicViewModel>();
                // Pages are reloaded only when the map holds at least one main page; otherwise the
                // list is left untouched and false is returned.
                if (contextLogicViewModel.PageMap != null && contextLogicViewModel.PageMap.Main != null && contextLogicViewModel.PageMap.Main.Count > 0)
                {
                    ListPages.Clear();
                    // First throws when no main page has this id; the catch then returns false
                    // with ListPages already emptied.
                    SelectedPageHome = new PageItemViewModel().SetPageEncapsulation(contextLogicViewModel.PageMap.Main.Where(x => x.PageId == pageId).First());
                    SelectedPageHome.URL = string.Format("https://ws.extranet.example/index.cfm?e=webview.page&token={0}&id={1}", globalConfigService.Data.TokenFavori.TokenVal, pageId);
                    
                    if (SelectedPageHome != null)
                    {
                        ListPages.AddRange(SelectedPageHome.Childs.Select(x => new PageItemViewModel()
                        {
                            ContentFormated = WebUtility.HtmlDecode(x.PageContentHTMLCleaned.Replace("\n", Environment.NewLine)),

                            ShortContent = WebUtility.HtmlDecode(x.PageContentHTMLCleaned).Length > 100 ? WebUtility.HtmlDecode(x.PageContentHTMLCleaned).Substring(0, 95) + " ..." : WebUtility.HtmlDecode(x.PageContentHTMLCleaned),
                            ShortTitle = (x.PageTitle).Length > 30 ? x.PageTitle.Substring(0, 25) + " ..." : x.PageTitle,
                            URL = !string.IsNullOrEmpty(x.PageImageURL) ? "uri|" + x.PageImageURL : string.Empty

                        }.SetPageEncapsulation(x)));
                    }
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                EndWork();
            }



        }

        protected async override void OnDetailsPageCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
            {
                SelectedPage = null;
                return;
            }

            try
            {
                BeginWork();


                IsWorkingView = true;
                // SelectedPage must be set before the command runs, since it is dereferenced here.
                SelectedPage.IsFromeHome = true;
                SelectedPage.URL = string.Format("https://ws.extranet.example/index.cfm?e=webview.page&token={0}&id={1}", GlobalConfigService.Data.TokenFavori.TokenVal, SelectedPage.PageId);
                await Services.InteractionService().Open("IPageEditorialView", SelectedPage);
            }
            finally
            {
                // Runs whether the open call completes or throws, so the guard and the selection
                // are reset in both cases.
                IsWorkingView = false;
                SelectedPage = null;
                EndWork();
            }
          
        }

    }
}
