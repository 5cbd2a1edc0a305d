/*
 * Handles a tap on a home-screen tile and routes it to the page that tile stands for.
 * OnZRClickedHome blocks repeat taps through IsWorkingView and highlights the tapped tile. It then
 * chooses a badge page, editorial pages, company or school zone loading, or the child-edit page,
 * based on the tile id or its client logic. BuildZoneRestaurant handles zone tiles: a few ids open
 * a web view, the news list or the payment view, and the rest fetch zones from ZRService and pass
 * them to BuildCaseOneZR or BuildCaseManyZR. Both methods share CurrentZrClicked,
 * CurrentZRNullAfterSelect, HomeZrCollection highlighting and the ServiceInteractionViewsList
 * open-guard.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;

using Mivetia;
using System.Net.Http;
using SolvoVio.Common.Models;
using Mivetia.Mobile;

namespace SolvoVio.Common.ViewModels
{
	public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
	{
				
		#region Commands
		public async void OnZRClickedHome(object p_Parameter)
		{
			// A tap that arrives while an earlier one is still being handled is dropped, and the
			// selection binding is cleared so the tile does not stay selected.
			if (IsWorkingView)
			{
				CurrentZRNullAfterSelect = null;
				return;
			}

			try
			{				
				// The home busy flag and BeginWork are undone in the finally block, which runs on
				// every exit, including the early returns below.
				Framework.Services.Container().Resolve<IHomeViewModel>().IsBusy = true;
				BeginWork();
				IsWorkingView = true;
				CurrentZRNullAfterSelect = (HomeZRViewModel)p_Parameter;

				SelfZrCollection.Clear();
				ZrEnfantCollection.Clear();

				CurrentZrClicked = CurrentZRNullAfterSelect;
				// This index is used to set the tapped tile's theme highlight and to clear it
				// again when a page opens.
				var itemSelectedIndex = HomeZrCollection.IndexOf(CurrentZrClicked);

				ContextViewModel = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();
				HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = Common.ViewModels.Helper.ToolsBox.SeletedListViewItemColor(ContextViewModel.ContextDataVM.ThemeMobile);

				if (CurrentZrClicked != null)
				{
										
					if (CurrentZrClicked.ZrId == "AddBadge")
					{
						var bvm = Framework.Services.Container().Resolve<IBadgeViewModel>();
						await bvm.PrepareAddPage();
						bvm.IsFromHome = true;
						await Framework.Services.InteractionService().Open("IUpdateBadgeView", bvm);

						return;
					}

					if (CurrentZrClicked.ZrId.Contains("PageEditoriale"))
					{
						// The board id is the prefix before the first underscore, so
						// "12_PageEditoriale" gives 12. A non-numeric prefix makes int.Parse
						// throw, and the catch turns that into an alert.
						var idBoardHome = int.Parse(CurrentZrClicked.ZrId.Split('_')[0]);

						var pevm = Framework.Services.Container().Resolve<IPageEditorialeViewModel>();

						// When LoadChildsPage returns false, control falls through to the
						// client-logic checks below.
						if (pevm.LoadChildsPage(idBoardHome))
						{
							CurrentZRNullAfterSelect = null;
							CurrentZrClicked = null;
							HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";

							// If the page has child pages, their list opens; otherwise the single
							// selected page opens directly, marked as reached from home.
							if (pevm.ListPages != null && pevm.ListPages.Count > 0)
							{
								await Framework.Services.InteractionService().Open("IPageEditorialListView", pevm);
							}
							else
							{
								pevm.SelectedPageHome.IsFromeHome = true;
								await Framework.Services.InteractionService().Open("IPageEditorialView", pevm.SelectedPageHome);
							}

							return;
						}
					}

					if (CurrentZrClicked.ZrClientLogic == "ENTREPRISE")
					{
						await GetZRInfoEntreprise(CurrentZrClicked, itemSelectedIndex);
						return;
					}

					if (CurrentZrClicked.ZrClientLogic == "SCOLAIRE")
					{
						if (CurrentZrClicked.ZrId == "AddMenu")
						{
							var cvm = Framework.Services.Container().Resolve<IConnexionViewModel>();
							cvm.GestionIsOnUpdateEnfants = true;
							cvm.GestionIsOnUpdateEnfantsFromHome = true;
							ContextViewModel.ContextDataVM.Token = GlobalConfigService.Data.TokenFavori.TokenVal;
							cvm.GestionPrepareEditEnfantPage(ContextViewModel.ContextDataVM, null);

							// ServiceInteractionViewsList stops the same view from opening twice
							// while an Open call is still awaited. It is cleared once Open
							// returns, and EndWork runs here before the view opens as well as
							// again in finally.
							if (!ServiceInteractionViewsList.Contains("IUpdateSiteCaseEduView"))
							{
								ServiceInteractionViewsList.Add("IUpdateSiteCaseEduView");
                                EndWork();
								await Framework.Services.InteractionService().Open("IUpdateSiteCaseEduView", cvm);
								ServiceInteractionViewsList.Clear();
							}
						}
						else
						{

							await GetZRInfoScolaire(CurrentZrClicked, itemSelectedIndex);

						}
						return;
					}
				}
			}
			catch (Exception exc)
			{
				// The alert shows the raw exception message, and the finally block still resets
				// all state afterwards.
				IsWorkingView = false;
				Framework.Services.InteractionService().Alert(Properties.Resources.Error, exc.Message, MessageDuration.MEDIUM);
			}
			finally
			{
				IsWorkingView = false;
				// Clears the highlight on the first tile only and drops the current selection.
				HomeZrCollection[0].ZRItemListViewBackGroundColor = "";
				CurrentZrClicked = null;
				EndWork();
                Framework.Services.Container().Resolve<IHomeViewModel>().IsBusy = false;
			}
		}
		#endregion

		#region Methods
		private async Task BuildZoneRestaurant(HomeZRViewModel zrClicked, int itemSelectedIndex)
		{
			if (zrClicked.ZrId == "Umeal")
			{
				// The web view URL carries the favorite token as a query parameter, and the
				// selection is cleared before the view opens.
				UMealURL = string.Format(@"https://ws.portal.example/index.cfm?e=webview.umeal&token={0}", GlobalConfigService.Data.TokenFavori.TokenVal);
				CurrentZRNullAfterSelect = null;
				CurrentZrClicked = null;
				HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";
				await Framework.Services.InteractionService().Open("IUMealWebView", this);
			}
			else if (zrClicked.ZrId == "Distr'Eat 8")
			{
				// This id returns without any action.
				return;
			}
			else if (zrClicked.ZrId == "NEWS")
			{
				var vmInfos = Framework.Services.Container().Resolve<IInfosLogicViewModel>();

				// The news list opens only when LoadNewsHistorique reports existing news;
				// otherwise the tap does nothing.
				var isExistNews = await vmInfos.LoadNewsHistorique();
				if (isExistNews)
				{
					CurrentZRNullAfterSelect = null;
					CurrentZrClicked = null;
					HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";

					await Framework.Services.InteractionService().Open("IActualitiesListView", vmInfos);
				}
			}
			else if (zrClicked.ZrId == "PAYBILLS")
			{
				if (ServiceInteractionViewsList.Contains("IPaymentFreeView"))
					return;
				
				var payVM = Framework.Services.Container().Resolve<IPaymentFreeViewModel>();
				var rslt = await payVM.PrepareVM();
				// A false result from PrepareVM returns before the guard entry is added, so
				// ServiceInteractionViewsList is left unchanged.
				if (!rslt)
					return;

				ServiceInteractionViewsList.Add("IPaymentFreeView");

				CurrentZRNullAfterSelect = null;
				CurrentZrClicked = null;
				HomeZrCollection[itemSelectedIndex].ZRItemListViewBackGroundColor = "";

				await Framework.Services.InteractionService().Open("IPaymentFreeView", payVM);

				ServiceInteractionViewsList.Clear();
			}
			else
			{
				RemoteCallResult<List<ZoneRestauration>> zrResultFinal = null;

				if (zrClicked.ZrId == "Autres")
				{
					// "Autres" fetches every zone with an empty id and copies Success and
					// ExceptionMessage into a new result, keeping only zones whose type is not
					// SELF, RR or REPAS_SOIR. A null or empty list leaves Data null.
					var zrresult = await this.ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, string.Empty);
					zrResultFinal = new RemoteCallResult<List<ZoneRestauration>>
					{
						Success = zrresult.Success,
						ExceptionMessage = zrresult.ExceptionMessage
					};

					if (zrresult.Success)
					{
						if (zrresult.Data != null && zrresult.Data.Count > 0)
						{
							zrResultFinal.Data = new List<ZoneRestauration>();

							zrResultFinal.Data.AddRange(zrresult.Data.Where(x => x.TypeLogicValue != "SELF")
																	 .Where(x => x.TypeLogicValue != "RR")
																	 .Where(x => x.TypeLogicValue != "REPAS_SOIR"));
						}

					}
				}
				else
				{
					zrResultFinal = await this.ZRService.GetZoneRestauration(GlobalConfigService.Data.TokenFavori.TokenVal, zrClicked.ZrId);
				}

				if (zrResultFinal.Success)
				{
					// The zone type name is read from CurrentZrClicked, not from the zrClicked
					// parameter. ShowMenuDetail then chooses between the single-zone and
					// multi-zone builders.
					CurrentZoneRestaurantType = CurrentZrClicked.ZrName;
					if (zrClicked.ShowMenuDetail)
						await BuildCaseOneZR(zrResultFinal, itemSelectedIndex);
					else
						await BuildCaseManyZR(zrResultFinal, itemSelectedIndex);
				}
				else
				{
					Framework.Services.InteractionService().Alert(Properties.Resources.Error, zrResultFinal.ExceptionMessage, MessageDuration.MEDIUM);
				}
			}
		}
		#endregion


	}
}
