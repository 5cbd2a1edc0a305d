/*
 * Holds the bindable state of a survey screen: a current question, a yes/no flag, an answered
 * flag, an availability flag, two propositions with their ids, like and dislike vote values, a
 * list of question view models and two commands. Every property reads and writes its private
 * backing field only through the base class GetValue and SetValue. Each call passes lambdas over
 * the field, the property name and a pair of before-set and after-set callbacks. OnInitialize must
 * run before the object is used, because it creates the question list and both commands, which are
 * null until then. The question list is watched in both directions. Assigning a new list unhooks
 * the old collection and hooks the new one. Adding or removing a question, or changing any
 * property of a question, raises a notification named "ListQuestions[]". Subclasses supply what
 * the commands do through two abstract Execute hooks. They may also override the CanExecute hooks
 * and the item added and removed hooks.
 */
#pragma warning disable
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ComponentModel;
using Mivetia;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// A subclass must implement OnUserAnswerCommand_Execute and OnDoNotShowCommand_Execute before
    /// it can be instantiated. All of its state is held in the properties below, each wired to
    /// GetValue and SetValue from the base view model.
    /// </summary>
    public abstract class SondageViewModelBase : Mivetia.ViewModel
    {
        /// <summary>
        /// The constructor sets nothing. Flags stay false, and strings, the list and the commands
        /// stay null until OnInitialize assigns them.
        /// </summary>
        protected SondageViewModelBase()
        { /* Nothing is done */}

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first, so whatever it prepares is in place before this
            // class starts assigning its own properties through SetValue.
            base.OnInitialize();

            // The list is assigned through the property, not the field. That routes the new empty
            // collection through DoListQuestionsAfterSet, which subscribes to its
            // CollectionChanged event, so every question added later is hooked as well.
            ListQuestions = new System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel>();
            // Each command gets the private wrapper pair further down, and the wrappers forward to
            // the protected hooks. The command setters are private, so this is the only place in
            // the class where the commands are created.
            UserAnswerCommand = new Mivetia.DelegateCommand(UserAnswerCommand_CanExecute, UserAnswerCommand_Execute);
            DoNotShowCommand = new Mivetia.DelegateCommand(DoNotShowCommand_CanExecute, DoNotShowCommand_Execute);

            // The vote values are strings: "1" for like and "0" for dislike. Nothing in this class
            // compares against them; they are exposed for whatever reads the properties.
            VoteLikeValue = "1";
            VoteDisLikeValue = "0";
        }

        /// <summary>
        /// QuestionSondage Data Name.
        /// </summary>
        public const string QuestionSondage_PROPERTYNAME = "QuestionSondage";

        /// <summary>
        /// Backing field for the current question. It is reached only through the lambdas handed to
        /// GetValue and SetValue, never read directly elsewhere in this class.
        /// </summary>
        private QuestionSondageViewModel _QuestionSondage;

        /// <summary>
        /// Sets and gets the QuestionSondage property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public QuestionSondageViewModel QuestionSondage
        {
            get
            {
                // The getter hands GetValue a lambda that reads the field rather than the field's
                // value, so the read itself happens inside the base class.
                return GetValue<QuestionSondageViewModel>(() => _QuestionSondage);
            }
            set
            {
                // The name is passed as a literal, not as QuestionSondage_PROPERTYNAME, so the two
                // strings must be renamed together. Otherwise the constant would no longer match
                // the name the change is reported under.
                SetValue<QuestionSondageViewModel>(() => _QuestionSondage, (v) => _QuestionSondage = v,
                    value,
                    "QuestionSondage", DoQuestionSondageBeforeSet, DoQuestionSondageAfterSet);
            }
        }

        #region Business code to execute when QuestionSondage SetValue<QuestionSondageViewModel> method is called (DoQuestionSondageBeforeSet, DoQuestionSondageAfterSet, NotifyQuestionSondageDependencies)


        /// <summary>
        /// DoQuestionSondage Before Set.
        /// </summary>
        private void DoQuestionSondageBeforeSet(string p_PropertyName, QuestionSondageViewModel p_OldValue, QuestionSondageViewModel p_NewValue)
        {
        }

        /// <summary>
        /// DoQuestionSondage After Set.
        /// </summary>
        private void DoQuestionSondageAfterSet(string p_PropertyName, QuestionSondageViewModel p_OldValue, QuestionSondageViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify QuestionSondage Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyQuestionSondageDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when QuestionSondage SetValue<QuestionSondageViewModel> method is called (DoQuestionSondageBeforeSet, DoQuestionSondageAfterSet, NotifyQuestionSondageDependencies)

        /// <summary>
        /// IsYesNoQuestion Data Name.
        /// </summary>
        public const string IsYesNoQuestion_PROPERTYNAME = "IsYesNoQuestion";

        /// <summary>
        /// Backing field for the yes/no flag. It starts false because OnInitialize does not assign
        /// it, and its before and after callbacks are empty.
        /// </summary>
        private bool _IsYesNoQuestion;

        /// <summary>
        /// Sets and gets the IsYesNoQuestion property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public bool IsYesNoQuestion
        {
            get
            {
                // Reads the flag through the base class, the same way as every other property
                // here.
                return GetValue<bool>(() => _IsYesNoQuestion);
            }
            set
            {
                // The literal "IsYesNoQuestion" must stay equal to IsYesNoQuestion_PROPERTYNAME
                // for the constant to name the property this setter reports.
                SetValue<bool>(() => _IsYesNoQuestion, (v) => _IsYesNoQuestion = v,
                    value,
                    "IsYesNoQuestion", DoIsYesNoQuestionBeforeSet, DoIsYesNoQuestionAfterSet);
            }
        }

        #region Business code to execute when IsYesNoQuestion SetValue<bool> method is called (DoIsYesNoQuestionBeforeSet, DoIsYesNoQuestionAfterSet, NotifyIsYesNoQuestionDependencies)


        /// <summary>
        /// DoIsYesNoQuestion Before Set.
        /// </summary>
        private void DoIsYesNoQuestionBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// DoIsYesNoQuestion After Set.
        /// </summary>
        private void DoIsYesNoQuestionAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify IsYesNoQuestion Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyIsYesNoQuestionDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when IsYesNoQuestion SetValue<bool> method is called (DoIsYesNoQuestionBeforeSet, DoIsYesNoQuestionAfterSet, NotifyIsYesNoQuestionDependencies)

        /// <summary>
        /// UserHasAnswered Data Name.
        /// </summary>
        public const string UserHasAnswered_PROPERTYNAME = "UserHasAnswered";

        /// <summary>
        /// Backing field for the answered flag. No method in this class sets it, not even the
        /// UserAnswerCommand path; any code that records an answer must assign the property itself.
        /// </summary>
        private bool _UserHasAnswered;

        /// <summary>
        /// Sets and gets the UserHasAnswered property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public bool UserHasAnswered
        {
            get
            {
                return GetValue<bool>(() => _UserHasAnswered);
            }
            set
            {
                // Setting this flag runs only SetValue and the two empty callbacks. It does not
                // change what OnUserAnswerCommand_CanExecute returns by default.
                SetValue<bool>(() => _UserHasAnswered, (v) => _UserHasAnswered = v,
                    value,
                    "UserHasAnswered", DoUserHasAnsweredBeforeSet, DoUserHasAnsweredAfterSet);
            }
        }

        #region Business code to execute when UserHasAnswered SetValue<bool> method is called (DoUserHasAnsweredBeforeSet, DoUserHasAnsweredAfterSet, NotifyUserHasAnsweredDependencies)


        /// <summary>
        /// DoUserHasAnswered Before Set.
        /// </summary>
        private void DoUserHasAnsweredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// DoUserHasAnswered After Set.
        /// </summary>
        private void DoUserHasAnsweredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify UserHasAnswered Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyUserHasAnsweredDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when UserHasAnswered SetValue<bool> method is called (DoUserHasAnsweredBeforeSet, DoUserHasAnsweredAfterSet, NotifyUserHasAnsweredDependencies)

        /// <summary>
        /// IsSondageAvailable Data Name.
        /// </summary>
        public const string IsSondageAvailable_PROPERTYNAME = "IsSondageAvailable";

        /// <summary>
        /// Backing field for the availability flag. It is false after initialization until
        /// something assigns the property.
        /// </summary>
        private bool _IsSondageAvailable;

        /// <summary>
        /// Sets and gets the IsSondageAvailable property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public bool IsSondageAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsSondageAvailable);
            }
            set
            {
                // As with the other flags, no other member of this class reacts to this value. Its
                // callbacks have empty bodies.
                SetValue<bool>(() => _IsSondageAvailable, (v) => _IsSondageAvailable = v,
                    value,
                    "IsSondageAvailable", DoIsSondageAvailableBeforeSet, DoIsSondageAvailableAfterSet);
            }
        }

        #region Business code to execute when IsSondageAvailable SetValue<bool> method is called (DoIsSondageAvailableBeforeSet, DoIsSondageAvailableAfterSet, NotifyIsSondageAvailableDependencies)


        /// <summary>
        /// DoIsSondageAvailable Before Set.
        /// </summary>
        private void DoIsSondageAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// DoIsSondageAvailable After Set.
        /// </summary>
        private void DoIsSondageAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify IsSondageAvailable Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyIsSondageAvailableDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when IsSondageAvailable SetValue<bool> method is called (DoIsSondageAvailableBeforeSet, DoIsSondageAvailableAfterSet, NotifyIsSondageAvailableDependencies)

        /// <summary>
        /// FirstProposition Data Name.
        /// </summary>
        public const string FirstProposition_PROPERTYNAME = "FirstProposition";

        /// <summary>
        /// Text of the first proposition. It is kept apart from FirstPropositionId, and nothing
        /// here links the two, so changing one leaves the other as it was.
        /// </summary>
        private string _FirstProposition;

        /// <summary>
        /// Sets and gets the FirstProposition property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string FirstProposition
        {
            get
            {
                return GetValue<string>(() => _FirstProposition);
            }
            set
            {
                // The string literal must match FirstProposition_PROPERTYNAME. A null value is
                // passed on to SetValue unchanged.
                SetValue<string>(() => _FirstProposition, (v) => _FirstProposition = v,
                    value,
                    "FirstProposition", DoFirstPropositionBeforeSet, DoFirstPropositionAfterSet);
            }
        }

        #region Business code to execute when FirstProposition SetValue<string> method is called (DoFirstPropositionBeforeSet, DoFirstPropositionAfterSet, NotifyFirstPropositionDependencies)


        /// <summary>
        /// DoFirstProposition Before Set.
        /// </summary>
        private void DoFirstPropositionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoFirstProposition After Set.
        /// </summary>
        private void DoFirstPropositionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify FirstProposition Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyFirstPropositionDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when FirstProposition SetValue<string> method is called (DoFirstPropositionBeforeSet, DoFirstPropositionAfterSet, NotifyFirstPropositionDependencies)

        /// <summary>
        /// FirstPropositionId Data Name.
        /// </summary>
        public const string FirstPropositionId_PROPERTYNAME = "FirstPropositionId";

        /// <summary>
        /// Id paired by name with FirstProposition. Nothing in this class derives it from the text
        /// or checks it against the text.
        /// </summary>
        private string _FirstPropositionId;

        /// <summary>
        /// Sets and gets the FirstPropositionId property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string FirstPropositionId
        {
            get
            {
                return GetValue<string>(() => _FirstPropositionId);
            }
            set
            {
                // The literal "FirstPropositionId" must stay equal to its constant for the pair to
                // describe the same property.
                SetValue<string>(() => _FirstPropositionId, (v) => _FirstPropositionId = v,
                    value,
                    "FirstPropositionId", DoFirstPropositionIdBeforeSet, DoFirstPropositionIdAfterSet);
            }
        }

        #region Business code to execute when FirstPropositionId SetValue<string> method is called (DoFirstPropositionIdBeforeSet, DoFirstPropositionIdAfterSet, NotifyFirstPropositionIdDependencies)


        /// <summary>
        /// DoFirstPropositionId Before Set.
        /// </summary>
        private void DoFirstPropositionIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoFirstPropositionId After Set.
        /// </summary>
        private void DoFirstPropositionIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify FirstPropositionId Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyFirstPropositionIdDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when FirstPropositionId SetValue<string> method is called (DoFirstPropositionIdBeforeSet, DoFirstPropositionIdAfterSet, NotifyFirstPropositionIdDependencies)

        /// <summary>
        /// SecondProposition Data Name.
        /// </summary>
        public const string SecondProposition_PROPERTYNAME = "SecondProposition";

        /// <summary>
        /// Text of the second proposition, handled the same way as the first. It is independent of
        /// SecondPropositionId.
        /// </summary>
        private string _SecondProposition;

        /// <summary>
        /// Sets and gets the SecondProposition property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string SecondProposition
        {
            get
            {
                return GetValue<string>(() => _SecondProposition);
            }
            set
            {
                // The literal must match SecondProposition_PROPERTYNAME. No validation is applied
                // before SetValue.
                SetValue<string>(() => _SecondProposition, (v) => _SecondProposition = v,
                    value,
                    "SecondProposition", DoSecondPropositionBeforeSet, DoSecondPropositionAfterSet);
            }
        }

        #region Business code to execute when SecondProposition SetValue<string> method is called (DoSecondPropositionBeforeSet, DoSecondPropositionAfterSet, NotifySecondPropositionDependencies)


        /// <summary>
        /// DoSecondProposition Before Set.
        /// </summary>
        private void DoSecondPropositionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoSecondProposition After Set.
        /// </summary>
        private void DoSecondPropositionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify SecondProposition Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifySecondPropositionDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when SecondProposition SetValue<string> method is called (DoSecondPropositionBeforeSet, DoSecondPropositionAfterSet, NotifySecondPropositionDependencies)

        /// <summary>
        /// SecondPropositionId Data Name.
        /// </summary>
        public const string SecondPropositionId_PROPERTYNAME = "SecondPropositionId";

        /// <summary>
        /// Id paired by name with SecondProposition. It starts null because OnInitialize does not
        /// set it.
        /// </summary>
        private string _SecondPropositionId;

        /// <summary>
        /// Sets and gets the SecondPropositionId property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string SecondPropositionId
        {
            get
            {
                return GetValue<string>(() => _SecondPropositionId);
            }
            set
            {
                // Like the other ids, it is passed through SetValue as given, with empty before
                // and after callbacks.
                SetValue<string>(() => _SecondPropositionId, (v) => _SecondPropositionId = v,
                    value,
                    "SecondPropositionId", DoSecondPropositionIdBeforeSet, DoSecondPropositionIdAfterSet);
            }
        }

        #region Business code to execute when SecondPropositionId SetValue<string> method is called (DoSecondPropositionIdBeforeSet, DoSecondPropositionIdAfterSet, NotifySecondPropositionIdDependencies)


        /// <summary>
        /// DoSecondPropositionId Before Set.
        /// </summary>
        private void DoSecondPropositionIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoSecondPropositionId After Set.
        /// </summary>
        private void DoSecondPropositionIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify SecondPropositionId Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifySecondPropositionIdDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when SecondPropositionId SetValue<string> method is called (DoSecondPropositionIdBeforeSet, DoSecondPropositionIdAfterSet, NotifySecondPropositionIdDependencies)

        /// <summary>
        /// VoteLikeValue Data Name.
        /// </summary>
        public const string VoteLikeValue_PROPERTYNAME = "VoteLikeValue";

        /// <summary>
        /// Backing field for the like value. It holds "1" once OnInitialize has run and null before
        /// that.
        /// </summary>
        private string _VoteLikeValue;

        /// <summary>
        /// Sets and gets the VoteLikeValue property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string VoteLikeValue
        {
            get
            {
                return GetValue<string>(() => _VoteLikeValue);
            }
            set
            {
                // The setter is public, so callers can replace the "1" set in OnInitialize at any
                // time after initialization.
                SetValue<string>(() => _VoteLikeValue, (v) => _VoteLikeValue = v,
                    value,
                    "VoteLikeValue", DoVoteLikeValueBeforeSet, DoVoteLikeValueAfterSet);
            }
        }

        #region Business code to execute when VoteLikeValue SetValue<string> method is called (DoVoteLikeValueBeforeSet, DoVoteLikeValueAfterSet, NotifyVoteLikeValueDependencies)


        /// <summary>
        /// DoVoteLikeValue Before Set.
        /// </summary>
        private void DoVoteLikeValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoVoteLikeValue After Set.
        /// </summary>
        private void DoVoteLikeValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify VoteLikeValue Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyVoteLikeValueDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when VoteLikeValue SetValue<string> method is called (DoVoteLikeValueBeforeSet, DoVoteLikeValueAfterSet, NotifyVoteLikeValueDependencies)

        /// <summary>
        /// VoteDisLikeValue Data Name.
        /// </summary>
        public const string VoteDisLikeValue_PROPERTYNAME = "VoteDisLikeValue";

        /// <summary>
        /// Backing field for the dislike value. It holds "0" once OnInitialize has run and null
        /// before that.
        /// </summary>
        private string _VoteDisLikeValue;

        /// <summary>
        /// Sets and gets the VoteDisLikeValue property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string VoteDisLikeValue
        {
            get
            {
                return GetValue<string>(() => _VoteDisLikeValue);
            }
            set
            {
                // Public setter. Overwriting the "0" default goes through the same empty callbacks
                // as the like value.
                SetValue<string>(() => _VoteDisLikeValue, (v) => _VoteDisLikeValue = v,
                    value,
                    "VoteDisLikeValue", DoVoteDisLikeValueBeforeSet, DoVoteDisLikeValueAfterSet);
            }
        }

        #region Business code to execute when VoteDisLikeValue SetValue<string> method is called (DoVoteDisLikeValueBeforeSet, DoVoteDisLikeValueAfterSet, NotifyVoteDisLikeValueDependencies)


        /// <summary>
        /// DoVoteDisLikeValue Before Set.
        /// </summary>
        private void DoVoteDisLikeValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// DoVoteDisLikeValue After Set.
        /// </summary>
        private void DoVoteDisLikeValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify VoteDisLikeValue Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyVoteDisLikeValueDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        #endregion //  Business code to execute when VoteDisLikeValue SetValue<string> method is called (DoVoteDisLikeValueBeforeSet, DoVoteDisLikeValueAfterSet, NotifyVoteDisLikeValueDependencies)

        /// <summary>
        /// ListQuestions Data Name.
        /// </summary>
        public const string ListQuestions_PROPERTYNAME = "ListQuestions";

        /// <summary>
        /// Backing field for the collection currently being watched. While it is the assigned
        /// value, its CollectionChanged event and every notifying item's PropertyChanged event are
        /// subscribed by the watch methods below.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> _ListQuestions;

        /// <summary>
        /// Sets and gets the ListQuestions property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> ListQuestions
        {
            get
            {
                // Returns the collection instance itself. Callers that add to or remove from it
                // trigger the CollectionChanged handler, because that instance is the one
                // subscribed.
                return GetValue<System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel>>(() => _ListQuestions);
            }
            set
            {
                // SetValue receives DoListQuestionsBeforeSet and DoListQuestionsAfterSet. These
                // unhook the outgoing collection and hook the incoming one, so at any time only
                // the assigned collection feeds "ListQuestions[]" notifications.
                SetValue<System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel>>(() => _ListQuestions, (v) => _ListQuestions = v,
                    value,
                    "ListQuestions", DoListQuestionsBeforeSet, DoListQuestionsAfterSet);
            }
        }

        #region Business code to execute when ListQuestions SetValue<System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel>> method is called (DoListQuestionsBeforeSet, DoListQuestionsAfterSet, NotifyListQuestionsDependencies, OnListQuestionsItemAdded, OnListQuestionsItemRemoved)


        /// <summary>
        /// DoListQuestions Before Set.
        /// </summary>
        private void DoListQuestionsBeforeSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> p_NewValue)
        {
            // Unhooks the outgoing collection and each of its items, calling
            // OnListQuestionsItemRemoved for every notifying item. On the first assignment from
            // OnInitialize the old value is the null field, and the null check in the detach
            // method skips it.
            WatchCollectionListQuestions_Dettach(p_OldValue);
        }

        /// <summary>
        /// DoListQuestions After Set.
        /// </summary>
        private void DoListQuestionsAfterSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel> p_NewValue)
        {
            // Hooks the incoming collection. Assigning null leaves nothing watched. An empty
            // collection subscribes only its CollectionChanged event, since there are no items to
            // attach.
            WatchCollectionListQuestions_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify ListQuestions Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyListQuestionsDependencies()
        {
            // Called by both watcher handlers right after the "ListQuestions[]" notification. Its
            // body only tests IsInitialized and does nothing on either outcome.
            if (IsInitialized)
            { /* Nothing is done */}
        }

        /// <summary>
        /// OnListQuestions Item Added.
        /// </summary>
        protected virtual void OnListQuestionsItemAdded(QuestionSondageViewModel p_Item)
        {
        }

        /// <summary>
        /// OnListQuestions Item Removed.
        /// </summary>
        protected virtual void OnListQuestionsItemRemoved(QuestionSondageViewModel p_Item)
        {
        }

        #endregion //  Business code to execute when ListQuestions SetValue<System.Collections.ObjectModel.ObservableCollection<QuestionSondageViewModel>> method is called (DoListQuestionsBeforeSet, DoListQuestionsAfterSet, NotifyListQuestionsDependencies, OnListQuestionsItemAdded, OnListQuestionsItemRemoved)

        /// <summary>
        /// UserAnswerCommand Data Name.
        /// </summary>
        public const string UserAnswerCommand_PROPERTYNAME = "UserAnswerCommand";

        /// <summary>
        /// Backing field for the answer command. It is set once in OnInitialize, because the
        /// property setter is private.
        /// </summary>
        private Mivetia.IDelegateCommand _UserAnswerCommand;

        /// <summary>
        /// Sets and gets the UserAnswerCommand property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public Mivetia.IDelegateCommand UserAnswerCommand
        {
            get
            {
                // The getter returns null if it is read before OnInitialize has created the
                // command.
                return GetValue<Mivetia.IDelegateCommand>(() => _UserAnswerCommand);
            }
            // The setter is private, so outside code can read the command but cannot replace it.
            private set
            {
                // The literal must match UserAnswerCommand_PROPERTYNAME. The before and after
                // callbacks for this command are empty.
                SetValue<Mivetia.IDelegateCommand>(() => _UserAnswerCommand, (v) => _UserAnswerCommand = v,
                    value,
                    "UserAnswerCommand", DoUserAnswerCommandBeforeSet, DoUserAnswerCommandAfterSet);
            }
        }

        #region Business code to execute when UserAnswerCommand SetValue<Mivetia.IDelegateCommand> method is called (DoUserAnswerCommandBeforeSet, DoUserAnswerCommandAfterSet, NotifyUserAnswerCommandDependencies, UserAnswerCommand_Execute, UserAnswerCommand_CanExecute, OnUserAnswerCommand_Execute, OnUserAnswerCommand_CanExecute)


        /// <summary>
        /// DoUserAnswerCommand Before Set.
        /// </summary>
        private void DoUserAnswerCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// DoUserAnswerCommand After Set.
        /// </summary>
        private void DoUserAnswerCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify UserAnswerCommand Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyUserAnswerCommandDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        /// <summary>
        /// UserAnswerCommand CanExecute.
        /// </summary>
        private bool UserAnswerCommand_CanExecute(object p_Parameter)
        {
            // The parameter may be null. It is copied to a local and passed on unchanged, and the
            // hook decides what to make of it.
            object commandParameter = p_Parameter;
            // The command's enabled state comes entirely from the overridable hook, which returns
            // true unless a subclass overrides it.
            return OnUserAnswerCommand_CanExecute(commandParameter);
        }

        /// <summary>
        /// UserAnswerCommand Execute.
        /// </summary>
        private void UserAnswerCommand_Execute(object p_Parameter)
        {
            // The same unchanged pass-through as in CanExecute, so a subclass sees exactly the
            // parameter the command was invoked with.
            object commandParameter = p_Parameter;
            // The action is abstract, so every concrete subclass decides what answering does,
            // including any update to UserHasAnswered.
            OnUserAnswerCommand_Execute(commandParameter);
        }

        /// <summary>
        /// Called when UserAnswerCommand CanExecute is requested. (Optional)
        /// </summary>
        protected virtual bool OnUserAnswerCommand_CanExecute(object p_Parameter)
        {
            // By default the command can always run, whatever the other properties hold.
            return true;
        }

        /// <summary>
        /// Called when UserAnswerCommand Execute is requested.
        /// </summary>
        protected abstract void OnUserAnswerCommand_Execute(object p_Parameter);

        #endregion //  Business code to execute when UserAnswerCommand SetValue<Mivetia.IDelegateCommand> method is called (DoUserAnswerCommandBeforeSet, DoUserAnswerCommandAfterSet, NotifyUserAnswerCommandDependencies, UserAnswerCommand_Execute, UserAnswerCommand_CanExecute, OnUserAnswerCommand_Execute, OnUserAnswerCommand_CanExecute)

        /// <summary>
        /// DoNotShowCommand Data Name.
        /// </summary>
        public const string DoNotShowCommand_PROPERTYNAME = "DoNotShowCommand";

        /// <summary>
        /// Backing field for the do-not-show command. It is created once in OnInitialize with the
        /// wrappers below.
        /// </summary>
        private Mivetia.IDelegateCommand _DoNotShowCommand;

        /// <summary>
        /// Sets and gets the DoNotShowCommand property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public Mivetia.IDelegateCommand DoNotShowCommand
        {
            get
            {
                // The getter returns null until OnInitialize runs, just as for UserAnswerCommand.
                return GetValue<Mivetia.IDelegateCommand>(() => _DoNotShowCommand);
            }
            // The private setter limits assignment to this class, and OnInitialize is the only
            // assignment.
            private set
            {
                // The literal "DoNotShowCommand" must stay equal to DoNotShowCommand_PROPERTYNAME.
                SetValue<Mivetia.IDelegateCommand>(() => _DoNotShowCommand, (v) => _DoNotShowCommand = v,
                    value,
                    "DoNotShowCommand", DoDoNotShowCommandBeforeSet, DoDoNotShowCommandAfterSet);
            }
        }

        #region Business code to execute when DoNotShowCommand SetValue<Mivetia.IDelegateCommand> method is called (DoDoNotShowCommandBeforeSet, DoDoNotShowCommandAfterSet, NotifyDoNotShowCommandDependencies, DoNotShowCommand_Execute, DoNotShowCommand_CanExecute, OnDoNotShowCommand_Execute, OnDoNotShowCommand_CanExecute)


        /// <summary>
        /// DoDoNotShowCommand Before Set.
        /// </summary>
        private void DoDoNotShowCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// DoDoNotShowCommand After Set.
        /// </summary>
        private void DoDoNotShowCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify DoNotShowCommand Dependencies.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Mivetia.ViewModel.IsInitialized")]
        private void NotifyDoNotShowCommandDependencies()
        {
            if (IsInitialized)
            { /* Nothing is done */}
        }

        /// <summary>
        /// DoNotShowCommand CanExecute.
        /// </summary>
        private bool DoNotShowCommand_CanExecute(object p_Parameter)
        {
            // The parameter, possibly null, is passed to the overridable hook unchanged.
            object commandParameter = p_Parameter;
            // The result is whatever the hook returns. The default hook returns true, so the
            // command is enabled unless a subclass says otherwise.
            return OnDoNotShowCommand_CanExecute(commandParameter);
        }

        /// <summary>
        /// DoNotShowCommand Execute.
        /// </summary>
        private void DoNotShowCommand_Execute(object p_Parameter)
        {
            // The parameter is copied and forwarded as it is, just as in the answer command's
            // wrapper.
            object commandParameter = p_Parameter;
            // The abstract hook carries the whole action. Nothing in this class changes
            // IsSondageAvailable or any other property when the command runs.
            OnDoNotShowCommand_Execute(commandParameter);
        }

        /// <summary>
        /// Called when DoNotShowCommand CanExecute is requested. (Optional)
        /// </summary>
        protected virtual bool OnDoNotShowCommand_CanExecute(object p_Parameter)
        {
            // By default the command can always be executed.
            return true;
        }

        /// <summary>
        /// Called when DoNotShowCommand Execute is requested.
        /// </summary>
        protected abstract void OnDoNotShowCommand_Execute(object p_Parameter);

        #endregion //  Business code to execute when DoNotShowCommand SetValue<Mivetia.IDelegateCommand> method is called (DoDoNotShowCommandBeforeSet, DoDoNotShowCommandAfterSet, NotifyDoNotShowCommandDependencies, DoNotShowCommand_Execute, DoNotShowCommand_CanExecute, OnDoNotShowCommand_Execute, OnDoNotShowCommand_CanExecute)

        #region WatchCollection code for ListQuestions

        /// <summary>
        /// Hooks a collection, then every item already in it. It is called with each new
        /// ListQuestions value. It accepts any IEnumerable, but only a collection that raises
        /// CollectionChanged gets the event subscription.
        /// </summary>
        private void WatchCollectionListQuestions_Attach(IEnumerable p_Collection)
        {
            // Skips a null collection entirely, so assigning null to ListQuestions neither throws
            // nor subscribes anything.
            if (p_Collection != null)
            {
                // An ObservableCollection implements INotifyCollectionChanged, so this branch runs
                // for every non-null value ListQuestions can hold.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(WatchCollectionListQuestions_CollectionChanged);
                }
                // Items present before attaching are treated like later additions. For example, a
                // collection assigned with three questions subscribes three handlers and raises
                // OnListQuestionsItemAdded three times here.
                WatchCollectionListQuestions_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// The mirror of Attach, run in reverse order: the items are unhooked first, then the
        /// collection's event, so no collection event can arrive for a half-detached list.
        /// </summary>
        private void WatchCollectionListQuestions_Dettach(IEnumerable p_Collection)
        {
            // A null outgoing collection, as on the first assignment, is skipped.
            if (p_Collection != null)
            {
                // Each notifying item receives OnListQuestionsItemRemoved before losing its
                // handler, matching the add hook it received on attach.
                WatchCollectionListQuestions_ItemsDettach(p_Collection.Cast<object>());
                // The handler is removed with a new delegate instance. This still works because
                // delegates compare by target and method.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(WatchCollectionListQuestions_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Subscribes each notifying item and reports it to the added hook. It is used both when a
        /// collection is attached and for NewItems in collection changes.
        /// </summary>
        private void WatchCollectionListQuestions_ItemsAttach(IEnumerable<object> p_Items)
        {
            // The sequence is enumerated once. With an empty sequence nothing is subscribed and no
            // hook is called.
            foreach (object item in p_Items)
            {
                // A null entry fails this type test and is skipped, so it gets no handler and
                // never reaches OnListQuestionsItemAdded.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListQuestions_ItemPropertyChanged);
                    // The cast relies on every notifying item being a QuestionSondageViewModel,
                    // which the list's element type ensures. The hook runs after the subscription,
                    // so an override sees the item already hooked.
                    OnListQuestionsItemAdded((QuestionSondageViewModel)item);
                }
            }
        }

        /// <summary>
        /// Unsubscribes each notifying item. It is used when a collection is detached and for
        /// OldItems in collection changes.
        /// </summary>
        private void WatchCollectionListQuestions_ItemsDettach(IEnumerable<object> p_Items)
        {
            // An empty sequence calls nothing.
            foreach (object item in p_Items)
            {
                // The same type test as on attach, so exactly the items that were hooked are
                // unhooked, and null entries are skipped.
                if (item is INotifyPropertyChanged)
                {
                    // The removed hook runs while the item is still subscribed, the reverse of the
                    // add order. The handler is removed right after.
                    OnListQuestionsItemRemoved((QuestionSondageViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListQuestions_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Handles list changes by reading OldItems and NewItems. On a Replace the old question is
        /// detached and the new one attached. On a Move, ObservableCollection puts the moved item
        /// in both lists, so it is detached and then reattached, raising the removed hook and then
        /// the added hook.
        /// </summary>
        private void WatchCollectionListQuestions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are processed before new ones. That order keeps a Move correct:
            // reattaching after detaching leaves the item with exactly one handler.
            if (e.OldItems != null)
            {
                WatchCollectionListQuestions_ItemsDettach(e.OldItems.Cast<object>());
            }
            // Remove events have no NewItems, so this check leaves a plain removal as detach only.
            if (e.NewItems != null)
            {
                WatchCollectionListQuestions_ItemsAttach(e.NewItems.Cast<object>());
            }
            // One "ListQuestions[]" notification, with null old and new values, is raised per
            // collection change, whatever kind of change it is. For example, two separate Add
            // calls raise it twice.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ListQuestions[]", null, null));
            // The dependency hook runs after the notification, once per collection change.
            NotifyListQuestionsDependencies();
        }

        /// <summary>
        /// Any property change on any watched question is reported as a change of
        /// "ListQuestions[]", whatever the property. Neither the sender nor the property name in e
        /// is passed on.
        /// </summary>
        private void WatchCollectionListQuestions_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The notification has the same shape as the one for collection changes, so a listener
            // cannot tell an item edit from an add or a removal.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ListQuestions[]", null, null));
            // The dependency hook is called here as well, once per item property change.
            NotifyListQuestionsDependencies();
        }

        #endregion //  WatchCollection code for ListQuestions
    }
}
