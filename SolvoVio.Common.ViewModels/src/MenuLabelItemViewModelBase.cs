using SolvoVio.Common.Models;
using Mivetia;
using Mivetia.Connectivity;
using Mivetia.Configuration;
using Mivetia.Contracts;
using Mivetia.DependencyInjection;
using Mivetia.ExceptionManagement;
using System;
namespace SolvoVio.Common.ViewModels
{
  /// <summary>
  /// Exposes the fields of a wrapped MenuLabel as bindable properties. Every property except the
  /// private backing fields reads and writes through the wrapped record, so the record must be set
  /// with SetDateMenusEncapsulation before any property is read or written.
  /// </summary>
  public abstract class MenuLabelItemViewModelBase
        : Mivetia.ViewModel
  {
    /// <summary>
    /// Name of the <see cref="Id"/> property.
    ///<summary>
    public const string Id_PROPERTYNAME = "Id";

    /// <summary>
    /// Name of the <see cref="Sigle"/> property.
    ///<summary>
    public const string Sigle_PROPERTYNAME = "Sigle";

    /// <summary>
    /// Name of the <see cref="Nom"/> property.
    ///<summary>
    public const string Nom_PROPERTYNAME = "Nom";

    /// <summary>
    /// Name of the <see cref="Description"/> property.
    ///<summary>
    public const string Description_PROPERTYNAME = "Description";

    /// <summary>
    /// Name of the <see cref="ImageURL"/> property.
    ///<summary>
    public const string ImageURL_PROPERTYNAME = "ImageURL";

    /// <summary>
    /// Name of the <see cref="SigleFormatted"/> property.
    ///<summary>
    public const string SigleFormatted_PROPERTYNAME = "SigleFormatted";

    #region Fields

    /// <summary>
    /// Field associated to the <see cref="Id"/> property.
    ///</summary>
    private string _Id;

    /// <summary>
    /// Field associated to the <see cref="Sigle"/> property.
    ///</summary>
    private string _Sigle;

    /// <summary>
    /// Field associated to the <see cref="Nom"/> property.
    ///</summary>
    private string _Nom;

    /// <summary>
    /// Field associated to the <see cref="Description"/> property.
    ///</summary>
    private string _Description;

    /// <summary>
    /// Field associated to the <see cref="ImageURL"/> property.
    ///</summary>
    private string _ImageURL;

    /// <summary>
    /// Field associated to the <see cref="SigleFormatted"/> property.
    ///</summary>
    private string _SigleFormatted;

    /// <summary>
    /// Field associated to the encapsulated model instance.
    ///</summary>
    private MenuLabel _DateMenusEncapsulation;

    #endregion

    #region Properties

    /// <summary>
    /// <para>Gets and sets the <see cref="Id" />property.  </para>
    /// </summary>
    public string Id
    {
      get
      {
        // Throws if no MenuLabel is wrapped, because the value lives only in the wrapped record.
        return GetValue<string>(() => DateMenusEncapsulation_Id_GetValue());
      }
      set
      {
        // Writes go straight into the wrapped MenuLabel, so other holders of the same record see
        // the change; throws if none is wrapped.
        SetValue<string>(() => DateMenusEncapsulation_Id_GetValue(), (v) => DateMenusEncapsulation_Id_SetValue(v), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="Id" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="Id" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="Id" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyIdDependencies()
    {
      // Notifications are suppressed until the view model is initialized; any dependent
      // notification added here must stay after this guard.
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="Sigle" />property.  </para>
    /// </summary>
    public string Sigle
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_Sigle_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_Sigle_GetValue(), (v) => DateMenusEncapsulation_Sigle_SetValue(v), value, Sigle_PROPERTYNAME, DoSigleBeforeSet, DoSigleAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="Sigle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoSigleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="Sigle" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoSigleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="Sigle" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifySigleDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="Nom" />property.  </para>
    /// </summary>
    public string Nom
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_Nom_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_Nom_GetValue(), (v) => DateMenusEncapsulation_Nom_SetValue(v), value, Nom_PROPERTYNAME, DoNomBeforeSet, DoNomAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="Nom" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="Nom" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="Nom" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyNomDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="Description" />property.  </para>
    /// </summary>
    public string Description
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_Description_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_Description_GetValue(), (v) => DateMenusEncapsulation_Description_SetValue(v), value, Description_PROPERTYNAME, DoDescriptionBeforeSet, DoDescriptionAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="Description" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="Description" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="Description" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyDescriptionDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="ImageURL" />property.  </para>
    /// </summary>
    public string ImageURL
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_ImageURL_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_ImageURL_GetValue(), (v) => DateMenusEncapsulation_ImageURL_SetValue(v), value, ImageURL_PROPERTYNAME, DoImageURLBeforeSet, DoImageURLAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="ImageURL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoImageURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="ImageURL" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoImageURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="ImageURL" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifyImageURLDependencies()
    {
      if (!IsInitialized) return;
    }

    /// <summary>
    /// <para>Gets and sets the <see cref="SigleFormatted" />property.  </para>
    /// </summary>
    public string SigleFormatted
    {
      get
      {
        return GetValue<string>(() => DateMenusEncapsulation_SigleFormatted_GetValue());
      }
      set
      {
        SetValue<string>(() => DateMenusEncapsulation_SigleFormatted_GetValue(), (v) => DateMenusEncapsulation_SigleFormatted_SetValue(v), value, SigleFormatted_PROPERTYNAME, DoSigleFormattedBeforeSet, DoSigleFormattedAfterSet);
      }
    }

    /// <summary>
    /// Method called before the <see cref="SigleFormatted" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that is going to be set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoSigleFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called after the <see cref="SigleFormatted" /> property value is set.
    /// <summary>
    ///<param name="p_PropertyName">The name of the property that was set. Useful when the sabe method is used for multiple members.</param>
    ///<param name="p_OldValue">The property's value before the set.</param>
    ///<param name="p_NewValue">The property's value after the set.</param>
    private void DoSigleFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
    {
    }

    /// <summary>
    /// Method called to notify controller events for tracked dependencies of <see cref="SigleFormatted" />.
    /// Controller events for other properties are triggered by the hard coded part of the property.
    /// </summary>
    private void NotifySigleFormattedDependencies()
    {
      if (!IsInitialized) return;
    }

    #endregion

    #region Encapsulation handlers

    /// <summary>
    /// method called to fix getter methods to retrieve an encapsulated model's member.
    /// </summary>
    public MenuLabel GetDateMenusEncapsulation()
    {
      return this._DateMenusEncapsulation;
    }

    /// <summary>
    /// method called to set the instance of a new encapsulated model.
    /// <summary>
    public MenuLabelItemViewModel SetDateMenusEncapsulation(MenuLabel p_Value)
    {
      // Old values are captured before the swap so the change events can carry both sides. Without
      // a wrapped record, or before initialization, the old value is taken as null rather than
      // read, since reading would throw.
      string v_Id = _DateMenusEncapsulation == null || !IsInitialized ? null : this.Id;
      string v_Sigle = _DateMenusEncapsulation == null || !IsInitialized ? null : this.Sigle;
      string v_Nom = _DateMenusEncapsulation == null || !IsInitialized ? null : this.Nom;
      string v_Description = _DateMenusEncapsulation == null || !IsInitialized ? null : this.Description;
      string v_ImageURL = _DateMenusEncapsulation == null || !IsInitialized ? null : this.ImageURL;
      string v_SigleFormatted = _DateMenusEncapsulation == null || !IsInitialized ? null : this.SigleFormatted;

      // Replacing the record is the only way all six properties change at once; individual setters
      // only touch the current record.
      _DateMenusEncapsulation = p_Value;

      // Before initialization the record is swapped silently, with no change events raised.
      if (!IsInitialized) return this as MenuLabelItemViewModel;

      // New values are read only when a record is present; passing null here yields null for every
      // property instead of an exception.
      string v_Id1 = _DateMenusEncapsulation == null ? null : this.Id;
      string v_Sigle1 = _DateMenusEncapsulation == null ? null : this.Sigle;
      string v_Nom1 = _DateMenusEncapsulation == null ? null : this.Nom;
      string v_Description1 = _DateMenusEncapsulation == null ? null : this.Description;
      string v_ImageURL1 = _DateMenusEncapsulation == null ? null : this.ImageURL;
      string v_SigleFormatted1 = _DateMenusEncapsulation == null ? null : this.SigleFormatted;

      // One event per property is raised even when old and new values are equal, each followed by
      // its dependency hook, in declaration order.
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, v_Id, v_Id1));
      NotifyIdDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Sigle_PROPERTYNAME, v_Sigle, v_Sigle1));
      NotifySigleDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, v_Nom, v_Nom1));
      NotifyNomDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Description_PROPERTYNAME, v_Description, v_Description1));
      NotifyDescriptionDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ImageURL_PROPERTYNAME, v_ImageURL, v_ImageURL1));
      NotifyImageURLDependencies();
      NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(SigleFormatted_PROPERTYNAME, v_SigleFormatted, v_SigleFormatted1));
      NotifySigleFormattedDependencies();

      // The cast yields null when the instance is not a MenuLabelItemViewModel, so callers
      // chaining on the result must use that subclass.
      return this as MenuLabelItemViewModel;
    }

    /// <summary>
    /// Get Method for Id.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_Id_GetValue()
    {
      // The property name passed to string.Format has no placeholder in the message, so it never
      // appears in the exception text.
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Id_PROPERTYNAME)); }
      return _DateMenusEncapsulation.Id;
    }

    /// <summary>
    /// Set Method for Id.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_Id_SetValue(string p_Value)
    {
      // Setting a property with no wrapped record fails here instead of storing the value locally.
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Id_PROPERTYNAME)); }
      _DateMenusEncapsulation.Id = p_Value;
    }

    /// <summary>
    /// Get Method for Sigle.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_Sigle_GetValue()
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Sigle_PROPERTYNAME)); }
      return _DateMenusEncapsulation.Sigle;
    }

    /// <summary>
    /// Set Method for Sigle.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_Sigle_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Sigle_PROPERTYNAME)); }
      _DateMenusEncapsulation.Sigle = p_Value;
    }

    /// <summary>
    /// Get Method for Nom.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_Nom_GetValue()
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Nom_PROPERTYNAME)); }
      return _DateMenusEncapsulation.Nom;
    }

    /// <summary>
    /// Set Method for Nom.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_Nom_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Nom_PROPERTYNAME)); }
      _DateMenusEncapsulation.Nom = p_Value;
    }

    /// <summary>
    /// Get Method for Description.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_Description_GetValue()
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Description_PROPERTYNAME)); }
      return _DateMenusEncapsulation.Description;
    }

    /// <summary>
    /// Set Method for Description.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_Description_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.Description_PROPERTYNAME)); }
      _DateMenusEncapsulation.Description = p_Value;
    }

    /// <summary>
    /// Get Method for ImageURL.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_ImageURL_GetValue()
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.ImageURL_PROPERTYNAME)); }
      return _DateMenusEncapsulation.ImageURL;
    }

    /// <summary>
    /// Set Method for ImageURL.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_ImageURL_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.ImageURL_PROPERTYNAME)); }
      _DateMenusEncapsulation.ImageURL = p_Value;
    }

    /// <summary>
    /// Get Method for SigleFormatted.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private string DateMenusEncapsulation_SigleFormatted_GetValue()
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.SigleFormatted_PROPERTYNAME)); }
      return _DateMenusEncapsulation.SigleFormatted;
    }

    /// <summary>
    /// Set Method for SigleFormatted.
    /// This method is generated once per fieldalias in the propertyviewmodelbase.
    /// </summary>
    private void DateMenusEncapsulation_SigleFormatted_SetValue(string p_Value)
    {
      if (_DateMenusEncapsulation == null) { throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur DateMenusEncapsulation.", MenuLabelItemViewModelBase.SigleFormatted_PROPERTYNAME)); }
      _DateMenusEncapsulation.SigleFormatted = p_Value;
    }

    #endregion 

  }
}
