using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Mivetia;
using Mivetia.FeedBackObjects.Interfaces;
using Mivetia.OfflineStorageSolution.Interfaces;
using Mivetia.FeedBackObjects.ViewModels;
using Mivetia.Forms;
using Mivetia.UITools;
using Xamarin.Forms;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;

/* PCL */
#if !TOUCH
using SolvoVio.Common.ViewModels.Properties;
#endif
using Mivetia.Globalization;

namespace SolvoVio.Common.ViewModels
{
    public class OrderProcessViewModel : OrderProcessViewModelBase, IOrderProcessViewModel
    {
        #region Properties and Constructor

        
        private IGlobalConfigService GlobalConfigService;

        private ICarteService CarteService;
        private ICommandeService CommandeService;

        private List<string> ServiceInteractionViewsList;
        private bool IsLocked;
        private bool IsWorkingView;

        public OrderProcessViewModel()
        {
        }

        #endregion Properties and Constructor

        #region Mehthods

        #region Methods OnInitialize

        protected override void OnInitialize()
        {
            base.OnInitialize();
            GlobalConfigService = Framework.Services.GlobalConfigService();
            CarteService = Framework.Services.Container().Resolve<ICarteService>(null, true);
            CommandeService = Framework.Services.Container().Resolve<ICommandeService>(null, true);
        }

        #endregion Methods OnInitialize

        #region Methods Client

        public async Task PrepareViewModel(HomeZRViewModel selectedZR, OrderDatesViewModel selectedDate,
            bool isOrderable)
        {
            try
            {
                BeginWork();

                if (ListFormules != null)
                {
                    ListFormules.Clear();
                }

                if (ListComposanteRecette != null)
                {
                    ListComposanteRecette.Clear();
                }

                GlobalConfigService = Framework.Services.GlobalConfigService();
                ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
                CarteService = Framework.Services.Container().Resolve<ICarteService>(null, true);
                CommandeService = Framework.Services.Container().Resolve<ICommandeService>(null, true);

                var currentTheme = Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true).ContextDataVM.ThemeMobile;

                PageNameValue = SolvoVio.Common.ViewModels.Properties.Resources.SnackingPage;

                SelectedZr = selectedZR;
                SelectedDate = selectedDate;
                IsCaseOrder = isOrderable;
                IsVisibleCart = isOrderable;
                RequestOk = false;

                
                OrderCommonVM = Framework.Services.Container().Resolve<IOrderCommonViewModel>(null, true);
                if (isOrderable)
                {
                    var result = await OrderCommonVM.PrepareViewModel(selectedZR, selectedDate, true);
                    var nextStep = result;
                    if (nextStep == false)
                    {
                        return;
                    }
                }

                var request = new GetCarteRequest()
                                  {
                                      ZoneRestaurationId = selectedZR.ZoneRestaurationId,
                                      Date = SelectedDate != null ? SelectedDate.DateFormatWithoutHour : string.Empty,
                                      Locale = Locale,
                                      ClientId = GlobalConfigService.Data.TokenFavori.ClientId,
                                      Token = GlobalConfigService.Data.TokenFavori.TokenVal
                                  };

                var resultFormules = await this.CarteService.GetFormulesAsync(request);
                NoFomuleMessage = SolvoVio.Common.ViewModels.Properties.Resources.NoFormuleMessage;
                if (resultFormules.Success)
                {
                    ListFormules.AddRange(resultFormules.Data.Select(n => new FormuleSimpleViewModel().SetFormuleSimpleEncapsulation(n)));
                    IsFormuleAvailable = ListFormules.Count == 0 ? false : true;
                }

                var resultCompoRecette = await this.CarteService.GetComposantesRecettesAsync(request);
                NoCarteMessage = SolvoVio.Common.ViewModels.Properties.Resources.NoCarteMessage;
                if (resultCompoRecette.Success)
                {
                    ListComposanteRecette.AddRange((resultCompoRecette.Data).Select(n => 
                        new ComposanteRecetteViewModel()
                        {   
                            FormattedImage =(!string.IsNullOrEmpty(n.ComposanteRecetteImage) ?  "uri|" + n.ComposanteRecetteImage : string.Empty)
                        }.SetComposanteRecetteEncapsulation(n)));

                    IsCarteAvailable = ListComposanteRecette.Count == 0 ? false : true;
                }
            }
            catch (Exception error)
            {
                
                
                Mivetia.Framework.Services.InteractionService().Alert(
                    SolvoVio.Common.ViewModels.Properties.Resources.Error,
                    error.Message);
                
                
            }
            finally
            {
                EndWork();
            }
        }
        #endregion Methods Client

        #region Methods Carte

        async public void CarteOrderClick(int composanteRecetteId)
        {
            try
            {
                BeginWork();
                SelectedComposanteRecette =
                    this.ListComposanteRecette.Where(x => x.ComposanteRecetteId == composanteRecetteId).FirstOrDefault();

                ForceCartLoading = false;
                var orderCarteVM = Framework.Services.Container().Resolve<IRecetteOrderViewModel>(null, true);
                orderCarteVM.IsOrderable = IsCaseOrder;

                bool result =
                    await
                    orderCarteVM.PrepareRecetteOrderVMCaseCarte(SelectedZr, SelectedDate, SelectedComposanteRecette);

                if (result)
                {
                    await
                        Mivetia.Framework.Services.InteractionService().Open(
                            "IRecetteOrderCaseCarteView", orderCarteVM);
                }
            }
            catch (Exception error)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    SolvoVio.Common.ViewModels.Properties.Resources.Error,
                    error.Message);
            }
            finally
            {
                EndWork();
            }
        }

        #endregion Methods Carte

        #region Methods Formule
        protected async override void OnFormuleOrderClickCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
            {
                return;
            }
            try
            {
                IsWorkingView = true;

                int formuleID = Int32.Parse(p_Parameter.ToString());
                BeginWork();
                SelectedFormule =
                    this.ListFormules.Where(x => x.Id == formuleID).FirstOrDefault();

                ForceCartLoading = false;
                var orderFormuleVm = Framework.Services.Container().Resolve<IRecetteOrderViewModel>(null, true);
                orderFormuleVm.IsOrderable = IsCaseOrder;

                bool result = await orderFormuleVm.PrepareRecetteOrderVMCaseFormule(SelectedFormule, SelectedZr, SelectedDate);

                if (result)
                {
                    await Mivetia.Framework.Services.InteractionService().Open("IRecetteOrderCaseFormuleView", orderFormuleVm);
                }
            }
            catch (Exception error)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    SolvoVio.Common.ViewModels.Properties.Resources.Error,
                    error.Message);
            }
            finally
            {
                IsWorkingView = false;
                EndWork();
            }
        }
        #endregion Methods Formule

        #region Methods Order

        protected async override void OnShowInfosCommand_Execute(object p_Parameter)
        {
            if (IsLocked)
            {
                return;
            }

            IsLocked = true;

            BeginWork();
            bool workEnded = false;
            try
            {
            
            SelectedZr.ZrContactText = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.ContactText, SelectedZr.ZrName);

            var contactVM = Framework.Services.Container().Resolve<IContactViewModel>(null, true);

            contactVM.ZrContactText = SelectedZr.ZrContactText;
            contactVM.ZrNom = SelectedZr.ZrName;
            contactVM.ZrImage = SelectedZr.ZRImage;
            contactVM.ZrOpeningHours = SelectedZr.OpeningHours;
            contactVM.GerantImage = SelectedZr.GerantImage;
            contactVM.GerantMail = SelectedZr.GerantMail;
            contactVM.GerantNom = SelectedZr.GerantNom;
            contactVM.GerantPrenom = SelectedZr.GerantPrenom;
            contactVM.GerantTelephone = SelectedZr.GerantTelephone;
            contactVM.GerantMobile = SelectedZr.GerantMobile;
            contactVM.IsVisibleGerantMobile = string.IsNullOrEmpty(contactVM.GerantMobile) ? false : true;

            var contextVM = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
            contactVM.ClientNomFormated = string.Format(SolvoVio.Common.ViewModels.Properties.Resources.Contact_Label_Welcome, contextVM.ContextDataVM.Nom);

            contactVM.SelectedHomeZr = SelectedZr;
            contactVM.PrepareContactVm();

            if (!ServiceInteractionViewsList.Contains("IContactView"))
            {
                ServiceInteractionViewsList.Add("IContactView");
                EndWork();
                workEnded = true;
                await
                    Mivetia.Framework.Services.InteractionService().Open("IContactView",
                                                                        contactVM);
                ServiceInteractionViewsList.Clear();
            }
            }
            catch (Exception error)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    SolvoVio.Common.ViewModels.Properties.Resources.Error,
                    error.Message);
            }
            finally
            {
                if (!workEnded)
                {
                    EndWork();
                }
                IsLocked = false;
            }
        }

        protected override void OnViewCartCommand_Execute(object p_Parameter)
        {
            if (IsWorkingView)
            {
                return;
            }
            try
            {
                IsWorkingView = true;
                BeginWork();
                ForceCartLoading = true;

            }
            catch (Exception error)
            {
                Mivetia.Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, error.Message);
            }
            finally
            {
                IsWorkingView = false;
                EndWork();
            }
        }

        /// <summary>
        /// Back button of the order page: the basket stays on the server, the days page shows it
        /// as in progress.
        /// </summary>
        public Task DirectBackToStreetFood()
        {
            Mivetia.Framework.Services.InteractionService().Close();
            return Task.CompletedTask;
        }

        #endregion Methods Order

        #endregion Mehthods

        internal enum CaseOrderEnum
        {
            Formule,
            Carte
        }

        #region Properties

        /* PCL */
        
        private string Locale = SolvoVio.Common.ViewModels.Properties.Resources.CultureInfoCurrentCultureName;

        #endregion Properties

        internal enum StepState
        {
            StepCart
        }
    }
}
