/*
 * Loads news items from a flux service and maps each one into a FluxInfoViewModel with decoded
 * content, a shortened preview and title, and an optional image path. The home load fills
 * ListInfoFlux and preselects its first item. The history load also builds a type list for a
 * picker and a separate view list, which the type command later filters. The detail commands open
 * a view for SelectedNews, and the like and dislike commands send its ComposedId, with the
 * favourite token, to the flux service. Each operation is wrapped in BeginWork/EndWork, and
 * OnInitialize must run first because the detail, like and dislike commands read the
 * GlobalConfigService field it sets.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Provides actions and properties for managing news.
    /// </summary>
    public class InfosLogicViewModel : InfosLogicViewModelBase, IInfosLogicViewModel
    {
        /// <summary>
        /// Define news service.
        /// </summary>
        private INewsService NewsService;
        /// <summary>
        /// Set in OnInitialize and read by the detail, like and dislike commands for the favourite
        /// token; the two load methods fetch the config service again instead.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        /// <summary>
        /// Guards the two detail commands so a second call is rejected while an Open call from an
        /// earlier one is still awaited.
        /// </summary>
        private bool IsWorkingView;

        private string Locale = Resources.CultureInfoCurrentCultureName;



        /// <summary>
        /// Initialize datas.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs before the services are resolved.
            base.OnInitialize();
            this.NewsService = Framework.Services.Container().Resolve<INewsService>();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
        }

        /// <summary>
        /// Refreshes news content
        /// </summary>
        /// <returns>True/False news has been loaded</returns>
        public async Task<bool> LoadNewsHome()
        {
            this.BeginWork();

            try
            {
                this.EndTraitement = false;
                var s = Framework.Services.GlobalConfigService();


                // Both exclusion lists are empty, so no ids are excluded from the current items;
                // the comma is the delimiter given for those lists.
                var tmp = new GetCurrentFluxInfoRequest()
                {
                    Token = s.Data.TokenFavori.TokenVal,
                    Delimiter = ",",
                    ListExcludedNewsId = "",
                    ListExcludedSondageId = ""
                };
                var res = await Framework.Services.Container().Resolve<IFluxService>().GetCurrentFluxInfoAsync(tmp);
                
                // Success returns true even when Data is null, in which case the list and
                // selection stay as they were; a failed result shows the service message and
                // returns false.
                if (res.Success)
                {
                    //ensuite je prend les info
                    if (res.Data != null)
                    {
                        // Cleared first so a reload replaces the items instead of appending to
                        // them.
                        this.ListInfoFlux.Clear();
                        // The preview keeps decoded text up to 100 characters, otherwise 95
                        // characters plus " ..." (a 150-character text gives 99 characters);
                        // titles over 30 characters become 25 plus " ..." (29 characters); a
                        // non-empty image URL gets a "uri|" prefix.
                        this.ListInfoFlux.AddRange(res.Data.Select(n => new FluxInfoViewModel()
                        {
                            ContentFormated = WebUtility.HtmlDecode(n.ContentHTMLCleaned.Replace("\n", Environment.NewLine)),
                            ShortContent = WebUtility.HtmlDecode(n.ContentHTMLCleaned).Length > 100 ? WebUtility.HtmlDecode(n.ContentHTMLCleaned).Substring(0, 95) + " ..." : WebUtility.HtmlDecode(n.ContentHTMLCleaned),
                            ShortTitle = n.Title.Length > 30 ? n.Title.Substring(0, 25) + " ..." : n.Title,
							ResourcesNewsImagePath = !string.IsNullOrEmpty(n.ImageURL) ? $"uri|{n.ImageURL}" : string.Empty
						}.SetFluxInfoEncapsulation(n)));

                        // Selects the first loaded item; with an empty result the previous
                        // selection is kept.
                        this.SelectedNews = this.ListInfoFlux.Count > 0 ? this.ListInfoFlux.FirstOrDefault() : this.SelectedNews;

                    }
                    return true;
                }
                else
                {
                    await Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // EndTraitement becomes true only on this exception path; the success and
                // failed-result paths leave it false.
                this.EndTraitement = true;
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so each BeginWork above is
                // matched.
                this.EndWork();
            }
        }

        /// <summary>
        /// Refreshes news content
        /// </summary>
        /// <returns>True/False news has been loaded</returns>
        public async Task<bool> LoadNewsHistorique()
        {
            this.BeginWork();
            try
            {
                this.EndTraitement = false;



                var s = Framework.Services.GlobalConfigService();

                // The history is requested with the token alone, without the request object used
                // for the home list.
                var res = await Framework.Services.Container().Resolve<IFluxService>().GetHistoriqueFluxInfoAsync(s.Data.TokenFavori.TokenVal);


                if (res.Success)
                {
                    //ensuite je prend les info
                    if (res.Data != null)
                    {
                        // All three lists are cleared together so the picker entries and the view
                        // list are rebuilt from the same data.
                        this.ListInfoFlux.Clear();
                        this.ListInfoFluxForView.Clear();
                        this.ListInfoxFluxType.Clear();
                        // Unlike the home load, the full content comes from the raw Content with
                        // "<br />" turned into newlines before decoding.
                        this.ListInfoFlux.AddRange(res.Data.Select(n => new FluxInfoViewModel()
                        {
                            ContentFormated = WebUtility.HtmlDecode(n.Content.Replace("<br />", Environment.NewLine)),
                            ShortContent = WebUtility.HtmlDecode(n.ContentHTMLCleaned).Length > 100 ? WebUtility.HtmlDecode(n.ContentHTMLCleaned).Substring(0, 95) + " ..." : WebUtility.HtmlDecode(n.ContentHTMLCleaned),
                            ShortTitle = n.Title.Length > 30 ? n.Title.Substring(0, 25) + " ..." : n.Title,
							ResourcesNewsImagePath = !string.IsNullOrEmpty(n.ImageURL) ? $"uri|{n.ImageURL}" : string.Empty
                        }.SetFluxInfoEncapsulation(n)));

                        // The header entry goes first and acts as the "show all" choice in
                        // OnSelectedTypeInfoCommand_Execute.
                        this.ListInfoxFluxType.Add(Resources.Actualites_Picker_Header);
                        foreach (var fl in this.ListInfoFlux)
                        {
                            // Adds each type title once, in order of first appearance.
                            if (!ListInfoxFluxType.Contains(fl.FluxInfoTypeTitle))
                                ListInfoxFluxType.Add(fl.FluxInfoTypeTitle);
                        }
                        // The picker is shown only with at least two distinct types besides the
                        // header; header plus one type gives a count of 2 and keeps it hidden.
                        IsVisiblePicker = this.ListInfoxFluxType.Count > 2;
                        // The view list starts unfiltered, holding every loaded item.
                        this.ListInfoFluxForView.AddRange(this.ListInfoFlux);
                    }
                    return true;
                }
                else
                {
                    await Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.EndTraitement = true;
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                return false;
            }
            finally
            {
                this.EndWork();
            }

        }


        /// <summary>
        /// Filters the displayed news by the selected type.
        /// </summary>
        /// <param name="p_Parameter">The selected news type.</param>
        protected override async void OnSelectedTypeInfoCommand_Execute(object p_Parameter)
        {
            this.BeginWork();
            try
            {
                // Waits 400 ms while the busy state is on, before the view list is replaced.
                await Task.Delay(400);
                // A null or non-string parameter leaves the view list untouched, since it is only
                // cleared inside this branch.
                if (p_Parameter != null && p_Parameter is string)
                {
                    var typeSelected = (string)p_Parameter;
                    this.ListInfoFluxForView.Clear();
                    // Picking the header entry restores all items; any other value keeps only
                    // items whose type title equals it exactly.
                    if (typeSelected == Resources.Actualites_Picker_Header)
                        this.ListInfoFluxForView.AddRange(this.ListInfoFlux);
                    else
                    {
                        var lstInfos = this.ListInfoFlux.Where(n => n.FluxInfoTypeTitle == typeSelected).ToList();
                        this.ListInfoFluxForView.AddRange(lstInfos);
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Opens the selected news detail.
        /// </summary>
        /// <param name="p_Parameter">The parameter.</param>
        protected async override void OnDetailNewsCommand_Execute(object p_Parameter)
        {
            // While a detail view is being opened, a repeated call clears SelectedNews and returns
            // without opening anything.
            if (this.IsWorkingView)
            {
                this.SelectedNews = null;
                return;
            }

            this.BeginWork();
            this.IsWorkingView = true;

            try
            {
                // The link carries the favourite token and the item's ComposedId as query values
                // and is stored on the item before it is passed to the view.
                this.SelectedNews.LinkUrl = $"https://ws.newsportal.example/index.cfm?e=webview.news&token={this.GlobalConfigService.Data.TokenFavori.TokenVal}&ficid={this.SelectedNews.ComposedId}";
                await Framework.Services.InteractionService().Open("IActualitiesView", this.SelectedNews);
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                // The guard is released and the selection cleared only after Open completes or
                // fails, so the same item can be chosen again.
                this.IsWorkingView = false;
                this.SelectedNews = null;
                this.EndWork();
            }
        }

        /// <summary>
        /// On news's detail command execute.
        /// </summary>
        /// <param name="p_Parameter">Parameter</param>
        protected async override void OnShowNewsDetailsCommand_Execute(object p_Parameter)
        {
            // Same flow as OnDetailNewsCommand_Execute, except a repeated call does nothing and
            // SelectedNews is kept afterwards.
            if (this.IsWorkingView)
                return;

            this.BeginWork();
            this.IsWorkingView = true;

            try
            {
                this.SelectedNews.LinkUrl = $"https://ws.newsportal.example/index.cfm?e=webview.news&token={this.GlobalConfigService.Data.TokenFavori.TokenVal}&ficid={this.SelectedNews.ComposedId}";
                await Framework.Services.InteractionService().Open("IActualitiesView", this.SelectedNews);
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                this.IsWorkingView = false;
                this.EndWork();
            }
        }

		/// <summary>
		/// Define AddLike action.
		/// </summary>
		/// <param name="p_Parameter">Parameter</param>
		protected override async void OnAddLikeNewsCommand_Execute(object p_Parameter)
		{
			this.BeginWork();

			try
			{
				// The flux service is resolved on each call rather than kept in a field.
				var fluxserv = Framework.Services.Container().Resolve<IFluxService>();
				// Acts on SelectedNews and the favourite token. Exceptions are shown as an alert,
				// and EndWork still runs. A failed result also produces an alert.
				Mivetia.RemoteCallResult res = await fluxserv.AddFluxInfoLikeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedNews.ComposedId);

				if (!res.Success)
				{
					Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
				}
			}
			catch (Exception ex)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Define RemoveLike action.
		/// </summary>
		/// <param name="p_Parameter">Parameter</param>
		protected override async void OnRemoveLikeNewsCommand_Execute(object p_Parameter)
		{
			this.BeginWork();

			try
			{
				var fluxserv = Framework.Services.Container().Resolve<IFluxService>();
				// Sends the same token and ComposedId pair as the add-like command; success
				// changes no local list or item.
				Mivetia.RemoteCallResult res = await fluxserv.RemoveFluxInfoLikeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedNews.ComposedId);

				if (!res.Success)
				{
					Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
				}
			}
			catch (Exception ex)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Define AddDislike action.
		/// </summary>
		/// <param name="p_Parameter">Parameter</param>
		protected override async void OnAddDislikeNewsCommand_Execute(object p_Parameter)
		{
			this.BeginWork();

			try
			{
				var fluxserv = Framework.Services.Container().Resolve<IFluxService>();
				// Dislike mirrors the like flow: only a failed result or an exception produces an
				// alert.
				Mivetia.RemoteCallResult res = await fluxserv.AddFluxInfoDislikeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedNews.ComposedId);

				if (!res.Success)
				{
					Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
				}
			}
			catch (Exception ex)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Define RemoveDislike action.
		/// </summary>
		/// <param name="p_Parameter">Parameter</param>
		protected override async void OnRemoveDislikeNewsCommand_Execute(object p_Parameter)
		{
			this.BeginWork();

			try
			{
				var fluxserv = Framework.Services.Container().Resolve<IFluxService>();
				// Removing a dislike uses the same pair and error handling; EndWork in the finally
				// block ends the busy state on every path.
				Mivetia.RemoteCallResult res = await fluxserv.RemoveFluxInfoDislikeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedNews.ComposedId);

				if (!res.Success)
				{
					Framework.Services.InteractionService().Alert(Resources.Error, res.ExceptionMessage);
				}
			}
			catch (Exception ex)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
			}
			finally
			{
				this.EndWork();
			}
		}
	}
}
