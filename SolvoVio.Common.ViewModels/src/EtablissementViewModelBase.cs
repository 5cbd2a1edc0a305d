using System;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Bindable wrapper around an Etablissement model. Id and Nom are not stored here: they are
    /// read from and written to the wrapped model, so a model must be attached through
    /// SetEtablissementEncapsulation before either property is read or set.
    /// </summary>
    public abstract class EtablissementViewModelBase : ViewModel
    {
            
        /// <summary>
        /// Property names used in change notifications. They must match the property names exactly,
        /// or bindings listening for them will not refresh.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
        public const string Nom_PROPERTYNAME = "Nom"; 
        #region Property Fields (for properties of type 'EtablissementViewModel')
        private String _Id;
        private String _Nom;
        
        #endregion
        #region Properties
        
        public String Id
        {
            get
            {
               // Throws when no model is attached, because the getter helper refuses to read from
               // a null model.
               return GetValue(() => EtablissementEncapsulation_Id_GetValue());
            }
            set
            {
                // The current value is read through the getter helper, so setting Id with no model
                // attached throws too.
                SetValue(() => EtablissementEncapsulation_Id_GetValue(), value => EtablissementEncapsulation_Id_SetValue(value), value, Id_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIdAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of string Id into the object storage
        /// </summary>
        private void DoIdBeforeSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of string Id into the object storage
        /// </summary>
        private void DoIdAfterSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the string Id properties result in a new value.
        /// </summary>
        private void NotifyIdDependencies()
        {
            // Before initialization there is nothing to notify, so the method returns at once.
            if(!IsInitialized) return;
        }

        public String Nom
        {
            get
            {
               // Throws when no model is attached, like Id.
               return GetValue(() => EtablissementEncapsulation_Nom_GetValue());
            }
            set
            {
                // Writes straight into the wrapped model, so the change is visible to any other
                // holder of the same model instance.
                SetValue(() => EtablissementEncapsulation_Nom_GetValue(), value => EtablissementEncapsulation_Nom_SetValue(value), value, Nom_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoNomBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoNomAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of string Nom into the object storage
        /// </summary>
        private void DoNomBeforeSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of string Nom into the object storage
        /// </summary>
        private void DoNomAfterSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the string Nom properties result in a new value.
        /// </summary>
        private void NotifyNomDependencies()
        {
            // Returns at once before initialization, like NotifyIdDependencies.
            if(!IsInitialized) return;
        }

        #endregion        
        #region Encapsulation methods

        #region Model Encapsulation
        /// <summary>
        /// The model that backs every property. It is null until SetEtablissementEncapsulation is
        /// called, and every property access throws while it is null.
        /// </summary>
        private SolvoVio.Common.Models.Etablissement _EtablissementEncapsulation;

        public SolvoVio.Common.Models.Etablissement GetEtablissementEncapsulation()
        {
            // Returns the attached instance itself, so changes made through it bypass change
            // notification.
            return _EtablissementEncapsulation;
        }
        public EtablissementViewModel SetEtablissementEncapsulation(SolvoVio.Common.Models.Etablissement p_Value)
        {
            // Old values are read only when a model is attached and the view model is initialized,
            // because reading through a null model throws. Otherwise the default is used, which is
            // null for strings.
            String _OldValueId = _EtablissementEncapsulation != null && IsInitialized ? Id : default(String);
            String _OldValueNom = _EtablissementEncapsulation != null && IsInitialized ? Nom : default(String);
            // Replaces the model before the initialization check, so it is swapped even when no
            // notification follows.
            _EtablissementEncapsulation = p_Value;
            if(!IsInitialized)
            {
                // Before initialization the model is swapped silently and no change events are
                // raised.
                return this as EtablissementViewModel;
            }
            // Passing null detaches the model. New values then fall back to null, and the events
            // still fire so bound controls clear.
            String _NewValueId = _EtablissementEncapsulation != null ? Id : default(String);
            String _NewValueNom = _EtablissementEncapsulation != null ? Nom : default(String);
            // One event is raised per property, always Id then Nom, each carrying its old and new
            // value.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, _OldValueId, _NewValueId));
            NotifyIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, _OldValueNom, _NewValueNom));
            NotifyNomDependencies();
            
            // The cast gives null when the runtime type is not EtablissementViewModel, so chained
            // calls need an instance of that class.
            return this as EtablissementViewModel;
        }

        #endregion
        #region Model properties - Id
        private String EtablissementEncapsulation_Id_GetValue()
        {
            if (_EtablissementEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EtablissementEncapsulation.", Id_PROPERTYNAME));
            }
            return _EtablissementEncapsulation.Id;
        }     
        private void EtablissementEncapsulation_Id_SetValue(String p_Value)
        {
            if (_EtablissementEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EtablissementEncapsulation.", Id_PROPERTYNAME));
            }
            _EtablissementEncapsulation.Id = p_Value;            
        }        
        #endregion
        #region Model properties - Nom
        private String EtablissementEncapsulation_Nom_GetValue()
        {
            if (_EtablissementEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EtablissementEncapsulation.", Nom_PROPERTYNAME));
            }
            return _EtablissementEncapsulation.Nom;
        }     
        private void EtablissementEncapsulation_Nom_SetValue(String p_Value)
        {
            if (_EtablissementEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EtablissementEncapsulation.", Nom_PROPERTYNAME));
            }
            _EtablissementEncapsulation.Nom = p_Value;            
        }        
        #endregion

        #endregion

    }
}
