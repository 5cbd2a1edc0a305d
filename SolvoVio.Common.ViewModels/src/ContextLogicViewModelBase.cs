using Mivetia;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// This is a ViewModel for the Root logic ViewModel
    /// 
    /// **NOTE: This has to be a ViewModel so that NotifyDependentProperty() will work.
    /// Otherwise the Themeing logic will never be notified on Theme changes!  This is sinec NotifyDependentProperties
    /// boradcasts to the ViewModel, so it has to be a ViewModel to receive those notifications.
    /// </summary>
    public abstract class ContextLogicViewModelBase : ViewModel
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The constructor is protected because the class is abstract, so only derived screen logic
        /// creates instances.
        /// </summary>
        protected ContextLogicViewModelBase()
        {
        }

        #endregion // CONSTRUCTOR

        #region PROPERTIES
        /// <summary>
        /// This must stay equal to the property's own name, because it is the name passed with each
        /// change. Renaming the property without updating this string would make the change notices
        /// carry a name no listener expects.
        /// </summary>
        public const string IsLoaded_PROPERTYNAME = "IsLoaded";
        /// <summary>
        /// This is false until something sets it, so screens see "not loaded" at start.
        /// </summary>
        private bool _IsLoaded;
        public bool IsLoaded
        {
            get
            {
                // The getter reads the backing field through a lambda instead of returning it
                // directly, so every read goes through the base ViewModel's GetValue.
                return GetValue<bool>(() => _IsLoaded);
            }
            set
            {
                // The value goes in through the writer lambda, and the name constant is passed
                // alongside it. The before and after hooks are handed over by name, so any work
                // added to them runs as part of this set.
                SetValue<bool>(() => _IsLoaded, (v) => _IsLoaded = v, value, IsLoaded_PROPERTYNAME,
                        DoIsLoadedBeforeSet, DoIsLoadedAfterSet);
            }
        }
        /// <summary>
        /// The hooks receive the property name along with the old and new values, so one handler
        /// could serve several properties. For now the body does nothing.
        /// </summary>
        private void DoIsLoadedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Do something thast needs to occur before the value is set...
        }

        private void DoIsLoadedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Do something thast needs to occur after the value is set...
        }

        private void NotifyIsLoadedDependencies()
        {
            // Nothing runs while initialization is still in progress, so no notices go out for the
            // default values assigned during setup.
            if (IsInitialized)  // Check to see if we are initializing, and don't do anything if so.
            {
                // Notify ourselves...
            }
        }


        /// <summary>
        /// This is the primary Context, and includes the Unique ID, Faclity ID, etc.
        /// </summary>
        public const string ContextDataVM_PROPERTYNAME = "ContextDataVM";
        /// <summary>
        /// This is null until a client context is assigned. Readers must allow for null before it
        /// is set.
        /// </summary>
        private ClientViewModel _ContextDataVM;
        public ClientViewModel ContextDataVM
        {
            get
            {
                return GetValue<ClientViewModel>(() => _ContextDataVM);
            }
            set
            {
                SetValue<ClientViewModel>(() => _ContextDataVM, (v) => _ContextDataVM = v, value, ContextDataVM_PROPERTYNAME,
                        DoContextDataVMBeforeSet, DoContextDataVMAfterSet);
            }
        }
        private void DoContextDataVMBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
            // Do something thast needs to occur before the value is set...
        }

        private void DoContextDataVMAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
            // Do something thast needs to occur after the value is set...
        }

        private void NotifyContextDataVMDependencies()
        {
            if (IsInitialized)  // Check to see if we are initializing, and don't do anything if so.
            {
                // Notify ourselves...
            }
        }


        /// <summary>
        /// This is the current theme name
        /// </summary>
        public const string ThemeTitleName_PROPERTYNAME = "ThemeTitleName";
        /// <summary>
        /// This is null until a theme is chosen. Theming code reading it should handle null.
        /// </summary>
        private string _ThemeTitleName;
        public string ThemeTitleName
        {
            get
            {
                return GetValue<string>(() => _ThemeTitleName);
            }
            set
            {
                SetValue<string>(() => _ThemeTitleName, (v) => _ThemeTitleName = v, value, ThemeTitleName_PROPERTYNAME,
                        DoThemeTitleNameBeforeSet, DoThemeTitleNameAfterSet);
            }
        }
        private void DoThemeTitleNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Do something thast needs to occur before the value is set...
        }

        private void DoThemeTitleNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Do something thast needs to occur after the value is set...
        }

        private void NotifyThemeTitleNameDependencies()
        {
            if (IsInitialized)  // Check to see if we are initializing, and don't do anything if so.
            {
                // Notify ourselves...
            }
        }


        public const string IsConnectedAndReachable_PROPERTYNAME = "IsConnectedAndReachable";
        /// <summary>
        /// This starts false, so the app is treated as offline until a value is set.
        /// </summary>
        private bool _IsConnectedAndReachable;
        public bool IsConnectedAndReachable
        {
            get
            {
                return GetValue<bool>(() => _IsConnectedAndReachable);
            }
            set
            {
                SetValue<bool>(() => _IsConnectedAndReachable, (v) => _IsConnectedAndReachable = v, value, IsConnectedAndReachable_PROPERTYNAME,
                        DoIsConnectedAndReachableBeforeSet, DoIsConnectedAndReachableAfterSet);
            }
        }
        private void DoIsConnectedAndReachableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Do something thast needs to occur before the value is set...
        }

        private void DoIsConnectedAndReachableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Do something thast needs to occur after the value is set...
        }

        private void NotifyIsConnectedAndReachableDependencies()
        {
            if (IsInitialized)  // Check to see if we are initializing, and don't do anything if so.
            {
                // Notify ourselves...
            }
        }


		/// <summary>
        /// This is a map of the application pages and their hierarchy
        /// </summary>
        public const string PageMap_PROPERTYNAME = "PageMap";
        /// <summary>
        /// This holds the root item of the page hierarchy. It is null until a map is assigned.
        /// </summary>
        private PageMapItemViewModel _PageMap;
		public PageMapItemViewModel PageMap
		{
			get
			{
                return GetValue<PageMapItemViewModel>(() => _PageMap);
			}
			set
			{
                SetValue<PageMapItemViewModel>(() => _PageMap, (v) => _PageMap = v, value, PageMap_PROPERTYNAME,
                        DoPageMapBeforeSet, DoPageMapAfterSet);
			}
		}
        private void DoPageMapBeforeSet(string p_PropertyName, PageMapItemViewModel p_OldValue, PageMapItemViewModel p_NewValue)
        {
            // Do something thast needs to occur before the value is set...
        }

        private void DoPageMapAfterSet(string p_PropertyName, PageMapItemViewModel p_OldValue, PageMapItemViewModel p_NewValue)
        {
            // Do something thast needs to occur after the value is set...
        }

        private void NotifyPageMapDependencies()
        {
            if (IsInitialized)  // Check to see if we are initializing, and don't do anything if so.
            {
                // Notify ourselves...
            }
        }

        #endregion // PROPERTIES
    }
}
