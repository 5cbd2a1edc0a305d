/*
 * Wraps a FluidityZoneType model as two notifying string properties, LogicValue and Libelle. Both
 * are stored in the attached model. The getters and setters pass delegates to the inherited
 * GetValue and SetValue, and those delegates read or write the model held in
 * _FluidityZoneTypeEncapsulation. SetFluidityZoneTypeEncapsulation swaps the model and, once
 * initialized, notifies LogicValue and then Libelle with their old and new values. A model must be
 * attached before either property is used, because each accessor delegate throws while none is
 * set.
 */
using System;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public abstract class FluidityZoneTypeViewModelBase : ViewModel
  {
    #region Constants

    /// <summary>
    /// These names are used by SetValue and by the notifications in
    /// SetFluidityZoneTypeEncapsulation, so each must match its property's name.
    /// </summary>
    public const string LogicValue_PROPERTYNAME = "LogicValue";
    public const string Libelle_PROPERTYNAME = "Libelle";

    #endregion

    #region Members

    private string _LogicValue;
    private string _Libelle;

    /// <summary>
    /// This is the attached model, which holds the values behind both properties. It is null until
    /// SetFluidityZoneTypeEncapsulation supplies one.
    /// </summary>
    FluidityZoneType _FluidityZoneTypeEncapsulation = null;

    #endregion

    #region Properties

    /// <summary>
    /// Reads and writes go straight to the attached model's LogicValue through the delegates, and
    /// the setter passes the empty hooks below.
    /// </summary>
    public string LogicValue
    {
      get
      {
        return GetValue<string>(() => FluidityZoneTypeEncapsulation_LogicValue_GetValue());
      }
      set
      {
        SetValue<string>(() => FluidityZoneTypeEncapsulation_LogicValue_GetValue(),
                      (x) => FluidityZoneTypeEncapsulation_LogicValue_SetValue(x),
                      value, LogicValue_PROPERTYNAME,
                      DoLogicValueBeforeSet, DoLogicValueAfterSet);
      }
    }
    private void DoLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    /// <summary>
    /// This runs after the LogicValue notification. It returns early before initialization and
    /// otherwise does nothing.
    /// </summary>
    private void NotifyLogicValueDependencies()
    {
      if (!IsInitialized) return;
    }
    /// <summary>
    /// This follows the same delegate pattern, mapped to the model's Libelle.
    /// </summary>
    public string Libelle
    {
      get
      {
        return GetValue<string>(() => FluidityZoneTypeEncapsulation_Libelle_GetValue());
      }
      set
      {
        SetValue<string>(() => FluidityZoneTypeEncapsulation_Libelle_GetValue(),
                      (x) => FluidityZoneTypeEncapsulation_Libelle_SetValue(x),
                      value, Libelle_PROPERTYNAME,
                      DoLibelleBeforeSet, DoLibelleAfterSet);
      }
    }
    private void DoLibelleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoLibelleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void NotifyLibelleDependencies()
    {
      if (!IsInitialized) return;
    }
    #endregion

    #region Methods
    public FluidityZoneType GetFluidityZoneTypeEncapsulation()
    {
      return _FluidityZoneTypeEncapsulation;
    }
    /// <summary>
    /// The return type resolves to SolvoVio.Common.ViewModels.FluidityZoneTypeViewModel, because
    /// the enclosing namespace takes precedence over the using directive. Example: when
    /// initialized, with no previous model and p_Value set, listeners receive null to the model's
    /// LogicValue, then null to its Libelle.
    /// </summary>
    public FluidityZoneTypeViewModel SetFluidityZoneTypeEncapsulation(FluidityZoneType p_Value)
    {
      // Old values are captured before the swap. The getters are skipped when no model is
      // attached, since they would throw.
      string l_oldLogicValue = (_FluidityZoneTypeEncapsulation == null || !IsInitialized) ? null : LogicValue;
      string l_oldLibelle = (_FluidityZoneTypeEncapsulation == null || !IsInitialized) ? null : Libelle;
      _FluidityZoneTypeEncapsulation = p_Value;
      // Before initialization the model changes silently, with no notifications.
      if (!IsInitialized) return this as FluidityZoneTypeViewModel;
      string l_newLogicValue = (_FluidityZoneTypeEncapsulation == null) ? null : LogicValue;
      string l_newLibelle = (_FluidityZoneTypeEncapsulation == null) ? null : Libelle;
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LogicValue_PROPERTYNAME,
        l_oldLogicValue, l_newLogicValue));
      NotifyLogicValueDependencies();
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Libelle_PROPERTYNAME,
        l_oldLibelle, l_newLibelle));
      NotifyLibelleDependencies();
      // The as cast yields null when the instance is a subclass other than that
      // FluidityZoneTypeViewModel.
      return this as FluidityZoneTypeViewModel;
    }

    /// <summary>
    /// These getter and setter delegates throw a plain Exception when no model is attached.
    /// </summary>
    string FluidityZoneTypeEncapsulation_LogicValue_GetValue()
    {
      if (_FluidityZoneTypeEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluidityZoneTypeEncapsulation.", LogicValue_PROPERTYNAME)));
      return _FluidityZoneTypeEncapsulation.LogicValue;
    }
    void FluidityZoneTypeEncapsulation_LogicValue_SetValue(string p_Value)
    {
      if (_FluidityZoneTypeEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluidityZoneTypeEncapsulation.", LogicValue_PROPERTYNAME)));
      _FluidityZoneTypeEncapsulation.LogicValue = p_Value;
    }
    string FluidityZoneTypeEncapsulation_Libelle_GetValue()
    {
      if (_FluidityZoneTypeEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluidityZoneTypeEncapsulation.", Libelle_PROPERTYNAME)));
      return _FluidityZoneTypeEncapsulation.Libelle;
    }
    void FluidityZoneTypeEncapsulation_Libelle_SetValue(string p_Value)
    {
      if (_FluidityZoneTypeEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluidityZoneTypeEncapsulation.", Libelle_PROPERTYNAME)));
      _FluidityZoneTypeEncapsulation.Libelle = p_Value;
    }
    #endregion
  }
}
