/*
 * Adds the contact screen's behaviour to ContactViewModelBase. At initialization it reads a list
 * of interaction view names from the global config and inserts spaces into the manager's phone
 * numbers. PrepareContactVm sets whether the avis button is available and which label it shows.
 * The command overrides send an email, dial the phone and open the avis view for the selected
 * zone. OnInitialize has to run before the avis command, because that command reads
 * ServiceInteractionViewsList.
 */
using System;
using System.Linq;
using Mivetia;
using SolvoVio.Common.Services;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.Properties;
using Plugin.Permissions.Abstractions;
using System.Collections.Generic;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contact ViewModel representation.
    /// </summary>
    public class ContactViewModel : ContactViewModelBase, IContactViewModel
    {
        private IGlobalConfigService GlobalConfigService;
        /// <summary>
        /// View names. The avis command does nothing while this list holds the avis view name, and
        /// empties the list after a run.
        /// </summary>
        private List<string> ServiceInteractionViewsList;

        #region Methods

        protected override void OnInitialize()
        {
            // Base initialization runs first and creates the three commands.
            base.OnInitialize();
            GlobalConfigService = Framework.Services.GlobalConfigService();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;

            //Populate phones with space
            double intVal;
            // Only text that parses as a number is reformatted; other text is left unchanged.
            // Example: "0612345678" parses to 612345678, and the format's leading 0 placeholder
            // restores the zero, giving "06 12 34 56 78".
            if (double.TryParse(GerantTelephone, out intVal))
            {
                GerantTelephone = string.Format("{0:0# ## ## ## ##}", intVal);
            }

            if (double.TryParse(GerantMobile, out intVal))
            {
                GerantMobile = string.Format("{0:0# ## ## ## ##}", intVal);
            }
        }

        #endregion


        #region OnInitializeAsync methode

        /// <summary>
        /// Prepares the avis access and the label of the question button.
        /// </summary>
        public async void PrepareContactVm()
        {
            try
            {
                BeginWork();
                // Set to false first, so it stays false if resolving or casting the context
                // throws.
                AvisAccessible = false;
                ContextLogicViewModel context = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                AvisAccessible = context.ContextDataVM.IsAvisAccessAvailable;
                // "ENTREPRISE" selects the avis label, and any other value selects the question
                // label.
                var isConcernCompanyCaffetaria = context.ContextDataVM.ConfigLogicValue == "ENTREPRISE" ? false : true;
                AvisQuestionLabel = isConcernCompanyCaffetaria ? Resources.ContactView_Question_Label : Resources.ContactView_Avis_Label;

            }
            finally
            {
                EndWork();
            }
        }

        #endregion

        #region Commands Execution

        /// <summary>
        /// Override to logic for Execute OpenEmailCommand.
        /// </summary>
        protected override void OnOpenEmailCommand_Execute(object p_Parameter)
        {
            var service = Framework.Services.Container().Resolve<ISendMailService>(null, true);
            service.SendEmailAsync(GerantMail, "", "");
        }

        /// <summary>
        /// Override to logic for Execute OpenDialerCommand.
        /// </summary>
        protected override void OnOpenDialerCommand_Execute(object p_Parameter)
        {
            var service = Framework.Services.Container().Resolve<IPhoneService>(null, true);
            // Removes the spaces inserted by OnInitialize before the number goes to the dialer.
            service.DialNumber(GerantTelephone.Replace(" ", ""));
        }

        /// <summary>
        /// Override to logic for Execute AvisSettingCommand.
        /// </summary>
        protected override async void OnAvisSettingCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();

                // The whole action is skipped when the avis view name is already listed.
                if (!ServiceInteractionViewsList.Contains(nameof(IAvisView).ToString()))
                {
                    var avisVm = Framework.Services.Container().Resolve<IAvisViewModel>(null, true);
                    var item = new ItemZRViewModel();
                    // Builds the zone from the selected zone's id and name. A null SelectedHomeZr
                    // throws here and ends in the alert below.
                    item.SetItemsZRViewModelEncapsulation(new ZoneRestauration() { Id = SelectedHomeZr.ZoneRestaurationId, Nom = SelectedHomeZr.ZrName });
                    bool result = await avisVm.PrepareVMFromZoneRestauration(item);

                    // The view opens only if preparation succeeded, but the list is cleared in
                    // both cases.
                    if (result)
                    {
                        await Framework.Services.InteractionService().Open(nameof(IAvisView), avisVm);
                    }

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception ex)
            {
                // Failures from preparing or opening are shown as an alert with the exception
                // message.
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        #endregion
    }

}
