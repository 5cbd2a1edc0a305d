/*
 * Exposes a component model through nine bindable properties. Each property holds no value of its
 * own: its getter and setter hand lambdas to the base ViewModel's GetValue and SetValue, and those
 * lambdas read or write the model held in _FormuleSimpleComposanteEncapsulation.
 * SetFormuleSimpleComposanteEncapsulation is the one place that swaps that model, and once the
 * instance is initialized it raises a change event for each of the nine properties. The model must
 * be attached before any property is read or written, because every accessor lambda throws while
 * the model is null. Reading the model through GetFormuleSimpleComposanteEncapsulation gives the
 * same instance the properties operate on.
 */
using System;
using System.Collections.Generic;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Base Class for FormuleSimpleComposanteViewModel
    /// </summary> 
    public abstract class FormuleSimpleComposanteViewModelBase : ViewModel
    {
            
        /// <summary>
        /// Each constant's value equals its property's name, and the same constant names the
        /// property both in its SetValue call and in the events raised by
        /// SetFormuleSimpleComposanteEncapsulation; renaming a property without its constant would
        /// make the two disagree.
        /// </summary>
        public const string ComposanteId_PROPERTYNAME = "ComposanteId";
        public const string ComposanteDescription_PROPERTYNAME = "ComposanteDescription";
        public const string ComposanteImage_PROPERTYNAME = "ComposanteImage";
        public const string ComposanteOrdre_PROPERTYNAME = "ComposanteOrdre";
        public const string IsLast_PROPERTYNAME = "IsLast";
        public const string NextComposanteId_PROPERTYNAME = "NextComposanteId";
        public const string ComposantesRecettes_PROPERTYNAME = "ComposantesRecettes";
        public const string ImageFormatted_PROPERTYNAME = "ImageFormatted";
        public const string IsPlusVisible_PROPERTYNAME = "IsPlusVisible"; 
        #region Property Fields (for properties of type 'FormuleSimpleComposanteViewModel')
        private Int32 _ComposanteId;
        private String _ComposanteDescription;
        private String _ComposanteImage;
        private Int32 _ComposanteOrdre;
        private Boolean _IsLast;
        private Int32 _NextComposanteId;
        private List<FormuleSimpleComposanteRecette> _ComposantesRecettes;
        private string _ImageFormatted;
        private bool _IsPlusVisible;
        
        #endregion
        #region Properties
        
        /// <summary>
        /// The identifier stored on the model; an Int32, so it reads as 0 in the change events when
        /// no model was attached before.
        /// </summary>
        public Int32 ComposanteId
        {
            // GetValue receives a lambda rather than a value, so the model is read at the moment
            // of access; with no model attached that lambda throws.
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteId_GetValue());
            }
            // SetValue receives the reader, the writer, the new value, the property name and the
            // before and after hooks, so the base class decides when the model is written and when
            // each hook runs relative to the write.
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteId_GetValue(), value => FormuleSimpleComposanteEncapsulation_ComposanteId_SetValue(value), value, ComposanteId_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteIdAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of Int32 ComposanteId into the object storage
        /// </summary>
        private void DoComposanteIdBeforeSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of Int32 ComposanteId into the object storage
        /// </summary>
        private void DoComposanteIdAfterSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the Int32 ComposanteId properties result in a new value.
        /// </summary>
        private void NotifyComposanteIdDependencies()
        {
            // Called from SetFormuleSimpleComposanteEncapsulation right after the ComposanteId
            // change event; the IsInitialized check makes it return at once before initialization.
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Text of the component, read from and written to the model's ComposanteDescription; may
        /// be null when the model holds null.
        /// </summary>
        public String ComposanteDescription
        {
            get
            {
               // Same read path as ComposanteId: the lambda reaches the model only when GetValue
               // invokes it.
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteDescription_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteDescription_GetValue(), value => FormuleSimpleComposanteEncapsulation_ComposanteDescription_SetValue(value), value, ComposanteDescription_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteDescriptionBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteDescriptionAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of String ComposanteDescription into the object storage
        /// </summary>
        private void DoComposanteDescriptionBeforeSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of String ComposanteDescription into the object storage
        /// </summary>
        private void DoComposanteDescriptionAfterSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the String ComposanteDescription properties result in a new value.
        /// </summary>
        private void NotifyComposanteDescriptionDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// The image value as stored on the model; ImageFormatted is a separate model field and is
        /// not derived from this one in this class.
        /// </summary>
        public String ComposanteImage
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteImage_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteImage_GetValue(), value => FormuleSimpleComposanteEncapsulation_ComposanteImage_SetValue(value), value, ComposanteImage_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteImageBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteImageAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of String ComposanteImage into the object storage
        /// </summary>
        private void DoComposanteImageBeforeSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of String ComposanteImage into the object storage
        /// </summary>
        private void DoComposanteImageAfterSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the String ComposanteImage properties result in a new value.
        /// </summary>
        private void NotifyComposanteImageDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Position value kept on the model; this class only passes it through and does not check
        /// its range or uniqueness.
        /// </summary>
        public Int32 ComposanteOrdre
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteOrdre_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_ComposanteOrdre_GetValue(), value => FormuleSimpleComposanteEncapsulation_ComposanteOrdre_SetValue(value), value, ComposanteOrdre_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteOrdreBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoComposanteOrdreAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of Int32 ComposanteOrdre into the object storage
        /// </summary>
        private void DoComposanteOrdreBeforeSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of Int32 ComposanteOrdre into the object storage
        /// </summary>
        private void DoComposanteOrdreAfterSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the Int32 ComposanteOrdre properties result in a new value.
        /// </summary>
        private void NotifyComposanteOrdreDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Flag kept on the model; setting it here does not touch NextComposanteId or any other
        /// property.
        /// </summary>
        public Boolean IsLast
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_IsLast_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_IsLast_GetValue(), value => FormuleSimpleComposanteEncapsulation_IsLast_SetValue(value), value, IsLast_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIsLastBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIsLastAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of Boolean IsLast into the object storage
        /// </summary>
        private void DoIsLastBeforeSet(String p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of Boolean IsLast into the object storage
        /// </summary>
        private void DoIsLastAfterSet(String p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the Boolean IsLast properties result in a new value.
        /// </summary>
        private void NotifyIsLastDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Another component identifier stored on the model; nothing here checks that it refers to
        /// an existing component or that it agrees with IsLast.
        /// </summary>
        public Int32 NextComposanteId
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_NextComposanteId_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_NextComposanteId_GetValue(), value => FormuleSimpleComposanteEncapsulation_NextComposanteId_SetValue(value), value, NextComposanteId_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoNextComposanteIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoNextComposanteIdAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of Int32 NextComposanteId into the object storage
        /// </summary>
        private void DoNextComposanteIdBeforeSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of Int32 NextComposanteId into the object storage
        /// </summary>
        private void DoNextComposanteIdAfterSet(String p_PropertyName, Int32 p_OldValue, Int32 p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the Int32 NextComposanteId properties result in a new value.
        /// </summary>
        private void NotifyNextComposanteIdDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Exposes the model's list by reference: adding or removing items on the returned list
        /// changes the model directly without going through this setter or its hooks.
        /// </summary>
        public List<FormuleSimpleComposanteRecette> ComposantesRecettes
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ComposantesRecettes_GetValue());
            }
            set
            {
                // Only assigning a whole new list passes through SetValue and the
                // ComposantesRecettes hooks; mutating the current list does not.
                SetValue(() => FormuleSimpleComposanteEncapsulation_ComposantesRecettes_GetValue(), value => FormuleSimpleComposanteEncapsulation_ComposantesRecettes_SetValue(value), value, ComposantesRecettes_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoComposantesRecettesBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoComposantesRecettesAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of List<FormuleSimpleComposanteRecette> ComposantesRecettes into the object storage
        /// </summary>
        private void DoComposantesRecettesBeforeSet(String p_PropertyName, List<FormuleSimpleComposanteRecette> p_OldValue, List<FormuleSimpleComposanteRecette> p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of List<FormuleSimpleComposanteRecette> ComposantesRecettes into the object storage
        /// </summary>
        private void DoComposantesRecettesAfterSet(String p_PropertyName, List<FormuleSimpleComposanteRecette> p_OldValue, List<FormuleSimpleComposanteRecette> p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the List<FormuleSimpleComposanteRecette> ComposantesRecettes properties result in a new value.
        /// </summary>
        private void NotifyComposantesRecettesDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Read and written like the other properties, straight from the model's own ImageFormatted
        /// field, with no formatting done in this class.
        /// </summary>
        public String ImageFormatted
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_ImageFormatted_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_ImageFormatted_GetValue(), value => FormuleSimpleComposanteEncapsulation_ImageFormatted_SetValue(value), value, ImageFormatted_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoImageFormattedBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoImageFormattedAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of String ImageFormatted into the object storage
        /// </summary>
        private void DoImageFormattedBeforeSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of String ImageFormatted into the object storage
        /// </summary>
        private void DoImageFormattedAfterSet(String p_PropertyName, String p_OldValue, String p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the String ImageFormatted properties result in a new value.
        /// </summary>
        private void NotifyImageFormattedDependencies()
        {
            if(!IsInitialized) return;
        }

        /// <summary>
        /// Boolean kept on the model; defaults to false in change events when no model was attached
        /// before the swap.
        /// </summary>
        public Boolean IsPlusVisible
        {
            get
            {
               return GetValue(() => FormuleSimpleComposanteEncapsulation_IsPlusVisible_GetValue());
            }
            set
            {
                SetValue(() => FormuleSimpleComposanteEncapsulation_IsPlusVisible_GetValue(), value => FormuleSimpleComposanteEncapsulation_IsPlusVisible_SetValue(value), value, IsPlusVisible_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIsPlusVisibleBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIsPlusVisibleAfterSet(p_PropertyName, p_OldValue, p_NewValue));
            }
        }
        #region Action methods
        
        /// <summary>
        /// Method called before setting the value of Boolean IsPlusVisible into the object storage
        /// </summary>
        private void DoIsPlusVisibleBeforeSet(String p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
            
        }
        
        /// <summary>
        /// Method called after having set the value of Boolean IsPlusVisible into the object storage
        /// </summary>
        private void DoIsPlusVisibleAfterSet(String p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
            
        }

        #endregion
        /// <summary>
        /// Method to notify the WPF binding that an underlying property changed which made the set or get of the Boolean IsPlusVisible properties result in a new value.
        /// </summary>
        private void NotifyIsPlusVisibleDependencies()
        {
            if(!IsInitialized) return;
        }

        #endregion        
        #region Encapsulation methods

        #region Model Encapsulation
        /// <summary>
        /// The only storage behind the nine properties; null until
        /// SetFormuleSimpleComposanteEncapsulation assigns it, and every accessor helper below
        /// checks it first.
        /// </summary>
        private SolvoVio.Common.Models.FormuleSimpleComposante _FormuleSimpleComposanteEncapsulation;

        /// <summary>
        /// Returns the attached model itself, so writes made on it skip the property setters and
        /// none of the before or after hooks run for them.
        /// </summary>
        public SolvoVio.Common.Models.FormuleSimpleComposante GetFormuleSimpleComposanteEncapsulation()
        {
            return _FormuleSimpleComposanteEncapsulation;
        }
        /// <summary>
        /// Replaces the attached model and, after initialization, reports a change for each
        /// property. Accepts null, which detaches the model; afterwards every property read or
        /// write throws until a new model is set. Returns the instance so calls can be chained.
        /// </summary>
        public FormuleSimpleComposanteViewModel SetFormuleSimpleComposanteEncapsulation(SolvoVio.Common.Models.FormuleSimpleComposante p_Value)
        {
            // Old values are read before the field is replaced, through the property getters. They
            // fall back to defaults (0, null, false) when no model was attached or the instance is
            // not initialized. Example: initialized, model A with ComposanteId 3 attached, call
            // with model B whose ComposanteId is 7: the old value is 3.
            Int32 _OldValueComposanteId = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ComposanteId : default(Int32);
            String _OldValueComposanteDescription = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ComposanteDescription : default(String);
            String _OldValueComposanteImage = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ComposanteImage : default(String);
            Int32 _OldValueComposanteOrdre = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ComposanteOrdre : default(Int32);
            Boolean _OldValueIsLast = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? IsLast : default(Boolean);
            Int32 _OldValueNextComposanteId = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? NextComposanteId : default(Int32);
            // For a reference type the old value is the list instance itself, so if the new model
            // holds the same list the event carries the same reference twice.
            List<FormuleSimpleComposanteRecette> _OldValueComposantesRecettes = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ComposantesRecettes : default(List<FormuleSimpleComposanteRecette>);
            String _OldValueImageFormatted = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? ImageFormatted : default(String);
            Boolean _OldValueIsPlusVisible = _FormuleSimpleComposanteEncapsulation != null && IsInitialized ? IsPlusVisible : default(Boolean);
            // The swap happens between the two reads, so the old values come from the previous
            // model and the new values from p_Value.
            _FormuleSimpleComposanteEncapsulation = p_Value;
            // Before initialization the model is attached silently: no new values are read and no
            // change event or dependency hook runs.
            if(!IsInitialized)
            {
                // The as cast yields null when the instance is not a
                // FormuleSimpleComposanteViewModel, the same as the return at the end.
                return this as FormuleSimpleComposanteViewModel;
            }
            // New values are read only when a model is attached; with p_Value null they take
            // defaults instead of calling the getters, which would throw. Continuing the example,
            // the new ComposanteId is 7, and detaching model B instead gives 0.
            Int32 _NewValueComposanteId = _FormuleSimpleComposanteEncapsulation != null ? ComposanteId : default(Int32);
            String _NewValueComposanteDescription = _FormuleSimpleComposanteEncapsulation != null ? ComposanteDescription : default(String);
            String _NewValueComposanteImage = _FormuleSimpleComposanteEncapsulation != null ? ComposanteImage : default(String);
            Int32 _NewValueComposanteOrdre = _FormuleSimpleComposanteEncapsulation != null ? ComposanteOrdre : default(Int32);
            Boolean _NewValueIsLast = _FormuleSimpleComposanteEncapsulation != null ? IsLast : default(Boolean);
            Int32 _NewValueNextComposanteId = _FormuleSimpleComposanteEncapsulation != null ? NextComposanteId : default(Int32);
            List<FormuleSimpleComposanteRecette> _NewValueComposantesRecettes = _FormuleSimpleComposanteEncapsulation != null ? ComposantesRecettes : default(List<FormuleSimpleComposanteRecette>);
            String _NewValueImageFormatted = _FormuleSimpleComposanteEncapsulation != null ? ImageFormatted : default(String);
            Boolean _NewValueIsPlusVisible = _FormuleSimpleComposanteEncapsulation != null ? IsPlusVisible : default(Boolean);
            // One event per property, in declaration order, each followed by its dependency hook;
            // this method raises all nine without comparing old and new values, so identical
            // values still produce events. Example: 3 to 7 yields an event for ComposanteId
            // carrying 3 and 7.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposanteId_PROPERTYNAME, _OldValueComposanteId, _NewValueComposanteId));
            NotifyComposanteIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposanteDescription_PROPERTYNAME, _OldValueComposanteDescription, _NewValueComposanteDescription));
            NotifyComposanteDescriptionDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposanteImage_PROPERTYNAME, _OldValueComposanteImage, _NewValueComposanteImage));
            NotifyComposanteImageDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposanteOrdre_PROPERTYNAME, _OldValueComposanteOrdre, _NewValueComposanteOrdre));
            NotifyComposanteOrdreDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsLast_PROPERTYNAME, _OldValueIsLast, _NewValueIsLast));
            NotifyIsLastDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(NextComposanteId_PROPERTYNAME, _OldValueNextComposanteId, _NewValueNextComposanteId));
            NotifyNextComposanteIdDependencies();
            // The list event passes references, so a handler that mutates either list mutates the
            // list held by a model.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ComposantesRecettes_PROPERTYNAME, _OldValueComposantesRecettes, _NewValueComposantesRecettes));
            NotifyComposantesRecettesDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ImageFormatted_PROPERTYNAME, _OldValueImageFormatted, _NewValueImageFormatted));
            NotifyImageFormattedDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsPlusVisible_PROPERTYNAME, _OldValueIsPlusVisible, _NewValueIsPlusVisible));
            // Last dependency hook; after it every property has been reported for the new model.
            NotifyIsPlusVisibleDependencies();
            
            // Returns the same instance cast to the derived type, which lets callers chain the
            // call after creating the view model.
            return this as FormuleSimpleComposanteViewModel;
        }

        #endregion
        #region Model properties - ComposanteId
        /// <summary>
        /// Reader lambda used by the ComposanteId getter, by SetValue and by the old and new value
        /// reads of the model swap.
        /// </summary>
        private Int32 FormuleSimpleComposanteEncapsulation_ComposanteId_GetValue()
        {
            // This guard is why properties cannot be used before a model is attached or after null
            // was attached.
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                // Throws a plain System.Exception whose French message names the encapsulation and
                // says Get is impossible; callers cannot catch a more specific type.
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteId_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.ComposanteId;
        }     
        /// <summary>
        /// Writer lambda handed to SetValue; it writes the model only, so any change event comes
        /// from SetValue and not from here.
        /// </summary>
        private void FormuleSimpleComposanteEncapsulation_ComposanteId_SetValue(Int32 p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteId_PROPERTYNAME));
            }
            // Writes straight into the shared model, so anyone else holding that model instance
            // sees the value at once.
            _FormuleSimpleComposanteEncapsulation.ComposanteId = p_Value;            
        }        
        #endregion
        #region Model properties - ComposanteDescription
        /// <summary>
        /// Same guard and read pattern as ComposanteId, for the description text.
        /// </summary>
        private String FormuleSimpleComposanteEncapsulation_ComposanteDescription_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteDescription_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.ComposanteDescription;
        }     
        private void FormuleSimpleComposanteEncapsulation_ComposanteDescription_SetValue(String p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteDescription_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.ComposanteDescription = p_Value;            
        }        
        #endregion
        #region Model properties - ComposanteImage
        /// <summary>
        /// Reads the model's ComposanteImage after the same null guard.
        /// </summary>
        private String FormuleSimpleComposanteEncapsulation_ComposanteImage_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteImage_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.ComposanteImage;
        }     
        private void FormuleSimpleComposanteEncapsulation_ComposanteImage_SetValue(String p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteImage_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.ComposanteImage = p_Value;            
        }        
        #endregion
        #region Model properties - ComposanteOrdre
        /// <summary>
        /// Reads the model's ComposanteOrdre after the same null guard; the value is returned
        /// unchanged.
        /// </summary>
        private Int32 FormuleSimpleComposanteEncapsulation_ComposanteOrdre_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteOrdre_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.ComposanteOrdre;
        }     
        private void FormuleSimpleComposanteEncapsulation_ComposanteOrdre_SetValue(Int32 p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ComposanteOrdre_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.ComposanteOrdre = p_Value;            
        }        
        #endregion
        #region Model properties - IsLast
        /// <summary>
        /// Reads the model's IsLast after the same null guard.
        /// </summary>
        private Boolean FormuleSimpleComposanteEncapsulation_IsLast_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", IsLast_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.IsLast;
        }     
        private void FormuleSimpleComposanteEncapsulation_IsLast_SetValue(Boolean p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", IsLast_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.IsLast = p_Value;            
        }        
        #endregion
        #region Model properties - NextComposanteId
        /// <summary>
        /// Reads the model's NextComposanteId after the same null guard.
        /// </summary>
        private Int32 FormuleSimpleComposanteEncapsulation_NextComposanteId_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", NextComposanteId_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.NextComposanteId;
        }     
        private void FormuleSimpleComposanteEncapsulation_NextComposanteId_SetValue(Int32 p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", NextComposanteId_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.NextComposanteId = p_Value;            
        }        
        #endregion
        #region Model properties - ComposantesRecettes
        private List<FormuleSimpleComposanteRecette> FormuleSimpleComposanteEncapsulation_ComposantesRecettes_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ComposantesRecettes_PROPERTYNAME));
            }
            // Returns the model's list instance, not a copy, which is why list mutations bypass
            // the setter.
            return _FormuleSimpleComposanteEncapsulation.ComposantesRecettes;
        }     
        private void FormuleSimpleComposanteEncapsulation_ComposantesRecettes_SetValue(List<FormuleSimpleComposanteRecette> p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ComposantesRecettes_PROPERTYNAME));
            }
            // Stores the caller's list instance in the model; later changes to that list by the
            // caller show through ComposantesRecettes.
            _FormuleSimpleComposanteEncapsulation.ComposantesRecettes = p_Value;            
        }        
        #endregion
        #region Model properties - ImageFormatted
        /// <summary>
        /// Reads the model's ImageFormatted after the same null guard.
        /// </summary>
        private String FormuleSimpleComposanteEncapsulation_ImageFormatted_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", ImageFormatted_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.ImageFormatted;
        }     
        private void FormuleSimpleComposanteEncapsulation_ImageFormatted_SetValue(String p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", ImageFormatted_PROPERTYNAME));
            }
            _FormuleSimpleComposanteEncapsulation.ImageFormatted = p_Value;            
        }        
        #endregion
        #region Model properties - IsPlusVisible
        /// <summary>
        /// Reads the model's IsPlusVisible after the same null guard.
        /// </summary>
        private Boolean FormuleSimpleComposanteEncapsulation_IsPlusVisible_GetValue()
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleComposanteEncapsulation.", IsPlusVisible_PROPERTYNAME));
            }
            return _FormuleSimpleComposanteEncapsulation.IsPlusVisible;
        }     
        private void FormuleSimpleComposanteEncapsulation_IsPlusVisible_SetValue(Boolean p_Value)
        {
            if (_FormuleSimpleComposanteEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleComposanteEncapsulation.", IsPlusVisible_PROPERTYNAME));
            }
            // Last of the writers; like the others it writes only when a model is attached and
            // throws otherwise.
            _FormuleSimpleComposanteEncapsulation.IsPlusVisible = p_Value;            
        }        
        #endregion

        #endregion
    }
}
