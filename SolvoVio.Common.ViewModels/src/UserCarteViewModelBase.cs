/*
 * Wraps a UserCarte model object in a bindable view model. Each of the five public properties
 * reads and writes a member of the wrapped model through the GetValue and SetValue helpers of the
 * ViewModel base, passing getter and setter lambdas plus empty before and after hooks. The wrapped
 * model is held in one field and swapped by SetUserCarteEncapsulation. Once IsInitialized is true,
 * that method reports every property as changed, with its old and new value. Reading or writing a
 * property before a model is set throws, because each accessor lambda first checks for a null
 * model.
 */
using SolvoVio.Common.Models;
using Mivetia;
using Mivetia.Files;
using Mivetia.Languages;
using Mivetia.MicroFramework;
using System;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract; the model-swapping method returns the instance typed as UserCarteViewModel, so
    /// that is the concrete class this base is paired with.
    /// </summary>
    public abstract class UserCarteViewModelBase : ViewModel
    {
        #region Members

        /// <summary>
        /// Each name constant is passed to SetValue and to the change event arguments, and equals
        /// the matching public property name, which is what those events carry.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";		
		private int _Id = default(int);
		
		public const string DisplayInfo_PROPERTYNAME = "DisplayInfo";		
		private string _DisplayInfo = default(string);
		
		public const string ImageURL_PROPERTYNAME = "ImageURL";		
		private string _ImageURL = default(string);
		
		public const string IdForView_PROPERTYNAME = "IdForView";		
		private int _IdForView = default(int);
		
		public const string IsSelected_PROPERTYNAME = "IsSelected";		
		private bool _IsSelected = default(bool);
		
		/// <summary>
		/// The wrapped model is null until SetUserCarteEncapsulation is called. Every property
		/// value lives on it rather than in this view model, so two view models wrapping the same
		/// model object read and write the same values.
		/// </summary>
		private UserCarte _UserCarteEncapsulation;
		
		#endregion Members
		
		#region Properties
		
		public int Id
		{
		    get
		    {
		        // The value comes from the wrapped model through the lambda; with no model set,
		        // the lambda throws.
		        return GetValue<int>(() => UserCarteEncapsulation_Id_GetValue());		        
		    }

		    set
		    {
		        // SetValue receives a getter for the current value, a setter that writes the
		        // model, the new value, the property name, and the before and after hooks, each
		        // hook being given the name, old value and new value.
		        SetValue<int>(() => UserCarteEncapsulation_Id_GetValue(), (p_value) => UserCarteEncapsulation_Id_SetValue(p_value), value, Id_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIdAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		/// <summary>
		/// Before and after hooks for Id; both bodies are empty, so they add nothing to a set.
		/// </summary>
		private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetUserCarteEncapsulation right after the Id change event; the body under the
		/// IsInitialized check is empty, so it raises nothing further.
		/// </summary>
		private void NotifyIdDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		public string DisplayInfo
		{
		    get
		    {
		        return GetValue<string>(() => UserCarteEncapsulation_DisplayInfo_GetValue());		        
		    }

		    set
		    {
		        SetValue<string>(() => UserCarteEncapsulation_DisplayInfo_GetValue(), (p_value) => UserCarteEncapsulation_DisplayInfo_SetValue(p_value), value, DisplayInfo_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoDisplayInfoBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoDisplayInfoAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoDisplayInfoBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoDisplayInfoAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyDisplayInfoDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		public string ImageURL
		{
		    get
		    {
		        return GetValue<string>(() => UserCarteEncapsulation_ImageURL_GetValue());		        
		    }

		    set
		    {
		        SetValue<string>(() => UserCarteEncapsulation_ImageURL_GetValue(), (p_value) => UserCarteEncapsulation_ImageURL_SetValue(p_value), value, ImageURL_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoImageURLBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoImageURLAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoImageURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoImageURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyImageURLDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		public int IdForView
		{
		    get
		    {
		        return GetValue<int>(() => UserCarteEncapsulation_IdForView_GetValue());		        
		    }

		    set
		    {
		        SetValue<int>(() => UserCarteEncapsulation_IdForView_GetValue(), (p_value) => UserCarteEncapsulation_IdForView_SetValue(p_value), value, IdForView_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIdForViewBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIdForViewAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoIdForViewBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoIdForViewAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyIdForViewDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		/// <summary>
		/// Selection state is stored on the wrapped model, so replacing the model with
		/// SetUserCarteEncapsulation also replaces the selection, and the change event then reports
		/// the old and new flag.
		/// </summary>
		public bool IsSelected
		{
		    get
		    {
		        return GetValue<bool>(() => UserCarteEncapsulation_IsSelected_GetValue());		        
		    }

		    set
		    {
		        SetValue<bool>(() => UserCarteEncapsulation_IsSelected_GetValue(), (p_value) => UserCarteEncapsulation_IsSelected_SetValue(p_value), value, IsSelected_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoIsSelectedBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoIsSelectedAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoIsSelectedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsSelectedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsSelectedDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the wrapped model as held, which is null before any model is set.
        /// </summary>
        public UserCarte GetUserCarteEncapsulation()
        {
            return _UserCarteEncapsulation;
        }

        /// <summary>
        /// Replaces the wrapped model. Only when IsInitialized is true, it raises one change event
        /// per property with the value before and after the swap, each followed by that property's
        /// dependency hook. Example: when initialized, an old model with Id 3 and a new model with
        /// Id 7 give an Id event from 3 to 7. Passing null instead gives 3 to 0, and null for the
        /// strings. A first call with no previous model gives 0 to 7.
        /// </summary>
        public UserCarteViewModel SetUserCarteEncapsulation(UserCarte p_Value)
        {
            // Old values are read before the swap. With no model the property getters would throw,
            // so defaults are used instead, and before initialization no event is raised, so the
            // model is not read at all.
            int p_Id = _UserCarteEncapsulation == null || IsInitialized == false ? default(int) : this.Id;
            string p_DisplayInfo = _UserCarteEncapsulation == null || IsInitialized == false ? default(string) : this.DisplayInfo;
            string p_ImageURL = _UserCarteEncapsulation == null || IsInitialized == false ? default(string) : this.ImageURL;
            int p_IdForView = _UserCarteEncapsulation == null || IsInitialized == false ? default(int) : this.IdForView;
            bool p_IsSelected = _UserCarteEncapsulation == null || IsInitialized == false ? default(bool) : this.IsSelected;

            // The swap must come after the old values are read, or they would reflect the new
            // model.
            _UserCarteEncapsulation = p_Value;            

            // Before initialization the model is swapped silently: no values are read and no
            // events are raised.
            if (IsInitialized == false)
            {
                return this as UserCarteViewModel;
            }

            // New values fall back to defaults when null was passed, since reading the properties
            // would then throw.
            int n_Id = _UserCarteEncapsulation == null ? default(int) : this.Id;
            string n_DisplayInfo = _UserCarteEncapsulation == null ? default(string) : this.DisplayInfo;
            string n_ImageURL = _UserCarteEncapsulation == null ? default(string) : this.ImageURL;
            int n_IdForView = _UserCarteEncapsulation == null ? default(int) : this.IdForView;
            bool n_IsSelected = _UserCarteEncapsulation == null ? default(bool) : this.IsSelected;

            // Events go out in declaration order: Id, DisplayInfo, ImageURL, IdForView,
            // IsSelected. This method does not compare old and new values before raising them.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, p_Id, n_Id));
            NotifyIdDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DisplayInfo_PROPERTYNAME, p_DisplayInfo, n_DisplayInfo));
            NotifyDisplayInfoDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ImageURL_PROPERTYNAME, p_ImageURL, n_ImageURL));
            NotifyImageURLDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IdForView_PROPERTYNAME, p_IdForView, n_IdForView));
            NotifyIdForViewDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsSelected_PROPERTYNAME, p_IsSelected, n_IsSelected));
            NotifyIsSelectedDependencies();

            // Returned for chaining; the as cast gives null when the instance is not a
            // UserCarteViewModel.
            return this as UserCarteViewModel;
        }
    	
        #region ModelEncapsulation
		
		/// <summary>
		/// Each model accessor throws a plain Exception when no model is set, so property access
		/// before SetUserCarteEncapsulation fails rather than returning a default.
		/// </summary>
		private int UserCarteEncapsulation_Id_GetValue()
		{
		    if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserCarteEncapsulation.", Id_PROPERTYNAME));
			}

		    return _UserCarteEncapsulation.Id;	
		}
		
		/// <summary>
		/// Writes straight to the wrapped model; nothing is stored in this view model.
		/// </summary>
		private void UserCarteEncapsulation_Id_SetValue(int p_Value)
		{
			if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserCarteEncapsulation.", Id_PROPERTYNAME));
			}
            
		    _UserCarteEncapsulation.Id = p_Value;
		}						
		
		private string UserCarteEncapsulation_DisplayInfo_GetValue()
		{
		    if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserCarteEncapsulation.", DisplayInfo_PROPERTYNAME));
			}

		    return _UserCarteEncapsulation.DisplayInfo;	
		}
		
		private void UserCarteEncapsulation_DisplayInfo_SetValue(string p_Value)
		{
			if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserCarteEncapsulation.", DisplayInfo_PROPERTYNAME));
			}
            
		    _UserCarteEncapsulation.DisplayInfo = p_Value;
		}						
		
		private string UserCarteEncapsulation_ImageURL_GetValue()
		{
		    if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserCarteEncapsulation.", ImageURL_PROPERTYNAME));
			}

		    return _UserCarteEncapsulation.ImageURL;	
		}
		
		private void UserCarteEncapsulation_ImageURL_SetValue(string p_Value)
		{
			if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserCarteEncapsulation.", ImageURL_PROPERTYNAME));
			}
            
		    _UserCarteEncapsulation.ImageURL = p_Value;
		}						
		
		private int UserCarteEncapsulation_IdForView_GetValue()
		{
		    if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserCarteEncapsulation.", IdForView_PROPERTYNAME));
			}

		    return _UserCarteEncapsulation.IdForView;	
		}
		
		private void UserCarteEncapsulation_IdForView_SetValue(int p_Value)
		{
			if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserCarteEncapsulation.", IdForView_PROPERTYNAME));
			}
            
		    _UserCarteEncapsulation.IdForView = p_Value;
		}						
		
		/// <summary>
		/// Reads the selection flag from the model, so the flag follows whichever model is wrapped
		/// at the time of the call.
		/// </summary>
		private bool UserCarteEncapsulation_IsSelected_GetValue()
		{
		    if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserCarteEncapsulation.", IsSelected_PROPERTYNAME));
			}

		    return _UserCarteEncapsulation.IsSelected;	
		}
		
		private void UserCarteEncapsulation_IsSelected_SetValue(bool p_Value)
		{
			if (_UserCarteEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserCarteEncapsulation.", IsSelected_PROPERTYNAME));
			}
            
		    _UserCarteEncapsulation.IsSelected = p_Value;
		}						

        #endregion ModelEncapsulation

        #region SurchargeNotifications


        #endregion SurchargeNotifications
		
		#endregion Methods		        
    }
}
