using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Mivetia
{
    /// <summary>
    /// Represente la classe ObservableObject a utilisé pour l'encapsulation dans ORM.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged, INotifyDataErrorInfo, IObservableObject
    {
        #region Constantes

        /// <summary>
        /// These names match the indexer expressions "state:Name" and "state:Name|Value", wrapped
        /// as Item[...], so a binding on either expression refreshes when a state changes. For
        /// example, WorkingState becoming IsWorking raises Item[state:WorkingState] and
        /// Item[state:WorkingState|IsWorking].
        /// </summary>
        private const string STATE_NOTIFICATION_FORMAT = "Item[state:{0}]";

        private const string STATE_NOTIFICATION2_FORMAT = "Item[state:{0}|{1}]";

        #endregion

        #region Champs privés

        /// <summary>
        /// One lock guards values, states, errors and rule lists. Monitor locks are reentrant, so
        /// callbacks and event handlers on the same thread may call back into this object, but they
        /// run while the lock is held.
        /// </summary>
        private object _Locker = new object();

        private bool _IsInitialized;

        private object _Master;

        private bool _IsInDoInitialize;

        private List<ObservableObjectDataErrorInfo> _Errors = new List<ObservableObjectDataErrorInfo>();

        private Dictionary<Type, object> _States;

        private List<Action<IValidationContext>> _ValidationMethodList;

        #endregion

        #region Propriétés

        public bool IsInitialized
        {
            get { return _IsInitialized; }
        }

        /// <summary>
        /// Node maitre, permet de gérer un synchronisation par délégation de la PropertyChanged.
        /// </summary>
        public object Master
        {
            get
            {
                return _Master;
            }
            // Master can be set only once, and only before initialization; a second assignment, or
            // one after initialization, throws.
            protected set
            {
                if (_Master != null)
                    throw new Exception("Master a déjà été définie.");
                if (_IsInitialized)
                    throw new Exception("Master ne peut pas être défini après l'initialisation.");
                _Master = value;
            }
        }

        #endregion

        #region Méthodes

        #region Méthode d'initialisation

        private void DoInitialize()
        {
            lock (_Locker)
            {
                // OnInitialize may read properties through GetValue, which calls back here on the
                // same thread. The reentrant lock does not block that, so this flag stops the
                // recursion.
                if (_IsInDoInitialize)
                    return;
                try
                {
                    _IsInDoInitialize = true;
                    this.OnInitialize();
                    // Set before AfterInitialize so that values assigned there already raise
                    // PropertyChanged. If OnInitialize throws, the flag stays false and the next
                    // GetValue retries initialization.
                    _IsInitialized = true;
                    AfterInitialize();
                    // The properties marked [DependsOn("IsInitialized")] are refreshed once the
                    // object is ready. Only such an object tells of it: this runs inside the first
                    // read of a property, and a list watching its items would see a change there.
                    if (DependsOnAttribute.GetDependentProperties(GetType(), "IsInitialized").Any())
                        NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("IsInitialized", false, true));
                }
                finally
                {
                    _IsInDoInitialize = false;
                }
            }
        }

        protected virtual void OnInitialize()
        { }

        protected virtual void AfterInitialize()
        { }

        #endregion

        #region Méthode INotifyPropertyChanged

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="p_EventArgs">The <see cref="AdvancedPropertyChangeEventArgs" /> instance containing the event data.</param>
        protected void NotifyPropertyChanged(AdvancedPropertyChangeEventArgs p_EventArgs)
        {
            // Exceptions thrown by PropertyChanged subscribers are swallowed, so they never
            // propagate into SetValue or the state methods.
            try
            {
                var handler = _PropertyChanged;
                if (handler != null)
                    handler(this, p_EventArgs);
                // Every property marked [DependsOn] with this name is notified after it.
                if (handler != null)
                    foreach (var l_Dependent in DependsOnAttribute.GetDependentProperties(this.GetType(), p_EventArgs.PropertyName))
                        handler(this, new AdvancedPropertyChangeEventArgs(l_Dependent));
            }
            catch (Exception e)
            { }
        }

        private PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Raised when a property on this object has a new value. An object that nothing has read
        /// yet is initialized once a first handler (a view's binding) observes it: a view model of
        /// plain properties tied to IsInitialized by [DependsOn] then shows what OnInitialize set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                lock (_Locker)
                {
                    _PropertyChanged += value;
                    if (!_IsInitialized)
                        DoInitialize();
                }
            }
            remove
            {
                lock (_Locker)
                    _PropertyChanged -= value;
            }
        }

        /// <summary>
        /// Retourne l'object Locker.
        /// </summary>
        protected object Locker
        {
            get
            {
                return _Locker;
            }
        }

        protected T GetValue<T>(Func<T> p_GetValueCallback)
        {
            lock (_Locker)
            {
                // Initialization is lazy: it runs on the first property read, not on construction
                // and not on SetValue.
                if (!_IsInitialized)
                    DoInitialize();
                return p_GetValueCallback();
            }
        }

        #endregion

        #region Méthode SetValue

        /// <summary>
        /// Affecte une nouvelle valeur associé à la valeur interne du model et notifaction en cas d'évolution.
        /// </summary>
        /// <param name="getter">Fonction retounant la valeur interne du model.</param>
        /// <param name="setter">Fonction affectant la valeur interne du model.</param>
        /// <param name="newValue">Nouvelle valeur.</param>
        /// <param name="propertyName">Nom de la valeur traité par le model.</param>
        /// <param name="doBeforeSet">Fonction callback avant la modification de la valeur (optionel).</param>
        /// <param name="doAfterSet">Fonction callback après la modification de la valeur (optionel).</param>
        protected void SetValue<T>(Func<T> getter, Action<T> setter, T newValue, string propertyName, Action<string, T, T> doBeforeSet = null, Action<string, T, T> doAfterSet = null)
        {
            lock (_Locker)
            {
                T l_OldValue = getter();
                // Comparison uses object.Equals, so value types compare by value and reference
                // types by their Equals override. An unchanged value runs no callback, raises no
                // event and triggers no validation.
                if (!Equals(l_OldValue, newValue))
                {
                    if (doBeforeSet != null)
                        doBeforeSet(propertyName, l_OldValue, newValue);
                    setter(newValue);
                    if (doAfterSet != null)
                        doAfterSet(propertyName, l_OldValue, newValue);
                    // Values assigned before initialization change without raising
                    // PropertyChanged.
                    if (_IsInitialized)
                        NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(propertyName, l_OldValue, newValue));
                    // Automatic revalidation runs only on objects without a Master, and only when
                    // errors already exist. Correcting a value therefore clears its error, while a
                    // valid object is not validated on every change. The false argument is passed
                    // to the rules as a partial-validation flag.
                    if (Master == null)
                    {
                        if (HasErrors == true)
                            Validate(false);
                    }
                }
            }
        }

        #endregion

        #region Indexeur sur les données de l'objets

        public object this[string p_Expression]
        {
            get
            {
                lock (_Locker)
                {
                    // A blank or unrecognized expression yields an empty string rather than null.
                    // This includes "state:" followed by three or more '|' segments.
                    if (string.IsNullOrWhiteSpace(p_Expression))
                        return string.Empty;
                    if (p_Expression.StartsWith("state:"))
                    {
                        // 6 is the length of the "state:" prefix.
                        string l_TxtValue = p_Expression.Remove(0, 6);
                        string[] l_TxtValues = l_TxtValue.Split('|');
                        // "state:Name" returns the state value as text, and "state:Name|Value"
                        // returns true when that text equals Value. Example: while working,
                        // "state:WorkingState|IsWorking" is true and "state:WorkingState|Normal"
                        // is false.
                        if (l_TxtValues.Length == 1)
                        {
                            if (_States == null)
                                return string.Empty;
                            object l_Value = this.GetState(l_TxtValue);
                            return (l_Value == null) ? string.Empty : l_Value.ToString();
                        }
                        else if (l_TxtValues.Length == 2)
                        {
                            if (_States == null)
                                return false;
                            var l_Key = l_TxtValues[0];
                            var l_Txt = l_TxtValues[1];
                            object l_Value = this.GetState(l_Key);
                            var l_StateValue = (l_Value == null) ? string.Empty : l_Value.ToString();
                            return l_StateValue == l_Txt;
                        }
                    }
                    return string.Empty;
                }
            }
        }

        #endregion

        #region Method State

        private void NotifyStateChange(Type l_Key, object l_OldValue, object p_NewValue)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(string.Format(STATE_NOTIFICATION_FORMAT, l_Key.Name), l_OldValue, p_NewValue));
            // The old value's "Name|Value" flag goes from true to false, and the new value's from
            // false to true. A null side is skipped, so clearing a state raises only the old flag.
            if (l_OldValue != null)
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(string.Format(STATE_NOTIFICATION2_FORMAT, l_Key.Name, l_OldValue), true, false));
            if (p_NewValue != null)
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(string.Format(STATE_NOTIFICATION2_FORMAT, l_Key.Name, p_NewValue), false, true));
        }

        /// <summary>
        /// Affecte la valeur du status de la classe.
        /// </summary>
        /// <typeparam name="TState">Type de donnée.</typeparam>
        /// <param name="p_State">Valeur du status affecté</param>
        protected void SetState<TState>(TState p_State) where TState : struct
        {
            lock (_Locker)
            {
                if (_States == null)
                    _States = new Dictionary<Type, object>();

                // States are keyed by their struct type, so each type holds exactly one current
                // value.
                Type l_Key = typeof(TState);

                // The first assignment compares null with the boxed value, so it always stores and
                // notifies. Later calls notify only when the value differs.
                object l_OldValue = null;
                if (_States.ContainsKey(l_Key))
                    l_OldValue = _States[l_Key];
                if (object.Equals(l_OldValue, p_State))
                    return;
                _States[l_Key] = p_State;
                NotifyStateChange(l_Key, l_OldValue, p_State);
            }
        }

        /// <summary>
        /// Retourne la valeur du status de la classe.
        /// </summary>
        /// <typeparam name="TState">Type </typeparam>
        /// <returns>Valeur du status affecté</returns>
        protected TState? GetState<TState>() where TState : struct
        {
            lock (_Locker)
            {
                if (_States == null)
                    return null;
                Type l_Key = typeof(TState);
                if (_States.ContainsKey(typeof(TState)))
                    return (TState)_States[l_Key];
                return null;
            }
        }

        protected object GetState(string p_StateName)
        {
            lock (_Locker)
            {
                if (_States == null)
                    return null;
                // Lookup is by the type's simple Name; when several keys share that Name, the
                // first one found is used.
                Type l_KeyValue = _States.Keys.Where(k => k.Name == p_StateName).FirstOrDefault();
                if (l_KeyValue == null)
                    return null;
                if (_States.ContainsKey(l_KeyValue))
                    return _States[l_KeyValue];
                return null;
            }
        }

        /// <summary>
        /// Supprime la valeur du state dans la collection.
        /// </summary>
        /// <typeparam name="TState">Type de donnée.</typeparam>
        protected void ClearState<TState>() where TState : struct
        {
            lock (_Locker)
            {
                if (_States == null)
                    return;
                Type l_Key = typeof(TState);
                if (!_States.ContainsKey(l_Key))
                    return;
                var l_OldValue = _States[l_Key];
                _States.Remove(l_Key);
                NotifyStateChange(l_Key, l_OldValue, null);
            }
        }

        /// <summary>
        /// Supprime la valeur du state dans la collection.
        /// </summary>
        protected void ClearStates()
        {
            lock (_Locker)
            {
                if (_States == null)
                    return;
                // The snapshot is taken before clearing so every removed state still gets its
                // notifications. Handlers already see the dictionary empty.
                var l_Items = _States.ToList();
                _States.Clear();
                foreach (var l_Item in l_Items)
                    NotifyStateChange(l_Item.Key, l_Item.Value, null);
            }
        }

        #endregion

        #region Methode INotifyDataErrorInfo

        /// <summary>
        /// Performs validation checks in the current instance.
        /// </summary>
        /// <param name="p_CompleteValidation">True if the validation should occur on every property, false if is specific for the last property name being validated.</param>
        /// <returns>True if there are no errors, False otherwise.</returns>
        public bool Validate(bool p_CompleteValidation = true)
        {
            return Validate(p_CompleteValidation, null);
        }

        /// <summary>
        /// Vide la liste des methodes de validation. 
        /// </summary>
        public void ValidateRulesClear()
        {
            // An empty list means no rule at all, not even OnValidate. In ValidateRulesDefault,
            // null instead means OnValidate alone.
            lock (_Locker)
                _ValidationMethodList = new List<Action<IValidationContext>>();
        }

        /// <summary>
        /// Remet les regles de validation par default. 
        /// </summary>
        public void ValidateRulesDefault()
        {
            lock (_Locker)
                _ValidationMethodList = null;
        }

        /// <summary>
        /// Remplace les validations existantes
        /// </summary>
        /// <param name="p_ValidationCallback"></param>
        public void ValidateRulesReplace(Action<IValidationContext> p_ValidationCallback)
        {
            lock (_Locker)
            {
                // Replacing drops OnValidate as well as any added rules.
                _ValidationMethodList = new List<Action<IValidationContext>>();
                _ValidationMethodList.Add(p_ValidationCallback);
            }
        }

        /// <summary>
        /// Ajoute une methodes à la list des methodes de validation. 
        /// </summary>
        /// <param name="p_ValidationCallback">Nom de la méthode</param>
        public void ValidateRulesAdd(Action<IValidationContext> p_ValidationCallback)
        {
            lock (_Locker)
            {
                // Leaving default mode seeds the list with OnValidate, so the built-in rule keeps
                // running before the added ones.
                if (_ValidationMethodList == null)
                {
                    _ValidationMethodList = new List<Action<IValidationContext>>();
                    _ValidationMethodList.Add(this.OnValidate);
                }
                _ValidationMethodList.Add(p_ValidationCallback);
            }
        }

        /// <summary>
        /// Efface une methodes à la list des methodes de validation. 
        /// </summary>
        /// <param name="p_ValidationCallback">Nom de la méthode</param>
        public void ValidateRulesRemove(Action<IValidationContext> p_ValidationCallback)
        {
            lock (_Locker)
            {
                if (_ValidationMethodList != null)
                {
                    _ValidationMethodList.Remove(p_ValidationCallback);
                    // Delegate equality compares target and method. A list holding only
                    // this.OnValidate is therefore equivalent to default mode and is reset to
                    // null.
                    if ((_ValidationMethodList.Count == 1) && (_ValidationMethodList.First() == new Action<IValidationContext>(this.OnValidate)))
                        _ValidationMethodList = null;
                }
            }
        }

        internal bool Validate(bool p_CompleteValidation, Action<IValidationContext> p_OnValidatePlusAction)
        {
            lock (_Locker)
            {
                // Errors are cleared before the rules run, so each run rebuilds the whole error
                // list. Rules may also clear it again through the context.
                this.ClearErrors();
                var l_Context = new ObservableObjectValidationContext(
                        new Action(this.ClearErrors),
                        new Action<string, string[]>(this.AddError),
                        p_CompleteValidation);
                if (_ValidationMethodList == null)
                    this.OnValidate(l_Context);
                else
                {
                    foreach (var l_ValidationMethod in _ValidationMethodList)
                        l_ValidationMethod(l_Context);
                }
                // The extra action runs after all registered rules and sees the same context.
                if (p_OnValidatePlusAction != null)
                    p_OnValidatePlusAction(l_Context);
                // Notify Errors
                foreach (var l_Error in _Errors)
                    NotifyErrorsChanged(l_Error.PropertyName);
                // Valide
                return !this.HasErrors;
            }
        }

        /// <summary>
        /// Méthode de validation des properties.
        /// </summary>
        protected virtual void OnValidate(IValidationContext p_Context)
        {
        }

        private void ClearErrors()
        {
            lock (_Locker)
            {
                // Property names are collected before clearing, so each formerly invalid property
                // gets one ErrorsChanged even if it had several errors.
                var l_ListOfPropertyChanged = _Errors.Select(error => error.PropertyName).Distinct().ToList();
                _Errors.Clear();
                // Notify Errors
                foreach (var l_PropertyChanged in l_ListOfPropertyChanged)
                    NotifyErrorsChanged(l_PropertyChanged);
            }
        }

        private void AddError(string p_Message, params string[] p_Properties)
        {
            lock (_Locker)
            {
                // An error with no property name is dropped. Each listed property gets its own
                // entry and event, so one message on two properties counts as two errors.
                if ((p_Properties != null) && (p_Properties.Length > 0))
                    foreach (var l_Property in p_Properties)
                    {
                        _Errors.Add(new ObservableObjectDataErrorInfo(l_Property, p_Message));
                        NotifyErrorsChanged(l_Property);
                    }
            }
        }

        /// <summary>
        /// Returns true if there are any errors in the object.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                lock (_Locker)
                    return (_Errors != null) && (_Errors.Count > 0);
            }
        }

        /// <summary>
        /// Returns all the errors for a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>An enumerable of the errors of the property, empty if there are none.</returns>
        public IEnumerable GetErrors(string propertyName)
        {
            lock (_Locker)
                return _Errors.Where(error => error.PropertyName == propertyName);
        }

        /// <summary>
        /// Raised when the list of errors has changed for a property, or for the entire object.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Notifies the errors changed.
        /// </summary>
        /// <param name="p_PropertyName">Name of the property.</param>
        /// <remarks>Added to keep from having all event handlers in the protected area for the virtual methods.</remarks>
        protected void NotifyErrorsChanged(string p_PropertyName)
        {
            // Subscriber exceptions are swallowed, as in NotifyPropertyChanged.
            try
            {
                var handler = ErrorsChanged;
                if (handler != null)
                    handler(this, new DataErrorsChangedEventArgs(p_PropertyName));
            }
            catch (Exception e)
            { }
        }

        #endregion

        #region Véhicule le fait que l'objet travail

        private bool _IsWorking;

        /// <summary>
        /// Nesting depth of BeginWork/EndWork calls; each EndWork must pair with an earlier
        /// BeginWork.
        /// </summary>
        private int _WorkCount;

        public bool IsWorking
        {
            get { return this.GetValue<bool>(() => _IsWorking); }
            private set { this.SetValue(() => _IsWorking, v => _IsWorking = v, value, "IsWorking"); }
        }

        protected void BeginWork()
        {
            bool l_NotifyWorkStarted = false;
            lock (_Locker)
            {
                _WorkCount++;
                // Only the outermost BeginWork sets IsWorking and WorkingState and raises
                // WorkStarted. Example: Begin, Begin, End leaves the object working; a second End
                // stops it.
                if (_WorkCount == 1)
                {
                    this.IsWorking = true;
                    this.SetState<WorkingState>(WorkingState.IsWorking);
                    l_NotifyWorkStarted = true;
                }
            }
            // Raised after the lock is released, so WorkStarted handlers do not run under it.
            if (l_NotifyWorkStarted && (this.WorkStarted != null))
                this.WorkStarted(this, new EventArgs());
        }

        protected void EndWork()
        {
            bool l_NotifyWorkStoped = false;
            lock (_Locker)
            {
                // Checked before decrementing: a count of 1 means this call ends the outermost
                // work.
                if (_WorkCount == 1)
                {
                    this.IsWorking = false;
                    this.SetState<WorkingState>(WorkingState.Normal);
                    l_NotifyWorkStoped = true;
                }
                _WorkCount--;
            }
            if (l_NotifyWorkStoped && (this.WorkStoped != null))
                this.WorkStoped(this, new EventArgs());
        }

        /// <summary>
        /// Notifie le début d'un processus.
        /// </summary>
        public event EventHandler<EventArgs> WorkStarted;

        /// <summary>
        /// Notifie la fin d'un processus.
        /// </summary>
        public event EventHandler<EventArgs> WorkStoped; 

        #endregion

        #endregion
    }
}
