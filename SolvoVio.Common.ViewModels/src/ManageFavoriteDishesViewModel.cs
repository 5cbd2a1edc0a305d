/*
 * Loads the current user's liked recipes into ListRecetteLike and removes one on command, both
 * through IUserService using the token held by the global config service. PrepareVM wraps the
 * fetch in BeginWork and EndWork, refills the list and sets IsInfoTextVisible when nothing came
 * back; a failed call or an exception shows an alert and yields false. The remove handler asks for
 * confirmation, takes the item from the command parameter or from the current selection, and
 * changes the list only after the server reports success. OnInitialize must run before the remove
 * command, since it resolves the services that handler uses.
 */
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
	public class ManageFavoriteDishesViewModel : ManageFavoriteDishesViewModelBase, IManageFavoriteDishesViewModel
	{
		/// <summary>
		/// Resolved in OnInitialize and again in PrepareVM; the remove handler reads the favourites
		/// token from its Data.
		/// </summary>
		private IGlobalConfigService GlobalConfigService;
		private IUserService UserService;

		/// <summary>
		/// Runs the base first so ListRecetteLike and RemoveRecetteLikeCommand exist, then resolves
		/// the two services.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();
			GlobalConfigService = Framework.Services.GlobalConfigService();
			UserService = Framework.Services
										.Container()
										.Resolve<IUserService>();
		}

		/// <summary>
		/// Prepere the view model
		/// </summary>
		/// <returns>True is ok, false otherwise</returns>
		public async Task<Boolean> PrepareVM()
		{
			try
			{
				BeginWork();

				GlobalConfigService = Framework.Services.GlobalConfigService();
				UserService = Framework.Services
										.Container()
										.Resolve<IUserService>();

				// call to APIs worker
				var result = await UserService.GetUserRecetteLikesAsync(
						GlobalConfigService.Data.TokenFavori.TokenVal);

				// A successful call with null Data returns false with no alert; an empty list
				// returns true with the info text shown.
				if (result.Success)
				{
					if (result.Data != null)
					{
						// Empty state is decided from the server count, for example 0 items gives
						// true and 3 gives false.
						IsInfoTextVisible = result.Data.Count <= 0;
						// Clears the same collection instance rather than assigning a new one, so
						// the base class's collection watcher stays attached to it.
						ListRecetteLike.Clear();
						ListRecetteLike.AddRange(result.Data.Select(n => new RecetteLikeItemViewModel().SetRecetteLikeEncapsulation(n)));
						return true;
					}
					return false;
				}

				// Reached only when Success is false; the service's own message is shown.
				Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, AlertStatus.ALERT_OK, AlertType.ALERT);
				return false;
			}
			catch (Exception exc)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, exc.Message, AlertStatus.ALERT_OK, AlertType.ALERT);
				return false;
			}
			finally
			{
				// Runs on every path, including the early returns, so each BeginWork is paired
				// with an EndWork.
				EndWork();
			}
		}

		/// <summary>
		/// Remove one favorite
		/// </summary>
		protected override async void OnRemoveRecetteLikeCommand_Execute(object p_Parameter)
		{
			try
			{
				BeginWork();

				// dialogService Confirm
				if (await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ConfirmMessageRecetteFavori))
				{
					// A null parameter leaves the current SelectedRecetteLikeItem in use; a
					// non-null one must be a RecetteLikeItemViewModel, or the cast throws into the
					// catch below.
					if (p_Parameter != null)
					{
						SelectedRecetteLikeItem = (RecetteLikeItemViewModel)p_Parameter;
					}

					var removeRecetteLikeRequest = new RemoveRecetteLikeRequest
					{
						Token = GlobalConfigService.Data.TokenFavori.TokenVal,
						ListMenuSourceDonneeLogicValue = SelectedRecetteLikeItem.MenuSourceDonneeLogicValue,
						ListRecetteId = SelectedRecetteLikeItem.Id
					};

					// The request carries the token plus the item's Id and
					// MenuSourceDonneeLogicValue.
					var result = await UserService.RemoveUserRecetteLikeAsync(removeRecetteLikeRequest);
					if (result.Success)
					{
						// Removing raises CollectionChanged, which detaches the item in the base
						// class; the empty-state flag is then recomputed from what remains.
						ListRecetteLike.Remove(SelectedRecetteLikeItem);
						IsInfoTextVisible = ListRecetteLike.Count <= 0;
					}
					else
					{
						Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, AlertStatus.ALERT_OK, AlertType.ALERT);
					}
				}
			}
			catch (Exception exc)
			{
				Framework.Services.InteractionService().Alert(Resources.Error, exc.Message, AlertStatus.ALERT_OK, AlertType.ALERT);
			}
			finally
			{
				EndWork();
			}
		}
	}
}
