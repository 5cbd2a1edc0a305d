using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the survey card.
    /// </summary>
    public interface ISondageViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Hides the survey from now on.
        /// </summary>
        IDelegateCommand DoNotShowCommand { get; }

        bool IsSondageAvailable { get; set; }

        //Is the question a "Yes/no" question (If the user selects "yes" : "like" will be sent to the API if "no" : "dislike"
        bool IsYesNoQuestion { get; set; }

        /// <summary>
        /// Questions of the survey; QuestionSondage holds the one shown.
        /// </summary>
        ObservableCollection<QuestionSondageViewModel> ListQuestions { get; }

        // La question actuelle
        QuestionSondageViewModel QuestionSondage { get; set; }

        /// <summary>
        /// Sends the user's answer; UserHasAnswered then records that it was given.
        /// </summary>
        IDelegateCommand UserAnswerCommand { get; }

        bool UserHasAnswered { get; set; }

        /// <summary>
        /// Loads the survey; IsSondageAvailable tells whether one is to be shown.
        /// </summary>
        Task PrepareSondageVM();

        // La première proposition, si il s'agit de votre sondage
        string FirstProposition { get; set; }

        // La première proposition id, si il s'agit de votre sondage
        string FirstPropositionId { get; set; }

        // La deuxième proposition, si il s'agit de votre sondage
        string SecondProposition { get; set; }

        // La deuxième proposition id, si il s'agit de votre sondage
        string SecondPropositionId { get; set; }


        /// <summary>
        /// Values sent for a like or a dislike answer.
        /// </summary>
        string VoteLikeValue { get; set; }

        string VoteDisLikeValue { get; set; }
    }
}
