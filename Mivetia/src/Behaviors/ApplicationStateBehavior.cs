/*
 * Abstract base for behaviors that tie a bindable object to the application state through a rule,
 * a reverse flag and a string of states. Setting any of these three properties to a new value
 * calls Update, and so does the state-changed handler. Subclasses provide DoUpdate, which takes a
 * boolean that says whether the rule holds, and apply it to the associated object.
 */
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
    public abstract partial class ApplicationStateBehavior<T> : Behavior<T> where T : BindableObject
    {
        #region Propriétés
        /// <summary>
        /// Backing field for AssociatedObject, which subclasses can read but not replace.
        /// </summary>
        T _AssociatedObject;
        protected T AssociatedObject { get { return _AssociatedObject; } }

        ApplicationStateBehaviorRuleType _Rule;
        public ApplicationStateBehaviorRuleType Rule
        {
            get { return _Rule; }
            set
            {
                // Update runs only on a real change, so assigning the current rule again does
                // nothing.
                if (_Rule != value)
                {
                    _Rule = value;

                    Update();
                }
            }
        }

        bool _Reverse;
        public bool Reverse
        {
            get { return _Reverse; }
            set
            {
                if (_Reverse != value)
                {
                    _Reverse = value;

                    Update();
                }
            }
        }

        string _States;
        public string States
        {
            get { return _States; }
            set
            {
                if (_States != value)
                {
                    // Clear the array
                    _StatesAsArray = null;

                    // set the value 
                    _States = value;

                    Update();
                }
            }
        }

        /// <summary>
        /// Array form of States, reset to null on every States change so no array split from an
        /// older string is kept.
        /// </summary>
        string[] _StatesAsArray;
        #endregion
        #region Method
        /// <summary>
        /// Re-evaluates on every state change notification it receives.
        /// </summary>
        void ApplicationStateBehavior_StateChanged(object sender, ApplicationStateChangeEventArgs e)
        {
            Update();
        }
        /// <summary>
        /// Receives the rule outcome; each subclass maps it onto one property of its view.
        /// </summary>
        protected abstract void DoUpdate(bool p_RuleIsValide);
        #endregion
    }
}
