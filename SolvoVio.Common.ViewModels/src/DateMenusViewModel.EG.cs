/*
 * Exposes a Date model to the view layer as four notifying properties: Menus, MenuDateFormat,
 * MenuDate and IsVisibleNoMenuDate. Their values are stored in the attached model, not in the view
 * model. Each getter and setter hands delegates to the inherited GetValue and SetValue, and those
 * delegates read or write the matching member of the Date held in _DateMenusEncapsulation.
 * SetDateMenusEncapsulation swaps that model and, once the view model is initialized, raises one
 * change notification per property with its old and new values. A model must be attached before
 * any property is read or written, because every accessor delegate throws while none is set.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using System.Collections.Generic;
using System;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public abstract class DateMenusViewModelBase : ViewModel
  {
    #region Constants

    /// <summary>
    /// These names are passed to SetValue and to the notifications raised in
    /// SetDateMenusEncapsulation. If a property is renamed without updating its constant, its
    /// notifications still carry the old name.
    /// </summary>
    public const string Menus_PROPERTYNAME = "Menus";
    public const string MenuDateFormat_PROPERTYNAME = "MenuDateFormat";
    public const string MenuDate_PROPERTYNAME = "MenuDate";
    public const string IsVisibleNoMenuDate_PROPERTYNAME = "IsVisibleNoMenuDate";

    #endregion

    #region Members

    private List<Menu> _Menus;
    private string _MenuDateFormat;
    private string _MenuDate;
    private bool _IsVisibleNoMenuDate;

    /// <summary>
    /// This is the attached Date model, which holds the real values behind all four properties. It
    /// starts null, so nothing can be read or written until SetDateMenusEncapsulation supplies one.
    /// </summary>
    Date _DateMenusEncapsulation = null;

    #endregion

    #region Properties

    /// <summary>
    /// Reads and writes go through delegates that reach straight into the attached model. A value
    /// written through one view model is therefore read by any other view model wrapping the same
    /// Date. The setter also passes the two hooks below to SetValue.
    /// </summary>
    public List<Menu> Menus
    {
      get
      {
        return GetValue<List<Menu>>(() => DateMenusEncapsulation_Menus_GetValue());
      }
      set
      {
        SetValue<List<Menu>>(() => DateMenusEncapsulation_Menus_GetValue(),
                      (x) => DateMenusEncapsulation_Menus_SetValue(x),
                      value, Menus_PROPERTYNAME,
                      DoMenusBeforeSet, DoMenusAfterSet);
      }
    }
    /// <summary>
    /// These hooks are handed to SetValue with the property name and the old and new values. Both
    /// bodies are empty.
    /// </summary>
    private void DoMenusBeforeSet(string p_PropertyName, List<Menu> p_OldValue, List<Menu> p_NewValue) { }
    private void DoMenusAfterSet(string p_PropertyName, List<Menu> p_OldValue, List<Menu> p_NewValue) { }
    /// <summary>
    /// SetDateMenusEncapsulation calls this right after the Menus notification. It returns early
    /// before initialization and has no further statements, so no dependent property is notified.
    /// </summary>
    private void NotifyMenusDependencies()
    {
      if (!IsInitialized) return;
    }
    /// <summary>
    /// This follows the same delegate pattern as Menus, mapped to the model's MenuDateFormat.
    /// </summary>
    public string MenuDateFormat
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_MenuDateFormat_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_MenuDateFormat_GetValue(),
                      (x) => DateMenusEncapsulation_MenuDateFormat_SetValue(x),
                      value, MenuDateFormat_PROPERTYNAME,
                      DoMenuDateFormatBeforeSet, DoMenuDateFormatAfterSet);
      }
    }
    private void DoMenuDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoMenuDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void NotifyMenuDateFormatDependencies()
    {
      if (!IsInitialized) return;
    }
    /// <summary>
    /// This follows the same delegate pattern as Menus, mapped to the model's MenuDate.
    /// </summary>
    public string MenuDate
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_MenuDate_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_MenuDate_GetValue(),
                      (x) => DateMenusEncapsulation_MenuDate_SetValue(x),
                      value, MenuDate_PROPERTYNAME,
                      DoMenuDateBeforeSet, DoMenuDateAfterSet);
      }
    }
    private void DoMenuDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoMenuDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void NotifyMenuDateDependencies()
    {
      if (!IsInitialized) return;
    }
    /// <summary>
    /// This follows the same delegate pattern as Menus, mapped to the model's IsVisibleNoMenuDate.
    /// </summary>
    public bool IsVisibleNoMenuDate
    {
      get
      {
        return GetValue<bool>(() => DateMenusEncapsulation_IsVisibleNoMenuDate_GetValue());
      }
      set
      {
        SetValue<bool>(() => DateMenusEncapsulation_IsVisibleNoMenuDate_GetValue(),
                      (x) => DateMenusEncapsulation_IsVisibleNoMenuDate_SetValue(x),
                      value, IsVisibleNoMenuDate_PROPERTYNAME,
                      DoIsVisibleNoMenuDateBeforeSet, DoIsVisibleNoMenuDateAfterSet);
      }
    }
    private void DoIsVisibleNoMenuDateBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) { }
    private void DoIsVisibleNoMenuDateAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) { }
    private void NotifyIsVisibleNoMenuDateDependencies()
    {
      if (!IsInitialized) return;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Returns the field as it stands, which is null until a model has been attached.
    /// </summary>
    public Date GetDateMenusEncapsulation()
    {
      return _DateMenusEncapsulation;
    }
    /// <summary>
    /// Replaces the attached model and, when initialized, reports each property as changed.
    /// Example: with IsInitialized true and no previous model, the old values are null, null, null
    /// and false, the new ones are read from p_Value, and four notifications go out in declaration
    /// order. Passing null detaches the model, and the new values become null and false without
    /// calling the throwing accessors. The result is this cast with as, so it is null for a
    /// subclass other than DateMenusViewModel.
    /// </summary>
    public DateMenusViewModel SetDateMenusEncapsulation(Date p_Value)
    {
      // Old values are read before the swap, because afterwards the getters would see the new
      // model. The null test avoids the getters, which would throw. The IsInitialized test skips
      // reads whose results would never be reported.
      List<Menu> l_oldMenus = (_DateMenusEncapsulation == null || !IsInitialized) ? null : Menus;
      string l_oldMenuDateFormat = (_DateMenusEncapsulation == null || !IsInitialized) ? null : MenuDateFormat;
      string l_oldMenuDate = (_DateMenusEncapsulation == null || !IsInitialized) ? null : MenuDate;
      bool l_oldIsVisibleNoMenuDate = (_DateMenusEncapsulation == null || !IsInitialized) ? false : IsVisibleNoMenuDate;
      _DateMenusEncapsulation = p_Value;
      // Before initialization the model is swapped silently, with no notifications and no
      // dependency calls.
      if (!IsInitialized) return this as DateMenusViewModel;
      // New values are read through the properties, so they come from p_Value.
      List<Menu> l_newMenus = (_DateMenusEncapsulation == null) ? null : Menus;
      string l_newMenuDateFormat = (_DateMenusEncapsulation == null) ? null : MenuDateFormat;
      string l_newMenuDate = (_DateMenusEncapsulation == null) ? null : MenuDate;
      bool l_newIsVisibleNoMenuDate = (_DateMenusEncapsulation == null) ? false : IsVisibleNoMenuDate;
      // Each property's notification is followed by its dependency hook, one property after
      // another. No equality check is made here before notifying.
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Menus_PROPERTYNAME,
        l_oldMenus, l_newMenus));
      NotifyMenusDependencies();
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MenuDateFormat_PROPERTYNAME,
        l_oldMenuDateFormat, l_newMenuDateFormat));
      NotifyMenuDateFormatDependencies();
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MenuDate_PROPERTYNAME,
        l_oldMenuDate, l_newMenuDate));
      NotifyMenuDateDependencies();
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsVisibleNoMenuDate_PROPERTYNAME,
        l_oldIsVisibleNoMenuDate, l_newIsVisibleNoMenuDate));
      NotifyIsVisibleNoMenuDateDependencies();
      return this as DateMenusViewModel;
    }

    /// <summary>
    /// This is the getter delegate behind Menus. It throws a plain Exception when no model is
    /// attached, so it is reached only after SetDateMenusEncapsulation.
    /// </summary>
    List<Menu> DateMenusEncapsulation_Menus_GetValue()
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", Menus_PROPERTYNAME)));
      return _DateMenusEncapsulation.Menus;
    }
    /// <summary>
    /// This is the setter delegate behind Menus. It writes into the attached model and throws the
    /// same way when none is set.
    /// </summary>
    void DateMenusEncapsulation_Menus_SetValue(List<Menu> p_Value)
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", Menus_PROPERTYNAME)));
      _DateMenusEncapsulation.Menus = p_Value;
    }
    string DateMenusEncapsulation_MenuDateFormat_GetValue()
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuDateFormat_PROPERTYNAME)));
      return _DateMenusEncapsulation.MenuDateFormat;
    }
    void DateMenusEncapsulation_MenuDateFormat_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuDateFormat_PROPERTYNAME)));
      _DateMenusEncapsulation.MenuDateFormat = p_Value;
    }
    string DateMenusEncapsulation_MenuDate_GetValue()
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuDate_PROPERTYNAME)));
      return _DateMenusEncapsulation.MenuDate;
    }
    void DateMenusEncapsulation_MenuDate_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuDate_PROPERTYNAME)));
      _DateMenusEncapsulation.MenuDate = p_Value;
    }
    bool DateMenusEncapsulation_IsVisibleNoMenuDate_GetValue()
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", IsVisibleNoMenuDate_PROPERTYNAME)));
      return _DateMenusEncapsulation.IsVisibleNoMenuDate;
    }
    void DateMenusEncapsulation_IsVisibleNoMenuDate_SetValue(bool p_Value)
    {
      if (_DateMenusEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", IsVisibleNoMenuDate_PROPERTYNAME)));
      _DateMenusEncapsulation.IsVisibleNoMenuDate = p_Value;
    }
    #endregion
  }
}
