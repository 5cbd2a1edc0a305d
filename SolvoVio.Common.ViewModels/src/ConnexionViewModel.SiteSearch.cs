/*
 * Drives the search and entry steps of site creation: validating an email and checking whether it
 * already exists, opening the first creation view, and searching clients into ClientCollection.
 * Small factory methods wrap model objects in view models, and predicates compare items against
 * GestionEnfantCurrent ids or the SiteToEdit token. The remote calls run between BeginWork and
 * EndWork, and their failures are reported as alerts through the interaction service.
 * OpenCreationOne uses ServiceInteractionViewsList to keep its view from opening twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.Properties;

namespace SolvoVio.Common.ViewModels
{
	public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel, IViewModel, IObservableObject
	{
		private static ClientViewModel CreateClientViewModel (Client n) => new ClientViewModel().SetClientViewModelEncapsulation(n);

		private static SocieteViewModel CreateSocieteViewModel (Company n) => new SocieteViewModel().SetSocieteViewModelEncapsulation(n);

		private static TitleItemViewModel CreateTitleItemViewModel (Title n) => new TitleItemViewModel().SetAvisThemePrincipalEncapsulation(n);

		private bool IsSiteToEditToken (Token x) => x.TokenVal == SiteToEdit.Token;

		private static void RegisterBatchNotification () => Extensions.Container(Framework.Services).Resolve<IBatchViewModel>(null, true).RegisterNotification();

		/// <summary>
		/// Differs from CreateClientViewModel only by setting ClientItemListViewBackGroundColor
		/// before encapsulation; SearchClient uses this factory and SearchMapClients uses the
		/// other.
		/// </summary>
		private static ClientViewModel CreateClientViewModelWithoutBackground (Client n) => new ClientViewModel{
			ClientItemListViewBackGroundColor = ""
		}.SetClientViewModelEncapsulation(n);

		/// <summary>
		/// These id predicates read GestionEnfantCurrent on every call, so they follow the current
		/// entry and need it to be non-null when they run.
		/// </summary>
		private bool IsCurrentZoneRestauration (ItemZRViewModel item) => item.Id == this.GestionEnfantCurrent.ZoneRestaurationId;

		private static string GetZoneRestaurationName (ItemZRViewModel item) => item.Nom;

		private bool IsCurrentConvive (ConviveViewModel item) => item.Id == this.GestionEnfantCurrent.ConviveId;

		private static string GetConviveName (ConviveViewModel item) => item.Nom;

		private bool IsCurrentEtablissement (EtablissementViewModel item) => item.Id == this.GestionEnfantCurrent.EtablissementId;

		private static string GetEtablissementName (EtablissementViewModel item) => item.Nom;

		private bool IsCurrentConviveForMenu (ConviveViewModel item) => item.Id == this.GestionEnfantCurrent.ConviveId;

		private static string GetConviveNameForMenu (ConviveViewModel item) => item.Nom;

		private bool IsCurrentEtablissementForMenu (EtablissementViewModel item) => item.Id == this.GestionEnfantCurrent.EtablissementId;

		private static string GetEtablissementNameForMenu (EtablissementViewModel item) => item.Nom;

		private bool IsCurrentTypeMenu (TypeMenuViewModel item) => item.Id == this.GestionEnfantCurrent.TypeMenuId;

		private static string GetTypeMenuName (TypeMenuViewModel item) => item.Nom;

		private bool MatchesSiteToEditToken (Token x) => x.TokenVal == SiteToEdit.Token;

		private static Regex EmailRegex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");

		/// <summary>
		/// Async void, so callers cannot await it; the remote check runs only on creation step two
		/// with a non-blank email that matches EmailRegex.
		/// </summary>
		private async void CheckMailIfValid ()
		{
			StepState? state = this.GetState<StepState>();
			if (state == StepState.StepCreationTwo && !string.IsNullOrWhiteSpace(this.Email) && EmailRegex.Match(this.Email).Success) {
				await this.CheckMail();
			}
		}

		public async Task CheckMail ()
		{
			try {
				RemoteCallResult<bool> result = await this.UserService.IsMailExistAsync(this.Email, this.Locale);
				// When the address already exists, it moves into LoginEmail and Email is emptied
				// before the second-connection view opens with this view model as its context.
				if (result.Data) {
					this.LoginEmail = this.Email;
					this.Email = string.Empty;
					await Extensions.InteractionService(Framework.Services).Open("ISecondConnectionView", this);
				}
			} catch (Exception a) {
				Extensions.InteractionService(Framework.Services).Alert(Resources.Error, a.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			}
		}

		/// <summary>
		/// Resets the add and edit flags in GlobalConfigService before opening, so the creation
		/// flow starts as a new site.
		/// </summary>
		private async void OpenCreationOne ()
		{
			this.SetState<StepState>(StepState.StepCreationOne);
			this.GlobalConfigService.Data.IsAddSite = false;
			this.GlobalConfigService.Data.IsEditSite = false;
			try {
				// The view name stays in the list until the awaited Open returns, so a second call
				// during that time returns without resetting fields.
				if (this.ServiceInteractionViewsList.Contains("ICreation1View")) {
					return;
				}
				this.ServiceInteractionViewsList.Add("ICreation1View");
				this.ResetAll();
				this.ShowLabelWhenClientCollectionIsEmpty = false;
				await Extensions.InteractionService(Framework.Services).Open("ICreation1View", this);
				this.ServiceInteractionViewsList.Clear();
			} catch (Exception) {
			}
		}

		private async void SearchClient ()
		{
			try {
				this.BeginWork();
				RemoteCallResult<List<Client>> result = await this.ClientService.SearchAsync(this.Locale, this.SearchClientField, 0.0, 0.0);
				if (result.Success) {
					// Entries are removed one at a time from the front until the collection is
					// empty, then the new results are added.
					while (this.ClientCollection.Count > 0)
						this.ClientCollection.RemoveAt(0);
					this.ClientCollection.AddRange(result.Data.Select(CreateClientViewModelWithoutBackground));
					// An empty result shows the no-company label; any result hides it again, so
					// the label tracks the latest search.
					if (this.ClientCollection.Count == 0) {
						this.LabelNoResultStack = Resources.CREATION1_Empty_List_Company;
						this.ShowLabelWhenClientCollectionIsEmpty = true;
					} else {
						this.ShowLabelWhenClientCollectionIsEmpty = false;
					}
				} else {
					await Extensions.InteractionService(Framework.Services).Alert(Resources.Required, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
				}
			} catch (Exception a) {
				Extensions.InteractionService(Framework.Services).Alert(Resources.Error, a.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			} finally {
				this.EndWork();
			}
		}

		private async void SearchMapClients ()
		{
			// SearchMapInfo is emptied before it is passed as the search text, so this search
			// never uses text typed earlier.
			this.SearchMapInfo = "";
			try {
				this.BeginWork();
				RemoteCallResult<List<Client>> result = await this.ClientService.SearchAsync(this.Locale, this.SearchMapInfo, 0.0, 0.0);
				if (result.Success) {
					// Previous entries are removed before the results are added, so repeated map
					// searches replace the entries in ClientCollection.
					while (this.ClientCollection.Count > 0)
						this.ClientCollection.RemoveAt(0);
					this.ClientCollection.AddRange(result.Data.Select(CreateClientViewModel));
				} else {
					await Extensions.InteractionService(Framework.Services).Alert(Resources.Required, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
				}
			} catch (Exception a) {
				Extensions.InteractionService(Framework.Services).Alert(Resources.Error, a.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			} finally {
				this.EndWork();
			}
		}
	}
}
