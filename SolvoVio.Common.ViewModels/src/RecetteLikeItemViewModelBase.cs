/*
 * Wraps a RecetteLike model object and exposes three of its string fields as view-model
 * properties. Each property's getter and setter read and write straight through to the wrapped
 * model, and the setter passes through the base class's SetValue together with before/after hooks.
 * The wrapped model must be supplied through SetRecetteLikeEncapsulation before any property is
 * touched, or the accessors throw. Swapping the model raises one change notification per property,
 * carrying the old and new values, but only once the view model is initialized.
 */
using SolvoVio.Common.Models;
using System;

namespace SolvoVio.Common.ViewModels
{
    public abstract class RecetteLikeItemViewModelBase : Mivetia.ViewModel
    {
        /// <summary>
        /// These names are used both by the property setters and by the change events in
        /// SetRecetteLikeEncapsulation, so a renamed property must keep its constant in step.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
        public const string LibelleCommercial_PROPERTYNAME = "LibelleCommercial";
        public const string MenuSourceDonneeLogicValue_PROPERTYNAME = "MenuSourceDonneeLogicValue";

        private string _Id;
        private string _LibelleCommercial;
        private string _MenuSourceDonneeLogicValue;
        /// <summary>
        /// The wrapped model. It stays null until SetRecetteLikeEncapsulation is called, and all
        /// three properties read and write through it.
        /// </summary>
        private RecetteLike _RecetteLikeEncapsulation;

        public string Id
        {
            // Reads from the wrapped model, so it throws when no model has been set yet.
            get { return GetValue<string>(() => RecetteLikeEncapsulation_Id_GetValue()); }
            // Gives SetValue a reader and a writer bound to the wrapped model rather than to a
            // local field, along with the name and the two hooks.
            set { SetValue<string>(() => RecetteLikeEncapsulation_Id_GetValue(), (v) => RecetteLikeEncapsulation_Id_SetValue(v), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet); }
        }

        /// <summary>
        /// Hook passed to SetValue for Id; it is empty, as are the matching hooks of the other two
        /// properties.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Runs after each Id notification in SetRecetteLikeEncapsulation; it does nothing before
        /// initialization and has no dependents to notify afterwards.
        /// </summary>
        private void NotifyIdDependencies()
        {
            if (!IsInitialized)
                return;
        }

        public string LibelleCommercial
        {
            get { return GetValue<string>(() => RecetteLikeEncapsulation_LibelleCommercial_GetValue()); }
            set { SetValue<string>(() => RecetteLikeEncapsulation_LibelleCommercial_GetValue(), (v) => RecetteLikeEncapsulation_LibelleCommercial_SetValue(v), value, LibelleCommercial_PROPERTYNAME, DoLibelleCommercialBeforeSet, DoLibelleCommercialAfterSet); }
        }

        private void DoLibelleCommercialBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLibelleCommercialAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLibelleCommercialDependencies()
        {
            if (!IsInitialized)
                return;
        }

        public string MenuSourceDonneeLogicValue
        {
            get { return GetValue<string>(() => RecetteLikeEncapsulation_MenuSourceDonneeLogicValue_GetValue()); }
            set { SetValue<string>(() => RecetteLikeEncapsulation_MenuSourceDonneeLogicValue_GetValue(), (v) => RecetteLikeEncapsulation_MenuSourceDonneeLogicValue_SetValue(v), value, MenuSourceDonneeLogicValue_PROPERTYNAME, DoMenuSourceDonneeLogicValueBeforeSet, DoMenuSourceDonneeLogicValueAfterSet); }
        }

        private void DoMenuSourceDonneeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoMenuSourceDonneeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyMenuSourceDonneeLogicValueDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// May return null if no model has been set, or if null was set explicitly.
        /// </summary>
        public RecetteLike GetRecetteLikeEncapsulation()
        {
            return _RecetteLikeEncapsulation;
        }

        /// <summary>
        /// Old values are captured, the field is replaced, and then new values are read, in that
        /// order. This way each event reports the values from both models, for example old "A" and
        /// new "B" for LibelleCommercial. Events fire in the order Id, LibelleCommercial,
        /// MenuSourceDonneeLogicValue, each followed by its dependency hook.
        /// </summary>
        public RecetteLikeItemViewModel SetRecetteLikeEncapsulation(RecetteLike p_Value)
        {
            string __oldValue_Id = null;
            string __oldValue_LibelleCommercial = null;
            string __oldValue_MenuSourceDonneeLogicValue = null;

            // Reading the properties with no current model would throw, so old values stay null in
            // that case. They also stay null before initialization.
            if (_RecetteLikeEncapsulation != null && IsInitialized)
            {
                __oldValue_Id = this.Id;
                __oldValue_LibelleCommercial = this.LibelleCommercial;
                __oldValue_MenuSourceDonneeLogicValue = this.MenuSourceDonneeLogicValue;
            }

            // The model is stored before the initialization check, so it is kept even when no
            // events are raised.
            _RecetteLikeEncapsulation = p_Value;

            // Before initialization the model is swapped silently, without reading values or
            // notifying anyone.
            if (!IsInitialized)
                return this as RecetteLikeItemViewModel;

            string __newValue_Id = null;
            string __newValue_LibelleCommercial = null;
            string __newValue_MenuSourceDonneeLogicValue = null;

            // Setting null clears the model without throwing; the events then report each old
            // value changing to null.
            if (_RecetteLikeEncapsulation != null)
            {
                __newValue_Id = this.Id;
                __newValue_LibelleCommercial = this.LibelleCommercial;
                __newValue_MenuSourceDonneeLogicValue = this.MenuSourceDonneeLogicValue;
            }

            // Events are raised even when the old and new values are equal.
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, __oldValue_Id, __newValue_Id));
            NotifyIdDependencies();

            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(LibelleCommercial_PROPERTYNAME, __oldValue_LibelleCommercial, __newValue_LibelleCommercial));
            NotifyLibelleCommercialDependencies();

            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(MenuSourceDonneeLogicValue_PROPERTYNAME, __oldValue_MenuSourceDonneeLogicValue, __newValue_MenuSourceDonneeLogicValue));
            NotifyMenuSourceDonneeLogicValueDependencies();

            return this as RecetteLikeItemViewModel;
        }


        /// <summary>
        /// Throws a plain Exception with a fixed French message when no model is wrapped. The same
        /// guard appears in every accessor below.
        /// </summary>
        private string RecetteLikeEncapsulation_Id_GetValue()
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteLikeEncapsulation.", Id_PROPERTYNAME));
            return _RecetteLikeEncapsulation.Id;
        }

        private void RecetteLikeEncapsulation_Id_SetValue(string p_Value)
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteLikeEncapsulation.", Id_PROPERTYNAME));
            // Writes into the wrapped model object itself, not into any copy held by this view
            // model.
            _RecetteLikeEncapsulation.Id = p_Value;
        }

        private string RecetteLikeEncapsulation_LibelleCommercial_GetValue()
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteLikeEncapsulation.", LibelleCommercial_PROPERTYNAME));
            return _RecetteLikeEncapsulation.LibelleCommercial;
        }

        private void RecetteLikeEncapsulation_LibelleCommercial_SetValue(string p_Value)
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteLikeEncapsulation.", LibelleCommercial_PROPERTYNAME));
            _RecetteLikeEncapsulation.LibelleCommercial = p_Value;
        }

        private string RecetteLikeEncapsulation_MenuSourceDonneeLogicValue_GetValue()
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteLikeEncapsulation.", MenuSourceDonneeLogicValue_PROPERTYNAME));
            return _RecetteLikeEncapsulation.MenuSourceDonneeLogicValue;
        }

        private void RecetteLikeEncapsulation_MenuSourceDonneeLogicValue_SetValue(string p_Value)
        {
            if (_RecetteLikeEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteLikeEncapsulation.", MenuSourceDonneeLogicValue_PROPERTYNAME));
            _RecetteLikeEncapsulation.MenuSourceDonneeLogicValue = p_Value;
        }
    }
}
