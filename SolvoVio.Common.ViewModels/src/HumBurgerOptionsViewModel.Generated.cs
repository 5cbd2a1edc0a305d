/*
 * Wraps a HumBurger model in a view model whose Icon, Id, Name and Style properties read and write
 * the model's own members, not local storage. Each property passes a getter and setter delegate,
 * its name constant and two callbacks to the base class's GetValue and SetValue, and those
 * delegates call private accessors that throw while no model is attached.
 * SetHumBurgerOptionsViewModelEncapsulation attaches or swaps the model and, once the view model
 * is initialized, raises a change notification for all four properties with their values from
 * before and after the swap.
 */
using System;
using SolvoVio.Common.Models;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.ViewModels
{
    public abstract class HumBurgerOptionsViewModelBase : Mivetia.ViewModel
    {
        #region Properties

        /// <summary>
        /// The same constant names the property for SetValue and for the notification raised by the
        /// model swap, which keeps the two in step.
        /// </summary>
        public const string Icon_PROPERTYNAME = "Icon";

        private string _Icon;
        public string Icon
        {
            get
            {
                // Reads through the model accessor, not the _Icon field, so the value comes from
                // whichever model is attached at that moment.
                return GetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Icon_GetValue());
            }
        
            set
            {
                // SetValue receives a delegate that reads the model's current value and one that
                // writes into the model, plus the new value, the property name and callbacks that
                // take the property name, old value and new value.
                SetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Icon_GetValue(), (v) => HumBurgerOptionsViewModelEncapsulation_Icon_SetValue(v), value, Icon_PROPERTYNAME, (p, o, n) => DoIconBeforeSet(p, o, n), (p, o, n) => DoIconAfterSet(p, o, n));
            }
        }
        /// <summary>
        /// Private and empty, so they can only be filled in within this class.
        /// </summary>
        private void DoIconBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoIconAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        /// <summary>
        /// Called by SetHumBurgerOptionsViewModelEncapsulation right after Icon's change
        /// notification.
        /// </summary>
        private void NotifyIconDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        public const string Id_PROPERTYNAME = "Id";

        private int _Id;
        /// <summary>
        /// Id is an int, so where the swap has no model to read it reports 0. For example,
        /// attaching a model whose Id is 7 to an initialized view model that had no model raises Id
        /// from 0 to 7.
        /// </summary>
        public int Id
        {
            get
            {
                return GetValue<int>(() => HumBurgerOptionsViewModelEncapsulation_Id_GetValue());
            }
        
            set
            {
                SetValue<int>(() => HumBurgerOptionsViewModelEncapsulation_Id_GetValue(), (v) => HumBurgerOptionsViewModelEncapsulation_Id_SetValue(v), value, Id_PROPERTYNAME, (p, o, n) => DoIdBeforeSet(p, o, n), (p, o, n) => DoIdAfterSet(p, o, n));
            }
        }
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) { }
        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) { }

        private void NotifyIdDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        public const string Name_PROPERTYNAME = "Name";

        private string _Name;
        public string Name
        {
            get
            {
                return GetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Name_GetValue());
            }
        
            set
            {
                SetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Name_GetValue(), (v) => HumBurgerOptionsViewModelEncapsulation_Name_SetValue(v), value, Name_PROPERTYNAME, (p, o, n) => DoNameBeforeSet(p, o, n), (p, o, n) => DoNameAfterSet(p, o, n));
            }
        }
        private void DoNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        private void NotifyNameDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        public const string Style_PROPERTYNAME = "Style";

        private string _Style;
        public string Style
        {
            get
            {
                return GetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Style_GetValue());
            }
        
            set
            {
                SetValue<string>(() => HumBurgerOptionsViewModelEncapsulation_Style_GetValue(), (v) => HumBurgerOptionsViewModelEncapsulation_Style_SetValue(v), value, Style_PROPERTYNAME, (p, o, n) => DoStyleBeforeSet(p, o, n), (p, o, n) => DoStyleAfterSet(p, o, n));
            }
        }
        private void DoStyleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
        private void DoStyleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }

        private void NotifyStyleDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// The model that all four properties read and write. It is null until set, and the
        /// accessors throw while it is null.
        /// </summary>
        private HumBurger _HumBurgerOptionsViewModelEncapsulation;
        /// <summary>
        /// Returns the attached model, or null if none has been set.
        /// </summary>
        public HumBurger GetHumBurgerOptionsViewModelEncapsulation()
        {
            return _HumBurgerOptionsViewModelEncapsulation;
        }
        /// <summary>
        /// Old values are read before the field is replaced and new values after it, because every
        /// property getter reads whichever model the field holds at that moment.
        /// </summary>
        public HumBurgerOptionsViewModel SetHumBurgerOptionsViewModelEncapsulation(HumBurger p_Value)
        {
            // The null check guards the read because the accessor throws when no model is
            // attached. When the view model is not initialized, the old values stay at their
            // defaults, since that path does not use them.
            string oldIcon = _HumBurgerOptionsViewModelEncapsulation != null && IsInitialized ? this.Icon : default(string);
            int oldId = _HumBurgerOptionsViewModelEncapsulation != null && IsInitialized ? this.Id : default(int);
            string oldName = _HumBurgerOptionsViewModelEncapsulation != null && IsInitialized ? this.Name : default(string);
            string oldStyle = _HumBurgerOptionsViewModelEncapsulation != null && IsInitialized ? this.Style : default(string);
        
            // The model is stored even before initialization; only the notifications are skipped
            // then.
            _HumBurgerOptionsViewModelEncapsulation = p_Value;
        
            if (!IsInitialized)
            {
                // As with any as cast, this returns the instance when it is a
                // SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel and null otherwise.
                return this as HumBurgerOptionsViewModel;
            }
        
            // Passing null detaches the model. The new values then fall back to defaults (null
            // strings, 0 for Id) instead of calling the throwing accessors.
            string newIcon = this._HumBurgerOptionsViewModelEncapsulation != null ? this.Icon : default(string);
            int newId = this._HumBurgerOptionsViewModelEncapsulation != null ? this.Id : default(int);
            string newName = this._HumBurgerOptionsViewModelEncapsulation != null ? this.Name : default(string);
            string newStyle = this._HumBurgerOptionsViewModelEncapsulation != null ? this.Style : default(string);
        
            // One notification is raised per property, in the order Icon, Id, Name, Style, without
            // comparing old and new values. Swapping in a model with identical values still
            // notifies all four.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Icon_PROPERTYNAME, oldIcon, newIcon));
            NotifyIconDependencies();
        
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldId, newId));
            NotifyIdDependencies();
        
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Name_PROPERTYNAME, oldName, newName));
            NotifyNameDependencies();
        
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Style_PROPERTYNAME, oldStyle, newStyle));
            NotifyStyleDependencies();
        
            return this as HumBurgerOptionsViewModel;
        }

        /// <summary>
        /// Each accessor throws System.Exception instead of returning a default, so any property
        /// read or write that reaches one before a model is attached fails.
        /// </summary>
        private string HumBurgerOptionsViewModelEncapsulation_Icon_GetValue()
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HumBurgerOptionsViewModelEncapsulation.", Icon_PROPERTYNAME));
            }
        
            return this._HumBurgerOptionsViewModelEncapsulation.Icon;
        }

        private void HumBurgerOptionsViewModelEncapsulation_Icon_SetValue(string p_Value)
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HumBurgerOptionsViewModelEncapsulation.", Icon_PROPERTYNAME));
            }
        
            // Writes into the attached model itself; the accessor keeps no local copy of the
            // value.
            this._HumBurgerOptionsViewModelEncapsulation.Icon = p_Value;
        }

        private int HumBurgerOptionsViewModelEncapsulation_Id_GetValue()
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HumBurgerOptionsViewModelEncapsulation.", Id_PROPERTYNAME));
            }
        
            return this._HumBurgerOptionsViewModelEncapsulation.Id;
        }

        private void HumBurgerOptionsViewModelEncapsulation_Id_SetValue(int p_Value)
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HumBurgerOptionsViewModelEncapsulation.", Id_PROPERTYNAME));
            }
        
            this._HumBurgerOptionsViewModelEncapsulation.Id = p_Value;
        }

        private string HumBurgerOptionsViewModelEncapsulation_Name_GetValue()
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HumBurgerOptionsViewModelEncapsulation.", Name_PROPERTYNAME));
            }
        
            return this._HumBurgerOptionsViewModelEncapsulation.Name;
        }

        private void HumBurgerOptionsViewModelEncapsulation_Name_SetValue(string p_Value)
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HumBurgerOptionsViewModelEncapsulation.", Name_PROPERTYNAME));
            }
        
            this._HumBurgerOptionsViewModelEncapsulation.Name = p_Value;
        }

        private string HumBurgerOptionsViewModelEncapsulation_Style_GetValue()
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HumBurgerOptionsViewModelEncapsulation.", Style_PROPERTYNAME));
            }
        
            return this._HumBurgerOptionsViewModelEncapsulation.Style;
        }

        private void HumBurgerOptionsViewModelEncapsulation_Style_SetValue(string p_Value)
        {
            if (_HumBurgerOptionsViewModelEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HumBurgerOptionsViewModelEncapsulation.", Style_PROPERTYNAME));
            }
        
            this._HumBurgerOptionsViewModelEncapsulation.Style = p_Value;
        }


        #endregion
    }
}
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    /// <summary>
    /// Inside the base class's namespace, the name HumBurgerOptionsViewModel resolves to the other
    /// class of that name. The swap method's as cast therefore gives null for instances of this
    /// class.
    /// </summary>
    public class HumBurgerOptionsViewModel : HumBurgerOptionsViewModelBase
    {
    }
}
