/*
 * Drives the ordering screen for one selected restaurant zone. PrepareOrderVM resolves the
 * services, fetches the orderable days and the live order, and builds ListDates; UpdateListDays
 * rebuilds that list later with the same rules. The date commands read ListDates to decide whether
 * to start an order directly or to kill an order on another day and start a new one, then open the
 * order process view. The remaining commands open the contact, badge and history detail views, or
 * cancel a past order and regroup the history by month. The IsWorkingView and IsLocked flags drop
 * repeated taps while a command is still awaiting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Helper;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
	public class OrderViewModel : OrderViewModelBase, IOrderViewModel, IViewModel, IObservableObject
	{
		private string Locale = Resources.CultureInfoCurrentCultureName;

		private IGlobalConfigService GlobalConfigService;

		private ICommandeService CommandeService;

		private IClientService ClientService;

		/// <summary>
		/// Re-entry guard used only by OnShowInfosCommand_Execute; it stays true until the contact
		/// view's Open call completes.
		/// </summary>
		private bool IsLocked;

		/// <summary>
		/// Taken from the global config's Data, so other view models reading the same config see
		/// the same list. Here "IContactView" in it marks the contact view as open, and the history
		/// click command is skipped while that marker is present.
		/// </summary>
		private List<string> ServiceInteractionViewsList;

		/// <summary>
		/// Shared re-entry guard for the date click, add badge and history click handlers, so a
		/// second tap during an await is ignored rather than run in parallel.
		/// </summary>
		private bool IsWorkingView;

		/// <summary>
		/// Must run before the date and card commands, because it sets SelectedZr, IsPrecommande,
		/// IsOrderable and fills ListDates, which those commands read. It returns true when the
		/// days call succeeds, even if no days come back. It returns false after showing an alert
		/// when the days call fails or anything throws.
		/// </summary>
		public async Task<bool> PrepareOrderVM(HomeZRViewModel selectedZR)
		{
			try
			{
				this.BeginWork();
				this.InfoVM = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IInfoViewModel>(null, true);
				this.InfoVM.PrepareVM();
				this.CommandeService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<ICommandeService>(null, true);
				this.ClientService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IClientService>(null, true);
				this.GlobalConfigService = Mivetia.GlobalConfigServiceExtension.GlobalConfigService(Mivetia.Framework.Services);
				this.ServiceInteractionViewsList = this.GlobalConfigService.Data.ServiceInteractionViewsList;
				string themeMobile = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IContextLogicViewModel>(null, true).ContextDataVM.ThemeMobile;
				this.PageNameValue = Resources.SnackingPage;
				this.SelectedZr = selectedZR;
				this.IsPrecommande = selectedZR.IsPrecommande;
				this.IsBadgeAvailable = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IHomeViewModel>(null, true).BadgeVM.IsBadgeValide;
				// With no valid badge, the message explains the missing badge; otherwise it stays
				// empty.
				this.MessageNoBadge = (this.IsBadgeAvailable ? string.Empty : Resources.NoBadgeInPreCommande);
				this.MessageCommande = Resources.CommandeMessage;
				// Only pre-order zones are orderable; the date commands skip the StartCommande
				// call when this is false.
				this.IsOrderable = this.IsPrecommande;
				// The list is cleared before the awaits, so a failed load leaves it empty rather
				// than stale.
				this.ListDates.Clear();
				// The days call and the live order call run one after the other. A failed order
				// call does not stop the list; it only leaves OrderInProgress false on every day.
				RemoteCallResult<List<Day>> days = await this.CommandeService.GetCommandeDaysAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, selectedZR.ZoneRestaurationId, string.Empty);
				RemoteCallResult<Commande> commande = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, selectedZR.ZoneRestaurationId);
				if (days.Success)
				{
					foreach (Day day in days.Data)
					{
						// A resource culture name written with an underscore, such as "en_US", is
						// turned into the hyphen form "en-US" that CultureInfo accepts.
						CultureInfo cultureInfo = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
						// DateFormat must match "dd/MM/yyyy HH:mm" exactly; any other shape throws
						// FormatException, which the catch below turns into an alert and a false
						// result.
						DateTime date = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date;
						string text = string.Empty;
						// Only the entry for the device's current date gets the ForToday label.
						// Other days show the weekday, day number and month name in the resource
						// culture.
						if (date == DateTime.Now.Date)
						{
							text = Resources.ForToday;
						}
						else
						{
							text = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("dddd d MMMM", cultureInfo);
						}
						// Date holds the display label, and the commands later compare entries by
						// that label. LimitHour is filled only for today's entry when the zone has
						// a closing time; a closing value of "…14:30" becomes "14h30".
						// OrderInProgress is true for the day whose calendar date equals the live
						// order's date.
						this.ListDates.Add(new OrderDatesViewModel
						{
							DateItemListViewBackGroundColor = "",
							Date = text,
							DateFormat = day.DateFormat,
							DateFormatWithoutHour = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date.ToString("dd/MM/yyyy"),
							IsLimitHour = (text == Resources.ForToday && !string.IsNullOrEmpty(this.SelectedZr.HoraireFermeturePrecommandeFormat)),
							LimitHour = ((text == Resources.ForToday && !string.IsNullOrEmpty(this.SelectedZr.HoraireFermeturePrecommandeFormat)) ? (DateTime.ParseExact(this.SelectedZr.HoraireFermeturePrecommandeFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("HH") + "h" + DateTime.ParseExact(this.SelectedZr.HoraireFermeturePrecommandeFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("mm")) : string.Empty),
							OrderInProgress = (commande.Success && commande.Data != null && DateTime.ParseExact(commande.Data.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date == DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date)
						});
					}
					return true;
				}
				// The server's exception message is shown as is, and the list stays empty.
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, days.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
				return false;
			}
			catch (Exception exception)
			{
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, exception.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
				return false;
			}
			finally
			{
				// Runs on every path, including the early returns, so each BeginWork is matched.
				this.EndWork();
			}
		}

		/// <summary>
		/// Resolves the same three services that PrepareOrderVM and UpdateListDays resolve again
		/// before their own calls.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();
			this.GlobalConfigService = Mivetia.GlobalConfigServiceExtension.GlobalConfigService(Mivetia.Framework.Services);
			this.CommandeService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<ICommandeService>(null, true);
			this.ClientService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IClientService>(null, true);
		}

		/// <summary>
		/// Always acts on the first listed date. It opens the order view directly when no order is
		/// live or the live order is on that date. If another date holds the live order, it asks
		/// before killing it and starting a new one.
		/// </summary>
		protected override async void OnViewCardCommand_Execute(object p_Parameter)
		{
			try
			{
				this.BeginWork();
				// The return happens inside the try, so the finally still calls EndWork.
				if (this.ListDates == null || this.ListDates.Count <= 0)
				{
					return;
				}
				OrderDatesViewModel firstDate = this.ListDates[0];
				OrderDatesViewModel dateInProgress = this.ListDates.Where((OrderDatesViewModel x) => x.OrderInProgress).FirstOrDefault<OrderDatesViewModel>();
				// The comparison uses the display labels, so "today" matches only another "today"
				// entry.
				if (dateInProgress == null || dateInProgress.Date == firstDate.Date)
				{
					// A new order is started only when none is live and the zone is orderable. If
					// the start fails, an alert is shown but the view still opens.
					if (dateInProgress == null && this.IsOrderable)
					{
						StartCommandeRequest startCommandeRequest = new StartCommandeRequest();
						startCommandeRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
						startCommandeRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
						startCommandeRequest.DateCommande = firstDate.DateFormatWithoutHour;
						RemoteCallResult startResult = await this.CommandeService.StartCommandeAsync(startCommandeRequest);
						if (!startResult.Success)
						{
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, startResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
						}
					}
					IOrderProcessViewModel orderProcessViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IOrderProcessViewModel>(null, true);
					await orderProcessViewModel.PrepareViewModel(this.SelectedZr, firstDate, this.IsOrderable);
					await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IOrderProcessView", orderProcessViewModel);
					return;
				}
				// The format arguments are the label of the day holding the live order, then the
				// label of the first day.
				string message = string.Format(Resources.AlertOrderInprogress, dateInProgress.Date, firstDate.Date);
				bool confirmed = await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Confirm(Resources.Confirmation, message);
				if (!confirmed)
				{
					return;
				}
				// If the kill fails, the handler returns with no alert and nothing changes.
				RemoteCallResult killResult = await this.CommandeService.KillCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
				if (!killResult.Success)
				{
					return;
				}
				StartCommandeRequest restartRequest = new StartCommandeRequest();
				restartRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
				restartRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
				restartRequest.DateCommande = firstDate.DateFormatWithoutHour;
				RemoteCallResult restartResult = await this.CommandeService.StartCommandeAsync(restartRequest);
				if (!restartResult.Success)
				{
					Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, restartResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
					return;
				}
				IOrderProcessViewModel newOrderProcessViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IOrderProcessViewModel>(null, true);
				await newOrderProcessViewModel.PrepareViewModel(this.SelectedZr, firstDate, this.IsOrderable);
				await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IOrderProcessView", newOrderProcessViewModel);
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Handles a tap on a date in the list. It first highlights the entry, then follows the
		/// same start, kill or confirm flow as the card command, but for SelectedDate. After
		/// opening the view it reloads the list so the OrderInProgress flags reflect the new order.
		/// </summary>
		protected override async void OnClickDateCommand_Execute(object p_Parameter)
		{
			if (this.IsWorkingView)
			{
				return;
			}
			try
			{
				this.BeginWork();
				this.IsWorkingView = true;
				// The pending selection is moved into SelectedDate and then cleared, so the
				// handler works on a stable value while it awaits.
				this.SelectedDate = this.SelectedDateNullAfterSelection;
				this.SelectedDateNullAfterSelection = null;
				ContextLogicViewModel contextLogicViewModel = (ContextLogicViewModel)Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IContextLogicViewModel>(null, true);
				// The highlight colour comes from the global theme name when no context data
				// exists, and from the mobile theme otherwise.
				if (contextLogicViewModel.ContextDataVM == null)
				{
					this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>().DateItemListViewBackGroundColor = ToolsBox.SeletedListViewItemColor(this.GlobalConfigService.ThemeName);
				}
				else
				{
					this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>().DateItemListViewBackGroundColor = ToolsBox.SeletedListViewItemColor(contextLogicViewModel.ContextDataVM.ThemeMobile);
				}
				// Badge state and orderability are read again on each tap, not kept from
				// PrepareOrderVM.
				this.IsBadgeAvailable = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IHomeViewModel>(null, true).BadgeVM.IsBadgeValide;
				this.IsOrderable = this.IsPrecommande;
				OrderDatesViewModel dateInProgress = this.ListDates.Where((OrderDatesViewModel x) => x.OrderInProgress).FirstOrDefault<OrderDatesViewModel>();
				if (dateInProgress == null || dateInProgress.Date == this.SelectedDate.Date)
				{
					if (dateInProgress == null && this.IsOrderable)
					{
						StartCommandeRequest startCommandeRequest = new StartCommandeRequest();
						startCommandeRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
						startCommandeRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
						startCommandeRequest.DateCommande = this.SelectedDate.DateFormatWithoutHour;
						RemoteCallResult startResult = await this.CommandeService.StartCommandeAsync(startCommandeRequest);
						if (!startResult.Success)
						{
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, startResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
						}
					}
					// After any start call, the live order is read back.
					// "CommandeLiveNotFoundException" triggers one more start for the selected
					// date. Any other failure, or a failed restart, sets canOpen to false and
					// shows an alert.
					RemoteCallResult<Commande> commandeResult = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
					bool canOpen = true;
					if (!commandeResult.Success)
					{
						if (commandeResult.ExceptionType == "CommandeLiveNotFoundException")
						{
							StartCommandeRequest restartRequest = new StartCommandeRequest();
							restartRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
							restartRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
							restartRequest.DateCommande = this.SelectedDate.DateFormatWithoutHour;
							RemoteCallResult restartResult = await this.CommandeService.StartCommandeAsync(restartRequest);
							if (!restartResult.Success)
							{
								canOpen = false;
								Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, restartResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
							}
						}
						else
						{
							canOpen = false;
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, commandeResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
						}
					}
					if (canOpen)
					{
						IOrderProcessViewModel orderProcessViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IOrderProcessViewModel>(null, true);
						await orderProcessViewModel.PrepareViewModel(this.SelectedZr, this.SelectedDate, this.IsOrderable);
						// The reload rebuilds every entry with an empty colour and refreshed
						// OrderInProgress flags. The matched entry's colour is cleared again as
						// well.
						await this.UpdateListDays();
						OrderDatesViewModel reloadedDate = this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>();
						if (reloadedDate != null)
						{
							reloadedDate.DateItemListViewBackGroundColor = "";
						}
						await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IOrderProcessView", orderProcessViewModel);
					}
				}
				else
				{
					// The labels are passed in this order: the day holding the live order, then
					// the tapped day.
					string message = string.Format(Resources.AlertOrderInprogress, dateInProgress.Date, this.SelectedDate.Date);
					bool confirmed = await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Confirm(Resources.Confirmation, message);
					if (confirmed)
					{
						RemoteCallResult killResult = await this.CommandeService.KillCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
						if (killResult.Success)
						{
							StartCommandeRequest newStartRequest = new StartCommandeRequest();
							newStartRequest.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
							newStartRequest.ZoneRestaurationId = this.SelectedZr.ZoneRestaurationId;
							newStartRequest.DateCommande = this.SelectedDate.DateFormatWithoutHour;
							RemoteCallResult newStartResult = await this.CommandeService.StartCommandeAsync(newStartRequest);
							if (!newStartResult.Success)
							{
								Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, newStartResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
								return;
							}
							IOrderProcessViewModel newOrderProcessViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IOrderProcessViewModel>(null, true);
							await newOrderProcessViewModel.PrepareViewModel(this.SelectedZr, this.SelectedDate, this.IsOrderable);
							await this.UpdateListDays();
							OrderDatesViewModel reloadedDate = this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>();
							if (reloadedDate != null)
							{
								reloadedDate.DateItemListViewBackGroundColor = "";
							}
							await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IOrderProcessView", newOrderProcessViewModel);
						}
						else
						{
							// A failed kill removes the highlight and shows the server's message;
							// the live order on the other day is kept.
							this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>().DateItemListViewBackGroundColor = "";
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, killResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
						}
					}
					else
					{
						// Declining the confirmation only removes the highlight.
						this.ListDates.Where((OrderDatesViewModel x) => x.Date == this.SelectedDate.Date).FirstOrDefault<OrderDatesViewModel>().DateItemListViewBackGroundColor = "";
					}
				}
			}
			finally
			{
				// The guard is released before EndWork on every path, including the early return
				// after a failed restart.
				this.IsWorkingView = false;
				this.EndWork();
			}
		}

		/// <summary>
		/// Fills the contact view model from the selected zone and the user's context, then opens
		/// the contact view. EndWork is called before awaiting Open so the busy state ends while
		/// the view is shown; workEnded stops the finally from calling it a second time.
		/// </summary>
		protected override async void OnShowInfosCommand_Execute(object p_Parameter)
		{
			if (this.IsLocked)
			{
				return;
			}
			this.IsLocked = true;
			this.BeginWork();
			bool workEnded = false;
			try
			{
				this.SelectedZr.ZrContactText = string.Format(Resources.ContactText, this.SelectedZr.ZrName);
				IContactViewModel contactViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IContactViewModel>(null, true);
				contactViewModel.ZrContactText = this.SelectedZr.ZrContactText;
				contactViewModel.ZrNom = this.SelectedZr.ZrName;
				contactViewModel.ZrImage = this.SelectedZr.ZRImage;
				contactViewModel.ZrOpeningHours = this.SelectedZr.OpeningHours;
				contactViewModel.GerantImage = this.SelectedZr.GerantImage;
				contactViewModel.GerantMail = this.SelectedZr.GerantMail;
				contactViewModel.GerantNom = this.SelectedZr.GerantNom;
				contactViewModel.GerantPrenom = this.SelectedZr.GerantPrenom;
				contactViewModel.GerantTelephone = this.SelectedZr.GerantTelephone;
				contactViewModel.GerantMobile = this.SelectedZr.GerantMobile;
				// The mobile row is shown only when a mobile number is present.
				contactViewModel.IsVisibleGerantMobile = !string.IsNullOrEmpty(contactViewModel.GerantMobile);
				ContextLogicViewModel contextLogicViewModel = (ContextLogicViewModel)Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IContextLogicViewModel>(null, true);
				contactViewModel.ClientNomFormated = string.Format(Resources.Contact_Label_Welcome, contextLogicViewModel.ContextDataVM.Nom);
				contactViewModel.SelectedHomeZr = this.SelectedZr;
				contactViewModel.PrepareContactVm();
				// The view is opened only when the marker is absent. Once Open completes, the
				// whole shared list is cleared, not just this marker.
				if (!this.ServiceInteractionViewsList.Contains("IContactView"))
				{
					this.ServiceInteractionViewsList.Add("IContactView");
					workEnded = true;
					this.EndWork();
					await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IContactView", contactViewModel);
					this.ServiceInteractionViewsList.Clear();
				}
			}
			finally
			{
				if (!workEnded)
				{
					this.EndWork();
				}
				this.IsLocked = false;
			}
		}

		/// <summary>
		/// Opens the badge page in add mode. The badge information block is hidden before
		/// PrepareAddPage runs.
		/// </summary>
		protected override async void OnAddBadgeCommand_Execute(object p_Parameter)
		{
			if (this.IsWorkingView)
			{
				return;
			}
			try
			{
				this.BeginWork();
				this.IsWorkingView = true;
				IBadgeViewModel badgeViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IBadgeViewModel>(null, true);
				badgeViewModel.ShowSetBadgeInformationsBlock = false;
				await badgeViewModel.PrepareAddPage();
				await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("IUpdateBadgeView", badgeViewModel);
			}
			catch (Exception exception)
			{
				this.IsWorkingView = false;
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, exception.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			}
			finally
			{
				this.IsWorkingView = false;
				this.EndWork();
			}
		}

		/// <summary>
		/// Rebuilds ListDates for SelectedZr with the same parsing, label and OrderInProgress rules
		/// as PrepareOrderVM. It re-resolves the services first. Errors are swallowed: a failed
		/// days call leaves the list empty, and an exception in the loop leaves only the entries
		/// added before it.
		/// </summary>
		public async Task UpdateListDays()
		{
			try
			{
				this.BeginWork();
				// Clearing first also drops any highlight colour, since every rebuilt entry starts
				// with an empty colour.
				this.ListDates.Clear();
				this.CommandeService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<ICommandeService>(null, true);
				this.ClientService = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IClientService>(null, true);
				this.GlobalConfigService = Mivetia.GlobalConfigServiceExtension.GlobalConfigService(Mivetia.Framework.Services);
				RemoteCallResult<List<Day>> days = await this.CommandeService.GetCommandeDaysAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, string.Empty);
				RemoteCallResult<Commande> commande = await this.CommandeService.GetCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId);
				if (days.Success)
				{
					foreach (Day day in days.Data)
					{
						CultureInfo cultureInfo = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
						DateTime date = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date;
						string text = string.Empty;
						if (date == DateTime.Now.Date)
						{
							text = Resources.ForToday;
						}
						else
						{
							text = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("dddd d MMMM", cultureInfo);
						}
						this.ListDates.Add(new OrderDatesViewModel
						{
							DateItemListViewBackGroundColor = "",
							Date = text,
							DateFormat = day.DateFormat,
							DateFormatWithoutHour = DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date.ToString("dd/MM/yyyy"),
							IsLimitHour = (text == Resources.ForToday && !string.IsNullOrEmpty(this.SelectedZr.HoraireFermeturePrecommandeFormat)),
							LimitHour = ((text == Resources.ForToday && !string.IsNullOrEmpty(this.SelectedZr.HoraireFermeturePrecommandeFormat)) ? (DateTime.ParseExact(this.SelectedZr.HoraireFermeturePrecommandeFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("HH") + "h" + DateTime.ParseExact(this.SelectedZr.HoraireFermeturePrecommandeFormat, "dd/MM/yyyy HH:mm", cultureInfo).ToString("mm")) : string.Empty),
							OrderInProgress = (commande.Success && commande.Data != null && DateTime.ParseExact(commande.Data.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date == DateTime.ParseExact(day.DateFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date)
						});
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Cancels SelectedCommandeInHisto by its Id. On success it reloads the zone's history,
		/// groups it by month for display and calls Close on the interaction service. On failure it
		/// only shows the server's message.
		/// </summary>
		protected override async void OnCancelCommand_Execute(object p_Parameter)
		{
			try
			{
				RemoteCallResult cancelResult = await this.CommandeService.CancelCommandeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedCommandeInHisto.Id);
				if (!cancelResult.Success)
				{
					Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, cancelResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
				}
				else
				{
					Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Information, Resources.CancelCommandSuccess, MessageDuration.MEDIUM, AlertType.Success, "#ffffff", "#000000");
					this.BeginWork();
					string themeMobile = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IContextLogicViewModel>(null, true).ContextDataVM.ThemeMobile;
					RemoteCallResult<List<HistoriqueCommande>> historique = await this.CommandeService.GetHistoriqueAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SelectedZr.ZoneRestaurationId, null);
					if (historique.Success)
					{
						if (historique.Data != null && historique.Data.Count > 0)
						{
							// NoHistorique and its message are set only when the history call
							// succeeds. A failed call leaves the previous list and flags
							// unchanged.
							this.NoHistorique = false;
							CultureInfo culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
							this.ListHistoriqueCommande.Clear();
							foreach (HistoriqueCommande histoCommande in historique.Data)
							{
								// DateFormat is overwritten with the date-only form of
								// DateEffectiveFormat; for example, "…09:15" becomes just
								// "dd/MM/yyyy".
								histoCommande.DateFormat = DateTime.ParseExact(histoCommande.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("dd/MM/yyyy");
							}
							// Orders are sorted newest first and then grouped by a "MMMM yyyy"
							// label. GroupBy keeps the order in which each key first appears, so
							// months come newest first and each month's orders stay newest first.
							IEnumerable<IGrouping<string, HistoriqueCommande>> source = historique.Data
								.OrderByDescending((HistoriqueCommande x) => DateTime.ParseExact(x.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date)
								.GroupBy((HistoriqueCommande d) => DateTime.ParseExact(d.DateEffectiveFormat, "dd/MM/yyyy HH:mm", culture).Date.ToString("MMMM yyyy", culture));
							// Each key appears once because GroupBy already yields distinct month
							// labels.
							Dictionary<string, List<HistoriqueCommande>> byMonth = source.ToDictionary((IGrouping<string, HistoriqueCommande> a) => a.Key, (IGrouping<string, HistoriqueCommande> a) => a.ToList<HistoriqueCommande>());
							List<HistoriqueCommandeFormatted> list = new List<HistoriqueCommandeFormatted>();
							foreach (KeyValuePair<string, List<HistoriqueCommande>> monthGroup in byMonth)
							{
								list.Add(new HistoriqueCommandeFormatted
								{
									Month = monthGroup.Key,
									ListHistoCommande = monthGroup.Value
								});
							}
							// Each month becomes one HistoriqueCommandeViewModel holding that
							// month's orders.
							Mivetia.Extensions.AddRange<HistoriqueCommandeViewModel>(this.ListHistoriqueCommande, list.Select((HistoriqueCommandeFormatted n) => new HistoriqueCommandeViewModel().SetHistoriqueCommandeEncapsulation(n)));
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close();
						}
						else
						{
							this.NoHistorique = true;
							this.NoHistoriqueMessage = Resources.NoHistoricMessage;
							Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close();
						}
					}
				}
			}
			catch (Exception exception)
			{
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, exception.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			}
			finally
			{
				this.EndWork();
			}
		}

		/// <summary>
		/// Expects a HistoriqueCommande. It finds the list item with the same Id, selects it,
		/// builds its detail label and opens the detail view with this view model as its data. The
		/// finally clears the shared views list whether or not a view was opened.
		/// </summary>
		protected override async void OnItemHistoClickCommand_Execute(object p_Parameter)
		{
			if (this.IsWorkingView)
			{
				return;
			}
			this.IsWorkingView = true;
			try
			{
				this.BeginWork();
				// A null parameter, or the contact marker being present, skips the lookup
				// entirely.
				if (p_Parameter != null && !this.ServiceInteractionViewsList.Contains("IContactView"))
				{
					HistoriqueCommande clicked = (HistoriqueCommande)p_Parameter;
					foreach (HistoriqueCommandeViewModel historiqueViewModel in this.ListHistoriqueCommande)
					{
						foreach (HistoriqueCommande commande in historiqueViewModel.ListHistoCommande)
						{
							if (commande.Id != clicked.Id)
							{
								continue;
							}
							// The instance found in the history list is selected, not the
							// parameter, so the label is written on the object the list holds.
							this.SelectedCommandeInHisto = commande;
							CultureInfo cultureInfo = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
							// The parse uses the resource culture, but ToString with no culture
							// argument formats with the thread's current culture.
							string text = DateTime.ParseExact(commande.DateEffectiveFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date.ToString("d MMMM yyyy");
							this.SelectedCommandeInHisto.LabelHistoFormatted = string.Format(Resources.DetailCommandLabel, commande.Id, text);
							await Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("ICommandHistoryDetailView", this);
							return;
						}
					}
				}
			}
			catch (Exception exception)
			{
				this.IsWorkingView = false;
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, exception.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			}
			finally
			{
				this.IsWorkingView = false;
				this.ServiceInteractionViewsList.Clear();
				this.EndWork();
			}
		}

		/// <summary>
		/// Does the same lookup by a plain Id, without the contact-view check and without clearing
		/// the views list. Open is not awaited, so the finally releases the guard as soon as the
		/// call returns.
		/// </summary>
		public void OnItemHistoClick(int idCommande)
		{
			if (this.IsWorkingView)
			{
				return;
			}
			try
			{
				this.BeginWork();
				this.IsWorkingView = true;
				foreach (HistoriqueCommandeViewModel histoMonth in this.ListHistoriqueCommande)
				{
					foreach (HistoriqueCommande histoCommande in histoMonth.ListHistoCommande)
					{
						if (histoCommande.Id != idCommande)
						{
							continue;
						}
						this.SelectedCommandeInHisto = histoCommande;
						CultureInfo cultureInfo = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
						string text = DateTime.ParseExact(histoCommande.DateEffectiveFormat, "dd/MM/yyyy HH:mm", cultureInfo).Date.ToString("d MMMM yyyy");
						this.SelectedCommandeInHisto.LabelHistoFormatted = string.Format(Resources.DetailCommandLabel, histoCommande.Id, text);
						Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Open("ICommandHistoryDetailView", this);
						return;
					}
				}
			}
			catch (Exception exception)
			{
				this.IsWorkingView = false;
				Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Alert(Resources.Error, exception.Message, MessageDuration.MEDIUM, AlertType.Error, "#ffffff", "#000000");
			}
			finally
			{
				this.IsWorkingView = false;
				this.EndWork();
			}
		}
	}
}
