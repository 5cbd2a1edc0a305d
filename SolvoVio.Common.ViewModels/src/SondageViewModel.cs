/*
 * Fetches survey questions for the current token and locale and shows the first one whose Id is
 * not yet in GlobalConfigService.Data.ListTokensAndQuestions. That list is the shared state:
 * answering sends the response and then adds the Id, and dismissing adds the Id without sending
 * anything, so the question is skipped on the next PrepareSondageVM. The IsInWork flag stops both
 * commands from running over each other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public class SondageViewModel : SondageViewModelBase, ISondageViewModel
    {
        #region Properties

        #region Others
        /// <summary>
        /// Read once when the object is created and sent with both the question request and the
        /// answer request.
        /// </summary>
        string Locale = Properties.Resources.CultureInfoCurrentCultureName;
        #endregion

        #endregion

        #region Fields
        SolvoVio.Common.Services.IGlobalConfigService GlobalConfigService;
        SolvoVio.Common.Services.ISondageService SondageService;
        /// <summary>
        /// Busy flag: set at the start of each command and cleared in finally, so a second tap
        /// during the awaited work returns at once.
        /// </summary>
        bool IsInWork;
        #endregion

        #region Constructeur
        public SondageViewModel()
        {
        }
        #endregion

        #region Override Constructeur

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // The services are resolved here and again in PrepareSondageVM.
            this.SondageService = Framework.Services.Container().Resolve<SolvoVio.Common.Services.ISondageService>();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();

        }
        #endregion

        #region Action

        public async Task PrepareSondageVM()
        {
            IsSondageAvailable = false;
            // Resolving again means this method does not rely on OnInitialize having run first.
            this.SondageService = Framework.Services.Container().Resolve<SolvoVio.Common.Services.ISondageService>();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();

            var request = new GetSondageQuestionRequest();
            request.Token = GlobalConfigService.Data.TokenFavori.TokenVal;
            request.Locale = Locale;
            RemoteCallResult<List<SolvoVio.Common.Models.QuestionSondage>> result = await SondageService.GetCurrentQuestionsAsync(request);
            if (result.Success)
            {
                UserHasAnswered = true;
                // With null Data, the lifted comparison null > 0 is false, so the survey stays
                // hidden.
                IsSondageAvailable = result.Data?.Count > 0;
                if (result.Data != null && result.Data.Count > 0)
                {
                    // Appends without clearing, so questions from an earlier call stay in
                    // ListQuestions.
                    ListQuestions.AddRange(result.Data.Select(n => new QuestionSondageViewModel().SetQuestionSondageEncapsulation(n)));
                    foreach (var question in this.ListQuestions)
                    {
                        // For example, if the stored list holds {A} and the questions are A, B, C,
                        // then B is shown, UserHasAnswered becomes false and the loop stops.
                        if (!GlobalConfigService.Data.ListTokensAndQuestions.Contains(question.Id))
                        {
                            UserHasAnswered = false;
                            IsSondageAvailable = true;
                            QuestionSondage = question;
                            if (question.TypeLogicValue.Equals(QuestionTypeLogicValue.VOTE.ToString()))
                            {
                                // Vote questions read propositions 0 and 1 directly, so a vote
                                // question needs at least two propositions.
                                FirstProposition = question.Propositions[0].Libelle;
                                FirstPropositionId = question.Propositions[0].Id;
                                SecondProposition = question.Propositions[1].Libelle;
                                SecondPropositionId = question.Propositions[1].Id;
                            }
                            // True for every type other than VOTE: QUESTION, ENQUETE, or any
                            // unrecognised value.
                            IsYesNoQuestion = (question.TypeLogicValue.Equals(QuestionTypeLogicValue.VOTE.ToString())) ? false : true;
                            break;
                        }
                    }
                    // Every question was already in the stored list, so nothing is shown.
                    if (UserHasAnswered)
                        IsSondageAvailable = false;
                }
            }
            else
                Mivetia.Extensions.InteractionService(Framework.Services).Alert(Properties.Resources.Error,
                        result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.ALERT, "#ffffff", "#000000");
        }

        /// <summary>
        /// Compared by ToString() with an ordinal, case-sensitive Equals, so the server value must
        /// be exactly "VOTE".
        /// </summary>
        enum QuestionTypeLogicValue
        {
            QUESTION,
            ENQUETE,
            VOTE
        }
        #endregion


        #region Commands
        protected async override void OnUserAnswerCommand_Execute(object p_Parameter)
        {
            if (IsInWork)
                return;
            try
            {
                IsInWork = true;
                base.BeginWork();
                // Waits three seconds with the busy state on before hiding the survey and sending
                // the answer.
                await Task.Delay(3000);
                IsSondageAvailable = false;

                var request = new SendResponseRequest();
                request.Locale = Locale;
                request.SondageId = QuestionSondage.Id;
                request.SondageTypeId = QuestionSondage.TypeId;
                // Uses the first zone's Id: no zones gives a NullReferenceException, a non-numeric
                // Id a FormatException, an out-of-range Id an OverflowException, and the catch
                // below turns all three into an alert.
                request.ZoneRestaurationId = System.Int32.Parse(QuestionSondage.zonesRestaurations.FirstOrDefault().Id);
                // The command parameter must be a string; any other type throws an
                // InvalidCastException, which the catch filter does not match, though finally
                // still runs.
                request.Valeur = (string)p_Parameter;
                RemoteCallResult result = await SondageService.SendReponseAsync(request);
                if (result.Success)
                {
                    // Recording the Id only on success means a failed send leaves the question
                    // eligible to be shown again.
                    GlobalConfigService.Data.ListTokensAndQuestions.Add(QuestionSondage.Id);
                    IsSondageAvailable = false;
                    IsInWork = false;
                }
                else
                {
                    Mivetia.Extensions.InteractionService(Framework.Services).Alert(Properties.Resources.Error,
                        result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.ALERT, "#ffffff", "#000000");
                    IsInWork = false;
                }
            }
            catch (System.Exception ex) when (ex is System.ArgumentNullException || ex is System.NullReferenceException || ex is System.FormatException || ex is System.OverflowException)
            {
                // Caught failures raise an alert and do not record the Id.
                Mivetia.Extensions.InteractionService(Framework.Services).Alert(Properties.Resources.Error,
                    ex.Message, MessageDuration.MEDIUM, AlertType.ALERT, "#ffffff", "#000000");
            }
            finally
            {
                // Runs on every path, so the busy flag and the work state are always reset.
                IsInWork = false;
                base.EndWork();
            }
        }

        /// <summary>
        /// Dismisses without sending a response: the parameter must be the QuestionSondageViewModel
        /// itself, and its Id is added to the shared list so PrepareSondageVM skips it.
        /// </summary>
        protected override void OnDoNotShowCommand_Execute(object p_Parameter)
        {
            if (IsInWork)
                return;
            try
            {
                IsInWork = true;
                base.BeginWork();
                QuestionSondageViewModel question = (QuestionSondageViewModel)p_Parameter;
                GlobalConfigService.Data.ListTokensAndQuestions.Add(question.Id);
                IsSondageAvailable = false;
            }
            finally
            {
                IsInWork = false;
                base.EndWork();
            }
        }
        #endregion
    }
}
