/*
 * Wraps a FluidityCreneau model as two notifying string properties, Libelle and Minutes. Both are
 * stored in the attached model. The getters and setters pass delegates to the inherited GetValue
 * and SetValue, and those delegates read or write the model held in _FluidityCreneauEncapsulation.
 * SetFluidityCreneauEncapsulation swaps the model and, once initialized, raises a change
 * notification for Libelle and then for Minutes. A model must be attached before either property
 * is used, because each accessor delegate throws while none is set.
 */
using System;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public abstract class FluidityCreneauViewModelBase : ViewModel
  {
    #region Constants

    /// <summary>
    /// These names are used by SetValue and by the notifications in
    /// SetFluidityCreneauEncapsulation, so each must match its property's name.
    /// </summary>
    public const string Libelle_PROPERTYNAME = "Libelle";
    public const string Minutes_PROPERTYNAME = "Minutes";

    #endregion

    #region Members

    private string _Libelle;
    private string _Minutes;

    /// <summary>
    /// This is the attached model, which holds the values behind Libelle and Minutes. It stays null
    /// until SetFluidityCreneauEncapsulation is called.
    /// </summary>
    FluidityCreneau _FluidityCreneauEncapsulation = null;

    #endregion

    #region Properties

    /// <summary>
    /// Reads and writes reach straight into the attached model through the delegates, and the
    /// setter also passes the empty hooks below.
    /// </summary>
    public string Libelle
    {
      get
      {
        return GetValue<string>(() => FluidityCreneauEncapsulation_Libelle_GetValue());
      }
      set
      {
        SetValue<string>(() => FluidityCreneauEncapsulation_Libelle_GetValue(),
                      (x) => FluidityCreneauEncapsulation_Libelle_SetValue(x),
                      value, Libelle_PROPERTYNAME,
                      DoLibelleBeforeSet, DoLibelleAfterSet);
      }
    }
    private void DoLibelleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoLibelleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    /// <summary>
    /// This runs after the Libelle notification. It returns early before initialization and
    /// otherwise does nothing.
    /// </summary>
    private void NotifyLibelleDependencies()
    {
      if (!IsInitialized) return;
    }
    /// <summary>
    /// Minutes is held as a string in the model and passes through here unconverted.
    /// </summary>
    public string Minutes
    {
      get
      {
        return GetValue<string>(() => FluidityCreneauEncapsulation_Minutes_GetValue());
      }
      set
      {
        SetValue<string>(() => FluidityCreneauEncapsulation_Minutes_GetValue(),
                      (x) => FluidityCreneauEncapsulation_Minutes_SetValue(x),
                      value, Minutes_PROPERTYNAME,
                      DoMinutesBeforeSet, DoMinutesAfterSet);
      }
    }
    private void DoMinutesBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void DoMinutesAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) { }
    private void NotifyMinutesDependencies()
    {
      if (!IsInitialized) return;
    }
    #endregion

    #region Methods
    public FluidityCreneau GetFluidityCreneauEncapsulation()
    {
      return _FluidityCreneauEncapsulation;
    }
    /// <summary>
    /// The return type resolves to SolvoVio.Common.ViewModels.FluidityCreneauViewModel, because a
    /// type in the enclosing namespace wins over a same-named type brought in by a using directive.
    /// Example: when initialized and switching from a model with Libelle "A" to null, listeners
    /// receive A to null for Libelle.
    /// </summary>
    public FluidityCreneauViewModel SetFluidityCreneauEncapsulation(FluidityCreneau p_Value)
    {
      // Old values are captured before the swap. The getters are skipped when no model is
      // attached, since they would throw.
      string l_oldLibelle = (_FluidityCreneauEncapsulation == null || !IsInitialized) ? null : Libelle;
      string l_oldMinutes = (_FluidityCreneauEncapsulation == null || !IsInitialized) ? null : Minutes;
      _FluidityCreneauEncapsulation = p_Value;
      // Before initialization the model changes silently.
      if (!IsInitialized) return this as FluidityCreneauViewModel;
      string l_newLibelle = (_FluidityCreneauEncapsulation == null) ? null : Libelle;
      string l_newMinutes = (_FluidityCreneauEncapsulation == null) ? null : Minutes;
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Libelle_PROPERTYNAME,
        l_oldLibelle, l_newLibelle));
      NotifyLibelleDependencies();
      NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Minutes_PROPERTYNAME,
        l_oldMinutes, l_newMinutes));
      NotifyMinutesDependencies();
      // The as cast yields null when the instance is a subclass other than that
      // FluidityCreneauViewModel.
      return this as FluidityCreneauViewModel;
    }

    /// <summary>
    /// These getter and setter delegates throw a plain Exception when no model is attached.
    /// </summary>
    string FluidityCreneauEncapsulation_Libelle_GetValue()
    {
      if (_FluidityCreneauEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluidityCreneauEncapsulation.", Libelle_PROPERTYNAME)));
      return _FluidityCreneauEncapsulation.Libelle;
    }
    void FluidityCreneauEncapsulation_Libelle_SetValue(string p_Value)
    {
      if (_FluidityCreneauEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluidityCreneauEncapsulation.", Libelle_PROPERTYNAME)));
      _FluidityCreneauEncapsulation.Libelle = p_Value;
    }
    string FluidityCreneauEncapsulation_Minutes_GetValue()
    {
      if (_FluidityCreneauEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FluidityCreneauEncapsulation.", Minutes_PROPERTYNAME)));
      return _FluidityCreneauEncapsulation.Minutes;
    }
    void FluidityCreneauEncapsulation_Minutes_SetValue(string p_Value)
    {
      if (_FluidityCreneauEncapsulation == null) throw (new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FluidityCreneauEncapsulation.", Minutes_PROPERTYNAME)));
      _FluidityCreneauEncapsulation.Minutes = p_Value;
    }
    #endregion
  }
}
