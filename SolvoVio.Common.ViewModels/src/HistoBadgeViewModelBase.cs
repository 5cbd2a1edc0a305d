/*
 * Wraps one HistoriqueBadge model so that its fields can be bound as view-model properties, and
 * adds three properties (DateOperation, HeureOperation, Color) that the view model keeps in its
 * own fields. Eleven properties read and write straight through to the wrapped model via private
 * accessor pairs, which throw when no model is set, so those properties must not be touched before
 * SetHistoBadgeEncapsulation has supplied one. Every property sends its getter through the base
 * GetValue and its setter through the base SetValue, passing a property-name constant and a
 * before/after hook pair. Swapping the wrapped model captures the old values, assigns the new
 * model, then, if the view model is initialized, raises one change event per wrapped property with
 * its old and new values.
 */
using System;

using Mivetia;

using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    public abstract class HistoBadgeViewModelBase : Mivetia.ViewModel
    {
        /// <summary>
        /// Names passed to SetValue and to the change events raised in SetHistoBadgeEncapsulation;
        /// each string equals its property's C# name, so keep the two in step when renaming.
        /// </summary>
        public const string DateOperation_PROPERTYNAME = "DateOperation";
        public const string HeureOperation_PROPERTYNAME = "HeureOperation";
        public const string Color_PROPERTYNAME = "Color";
        public const string TicketId_PROPERTYNAME = "TicketId";
        public const string IsOperationRunning_PROPERTYNAME = "IsOperationRunning";
        public const string Debit_PROPERTYNAME = "Debit";
        public const string StatusLogicValue_PROPERTYNAME = "StatusLogicValue";
        public const string Credit_PROPERTYNAME = "Credit";
        public const string IsOperationFinished_PROPERTYNAME = "IsOperationFinished";
        public const string MontantCommercial_PROPERTYNAME = "MontantCommercial";
        public const string Date_PROPERTYNAME = "Date";
        public const string DateFormat_PROPERTYNAME = "DateFormat";
        public const string StatusLibelleCommercial_PROPERTYNAME = "StatusLibelleCommercial";
        public const string Montant_PROPERTYNAME = "Montant";
        /// <summary>
        /// Field-backed rather than model-backed: the value lives in _DateOperation, keeps its
        /// value when the wrapped model is replaced, and gets no event from
        /// SetHistoBadgeEncapsulation.
        /// </summary>
        public string DateOperation
        {
            get
            {
                return GetValue(() => _DateOperation);
            }
            set
            {
                // The lambdas give SetValue a way to read the current field value and to store the
                // new one, and the two hooks follow the (name, old, new) signature shared by every
                // property.
                SetValue(() => _DateOperation,
                          (v) => _DateOperation = v,
                          value,
                          DateOperation_PROPERTYNAME,
                          DoDateOperationBeforeSet,
                          DoDateOperationAfterSet);
            }
        }
        
        private string _DateOperation;
        
        /// <summary>
        /// Before/after hooks handed to SetValue; both bodies are empty, so setting DateOperation
        /// runs no extra logic in this class.
        /// </summary>
        private void DoDateOperationBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoDateOperationAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyDateOperationDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Field-backed like DateOperation; stored in _HeureOperation and left untouched when the
        /// wrapped model is replaced.
        /// </summary>
        public string HeureOperation
        {
            get
            {
                return GetValue(() => _HeureOperation);
            }
            set
            {
                SetValue(() => _HeureOperation,
                          (v) => _HeureOperation = v,
                          value,
                          HeureOperation_PROPERTYNAME,
                          DoHeureOperationBeforeSet,
                          DoHeureOperationAfterSet);
            }
        }
        
        private string _HeureOperation;
        
        private void DoHeureOperationBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoHeureOperationAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyHeureOperationDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Also field-backed, in _Color; it is independent of the wrapped HistoriqueBadge and keeps
        /// its value across SetHistoBadgeEncapsulation calls.
        /// </summary>
        public string Color
        {
            get
            {
                return GetValue(() => _Color);
            }
            set
            {
                SetValue(() => _Color,
                          (v) => _Color = v,
                          value,
                          Color_PROPERTYNAME,
                          DoColorBeforeSet,
                          DoColorAfterSet);
            }
        }
        
        private string _Color;
        
        private void DoColorBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoColorAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyColorDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// First of the model-backed properties: there is no field, and the value is read from and
        /// written to the wrapped HistoriqueBadge, so reading or setting it with no model set
        /// reaches an accessor that throws.
        /// </summary>
        public string TicketId
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_TicketId_GetValue());
                
            }
            set
            {
                // Both lambdas go through the wrapped model, so assigning TicketId writes into the
                // HistoriqueBadge itself rather than into this view model.
                SetValue(() => HistoBadgeEncapsulation_TicketId_GetValue(),
                          (v) => HistoBadgeEncapsulation_TicketId_SetValue(v),
                          value,
                          TicketId_PROPERTYNAME,
                          DoTicketIdBeforeSet,
                          DoTicketIdAfterSet);
            }
        }

        private void DoTicketIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoTicketIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        /// <summary>
        /// Invoked by SetHistoBadgeEncapsulation immediately after the TicketId change event is
        /// raised.
        /// </summary>
        private void NotifyTicketIdDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Model-backed bool; in SetHistoBadgeEncapsulation its old and new values fall back to
        /// false whenever the corresponding model is absent.
        /// </summary>
        public bool IsOperationRunning
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_IsOperationRunning_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_IsOperationRunning_GetValue(),
                          (v) => HistoBadgeEncapsulation_IsOperationRunning_SetValue(v),
                          value,
                          IsOperationRunning_PROPERTYNAME,
                          DoIsOperationRunningBeforeSet,
                          DoIsOperationRunningAfterSet);
            }
        }

        private void DoIsOperationRunningBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue){}
        
        private void DoIsOperationRunningAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue){}
        
        private void NotifyIsOperationRunningDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// The model holds Debit as a string, and Credit likewise; the view model passes it through
        /// unchanged, with no parsing or formatting.
        /// </summary>
        public string Debit
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_Debit_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_Debit_GetValue(),
                          (v) => HistoBadgeEncapsulation_Debit_SetValue(v),
                          value,
                          Debit_PROPERTYNAME,
                          DoDebitBeforeSet,
                          DoDebitAfterSet);
            }
        }

        private void DoDebitBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoDebitAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyDebitDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Model-backed string passed through as-is; no validation is applied on either the get or
        /// the set path.
        /// </summary>
        public string StatusLogicValue
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_StatusLogicValue_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_StatusLogicValue_GetValue(),
                          (v) => HistoBadgeEncapsulation_StatusLogicValue_SetValue(v),
                          value,
                          StatusLogicValue_PROPERTYNAME,
                          DoStatusLogicValueBeforeSet,
                          DoStatusLogicValueAfterSet);
            }
        }

        private void DoStatusLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoStatusLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyStatusLogicValueDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Model-backed string with the same pattern as Debit; when the model is replaced, its
        /// change event is the fifth one raised.
        /// </summary>
        public string Credit
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_Credit_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_Credit_GetValue(),
                          (v) => HistoBadgeEncapsulation_Credit_SetValue(v),
                          value,
                          Credit_PROPERTYNAME,
                          DoCreditBeforeSet,
                          DoCreditAfterSet);
            }
        }

        private void DoCreditBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoCreditAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyCreditDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Stored independently of IsOperationRunning on the model; nothing here ties the two flags
        /// together, so any combination of true and false can be set.
        /// </summary>
        public bool IsOperationFinished
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_IsOperationFinished_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_IsOperationFinished_GetValue(),
                          (v) => HistoBadgeEncapsulation_IsOperationFinished_SetValue(v),
                          value,
                          IsOperationFinished_PROPERTYNAME,
                          DoIsOperationFinishedBeforeSet,
                          DoIsOperationFinishedAfterSet);
            }
        }

        private void DoIsOperationFinishedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue){}
        
        private void DoIsOperationFinishedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue){}
        
        private void NotifyIsOperationFinishedDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// A string on the model, separate from the numeric Montant; setting one does not update
        /// the other.
        /// </summary>
        public string MontantCommercial
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_MontantCommercial_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_MontantCommercial_GetValue(),
                          (v) => HistoBadgeEncapsulation_MontantCommercial_SetValue(v),
                          value,
                          MontantCommercial_PROPERTYNAME,
                          DoMontantCommercialBeforeSet,
                          DoMontantCommercialAfterSet);
            }
        }

        private void DoMontantCommercialBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoMontantCommercialAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyMontantCommercialDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Model-backed and distinct from the field-backed DateOperation: Date follows the wrapped
        /// model, while DateOperation does not.
        /// </summary>
        public string Date
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_Date_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_Date_GetValue(),
                          (v) => HistoBadgeEncapsulation_Date_SetValue(v),
                          value,
                          Date_PROPERTYNAME,
                          DoDateBeforeSet,
                          DoDateAfterSet);
            }
        }

        private void DoDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyDateDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Held as a plain string on the model; nothing in this class applies it to Date.
        /// </summary>
        public string DateFormat
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_DateFormat_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_DateFormat_GetValue(),
                          (v) => HistoBadgeEncapsulation_DateFormat_SetValue(v),
                          value,
                          DateFormat_PROPERTYNAME,
                          DoDateFormatBeforeSet,
                          DoDateFormatAfterSet);
            }
        }

        private void DoDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyDateFormatDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// Model-backed string, notified tenth when the model is swapped, just before Montant.
        /// </summary>
        public string StatusLibelleCommercial
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_StatusLibelleCommercial_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_StatusLibelleCommercial_GetValue(),
                          (v) => HistoBadgeEncapsulation_StatusLibelleCommercial_SetValue(v),
                          value,
                          StatusLibelleCommercial_PROPERTYNAME,
                          DoStatusLibelleCommercialBeforeSet,
                          DoStatusLibelleCommercialAfterSet);
            }
        }

        private void DoStatusLibelleCommercialBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void DoStatusLibelleCommercialAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue){}
        
        private void NotifyStatusLibelleCommercialDependencies()
        {
            if (IsInitialized) { }
        }
        /// <summary>
        /// The only double-typed property; when no model is present, its old or new value in
        /// SetHistoBadgeEncapsulation falls back to 0.0 rather than null.
        /// </summary>
        public double Montant
        {
            get
            {
                return GetValue(() => HistoBadgeEncapsulation_Montant_GetValue());
                
            }
            set
            {
                SetValue(() => HistoBadgeEncapsulation_Montant_GetValue(),
                          (v) => HistoBadgeEncapsulation_Montant_SetValue(v),
                          value,
                          Montant_PROPERTYNAME,
                          DoMontantBeforeSet,
                          DoMontantAfterSet);
            }
        }

        private void DoMontantBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue){}
        
        private void DoMontantAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue){}
        
        /// <summary>
        /// Last dependency hook in the SetHistoBadgeEncapsulation sequence, invoked after the
        /// Montant change event.
        /// </summary>
        private void NotifyMontantDependencies()
        {
            if (IsInitialized) { }
        }
        #region HistoBadgeEncapsulation encapsulation

        /// <summary>
        /// The single wrapped model. It is null until SetHistoBadgeEncapsulation supplies one, and
        /// while it is null every model-backed accessor throws.
        /// </summary>
        private HistoriqueBadge _HistoBadgeEncapsulation;

        /// <summary>
        /// Returns the wrapped model as stored, or null if none has been set; callers can use this
        /// to check for a model before touching model-backed properties.
        /// </summary>
        public HistoriqueBadge GetHistoBadgeEncapsulation()
        {
            return
                _HistoBadgeEncapsulation;
        }
        /// <summary>
        /// Replaces the wrapped model and, once the view model is initialized, raises a change
        /// event for each of the eleven model-backed properties carrying the value before and after
        /// the swap. Returns this instance through an as cast to HistoBadgeViewModel so that calls
        /// can be chained; for any other subclass the cast yields null.
        /// </summary>
        public HistoBadgeViewModel SetHistoBadgeEncapsulation(HistoriqueBadge p_Value)
        {
            // Old values are read before the assignment because afterwards the getters would read
            // the new model. The null check avoids the accessor throw, and the IsInitialized check
            // skips reading altogether when no events will be raised.
            string oldTicketIdValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : TicketId;
            // Written with != and && instead of == and ||, but the outcome is the same: the
            // current value only when a model exists and the view model is initialized, otherwise
            // false.
            bool oldIsOperationRunningValue = _HistoBadgeEncapsulation != null && IsInitialized ? IsOperationRunning : default(bool);
            string oldDebitValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : Debit;
            string oldStatusLogicValueValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : StatusLogicValue;
            string oldCreditValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : Credit;
            bool oldIsOperationFinishedValue = _HistoBadgeEncapsulation != null && IsInitialized ? IsOperationFinished : default(bool);
            string oldMontantCommercialValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : MontantCommercial;
            string oldDateValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : Date;
            string oldDateFormatValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : DateFormat;
            string oldStatusLibelleCommercialValue = _HistoBadgeEncapsulation == null || !IsInitialized ? null : StatusLibelleCommercial;
            // Example: swapping a model whose Montant is 12.5 for null gives an old value of 12.5
            // and a new value of 0.0, so the event reports a change to zero.
            double oldMontantValue = _HistoBadgeEncapsulation == null || !IsInitialized ? default(double) : Montant;
            
            // The assignment happens even when the view model is uninitialized, so the model is
            // stored in every case; only the events depend on IsInitialized.
            _HistoBadgeEncapsulation =
                p_Value;
            
            // Before initialization the method stops here: no new values are read, and no change
            // events or dependency hooks run.
            if (!IsInitialized) { return this as HistoBadgeViewModel; }
            
            // New values are read through the public getters, which now reach the just-assigned
            // model; passing null yields null, false or 0.0 defaults instead of an exception.
            string newTicketIdValue = _HistoBadgeEncapsulation == null ? null : TicketId;
            bool newIsOperationRunningValue = _HistoBadgeEncapsulation == null ? default(bool) : IsOperationRunning;
            string newDebitValue = _HistoBadgeEncapsulation == null ? null : Debit;
            string newStatusLogicValueValue = _HistoBadgeEncapsulation == null ? null : StatusLogicValue;
            string newCreditValue = _HistoBadgeEncapsulation == null ? null : Credit;
            bool newIsOperationFinishedValue = _HistoBadgeEncapsulation == null ? default(bool) : IsOperationFinished;
            string newMontantCommercialValue = _HistoBadgeEncapsulation == null ? null : MontantCommercial;
            string newDateValue = _HistoBadgeEncapsulation == null ? null : Date;
            string newDateFormatValue = _HistoBadgeEncapsulation == null ? null : DateFormat;
            string newStatusLibelleCommercialValue = _HistoBadgeEncapsulation == null ? null : StatusLibelleCommercial;
            double newMontantValue = _HistoBadgeEncapsulation == null ? default(double) : Montant;
            
            // No equality check happens here, so NotifyPropertyChanged is called for all eleven
            // properties even when the same model is set again.
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TicketId_PROPERTYNAME, oldTicketIdValue, newTicketIdValue));
            // Each property's event is followed directly by its dependency hook, so when a hook
            // runs, its own property has already been notified but the later ones have not.
            NotifyTicketIdDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsOperationRunning_PROPERTYNAME, oldIsOperationRunningValue, newIsOperationRunningValue));
            NotifyIsOperationRunningDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Debit_PROPERTYNAME, oldDebitValue, newDebitValue));
            NotifyDebitDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(StatusLogicValue_PROPERTYNAME, oldStatusLogicValueValue, newStatusLogicValueValue));
            NotifyStatusLogicValueDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Credit_PROPERTYNAME, oldCreditValue, newCreditValue));
            NotifyCreditDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsOperationFinished_PROPERTYNAME, oldIsOperationFinishedValue, newIsOperationFinishedValue));
            NotifyIsOperationFinishedDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MontantCommercial_PROPERTYNAME, oldMontantCommercialValue, newMontantCommercialValue));
            NotifyMontantCommercialDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Date_PROPERTYNAME, oldDateValue, newDateValue));
            NotifyDateDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DateFormat_PROPERTYNAME, oldDateFormatValue, newDateFormatValue));
            NotifyDateFormatDependencies();
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(StatusLibelleCommercial_PROPERTYNAME, oldStatusLibelleCommercialValue, newStatusLibelleCommercialValue));
            NotifyStatusLibelleCommercialDependencies();
            // Montant is notified last; the field-backed DateOperation, HeureOperation and Color
            // get no event here because their values do not come from the model.
            base.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Montant_PROPERTYNAME, oldMontantValue, newMontantValue));
            NotifyMontantDependencies();
            
            return this as HistoBadgeViewModel;
        }
        
        /// <summary>
        /// Reads TicketId from the wrapped model; with no model set it throws a plain Exception
        /// instead of returning null, so code that may run before a model is set should check
        /// GetHistoBadgeEncapsulation first.
        /// </summary>
        private string HistoBadgeEncapsulation_TicketId_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", TicketId_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.TicketId;
        }
        
        /// <summary>
        /// Writes TicketId into the wrapped model; the null check mirrors the getter's, so a set
        /// with no model fails before anything changes.
        /// </summary>
        private void HistoBadgeEncapsulation_TicketId_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", TicketId_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.TicketId = p_Value;
        }
        
        /// <summary>
        /// Bool counterpart of the string accessors: reads IsOperationRunning from the model and
        /// throws when none is set, rather than returning false.
        /// </summary>
        private bool HistoBadgeEncapsulation_IsOperationRunning_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", IsOperationRunning_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.IsOperationRunning;
        }
        
        private void HistoBadgeEncapsulation_IsOperationRunning_SetValue(bool p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", IsOperationRunning_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.IsOperationRunning = p_Value;
        }
        
        /// <summary>
        /// Same guard-then-read shape as every accessor; Debit is returned exactly as the model
        /// holds it.
        /// </summary>
        private string HistoBadgeEncapsulation_Debit_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", Debit_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.Debit;
        }
        
        /// <summary>
        /// Writes Debit through to the model; the view model keeps no copy of its own, so the model
        /// holds the value.
        /// </summary>
        private void HistoBadgeEncapsulation_Debit_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", Debit_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.Debit = p_Value;
        }
        
        private string HistoBadgeEncapsulation_StatusLogicValue_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", StatusLogicValue_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.StatusLogicValue;
        }
        
        private void HistoBadgeEncapsulation_StatusLogicValue_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", StatusLogicValue_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.StatusLogicValue = p_Value;
        }
        
        private string HistoBadgeEncapsulation_Credit_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", Credit_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.Credit;
        }
        
        private void HistoBadgeEncapsulation_Credit_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", Credit_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.Credit = p_Value;
        }
        
        /// <summary>
        /// Reads IsOperationFinished from the model; throws rather than defaulting to false when no
        /// model is set.
        /// </summary>
        private bool HistoBadgeEncapsulation_IsOperationFinished_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", IsOperationFinished_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.IsOperationFinished;
        }
        
        private void HistoBadgeEncapsulation_IsOperationFinished_SetValue(bool p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", IsOperationFinished_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.IsOperationFinished = p_Value;
        }
        
        private string HistoBadgeEncapsulation_MontantCommercial_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", MontantCommercial_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.MontantCommercial;
        }
        
        private void HistoBadgeEncapsulation_MontantCommercial_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", MontantCommercial_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.MontantCommercial = p_Value;
        }
        
        /// <summary>
        /// Reads Date from the model as a string; no DateFormat is applied here.
        /// </summary>
        private string HistoBadgeEncapsulation_Date_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", Date_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.Date;
        }
        
        private void HistoBadgeEncapsulation_Date_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", Date_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.Date = p_Value;
        }
        
        private string HistoBadgeEncapsulation_DateFormat_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", DateFormat_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.DateFormat;
        }
        
        private void HistoBadgeEncapsulation_DateFormat_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", DateFormat_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.DateFormat = p_Value;
        }
        
        /// <summary>
        /// Reads StatusLibelleCommercial; like the other accessors, it throws when the model is
        /// missing.
        /// </summary>
        private string HistoBadgeEncapsulation_StatusLibelleCommercial_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", StatusLibelleCommercial_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.StatusLibelleCommercial;
        }
        
        private void HistoBadgeEncapsulation_StatusLibelleCommercial_SetValue(string p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", StatusLibelleCommercial_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.StatusLibelleCommercial = p_Value;
        }
        
        /// <summary>
        /// Returns the model's Montant as a double; with no model it throws instead of returning
        /// 0.0, unlike the guarded reads in SetHistoBadgeEncapsulation, which fall back to 0.0.
        /// </summary>
        private double HistoBadgeEncapsulation_Montant_GetValue()
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoBadgeEncapsulation.", Montant_PROPERTYNAME));
            }
            return _HistoBadgeEncapsulation.Montant;
        }
        
        /// <summary>
        /// Last accessor: stores Montant into the wrapped model after the same null guard used by
        /// all the others.
        /// </summary>
        private void HistoBadgeEncapsulation_Montant_SetValue(double p_Value)
        {
            if (_HistoBadgeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoBadgeEncapsulation.", Montant_PROPERTYNAME));
            }
            _HistoBadgeEncapsulation.Montant = p_Value;
        }
        

        #endregion

    }
}
