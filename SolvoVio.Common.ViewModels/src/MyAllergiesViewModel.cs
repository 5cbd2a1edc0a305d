/*
 * Loads the signed-in user's allergens from the user service into the inherited ListAllergene
 * collection, lets checkbox clicks set each entry's concerned flag, and saves the chosen ids back
 * as one pipe-joined string. OnInitialize resolves the services, and PreparePageManageAllergene
 * resolves them again before fetching with the token from GlobalConfigService. Each operation
 * pairs BeginWork with EndWork in a finally block, so the pair is closed even when a call fails or
 * throws. Failures are reported through an InteractionService alert. The save runs when the base
 * class's UpdateUserAllergeneCommand executes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel for MyAllergies Page
    /// </summary>
    public class MyAllergiesViewModel : MyAllergiesViewModelBase, IMyAllergiesViewModel
    {
        // the different Services used
        IGlobalConfigService GlobalConfigService;
        IUserService UserService;
        List<string> ServiceInteractionViewsList;

        String Locale = Properties.Resources.CultureInfoCurrentCultureName;

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Resolved here so the save command can use UserService and GlobalConfigService even
            // if the page-preparation method has not run.
            GlobalConfigService = Framework.Services.GlobalConfigService();
            UserService = Framework.Services.Container().Resolve<IUserService>();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        /// <summary>
        /// Prepare the page to enable user to update a user's allergene.
        /// </summary>
        /// <returns>True if the preparation was successful</returns>
        public async Task<bool> PreparePageManageAllergene()
        {
            try
            {
                BeginWork();

                // update the global
                GlobalConfigService = Framework.Services.GlobalConfigService();
                UserService = Framework.Services.Container().Resolve<IUserService>();

                // get user's allergene
                RemoteCallResult<List<UserAllergene>> l_GetUserAllergeneResult = await this.UserService.GetUserAllergeneAsync(GlobalConfigService.Data.TokenFavori.TokenVal);

                // Cleared before the result is checked, so a failed load leaves an empty list
                // rather than stale entries.
                this.ListAllergene.Clear();

                if (l_GetUserAllergeneResult.Success)
                {
                    // A successful call with null Data leaves the list empty and still returns
                    // true.
                    if (l_GetUserAllergeneResult.Data != null)
                    {
                        // Entries are added in ascending AllergeneOrdre, e.g. ordres 3, 1, 2 end
                        // up as 1, 2, 3.
                        this.ListAllergene.AddRange(l_GetUserAllergeneResult.Data.OrderBy(x => x.AllergeneOrdre));
                    }
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, l_GetUserAllergeneResult.ExceptionMessage);
                    // False means the load failed and the user has already been shown the error
                    // message.
                    return false;
                }

                return true;
            }
            catch (Exception l_Exception)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, l_Exception.Message);
                return false;
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Method to change the status of an allergene if click on a checkbox
        /// </summary>
        public void OnAllergeneClick(string allergeneID, int selectedOk)
        {
            try
            {
                BeginWork();

                // Ids match case-insensitively; any non-zero selectedOk, e.g. 1 or -1, marks the
                // allergen as concerned, and only 0 clears it.
                this.ListAllergene.Where(x => x.AllergeneId.Equals(allergeneID, StringComparison.OrdinalIgnoreCase)).FirstOrDefault().AllergeneIsUserConcerned = selectedOk == 0 ? false : true;
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Allow to Update the user's allergene
        /// </summary>
        /// <param name="p_Parameter">Parameter Command</param>
        protected async override void OnUpdateUserAllergeneCommand_Execute(object p_Parameter)
        {
            try
            {
                // Nothing is sent or cleared unless Validate(true) passes.
                if (Validate(true))
                {
                    BeginWork();

                    String l_StringListAllergens = "";

                    // Keeps list order. For example, A concerned, B not and C concerned gives
                    // "A|C"; with none selected an empty string is still sent, which saves an
                    // empty selection.
                    l_StringListAllergens = String.Join("|", ListAllergene.Where(x => x.AllergeneIsUserConcerned).Select(y => y.AllergeneId).ToList());

                    // The same separator used in the join is passed, so the service can split the
                    // string back into ids.
                    RemoteCallResult l_SaveUserAllergeneResult = await this.UserService.SaveUserAllergeneAsync(GlobalConfigService.Data.TokenFavori.TokenVal, l_StringListAllergens, "|");

                    if (l_SaveUserAllergeneResult.Success)
                    {
                        // The success alert is awaited, so it is shown before the list is cleared
                        // and the page is closed.
                        await Framework.Services.InteractionService().Alert(Properties.Resources.Information, Properties.Resources.UpdateAllergeneSuccess, MessageDuration.MEDIUM, AlertType.Success);

                        this.ListAllergene.Clear();

                        // remove static cache
                        Framework.Services.RemoteCallService().DeleteCacheReference("V3_00/menu.cfc");
                        Framework.Services.InteractionService().Close();
                    }
                    else
                    {
                        await Framework.Services.InteractionService().Alert(Properties.Resources.Error, l_SaveUserAllergeneResult.ExceptionMessage);
                    }
                }
            }
            catch (Exception l_Exception)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.Error, l_Exception.Message);
            }
            finally
            {
                EndWork();
            }
        }
    }
}
