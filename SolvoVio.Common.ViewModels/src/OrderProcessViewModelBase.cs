using Mivetia;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Generated ViewModel class.
    /// </summary>
    public abstract class OrderProcessViewModelBase : ViewModel
    {
        #region Initialization

        /// <summary>
        /// ViewModel initialization.
        /// </summary>
        /// <remarks>
        /// Creates new collections to avoid NullReferenceExceptions.
        /// </remarks>
        protected override void OnInitialize()
        {
            // The base initialization runs first, so anything it sets up exists before the
            // collections and commands below are assigned.
            base.OnInitialize();

            // Assigning through the property setter, not the field, runs DoListFormulesAfterSet,
            // which subscribes to the new collection and its items. Writing the field directly
            // would leave the collection unwatched.
            this.ListFormules = new ObservableCollection<FormuleSimpleViewModel>();
            // Goes through the setter for the same reason as ListFormules, so that changes to the
            // collection and its items raise "ListComposanteRecette[]".
            this.ListComposanteRecette = new ObservableCollection<ComposanteRecetteViewModel>();

            // Commands are created once here, and their setters are private, so subclasses decide
            // behaviour only through the virtual On..._CanExecute and abstract On..._Execute
            // methods.
            this.FormuleOrderClickCommand = new DelegateCommand(FormuleOrderClickCommand_CanExecute, FormuleOrderClickCommand_Execute);
            this.ShowInfosCommand = new DelegateCommand(ShowInfosCommand_CanExecute, ShowInfosCommand_Execute);
            this.ViewCartCommand = new DelegateCommand(ViewCartCommand_CanExecute, ViewCartCommand_Execute);

            // Cart loading starts off, and the first tab starts selected. The second and third tab
            // flags keep their default of false.
            this.ForceCartLoading = false;
            this.firstTab = true;

        }

        #endregion // Initialization

        #region Properties

        #region IsCaseOrder

        public const string IsCaseOrder_PROPERTYNAME = "IsCaseOrder";

        private bool _IsCaseOrder;

        /// <summary>
        /// Gets or sets the value of IsCaseOrder.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool IsCaseOrder
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _IsCaseOrder;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _IsCaseOrder;
                }
,
                (v) =>
                {
                    _IsCaseOrder = v;
                },
                value,
                IsCaseOrder_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCaseOrderBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCaseOrderAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before IsCaseOrder is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCaseOrderBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after IsCaseOrder is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCaseOrderAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyIsCaseOrderDependencies()
        {
            // Dependency notifications are dropped until the view model is initialized, so
            // collection events raised during OnInitialize do not reach dependants. The same guard
            // is used in every Notify...Dependencies method below.
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // IsCaseOrder

        #region SelectedZr

        public const string SelectedZr_PROPERTYNAME = "SelectedZr";

        private HomeZRViewModel _SelectedZr;

        /// <summary>
        /// Gets or sets the value of SelectedZr.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public HomeZRViewModel SelectedZr
        {
            get
            {
                return GetValue<HomeZRViewModel>( 
                () =>
                {
                    return _SelectedZr;
                });
            }

            set
            {
                SetValue<HomeZRViewModel>( 
                () =>
                {
                    return _SelectedZr;
                }
,
                (v) =>
                {
                    _SelectedZr = v;
                },
                value,
                SelectedZr_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedZrBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedZrAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before SelectedZr is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after SelectedZr is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifySelectedZrDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // SelectedZr

        #region SelectedDate

        public const string SelectedDate_PROPERTYNAME = "SelectedDate";

        private OrderDatesViewModel _SelectedDate;

        /// <summary>
        /// Gets or sets the value of SelectedDate.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public OrderDatesViewModel SelectedDate
        {
            get
            {
                return GetValue<OrderDatesViewModel>( 
                () =>
                {
                    return _SelectedDate;
                });
            }

            set
            {
                SetValue<OrderDatesViewModel>( 
                () =>
                {
                    return _SelectedDate;
                }
,
                (v) =>
                {
                    _SelectedDate = v;
                },
                value,
                SelectedDate_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedDateBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedDateAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before SelectedDate is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after SelectedDate is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifySelectedDateDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // SelectedDate

        #region NumberOfOrderedItems

        public const string NumberOfOrderedItems_PROPERTYNAME = "NumberOfOrderedItems";

        private int _NumberOfOrderedItems;

        /// <summary>
        /// Gets or sets the value of NumberOfOrderedItems.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public int NumberOfOrderedItems
        {
            get
            {
                return GetValue<int>( 
                () =>
                {
                    return _NumberOfOrderedItems;
                });
            }

            set
            {
                SetValue<int>( 
                () =>
                {
                    return _NumberOfOrderedItems;
                }
,
                (v) =>
                {
                    _NumberOfOrderedItems = v;
                },
                value,
                NumberOfOrderedItems_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNumberOfOrderedItemsBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNumberOfOrderedItemsAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before NumberOfOrderedItems is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNumberOfOrderedItemsBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after NumberOfOrderedItems is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNumberOfOrderedItemsAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyNumberOfOrderedItemsDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // NumberOfOrderedItems

        #region IsVisibleCart

        public const string IsVisibleCart_PROPERTYNAME = "IsVisibleCart";

        private bool _IsVisibleCart;

        /// <summary>
        /// Gets or sets the value of IsVisibleCart.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool IsVisibleCart
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _IsVisibleCart;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _IsVisibleCart;
                }
,
                (v) =>
                {
                    _IsVisibleCart = v;
                },
                value,
                IsVisibleCart_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsVisibleCartBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsVisibleCartAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before IsVisibleCart is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsVisibleCartBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after IsVisibleCart is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsVisibleCartAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyIsVisibleCartDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // IsVisibleCart

        #region SelectedFormule

        public const string SelectedFormule_PROPERTYNAME = "SelectedFormule";

        private FormuleSimpleViewModel _SelectedFormule;

        /// <summary>
        /// Gets or sets the value of SelectedFormule.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public FormuleSimpleViewModel SelectedFormule
        {
            get
            {
                return GetValue<FormuleSimpleViewModel>( 
                () =>
                {
                    return _SelectedFormule;
                });
            }

            set
            {
                SetValue<FormuleSimpleViewModel>( 
                () =>
                {
                    return _SelectedFormule;
                }
,
                (v) =>
                {
                    _SelectedFormule = v;
                },
                value,
                SelectedFormule_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedFormuleBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedFormuleAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before SelectedFormule is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedFormuleBeforeSet(string p_PropertyName, FormuleSimpleViewModel p_OldValue, FormuleSimpleViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after SelectedFormule is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedFormuleAfterSet(string p_PropertyName, FormuleSimpleViewModel p_OldValue, FormuleSimpleViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifySelectedFormuleDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // SelectedFormule

        #region IsFormuleAvailable

        public const string IsFormuleAvailable_PROPERTYNAME = "IsFormuleAvailable";

        private bool _IsFormuleAvailable;

        /// <summary>
        /// Gets or sets the value of IsFormuleAvailable.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool IsFormuleAvailable
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _IsFormuleAvailable;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _IsFormuleAvailable;
                }
,
                (v) =>
                {
                    _IsFormuleAvailable = v;
                },
                value,
                IsFormuleAvailable_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsFormuleAvailableBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsFormuleAvailableAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before IsFormuleAvailable is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsFormuleAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after IsFormuleAvailable is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsFormuleAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyIsFormuleAvailableDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // IsFormuleAvailable

        #region NoFomuleMessage

        public const string NoFomuleMessage_PROPERTYNAME = "NoFomuleMessage";

        private string _NoFomuleMessage;

        /// <summary>
        /// Gets or sets the value of NoFomuleMessage.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public string NoFomuleMessage
        {
            get
            {
                return GetValue<string>( 
                () =>
                {
                    return _NoFomuleMessage;
                });
            }

            set
            {
                SetValue<string>( 
                () =>
                {
                    return _NoFomuleMessage;
                }
,
                (v) =>
                {
                    _NoFomuleMessage = v;
                },
                value,
                NoFomuleMessage_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNoFomuleMessageBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNoFomuleMessageAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before NoFomuleMessage is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNoFomuleMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after NoFomuleMessage is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNoFomuleMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyNoFomuleMessageDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // NoFomuleMessage

        #region SelectedComposanteRecette

        public const string SelectedComposanteRecette_PROPERTYNAME = "SelectedComposanteRecette";

        private ComposanteRecetteViewModel _SelectedComposanteRecette;

        /// <summary>
        /// Gets or sets the value of SelectedComposanteRecette.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public ComposanteRecetteViewModel SelectedComposanteRecette
        {
            get
            {
                return GetValue<ComposanteRecetteViewModel>( 
                () =>
                {
                    return _SelectedComposanteRecette;
                });
            }

            set
            {
                SetValue<ComposanteRecetteViewModel>( 
                () =>
                {
                    return _SelectedComposanteRecette;
                }
,
                (v) =>
                {
                    _SelectedComposanteRecette = v;
                },
                value,
                SelectedComposanteRecette_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedComposanteRecetteBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoSelectedComposanteRecetteAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before SelectedComposanteRecette is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedComposanteRecetteBeforeSet(string p_PropertyName, ComposanteRecetteViewModel p_OldValue, ComposanteRecetteViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after SelectedComposanteRecette is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoSelectedComposanteRecetteAfterSet(string p_PropertyName, ComposanteRecetteViewModel p_OldValue, ComposanteRecetteViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifySelectedComposanteRecetteDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // SelectedComposanteRecette

        #region IsCarteAvailable

        public const string IsCarteAvailable_PROPERTYNAME = "IsCarteAvailable";

        private bool _IsCarteAvailable;

        /// <summary>
        /// Gets or sets the value of IsCarteAvailable.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool IsCarteAvailable
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _IsCarteAvailable;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _IsCarteAvailable;
                }
,
                (v) =>
                {
                    _IsCarteAvailable = v;
                },
                value,
                IsCarteAvailable_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCarteAvailableBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCarteAvailableAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before IsCarteAvailable is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCarteAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after IsCarteAvailable is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCarteAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyIsCarteAvailableDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // IsCarteAvailable

        #region NoCarteMessage

        public const string NoCarteMessage_PROPERTYNAME = "NoCarteMessage";

        private string _NoCarteMessage;

        /// <summary>
        /// Gets or sets the value of NoCarteMessage.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public string NoCarteMessage
        {
            get
            {
                return GetValue<string>( 
                () =>
                {
                    return _NoCarteMessage;
                });
            }

            set
            {
                SetValue<string>( 
                () =>
                {
                    return _NoCarteMessage;
                }
,
                (v) =>
                {
                    _NoCarteMessage = v;
                },
                value,
                NoCarteMessage_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNoCarteMessageBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoNoCarteMessageAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before NoCarteMessage is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNoCarteMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after NoCarteMessage is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoNoCarteMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyNoCarteMessageDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // NoCarteMessage

        #region PageNameValue

        public const string PageNameValue_PROPERTYNAME = "PageNameValue";

        private string _PageNameValue;

        /// <summary>
        /// Gets or sets the value of PageNameValue.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public string PageNameValue
        {
            get
            {
                return GetValue<string>( 
                () =>
                {
                    return _PageNameValue;
                });
            }

            set
            {
                SetValue<string>( 
                () =>
                {
                    return _PageNameValue;
                }
,
                (v) =>
                {
                    _PageNameValue = v;
                },
                value,
                PageNameValue_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoPageNameValueBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoPageNameValueAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before PageNameValue is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoPageNameValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after PageNameValue is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoPageNameValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyPageNameValueDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // PageNameValue

        #region CommandInProcess

        public const string CommandInProcess_PROPERTYNAME = "CommandInProcess";

        private CommandeViewModel _CommandInProcess;

        /// <summary>
        /// Gets or sets the value of CommandInProcess.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public CommandeViewModel CommandInProcess
        {
            get
            {
                return GetValue<CommandeViewModel>( 
                () =>
                {
                    return _CommandInProcess;
                });
            }

            set
            {
                SetValue<CommandeViewModel>( 
                () =>
                {
                    return _CommandInProcess;
                }
,
                (v) =>
                {
                    _CommandInProcess = v;
                },
                value,
                CommandInProcess_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoCommandInProcessBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoCommandInProcessAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before CommandInProcess is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoCommandInProcessBeforeSet(string p_PropertyName, CommandeViewModel p_OldValue, CommandeViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after CommandInProcess is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoCommandInProcessAfterSet(string p_PropertyName, CommandeViewModel p_OldValue, CommandeViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyCommandInProcessDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // CommandInProcess

        #region HasTopSeperator

        public const string HasTopSeperator_PROPERTYNAME = "HasTopSeperator";

        private bool _HasTopSeperator;

        /// <summary>
        /// Gets or sets the value of HasTopSeperator.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool HasTopSeperator
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _HasTopSeperator;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _HasTopSeperator;
                }
,
                (v) =>
                {
                    _HasTopSeperator = v;
                },
                value,
                HasTopSeperator_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoHasTopSeperatorBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoHasTopSeperatorAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before HasTopSeperator is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoHasTopSeperatorBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after HasTopSeperator is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoHasTopSeperatorAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyHasTopSeperatorDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // HasTopSeperator

        #region IsCBListUpdating

        public const string IsCBListUpdating_PROPERTYNAME = "IsCBListUpdating";

        private bool _IsCBListUpdating;

        /// <summary>
        /// Gets or sets the value of IsCBListUpdating.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool IsCBListUpdating
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _IsCBListUpdating;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _IsCBListUpdating;
                }
,
                (v) =>
                {
                    _IsCBListUpdating = v;
                },
                value,
                IsCBListUpdating_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCBListUpdatingBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoIsCBListUpdatingAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before IsCBListUpdating is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCBListUpdatingBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after IsCBListUpdating is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoIsCBListUpdatingAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyIsCBListUpdatingDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // IsCBListUpdating

        #region RequestOk

        public const string RequestOk_PROPERTYNAME = "RequestOk";

        private bool _RequestOk;

        /// <summary>
        /// Gets or sets the value of RequestOk.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool RequestOk
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _RequestOk;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _RequestOk;
                }
,
                (v) =>
                {
                    _RequestOk = v;
                },
                value,
                RequestOk_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoRequestOkBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoRequestOkAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before RequestOk is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoRequestOkBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after RequestOk is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoRequestOkAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyRequestOkDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // RequestOk

        #region OrderCommonVM

        public const string OrderCommonVM_PROPERTYNAME = "OrderCommonVM";

        private IOrderCommonViewModel _OrderCommonVM;

        /// <summary>
        /// Gets or sets the value of OrderCommonVM.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public IOrderCommonViewModel OrderCommonVM
        {
            get
            {
                return GetValue<IOrderCommonViewModel>( 
                () =>
                {
                    return _OrderCommonVM;
                });
            }

            set
            {
                SetValue<IOrderCommonViewModel>( 
                () =>
                {
                    return _OrderCommonVM;
                }
,
                (v) =>
                {
                    _OrderCommonVM = v;
                },
                value,
                OrderCommonVM_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoOrderCommonVMBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoOrderCommonVMAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before OrderCommonVM is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoOrderCommonVMBeforeSet(string p_PropertyName, IOrderCommonViewModel p_OldValue, IOrderCommonViewModel p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after OrderCommonVM is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoOrderCommonVMAfterSet(string p_PropertyName, IOrderCommonViewModel p_OldValue, IOrderCommonViewModel p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyOrderCommonVMDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // OrderCommonVM

        #region ForceCartLoading

        public const string ForceCartLoading_PROPERTYNAME = "ForceCartLoading";

        private bool _ForceCartLoading;

        /// <summary>
        /// Gets or sets the value of ForceCartLoading.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool ForceCartLoading
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _ForceCartLoading;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _ForceCartLoading;
                }
,
                (v) =>
                {
                    _ForceCartLoading = v;
                },
                value,
                ForceCartLoading_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoForceCartLoadingBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoForceCartLoadingAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before ForceCartLoading is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoForceCartLoadingBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after ForceCartLoading is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoForceCartLoadingAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyForceCartLoadingDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // ForceCartLoading

        #region firstTab

        public const string firstTab_PROPERTYNAME = "firstTab";

        private bool _firstTab;

        /// <summary>
        /// Gets or sets the value of firstTab.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool firstTab
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _firstTab;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _firstTab;
                }
,
                (v) =>
                {
                    _firstTab = v;
                },
                value,
                firstTab_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DofirstTabBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DofirstTabAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before firstTab is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DofirstTabBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after firstTab is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DofirstTabAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyfirstTabDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // firstTab

        #region secondTab

        public const string secondTab_PROPERTYNAME = "secondTab";

        private bool _secondTab;

        /// <summary>
        /// Gets or sets the value of secondTab.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool secondTab
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _secondTab;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _secondTab;
                }
,
                (v) =>
                {
                    _secondTab = v;
                },
                value,
                secondTab_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DosecondTabBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DosecondTabAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before secondTab is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DosecondTabBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after secondTab is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DosecondTabAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifysecondTabDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // secondTab

        #region thirdTab

        public const string thirdTab_PROPERTYNAME = "thirdTab";

        private bool _thirdTab;

        /// <summary>
        /// Gets or sets the value of thirdTab.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public bool thirdTab
        {
            get
            {
                return GetValue<bool>( 
                () =>
                {
                    return _thirdTab;
                });
            }

            set
            {
                SetValue<bool>( 
                () =>
                {
                    return _thirdTab;
                }
,
                (v) =>
                {
                    _thirdTab = v;
                },
                value,
                thirdTab_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DothirdTabBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DothirdTabAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before thirdTab is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DothirdTabBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after thirdTab is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DothirdTabAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifythirdTabDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // thirdTab

        #region FormattedOrderDate

        public const string FormattedOrderDate_PROPERTYNAME = "FormattedOrderDate";

        private string _FormattedOrderDate;

        /// <summary>
        /// Gets or sets the value of FormattedOrderDate.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public string FormattedOrderDate
        {
            get
            {
                return GetValue<string>( 
                () =>
                {
                    return _FormattedOrderDate;
                });
            }

            set
            {
                SetValue<string>( 
                () =>
                {
                    return _FormattedOrderDate;
                }
,
                (v) =>
                {
                    _FormattedOrderDate = v;
                },
                value,
                FormattedOrderDate_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoFormattedOrderDateBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoFormattedOrderDateAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before FormattedOrderDate is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoFormattedOrderDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after FormattedOrderDate is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoFormattedOrderDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyFormattedOrderDateDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // FormattedOrderDate

        #region ListFormules

        public const string ListFormules_PROPERTYNAME = "ListFormules";

        private ObservableCollection<FormuleSimpleViewModel> _ListFormules;

        /// <summary>
        /// Gets or sets the value of ListFormules.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public ObservableCollection<FormuleSimpleViewModel> ListFormules
        {
            get
            {
                return GetValue<ObservableCollection<FormuleSimpleViewModel>>( 
                () =>
                {
                    return _ListFormules;
                });
            }

            set
            {
                SetValue<ObservableCollection<FormuleSimpleViewModel>>( 
                () =>
                {
                    return _ListFormules;
                }
,
                (v) =>
                {
                    _ListFormules = v;
                },
                value,
                ListFormules_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoListFormulesBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoListFormulesAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before ListFormules is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoListFormulesBeforeSet(string p_PropertyName, ObservableCollection<FormuleSimpleViewModel> p_OldValue, ObservableCollection<FormuleSimpleViewModel> p_NewValue)
        {
            // Runs before the field changes, with the outgoing collection, so its handlers are
            // removed before the reference is lost. A null old value, as on first assignment, is
            // ignored by the detach helper.
            WatchCollectionListFormules_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called after ListFormules is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoListFormulesAfterSet(string p_PropertyName, ObservableCollection<FormuleSimpleViewModel> p_OldValue, ObservableCollection<FormuleSimpleViewModel> p_NewValue)
        {
            // Runs after the field changes, so the new collection and every item already in it are
            // watched from now on. A null value leaves nothing attached.
            WatchCollectionListFormules_Attach(p_NewValue);
        }

        private void NotifyListFormulesDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // ListFormules

        #region ListComposanteRecette

        public const string ListComposanteRecette_PROPERTYNAME = "ListComposanteRecette";

        private ObservableCollection<ComposanteRecetteViewModel> _ListComposanteRecette;

        /// <summary>
        /// Gets or sets the value of ListComposanteRecette.
        /// </summary>
        /// <remarks>
        /// Changes to that property's value raise the PropertyChanged event. 
        /// This property's value is broadcasted by the Messenger.
        /// </remarks>
        public ObservableCollection<ComposanteRecetteViewModel> ListComposanteRecette
        {
            get
            {
                return GetValue<ObservableCollection<ComposanteRecetteViewModel>>( 
                () =>
                {
                    return _ListComposanteRecette;
                });
            }

            set
            {
                SetValue<ObservableCollection<ComposanteRecetteViewModel>>( 
                () =>
                {
                    return _ListComposanteRecette;
                }
,
                (v) =>
                {
                    _ListComposanteRecette = v;
                },
                value,
                ListComposanteRecette_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoListComposanteRecetteBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoListComposanteRecetteAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before ListComposanteRecette is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoListComposanteRecetteBeforeSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            // Removes handlers from the outgoing collection before it is replaced. A null old
            // value is ignored.
            WatchCollectionListComposanteRecette_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called after ListComposanteRecette is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoListComposanteRecetteAfterSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            // Subscribes to the incoming collection and its current items once the field holds it.
            WatchCollectionListComposanteRecette_Attach(p_NewValue);
        }

        private void NotifyListComposanteRecetteDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // ListComposanteRecette

        #region FormuleOrderClickCommand

        public const string FormuleOrderClickCommand_PROPERTYNAME = "FormuleOrderClickCommand";

        private IDelegateCommand _FormuleOrderClickCommand;

        /// <summary>
        /// Gets the FormuleOrderClickCommand command.
        /// </summary>
        public IDelegateCommand FormuleOrderClickCommand
        {
            get
            {
                return GetValue<IDelegateCommand>( 
                () =>
                {
                    return _FormuleOrderClickCommand;
                });
            }
            private set
            {
                SetValue<IDelegateCommand>( 
                () =>
                {
                    return _FormuleOrderClickCommand;
                }
,
                (v) =>
                {
                    _FormuleOrderClickCommand = v;
                },
                value,
                FormuleOrderClickCommand_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoFormuleOrderClickCommandBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoFormuleOrderClickCommandAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before FormuleOrderClickCommand is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoFormuleOrderClickCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after FormuleOrderClickCommand is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoFormuleOrderClickCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyFormuleOrderClickCommandDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // FormuleOrderClickCommand

        #region ShowInfosCommand

        public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";

        private IDelegateCommand _ShowInfosCommand;

        /// <summary>
        /// Gets the ShowInfosCommand command.
        /// </summary>
        public IDelegateCommand ShowInfosCommand
        {
            get
            {
                return GetValue<IDelegateCommand>( 
                () =>
                {
                    return _ShowInfosCommand;
                });
            }
            private set
            {
                SetValue<IDelegateCommand>( 
                () =>
                {
                    return _ShowInfosCommand;
                }
,
                (v) =>
                {
                    _ShowInfosCommand = v;
                },
                value,
                ShowInfosCommand_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoShowInfosCommandBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoShowInfosCommandAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before ShowInfosCommand is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after ShowInfosCommand is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyShowInfosCommandDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // ShowInfosCommand

        #region ViewCartCommand

        public const string ViewCartCommand_PROPERTYNAME = "ViewCartCommand";

        private IDelegateCommand _ViewCartCommand;

        /// <summary>
        /// Gets the ViewCartCommand command.
        /// </summary>
        public IDelegateCommand ViewCartCommand
        {
            get
            {
                return GetValue<IDelegateCommand>( 
                () =>
                {
                    return _ViewCartCommand;
                });
            }
            private set
            {
                SetValue<IDelegateCommand>( 
                () =>
                {
                    return _ViewCartCommand;
                }
,
                (v) =>
                {
                    _ViewCartCommand = v;
                },
                value,
                ViewCartCommand_PROPERTYNAME,
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoViewCartCommandBeforeSet(p_PropertyName, p_OldValue, p_NewValue);
                },
                 (p_PropertyName, p_OldValue, p_NewValue) => 
                {
                    DoViewCartCommandAfterSet(p_PropertyName, p_OldValue, p_NewValue);
                }
);
            }
        }

        /// <summary>
        /// Called before ViewCartCommand is set to the new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoViewCartCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        /// <summary>
        /// Called after ViewCartCommand is set to a new value.
        /// </summary>
        /// <remarks>
        /// => Changes to that property's value raise the PropertyChanged event.
        /// => This property's value is broadcasted by the Messenger.
        /// </remarks>
        private void DoViewCartCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
            // Nothing by default.
        }

        private void NotifyViewCartCommandDependencies()
        {
            if (!IsInitialized) { return; }

            // Nothing by default.
        }
        #endregion // ViewCartCommand

        #region Helper methods for collection properties
        #region Helper methods for ListFormules

        // Attaches to all events in collection.
        private void WatchCollectionListFormules_Attach(IEnumerable p_Collection)
        {
            // A null collection is allowed and simply attaches nothing.
            if (p_Collection != null)
            {
                // Plain enumerables are accepted, but only collections that raise
                // CollectionChanged will report later additions and removals.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListFormules_CollectionChanged;
                }

                // Items already present get the same handling as items added later, including the
                // OnListFormulesItemAdded call.
                WatchCollectionListFormules_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        // Dettaches from all events in collection.
        private void WatchCollectionListFormules_Dettach(IEnumerable p_Collection)
        {
            // Detach mirrors attach in reverse: items first, then the collection event.
            if (p_Collection != null)
            {
                // OnListFormulesItemRemoved is called for every current item when the whole
                // collection is replaced, not only when items are removed one by one.
                WatchCollectionListFormules_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListFormules_CollectionChanged;
                }
            }
        }

        // Attaches to PropertyChanged for all items in enumerable.
        // Calls OnListFormulesItemAdded() for each item.
        private void WatchCollectionListFormules_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object o_item in p_Items)
            {
                // Only items that raise PropertyChanged are subscribed and reported to
                // OnListFormulesItemAdded. Other items are skipped without any call.
                if (o_item is INotifyPropertyChanged)
                {
                    (o_item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListFormules_ItemPropertyChanged;

                    // The cast assumes every observable item is a FormuleSimpleViewModel. An item
                    // of another type that raises PropertyChanged would throw here, after its
                    // handler has already been attached.
                    OnListFormulesItemAdded((FormuleSimpleViewModel)o_item);
                }
            }
        }

        // Dettaches to PropertyChanged for all items in enumerable.
        // Calls OnListFormulesItemRemoved() for each item.
        private void WatchCollectionListFormules_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object o_item in p_Items)
            {
                if (o_item is INotifyPropertyChanged)
                {
                    // The removal hook runs while the item is still subscribed, so an override
                    // sees the item in its attached state.
                    OnListFormulesItemRemoved((FormuleSimpleViewModel)o_item);

                    (o_item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListFormules_ItemPropertyChanged;
                }
            }
        }

        // Called when collection changes.
        private void WatchCollectionListFormules_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are detached before new ones are attached. For a Replace, the outgoing
            // item is unhooked before the incoming one is hooked.
            if (e.OldItems != null)
            {
                WatchCollectionListFormules_ItemsDettach(((IEnumerable)e.OldItems).Cast<object>());
            }

            // NewItems is null for removals. Both checks together let one handler cover Add,
            // Remove, Replace and Move.
            if (e.NewItems != null)
            {
                WatchCollectionListFormules_ItemsAttach(((IEnumerable)e.NewItems).Cast<object>());
            }

            // "ListFormules[]" is the property name used for content changes. It differs from
            // ListFormules_PROPERTYNAME, which is only raised when the whole collection reference
            // is swapped. Old and new values are null because no single value describes the
            // change.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFormules[]", null, null));

            NotifyListFormulesDependencies();
        }

        // Called when collection item's has PropertyChanged.
        private void WatchCollectionListFormules_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change on any watched item is reported as a change of the list contents,
            // so bindings on the list refresh without listening to each item.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFormules[]", null, null));

            NotifyListFormulesDependencies();
        }

        // Called when an item is added to the collection.
        protected virtual void OnListFormulesItemAdded(FormuleSimpleViewModel p_Item)
        {

        }

        // Called when an item is removed from the collection.
        protected virtual void OnListFormulesItemRemoved(FormuleSimpleViewModel p_Item)
        {

        }

        #endregion // Helper methods for ListFormules

        #region Helper methods for ListComposanteRecette

        // Attaches to all events in collection.
        private void WatchCollectionListComposanteRecette_Attach(IEnumerable p_Collection)
        {
            // A null collection attaches nothing.
            if (p_Collection != null)
            {
                // Only collections that raise CollectionChanged report later changes.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListComposanteRecette_CollectionChanged;
                }

                // Items already present are hooked and reported to
                // OnListComposanteRecetteItemAdded, just like items added later.
                WatchCollectionListComposanteRecette_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        // Dettaches from all events in collection.
        private void WatchCollectionListComposanteRecette_Dettach(IEnumerable p_Collection)
        {
            // Items are detached first, then the collection event, which reverses the attach
            // order.
            if (p_Collection != null)
            {
                WatchCollectionListComposanteRecette_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListComposanteRecette_CollectionChanged;
                }
            }
        }

        // Attaches to PropertyChanged for all items in enumerable.
        // Calls OnListComposanteRecetteItemAdded() for each item.
        private void WatchCollectionListComposanteRecette_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object o_item in p_Items)
            {
                // Items that do not raise PropertyChanged are skipped and never reach
                // OnListComposanteRecetteItemAdded.
                if (o_item is INotifyPropertyChanged)
                {
                    (o_item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListComposanteRecette_ItemPropertyChanged;

                    // The cast assumes every observable item is a ComposanteRecetteViewModel. Any
                    // other observable type throws here, after being subscribed.
                    OnListComposanteRecetteItemAdded((ComposanteRecetteViewModel)o_item);
                }
            }
        }

        // Dettaches to PropertyChanged for all items in enumerable.
        // Calls OnListComposanteRecetteItemRemoved() for each item.
        private void WatchCollectionListComposanteRecette_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object o_item in p_Items)
            {
                if (o_item is INotifyPropertyChanged)
                {
                    // The removal hook is called before the handler is removed.
                    OnListComposanteRecetteItemRemoved((ComposanteRecetteViewModel)o_item);

                    (o_item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListComposanteRecette_ItemPropertyChanged;
                }
            }
        }

        // Called when collection changes.
        private void WatchCollectionListComposanteRecette_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are detached before new ones are attached, so a Replace unhooks the
            // outgoing item first.
            if (e.OldItems != null)
            {
                WatchCollectionListComposanteRecette_ItemsDettach(((IEnumerable)e.OldItems).Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListComposanteRecette_ItemsAttach(((IEnumerable)e.NewItems).Cast<object>());
            }

            // "ListComposanteRecette[]" signals a change of the contents, separate from
            // ListComposanteRecette_PROPERTYNAME, which is raised only when the collection itself
            // is replaced.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListComposanteRecette[]", null, null));

            NotifyListComposanteRecetteDependencies();
        }

        // Called when collection item's has PropertyChanged.
        private void WatchCollectionListComposanteRecette_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change inside any watched item is surfaced as a change of the list contents.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListComposanteRecette[]", null, null));

            NotifyListComposanteRecetteDependencies();
        }

        // Called when an item is added to the collection.
        protected virtual void OnListComposanteRecetteItemAdded(ComposanteRecetteViewModel p_Item)
        {

        }

        // Called when an item is removed from the collection.
        protected virtual void OnListComposanteRecetteItemRemoved(ComposanteRecetteViewModel p_Item)
        {

        }

        #endregion // Helper methods for ListComposanteRecette
        #endregion // Helper methods for collection properties
        #endregion // Properties

        #region Commands        
        #region FormuleOrderClickCommand

        #region FormuleOrderClickCommand_CanExecute

        /// <summary>
        /// Calls OnFormuleOrderClickCommand_CanExecute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private bool FormuleOrderClickCommand_CanExecute(object p_Parameter)
        {
            // The default override returns true, so the command is enabled unless a subclass
            // overrides the check.
            return OnFormuleOrderClickCommand_CanExecute(p_Parameter);
        }

        #endregion // FormuleOrderClickCommand_CanExecute

        #region FormuleOrderClickCommand_Execute

        /// <summary>
        /// Calls OnFormuleOrderClickCommand_Execute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private void FormuleOrderClickCommand_Execute(object p_Parameter)
        {
            // Execution is entirely the subclass's job, because OnFormuleOrderClickCommand_Execute
            // is abstract.
            OnFormuleOrderClickCommand_Execute(p_Parameter);
        }

        #endregion // FormuleOrderClickCommand_Execute

        #region Implementation methods

        /// <summary>
        /// Implementation of FormuleOrderClickCommand_CanExecute.
        /// </summary>
        /// <remarks>
        /// Return true if executable, otherwise access to command will be disabled.
        /// </remarks>
        protected virtual bool OnFormuleOrderClickCommand_CanExecute(object p_Parameter)
        {
            // Set command to be executable by default.
            return true;
        }

        /// <summary>
        /// Implementation of FormuleOrderClickCommand_Execute.
        /// </summary>
        /// <remarks>
        /// Called when a command wants to execute.
        /// If you have set a condition for CanExecute, it will also be checked.
        /// </remarks>
        protected abstract void OnFormuleOrderClickCommand_Execute(object p_Parameter);

        #endregion // Implementation methods

        #endregion // FormuleOrderClickCommand

        #region ShowInfosCommand

        #region ShowInfosCommand_CanExecute

        /// <summary>
        /// Calls OnShowInfosCommand_CanExecute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private bool ShowInfosCommand_CanExecute(object p_Parameter)
        {
            // Enabled by default, since the base override returns true.
            return OnShowInfosCommand_CanExecute(p_Parameter);
        }

        #endregion // ShowInfosCommand_CanExecute

        #region ShowInfosCommand_Execute

        /// <summary>
        /// Calls OnShowInfosCommand_Execute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private void ShowInfosCommand_Execute(object p_Parameter)
        {
            // The behaviour is supplied by the subclass's abstract OnShowInfosCommand_Execute.
            OnShowInfosCommand_Execute(p_Parameter);
        }

        #endregion // ShowInfosCommand_Execute

        #region Implementation methods

        /// <summary>
        /// Implementation of ShowInfosCommand_CanExecute.
        /// </summary>
        /// <remarks>
        /// Return true if executable, otherwise access to command will be disabled.
        /// </remarks>
        protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter)
        {
            // Set command to be executable by default.
            return true;
        }

        /// <summary>
        /// Implementation of ShowInfosCommand_Execute.
        /// </summary>
        /// <remarks>
        /// Called when a command wants to execute.
        /// If you have set a condition for CanExecute, it will also be checked.
        /// </remarks>
        protected abstract void OnShowInfosCommand_Execute(object p_Parameter);

        #endregion // Implementation methods

        #endregion // ShowInfosCommand

        #region ViewCartCommand

        #region ViewCartCommand_CanExecute

        /// <summary>
        /// Calls OnViewCartCommand_CanExecute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private bool ViewCartCommand_CanExecute(object p_Parameter)
        {
            // Enabled by default, since the base override returns true.
            return OnViewCartCommand_CanExecute(p_Parameter);
        }

        #endregion // ViewCartCommand_CanExecute

        #region ViewCartCommand_Execute

        /// <summary>
        /// Calls OnViewCartCommand_Execute() to allow inheriting classes to specify custom behavior.
        /// </summary>
        private void ViewCartCommand_Execute(object p_Parameter)
        {
            // The behaviour is supplied by the subclass's abstract OnViewCartCommand_Execute.
            OnViewCartCommand_Execute(p_Parameter);
        }

        #endregion // ViewCartCommand_Execute

        #region Implementation methods

        /// <summary>
        /// Implementation of ViewCartCommand_CanExecute.
        /// </summary>
        /// <remarks>
        /// Return true if executable, otherwise access to command will be disabled.
        /// </remarks>
        protected virtual bool OnViewCartCommand_CanExecute(object p_Parameter)
        {
            // Set command to be executable by default.
            return true;
        }

        /// <summary>
        /// Implementation of ViewCartCommand_Execute.
        /// </summary>
        /// <remarks>
        /// Called when a command wants to execute.
        /// If you have set a condition for CanExecute, it will also be checked.
        /// </remarks>
        protected abstract void OnViewCartCommand_Execute(object p_Parameter);

        #endregion // Implementation methods

        #endregion // ViewCartCommand
        #endregion // Commands
    }
}
