/*
 * Holds the bindable state for one item. A first group of properties keeps its values in private
 * fields of this class. A larger group reads and writes straight through to a ZoneRestauration
 * model held in _ItemsZRViewModelEncapsulation. Every getter goes through the inherited GetValue,
 * and every setter through SetValue, which receives a reader, a writer, the property-name constant
 * and two per-property hooks. SetItemsZRViewModelEncapsulation swaps the model: it captures each
 * model-backed value, stores the new model and, once IsInitialized is true, raises
 * NotifyPropertyChanged with old and new values followed by the matching dependency method. While
 * no model is attached, the accessor methods behind the model-backed properties throw.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract, so only a subclass is ever constructed; GetValue, SetValue, IsInitialized and
    /// NotifyPropertyChanged are used unqualified and come from ViewModel.
    /// SetItemsZRViewModelEncapsulation ends with this as ItemZRViewModel, so a subclass that is
    /// not an ItemZRViewModel gets null back from that call, even though the model swap and
    /// notifications have already happened.
    /// </summary>
    public abstract class ItemZRViewModelBase : ViewModel
    {
    
    
        #region ResourcesImagePath
    
        /// <summary>
        /// Name string handed to SetValue for this property. It must stay identical to the property
        /// identifier, because it is the only name this class supplies for the change; a mismatch
        /// would report the change under some other name.
        /// </summary>
        public const string ResourcesImagePath_PROPERTYNAME = "ResourcesImagePath";
    
        /// <summary>
        /// Storage for the value. It belongs to this view model rather than to the wrapped
        /// ZoneRestauration, so SetItemsZRViewModelEncapsulation neither reads nor resets it and
        /// raises no event for it.
        /// </summary>
        private string _ResourcesImagePath;
        /// <summary>
        /// Usable at any time, including before any model is attached, because neither accessor
        /// touches _ItemsZRViewModelEncapsulation. Until a setter stores something it reads as
        /// null.
        /// </summary>
        public string ResourcesImagePath
        {
            get
            {
                // The lambda captures this instance and reads the field when invoked, so GetValue
                // works from whatever string is stored at that moment, not from a value taken when
                // the lambda was created.
                return GetValue<string>(() => _ResourcesImagePath);
            }
            set
            {
                // SetValue receives the reader, a writer lambda that assigns the field, the
                // incoming value, the name constant and the two hook methods. Whatever comparison
                // or notification happens around the write is decided inside SetValue, not here.
                SetValue<string>(() => _ResourcesImagePath, v=> _ResourcesImagePath = v, value, ResourcesImagePath_PROPERTYNAME, DoResourcesImagePathBeforeSet, DoResourcesImagePathAfterSet);
            }
        }
    
        /// <summary>
        /// Empty hook whose parameters follow the property type given to SetValue: the property
        /// name, the previous string and the incoming string. Changing the property type means
        /// changing both hook signatures in step, or the method group no longer fits.
        /// </summary>
        private void DoResourcesImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Second hook, also empty. It takes the same three arguments as the first, so logic that
        /// needs both the old and the new string could work from them without keeping extra state.
        /// </summary>
        private void DoResourcesImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, so only code inside this class can call it. Apart from the guard its body is
        /// empty.
        /// </summary>
        private void NotifyResourcesImagePathDependencies()
        {
            // While IsInitialized is false the method returns at once, so any statement added
            // below it cannot run during setup.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ValueHorairesOuverture
    
        /// <summary>
        /// Same rule as every other _PROPERTYNAME constant: the string equals the property
        /// identifier it names.
        /// </summary>
        public const string ValueHorairesOuverture_PROPERTYNAME = "ValueHorairesOuverture";
    
        /// <summary>
        /// Field-backed like ResourcesImagePath. The writer lambda stores the value it is handed
        /// with no format check, so any text, including null or an empty string, can end up here.
        /// </summary>
        private string _ValueHorairesOuverture;
        /// <summary>
        /// Independent of the model-backed HoraireOuverture and HoraireOuvertureFormat. Setting it
        /// does not write to the model, and swapping the model does not change it, so the two can
        /// disagree until other code aligns them.
        /// </summary>
        public string ValueHorairesOuverture
        {
            get
            {
                // Reads _ValueHorairesOuverture through GetValue<string>; the generic argument
                // must match the field type.
                return GetValue<string>(() => _ValueHorairesOuverture);
            }
            set
            {
                // The lambda v => _ValueHorairesOuverture = v is the only place in this class that
                // assigns the field.
                SetValue<string>(() => _ValueHorairesOuverture, v=> _ValueHorairesOuverture = v, value, ValueHorairesOuverture_PROPERTYNAME, DoValueHorairesOuvertureBeforeSet, DoValueHorairesOuvertureAfterSet);
            }
        }
    
        /// <summary>
        /// Empty hook taking name, old string and new string.
        /// </summary>
        private void DoValueHorairesOuvertureBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook paired with the one above. Both are passed as method groups, so renaming one
        /// means updating the setter call too.
        /// </summary>
        private void DoValueHorairesOuvertureAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private and empty past its guard.
        /// </summary>
        private void NotifyValueHorairesOuvertureDependencies()
        {
            // Stops at once while IsInitialized is false.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ShowHorairesOuverture
    
        /// <summary>
        /// Name key for the bool below; it follows the same equality rule as the other constants.
        /// </summary>
        public const string ShowHorairesOuverture_PROPERTYNAME = "ShowHorairesOuverture";
    
        /// <summary>
        /// Starts as false, the default for bool, and stays false until a setter call stores true.
        /// </summary>
        private bool _ShowHorairesOuverture;
        /// <summary>
        /// Field-backed flag. Only the public setter changes it; nothing in this class derives it
        /// from the model or from ValueHorairesOuverture.
        /// </summary>
        public bool ShowHorairesOuverture
        {
            get
            {
                // GetValue<bool> reads the field through the lambda. Changing the field to bool?
                // would need both generic arguments and both hook signatures changed together.
                return GetValue<bool>(() => _ShowHorairesOuverture);
            }
            set
            {
                // Same setter shape as the string properties, with bool as the type argument; the
                // hooks it receives take bool old and new values.
                SetValue<bool>(() => _ShowHorairesOuverture, v=> _ShowHorairesOuverture = v, value, ShowHorairesOuverture_PROPERTYNAME, DoShowHorairesOuvertureBeforeSet, DoShowHorairesOuvertureAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; receives the name and the two bool values.
        /// </summary>
        private void DoShowHorairesOuvertureBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty; same parameters as the hook above.
        /// </summary>
        private void DoShowHorairesOuvertureAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Private, and empty after the guard.
        /// </summary>
        private void NotifyShowHorairesOuvertureDependencies()
        {
            // No effect while the view model is not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region HasAffluence
    
        /// <summary>
        /// Key for HasAffluence, passed only to SetValue in this class.
        /// </summary>
        public const string HasAffluence_PROPERTYNAME = "HasAffluence";
    
        /// <summary>
        /// Defaults to false. No code here sets it from the model, so it reflects only what callers
        /// assign.
        /// </summary>
        private bool _HasAffluence;
        /// <summary>
        /// Field-backed bool, kept across model swaps. Nothing here ties it to IconAffluence or
        /// TextAffluence; each one is set on its own.
        /// </summary>
        public bool HasAffluence
        {
            get
            {
                // Reads the current field value through the lambda.
                return GetValue<bool>(() => _HasAffluence);
            }
            set
            {
                // Writes go to _HasAffluence via the writer lambda; the model is not involved.
                SetValue<bool>(() => _HasAffluence, v=> _HasAffluence = v, value, HasAffluence_PROPERTYNAME, DoHasAffluenceBeforeSet, DoHasAffluenceAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; bool old and new values.
        /// </summary>
        private void DoHasAffluenceBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty; same three parameters.
        /// </summary>
        private void DoHasAffluenceAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty after the guard.
        /// </summary>
        private void NotifyHasAffluenceDependencies()
        {
            // Returns while IsInitialized is false.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region IconAffluence
    
        /// <summary>
        /// Key for IconAffluence.
        /// </summary>
        public const string IconAffluence_PROPERTYNAME = "IconAffluence";
    
        /// <summary>
        /// Null until assigned. The value is a plain string, and no lookup or validation of it
        /// happens in this class.
        /// </summary>
        private string _IconAffluence;
        /// <summary>
        /// Field-backed string, unaffected by SetItemsZRViewModelEncapsulation.
        /// </summary>
        public string IconAffluence
        {
            get
            {
                // GetValue<string> over the field.
                return GetValue<string>(() => _IconAffluence);
            }
            set
            {
                // The writer assigns _IconAffluence; the name and both hooks travel with it to
                // SetValue.
                SetValue<string>(() => _IconAffluence, v=> _IconAffluence = v, value, IconAffluence_PROPERTYNAME, DoIconAffluenceBeforeSet, DoIconAffluenceAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; string old and new values.
        /// </summary>
        private void DoIconAffluenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty counterpart.
        /// </summary>
        private void DoIconAffluenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty beyond the guard.
        /// </summary>
        private void NotifyIconAffluenceDependencies()
        {
            // Inactive before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region TextAffluence
    
        /// <summary>
        /// Key for TextAffluence.
        /// </summary>
        public const string TextAffluence_PROPERTYNAME = "TextAffluence";
    
        /// <summary>
        /// Null until a setter call stores text.
        /// </summary>
        private string _TextAffluence;
        /// <summary>
        /// Field-backed string. A model swap leaves it unchanged, so text shown for one model stays
        /// in place after another model is attached unless a caller resets it.
        /// </summary>
        public string TextAffluence
        {
            get
            {
                // Reads _TextAffluence when GetValue invokes the lambda.
                return GetValue<string>(() => _TextAffluence);
            }
            set
            {
                // Stores into _TextAffluence through the writer lambda.
                SetValue<string>(() => _TextAffluence, v=> _TextAffluence = v, value, TextAffluence_PROPERTYNAME, DoTextAffluenceBeforeSet, DoTextAffluenceAfterSet);
            }
        }
    
        /// <summary>
        /// Empty hook; receives the name and both strings.
        /// </summary>
        private void DoTextAffluenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoTextAffluenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty after the guard.
        /// </summary>
        private void NotifyTextAffluenceDependencies()
        {
            // Early return while IsInitialized is false.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ShowInfoPicto
    
        /// <summary>
        /// Key for ShowInfoPicto.
        /// </summary>
        public const string ShowInfoPicto_PROPERTYNAME = "ShowInfoPicto";
    
        /// <summary>
        /// False by default, like every bool field here.
        /// </summary>
        private bool _ShowInfoPicto;
        /// <summary>
        /// Field-backed flag. Nothing in this class computes it from Infos or any other
        /// model-backed value.
        /// </summary>
        public bool ShowInfoPicto
        {
            get
            {
                // GetValue<bool> over the field.
                return GetValue<bool>(() => _ShowInfoPicto);
            }
            set
            {
                // The writer stores into _ShowInfoPicto.
                SetValue<bool>(() => _ShowInfoPicto, v=> _ShowInfoPicto = v, value, ShowInfoPicto_PROPERTYNAME, DoShowInfoPictoBeforeSet, DoShowInfoPictoAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; bool old and new.
        /// </summary>
        private void DoShowInfoPictoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty; same parameters.
        /// </summary>
        private void DoShowInfoPictoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty past the guard.
        /// </summary>
        private void NotifyShowInfoPictoDependencies()
        {
            // Returns at once before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region IconZrName
    
        /// <summary>
        /// Key for IconZrName.
        /// </summary>
        public const string IconZrName_PROPERTYNAME = "IconZrName";
    
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _IconZrName;
        /// <summary>
        /// Field-backed string kept in this view model, separate from the model's image members
        /// such as ImagePath.
        /// </summary>
        public string IconZrName
        {
            get
            {
                // Reads the stored field.
                return GetValue<string>(() => _IconZrName);
            }
            set
            {
                // Stores the incoming string in _IconZrName.
                SetValue<string>(() => _IconZrName, v=> _IconZrName = v, value, IconZrName_PROPERTYNAME, DoIconZrNameBeforeSet, DoIconZrNameAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; name, old and new string.
        /// </summary>
        private void DoIconZrNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoIconZrNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty past its guard.
        /// </summary>
        private void NotifyIconZrNameDependencies()
        {
            // Silent until IsInitialized is true.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ZrName
    
        /// <summary>
        /// Key for ZrName.
        /// </summary>
        public const string ZrName_PROPERTYNAME = "ZrName";
    
        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        private string _ZrName;
        /// <summary>
        /// Field-backed, and not synchronised with the model-backed Nom. After a model swap, Nom
        /// reads from the new model while ZrName keeps whatever it held before.
        /// </summary>
        public string ZrName
        {
            get
            {
                // Reads _ZrName through the lambda.
                return GetValue<string>(() => _ZrName);
            }
            set
            {
                // Writes only the field; the model's Nom is not touched.
                SetValue<string>(() => _ZrName, v=> _ZrName = v, value, ZrName_PROPERTYNAME, DoZrNameBeforeSet, DoZrNameAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; string old and new.
        /// </summary>
        private void DoZrNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoZrNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty after the guard.
        /// </summary>
        private void NotifyZrNameDependencies()
        {
            // Early exit before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ZrId
    
        /// <summary>
        /// Key for ZrId.
        /// </summary>
        public const string ZrId_PROPERTYNAME = "ZrId";
    
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _ZrId;
        /// <summary>
        /// Field-backed identifier, distinct from the model-backed Id. No code here copies one into
        /// the other, so the two can differ, for example after a model swap.
        /// </summary>
        public string ZrId
        {
            get
            {
                // Reads the field at call time.
                return GetValue<string>(() => _ZrId);
            }
            set
            {
                // Assigns _ZrId via the writer lambda; the model's Id is unchanged.
                SetValue<string>(() => _ZrId, v=> _ZrId = v, value, ZrId_PROPERTYNAME, DoZrIdBeforeSet, DoZrIdAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; receives the name and both strings.
        /// </summary>
        private void DoZrIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoZrIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty beyond the guard.
        /// </summary>
        private void NotifyZrIdDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region ZrContactText
    
        /// <summary>
        /// Key for ZrContactText.
        /// </summary>
        public const string ZrContactText_PROPERTYNAME = "ZrContactText";
    
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _ZrContactText;
        /// <summary>
        /// Field-backed string, independent of the model's Gerant contact members such as
        /// GerantTelephone and GerantMail.
        /// </summary>
        public string ZrContactText
        {
            get
            {
                // GetValue<string> over the field.
                return GetValue<string>(() => _ZrContactText);
            }
            set
            {
                // Stores into _ZrContactText.
                SetValue<string>(() => _ZrContactText, v=> _ZrContactText = v, value, ZrContactText_PROPERTYNAME, DoZrContactTextBeforeSet, DoZrContactTextAfterSet);
            }
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoZrContactTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoZrContactTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty after the guard.
        /// </summary>
        private void NotifyZrContactTextDependencies()
        {
            // No effect before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region BackgroundColorInList
    
        /// <summary>
        /// Key for BackgroundColorInList.
        /// </summary>
        public const string BackgroundColorInList_PROPERTYNAME = "BackgroundColorInList";
    
        /// <summary>
        /// Null until assigned. It is held as a string; nothing in this class converts it to a
        /// color type.
        /// </summary>
        private string _BackgroundColorInList;
        /// <summary>
        /// Last of the field-backed properties; everything from Ordre onward reads and writes the
        /// wrapped model instead.
        /// </summary>
        public string BackgroundColorInList
        {
            get
            {
                // Reads the stored string.
                return GetValue<string>(() => _BackgroundColorInList);
            }
            set
            {
                // The writer assigns _BackgroundColorInList.
                SetValue<string>(() => _BackgroundColorInList, v=> _BackgroundColorInList = v, value, BackgroundColorInList_PROPERTYNAME, DoBackgroundColorInListBeforeSet, DoBackgroundColorInListAfterSet);
            }
        }
    
        /// <summary>
        /// Empty; string old and new.
        /// </summary>
        private void DoBackgroundColorInListBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoBackgroundColorInListAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Private, empty past the guard.
        /// </summary>
        private void NotifyBackgroundColorInListDependencies()
        {
            // Inactive while IsInitialized is false.
            if(!IsInitialized) return; 
    
        }
        #endregion

        #region Ordre
    
        /// <summary>
        /// Used twice: as the name handed to SetValue, and as the name in the
        /// AdvancedPropertyChangeEventArgs that SetItemsZRViewModelEncapsulation raises for Ordre.
        /// Keeping one constant means both paths report the same key.
        /// </summary>
        public const string Ordre_PROPERTYNAME = "Ordre";
    
        /// <summary>
        /// Model-backed int with no field in this class; its value is the Ordre member of the
        /// attached ZoneRestauration.
        /// </summary>
        public int Ordre
        {
            get
            {
                // GetValue receives the method group ItemsZRViewModelEncapsulation_Ordre_GetValue
                // instead of a field lambda. That method throws when no model is attached, so
                // reading Ordre before a non-null model is stored gives an exception rather than
                // 0.
                return GetValue<int>(ItemsZRViewModelEncapsulation_Ordre_GetValue);
            }
            set
            {
                // The writer is ItemsZRViewModelEncapsulation_Ordre_SetValue, so an accepted value
                // lands on the model object, not in this view model. After a later swap to another
                // model, this view shows that model's Ordre instead.
                SetValue<int>(ItemsZRViewModelEncapsulation_Ordre_GetValue, ItemsZRViewModelEncapsulation_Ordre_SetValue, value, Ordre_PROPERTYNAME, DoOrdreBeforeSet, DoOrdreAfterSet);
            }
        }
        /// <summary>
        /// Empty; takes int old and new values, matching SetValue&lt;int&gt;.
        /// </summary>
        private void DoOrdreBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty; same int parameters.
        /// </summary>
        private void DoOrdreAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        /// <summary>
        /// Called by SetItemsZRViewModelEncapsulation immediately after the Ordre change event.
        /// That call is made only after IsInitialized has been checked as true, so the guard below
        /// never stops it on that path.
        /// </summary>
        private void NotifyOrdreDependencies()
        {
            // The guard only matters for any other caller inside this class.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region Nom
    
        /// <summary>
        /// Name key for Nom, shared by the setter and the swap notifications.
        /// </summary>
        public const string Nom_PROPERTYNAME = "Nom";
    
        /// <summary>
        /// Model-backed string read from the model's Nom. It is unrelated to the field-backed
        /// ZrName.
        /// </summary>
        public string Nom
        {
            get
            {
                // Goes through the throwing accessor, so a model must be attached before reading.
                return GetValue<string>(ItemsZRViewModelEncapsulation_Nom_GetValue);
            }
            set
            {
                // Writes through ItemsZRViewModelEncapsulation_Nom_SetValue onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_Nom_GetValue, ItemsZRViewModelEncapsulation_Nom_SetValue, value, Nom_PROPERTYNAME, DoNomBeforeSet, DoNomAfterSet);
            }
        }
        /// <summary>
        /// Empty; string old and new.
        /// </summary>
        private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Invoked after the Nom event during a model swap.
        /// </summary>
        private void NotifyNomDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region IsArtificial
    
        /// <summary>
        /// Key for IsArtificial.
        /// </summary>
        public const string IsArtificial_PROPERTYNAME = "IsArtificial";
    
        /// <summary>
        /// Model-backed bool. During a swap it falls back to false whenever there is no model to
        /// read.
        /// </summary>
        public bool IsArtificial
        {
            get
            {
                // Throws through its accessor while no model is attached, rather than reporting
                // false.
                return GetValue<bool>(ItemsZRViewModelEncapsulation_IsArtificial_GetValue);
            }
            set
            {
                // Stores the new flag on the model object.
                SetValue<bool>(ItemsZRViewModelEncapsulation_IsArtificial_GetValue, ItemsZRViewModelEncapsulation_IsArtificial_SetValue, value, IsArtificial_PROPERTYNAME, DoIsArtificialBeforeSet, DoIsArtificialAfterSet);
            }
        }
        /// <summary>
        /// Empty; bool old and new.
        /// </summary>
        private void DoIsArtificialBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoIsArtificialAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Follows the IsArtificial event in SetItemsZRViewModelEncapsulation.
        /// </summary>
        private void NotifyIsArtificialDependencies()
        {
            // Guarded by IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region ImagePath
    
        /// <summary>
        /// Key for ImagePath.
        /// </summary>
        public const string ImagePath_PROPERTYNAME = "ImagePath";
    
        /// <summary>
        /// Model-backed string. It is separate from the field-backed ResourcesImagePath, and
        /// swapping the model changes only this one.
        /// </summary>
        public string ImagePath
        {
            get
            {
                // Reads the model's ImagePath through the accessor.
                return GetValue<string>(ItemsZRViewModelEncapsulation_ImagePath_GetValue);
            }
            set
            {
                // Writes the model's ImagePath through the accessor.
                SetValue<string>(ItemsZRViewModelEncapsulation_ImagePath_GetValue, ItemsZRViewModelEncapsulation_ImagePath_SetValue, value, ImagePath_PROPERTYNAME, DoImagePathBeforeSet, DoImagePathAfterSet);
            }
        }
        /// <summary>
        /// Empty; string old and new.
        /// </summary>
        private void DoImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after the ImagePath event during a swap.
        /// </summary>
        private void NotifyImagePathDependencies()
        {
            // Early return before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region Infos
    
        /// <summary>
        /// Key for Infos.
        /// </summary>
        public const string Infos_PROPERTYNAME = "Infos";
    
        /// <summary>
        /// Model-backed string; null during a swap when the incoming model is null.
        /// </summary>
        public string Infos
        {
            get
            {
                // The accessor throws without a model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_Infos_GetValue);
            }
            set
            {
                // Assigns the model's Infos.
                SetValue<string>(ItemsZRViewModelEncapsulation_Infos_GetValue, ItemsZRViewModelEncapsulation_Infos_SetValue, value, Infos_PROPERTYNAME, DoInfosBeforeSet, DoInfosAfterSet);
            }
        }
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoInfosBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoInfosAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows the Infos event.
        /// </summary>
        private void NotifyInfosDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region Id
    
        /// <summary>
        /// Key for Id.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
    
        /// <summary>
        /// Model-backed identifier read from ZoneRestauration.Id. It is not linked to the
        /// field-backed ZrId.
        /// </summary>
        public string Id
        {
            get
            {
                // Reads through the throwing accessor.
                return GetValue<string>(ItemsZRViewModelEncapsulation_Id_GetValue);
            }
            set
            {
                // A write changes the Id on the model object itself.
                SetValue<string>(ItemsZRViewModelEncapsulation_Id_GetValue, ItemsZRViewModelEncapsulation_Id_SetValue, value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
            }
        }
        /// <summary>
        /// Empty; string old and new.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called right after the Id event in the swap sequence.
        /// </summary>
        private void NotifyIdDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region ZoneRestaurationPhotos
    
        /// <summary>
        /// Key for ZoneRestaurationPhotos.
        /// </summary>
        public const string ZoneRestaurationPhotos_PROPERTYNAME = "ZoneRestaurationPhotos";
    
        /// <summary>
        /// Model-backed list of strings. The accessor returns the model's list reference, and it is
        /// null during a swap when there is no model.
        /// </summary>
        public List<string> ZoneRestaurationPhotos
        {
            get
            {
                // GetValue<List<string>> over the throwing accessor.
                return GetValue<List<string>>(ItemsZRViewModelEncapsulation_ZoneRestaurationPhotos_GetValue);
            }
            set
            {
                // Assigning a list replaces the model's reference. Adding to or removing from an
                // existing list does not pass through this setter or its hooks.
                SetValue<List<string>>(ItemsZRViewModelEncapsulation_ZoneRestaurationPhotos_GetValue, ItemsZRViewModelEncapsulation_ZoneRestaurationPhotos_SetValue, value, ZoneRestaurationPhotos_PROPERTYNAME, DoZoneRestaurationPhotosBeforeSet, DoZoneRestaurationPhotosAfterSet);
            }
        }
        /// <summary>
        /// Empty; receives the old and new list references.
        /// </summary>
        private void DoZoneRestaurationPhotosBeforeSet(string p_PropertyName, List<string> p_OldValue, List<string> p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoZoneRestaurationPhotosAfterSet(string p_PropertyName, List<string> p_OldValue, List<string> p_NewValue)
        {
        }
        /// <summary>
        /// Follows the photos event.
        /// </summary>
        private void NotifyZoneRestaurationPhotosDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region dates
    
        /// <summary>
        /// Lowercase like the property it names; the hooks and the dependency method keep the same
        /// lowercase spelling.
        /// </summary>
        public const string dates_PROPERTYNAME = "dates";
    
        /// <summary>
        /// Model-backed List&lt;Date&gt;, read from the model's dates member.
        /// </summary>
        public List<Date> dates
        {
            get
            {
                // Throws through its accessor without a model.
                return GetValue<List<Date>>(ItemsZRViewModelEncapsulation_dates_GetValue);
            }
            set
            {
                // Replaces the model's list reference via
                // ItemsZRViewModelEncapsulation_dates_SetValue.
                SetValue<List<Date>>(ItemsZRViewModelEncapsulation_dates_GetValue, ItemsZRViewModelEncapsulation_dates_SetValue, value, dates_PROPERTYNAME, DodatesBeforeSet, DodatesAfterSet);
            }
        }
        /// <summary>
        /// Empty; receives List&lt;Date&gt; old and new.
        /// </summary>
        private void DodatesBeforeSet(string p_PropertyName, List<Date> p_OldValue, List<Date> p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DodatesAfterSet(string p_PropertyName, List<Date> p_OldValue, List<Date> p_NewValue)
        {
        }
        /// <summary>
        /// Called after the dates event.
        /// </summary>
        private void NotifydatesDependencies()
        {
            // Guarded by IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region TypeLogicValue
    
        /// <summary>
        /// Key for TypeLogicValue.
        /// </summary>
        public const string TypeLogicValue_PROPERTYNAME = "TypeLogicValue";
    
        /// <summary>
        /// Model-backed string; no interpretation of its content happens in this class.
        /// </summary>
        public string TypeLogicValue
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_TypeLogicValue_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_TypeLogicValue_GetValue, ItemsZRViewModelEncapsulation_TypeLogicValue_SetValue, value, TypeLogicValue_PROPERTYNAME, DoTypeLogicValueBeforeSet, DoTypeLogicValueAfterSet);
            }
        }
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoTypeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoTypeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows the TypeLogicValue event.
        /// </summary>
        private void NotifyTypeLogicValueDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region TypeNom
    
        /// <summary>
        /// Key for TypeNom.
        /// </summary>
        public const string TypeNom_PROPERTYNAME = "TypeNom";
    
        /// <summary>
        /// Model-backed string stored alongside TypeLogicValue on the model; the two are read and
        /// written independently.
        /// </summary>
        public string TypeNom
        {
            get
            {
                // Accessor throws when the model is null.
                return GetValue<string>(ItemsZRViewModelEncapsulation_TypeNom_GetValue);
            }
            set
            {
                // Assigns the model's TypeNom.
                SetValue<string>(ItemsZRViewModelEncapsulation_TypeNom_GetValue, ItemsZRViewModelEncapsulation_TypeNom_SetValue, value, TypeNom_PROPERTYNAME, DoTypeNomBeforeSet, DoTypeNomAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoTypeNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoTypeNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after the TypeNom event.
        /// </summary>
        private void NotifyTypeNomDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region Description
    
        /// <summary>
        /// Key for Description.
        /// </summary>
        public const string Description_PROPERTYNAME = "Description";
    
        /// <summary>
        /// Model-backed string; it reads as null during a swap to a null model.
        /// </summary>
        public string Description
        {
            get
            {
                // Reads through the throwing accessor.
                return GetValue<string>(ItemsZRViewModelEncapsulation_Description_GetValue);
            }
            set
            {
                // Writes through to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_Description_GetValue, ItemsZRViewModelEncapsulation_Description_SetValue, value, Description_PROPERTYNAME, DoDescriptionBeforeSet, DoDescriptionAfterSet);
            }
        }
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows the Description event.
        /// </summary>
        private void NotifyDescriptionDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region EquipeImage
    
        /// <summary>
        /// Key for EquipeImage.
        /// </summary>
        public const string EquipeImage_PROPERTYNAME = "EquipeImage";
    
        /// <summary>
        /// Model-backed string, one of several image members read from the model.
        /// </summary>
        public string EquipeImage
        {
            get
            {
                // Reads the model's EquipeImage.
                return GetValue<string>(ItemsZRViewModelEncapsulation_EquipeImage_GetValue);
            }
            set
            {
                // Writes the model's EquipeImage.
                SetValue<string>(ItemsZRViewModelEncapsulation_EquipeImage_GetValue, ItemsZRViewModelEncapsulation_EquipeImage_SetValue, value, EquipeImage_PROPERTYNAME, DoEquipeImageBeforeSet, DoEquipeImageAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoEquipeImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoEquipeImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after the EquipeImage event.
        /// </summary>
        private void NotifyEquipeImageDependencies()
        {
            // Guarded.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region AmbianceImage
    
        /// <summary>
        /// Key for AmbianceImage.
        /// </summary>
        public const string AmbianceImage_PROPERTYNAME = "AmbianceImage";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string AmbianceImage
        {
            get
            {
                // Throws without a model, like every model-backed getter.
                return GetValue<string>(ItemsZRViewModelEncapsulation_AmbianceImage_GetValue);
            }
            set
            {
                // Assigns onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_AmbianceImage_GetValue, ItemsZRViewModelEncapsulation_AmbianceImage_SetValue, value, AmbianceImage_PROPERTYNAME, DoAmbianceImageBeforeSet, DoAmbianceImageAfterSet);
            }
        }
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoAmbianceImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoAmbianceImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows the AmbianceImage event.
        /// </summary>
        private void NotifyAmbianceImageDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region IsPrecommande
    
        /// <summary>
        /// Key for IsPrecommande.
        /// </summary>
        public const string IsPrecommande_PROPERTYNAME = "IsPrecommande";
    
        /// <summary>
        /// Model-backed bool; it falls back to false during a swap when there is no model.
        /// </summary>
        public bool IsPrecommande
        {
            get
            {
                // Reads the model's flag through the accessor.
                return GetValue<bool>(ItemsZRViewModelEncapsulation_IsPrecommande_GetValue);
            }
            set
            {
                // Stores the flag on the model.
                SetValue<bool>(ItemsZRViewModelEncapsulation_IsPrecommande_GetValue, ItemsZRViewModelEncapsulation_IsPrecommande_SetValue, value, IsPrecommande_PROPERTYNAME, DoIsPrecommandeBeforeSet, DoIsPrecommandeAfterSet);
            }
        }
        /// <summary>
        /// Empty; bool old and new.
        /// </summary>
        private void DoIsPrecommandeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoIsPrecommandeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Called after the IsPrecommande event.
        /// </summary>
        private void NotifyIsPrecommandeDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireFermetureFormat
    
        /// <summary>
        /// Key for HoraireFermetureFormat.
        /// </summary>
        public const string HoraireFermetureFormat_PROPERTYNAME = "HoraireFermetureFormat";
    
        /// <summary>
        /// Model-backed string, read as stored on the model. No formatting is applied in this class
        /// despite the name.
        /// </summary>
        public string HoraireFermetureFormat
        {
            get
            {
                // Accessor throws when no model is attached.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermetureFormat_GetValue);
            }
            set
            {
                // Writes the string onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermetureFormat_GetValue, ItemsZRViewModelEncapsulation_HoraireFermetureFormat_SetValue, value, HoraireFermetureFormat_PROPERTYNAME, DoHoraireFermetureFormatBeforeSet, DoHoraireFermetureFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermetureFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermetureFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event in the swap sequence.
        /// </summary>
        private void NotifyHoraireFermetureFormatDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireFermeturePrecommande
    
        /// <summary>
        /// Key for HoraireFermeturePrecommande.
        /// </summary>
        public const string HoraireFermeturePrecommande_PROPERTYNAME = "HoraireFermeturePrecommande";
    
        /// <summary>
        /// Model-backed string. It sits next to HoraireFermeturePrecommandeFormat on the model, and
        /// nothing here derives one from the other.
        /// </summary>
        public string HoraireFermeturePrecommande
        {
            get
            {
                // Reads through the throwing accessor.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeturePrecommande_GetValue);
            }
            set
            {
                // Writes through to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeturePrecommande_GetValue, ItemsZRViewModelEncapsulation_HoraireFermeturePrecommande_SetValue, value, HoraireFermeturePrecommande_PROPERTYNAME, DoHoraireFermeturePrecommandeBeforeSet, DoHoraireFermeturePrecommandeAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermeturePrecommandeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermeturePrecommandeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyHoraireFermeturePrecommandeDependencies()
        {
            // Guarded by IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireFermeturePrecommandeFormat
    
        /// <summary>
        /// Key for HoraireFermeturePrecommandeFormat.
        /// </summary>
        public const string HoraireFermeturePrecommandeFormat_PROPERTYNAME = "HoraireFermeturePrecommandeFormat";
    
        /// <summary>
        /// Model-backed string, independent of HoraireFermeturePrecommande.
        /// </summary>
        public string HoraireFermeturePrecommandeFormat
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeturePrecommandeFormat_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeturePrecommandeFormat_GetValue, ItemsZRViewModelEncapsulation_HoraireFermeturePrecommandeFormat_SetValue, value, HoraireFermeturePrecommandeFormat_PROPERTYNAME, DoHoraireFermeturePrecommandeFormatBeforeSet, DoHoraireFermeturePrecommandeFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoHoraireFermeturePrecommandeFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty hook.
        /// </summary>
        private void DoHoraireFermeturePrecommandeFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyHoraireFermeturePrecommandeFormatDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireLimiteAnnulationFormat
    
        /// <summary>
        /// Key for HoraireLimiteAnnulationFormat.
        /// </summary>
        public const string HoraireLimiteAnnulationFormat_PROPERTYNAME = "HoraireLimiteAnnulationFormat";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string HoraireLimiteAnnulationFormat
        {
            get
            {
                // Throws without a model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireLimiteAnnulationFormat_GetValue);
            }
            set
            {
                // Assigns onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireLimiteAnnulationFormat_GetValue, ItemsZRViewModelEncapsulation_HoraireLimiteAnnulationFormat_SetValue, value, HoraireLimiteAnnulationFormat_PROPERTYNAME, DoHoraireLimiteAnnulationFormatBeforeSet, DoHoraireLimiteAnnulationFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireLimiteAnnulationFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireLimiteAnnulationFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyHoraireLimiteAnnulationFormatDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireOuverture
    
        /// <summary>
        /// Key for HoraireOuverture.
        /// </summary>
        public const string HoraireOuverture_PROPERTYNAME = "HoraireOuverture";
    
        /// <summary>
        /// Model-backed string; it is not synchronised with the field-backed
        /// ValueHorairesOuverture.
        /// </summary>
        public string HoraireOuverture
        {
            get
            {
                // Reads the model's HoraireOuverture.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireOuverture_GetValue);
            }
            set
            {
                // Writes the model's HoraireOuverture.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireOuverture_GetValue, ItemsZRViewModelEncapsulation_HoraireOuverture_SetValue, value, HoraireOuverture_PROPERTYNAME, DoHoraireOuvertureBeforeSet, DoHoraireOuvertureAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireOuvertureBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireOuvertureAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyHoraireOuvertureDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantNom
    
        /// <summary>
        /// Key for GerantNom.
        /// </summary>
        public const string GerantNom_PROPERTYNAME = "GerantNom";
    
        /// <summary>
        /// Model-backed string, the first of several Gerant members, each read and written on its
        /// own.
        /// </summary>
        public string GerantNom
        {
            get
            {
                // Throws through the accessor when the model is null.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantNom_GetValue);
            }
            set
            {
                // Writes onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantNom_GetValue, ItemsZRViewModelEncapsulation_GerantNom_SetValue, value, GerantNom_PROPERTYNAME, DoGerantNomBeforeSet, DoGerantNomAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after the GerantNom event.
        /// </summary>
        private void NotifyGerantNomDependencies()
        {
            // Guarded.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireFermeture
    
        /// <summary>
        /// Key for HoraireFermeture.
        /// </summary>
        public const string HoraireFermeture_PROPERTYNAME = "HoraireFermeture";
    
        /// <summary>
        /// Model-backed string, separate from HoraireFermetureFormat.
        /// </summary>
        public string HoraireFermeture
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeture_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireFermeture_GetValue, ItemsZRViewModelEncapsulation_HoraireFermeture_SetValue, value, HoraireFermeture_PROPERTYNAME, DoHoraireFermetureBeforeSet, DoHoraireFermetureAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermetureBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireFermetureAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyHoraireFermetureDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region ZoneRestaurationItems
    
        /// <summary>
        /// Key for ZoneRestaurationItems.
        /// </summary>
        public const string ZoneRestaurationItems_PROPERTYNAME = "ZoneRestaurationItems";
    
        /// <summary>
        /// Model-backed List&lt;ZoneRestaurationItem&gt;; the getter hands back the model's list
        /// reference.
        /// </summary>
        public List<ZoneRestaurationItem> ZoneRestaurationItems
        {
            get
            {
                // Throws through the accessor without a model.
                return GetValue<List<ZoneRestaurationItem>>(ItemsZRViewModelEncapsulation_ZoneRestaurationItems_GetValue);
            }
            set
            {
                // Assigning replaces the list reference on the model. Changing items inside the
                // list does not come through here.
                SetValue<List<ZoneRestaurationItem>>(ItemsZRViewModelEncapsulation_ZoneRestaurationItems_GetValue, ItemsZRViewModelEncapsulation_ZoneRestaurationItems_SetValue, value, ZoneRestaurationItems_PROPERTYNAME, DoZoneRestaurationItemsBeforeSet, DoZoneRestaurationItemsAfterSet);
            }
        }
        /// <summary>
        /// Empty; receives the old and new list references.
        /// </summary>
        private void DoZoneRestaurationItemsBeforeSet(string p_PropertyName, List<ZoneRestaurationItem> p_OldValue, List<ZoneRestaurationItem> p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoZoneRestaurationItemsAfterSet(string p_PropertyName, List<ZoneRestaurationItem> p_OldValue, List<ZoneRestaurationItem> p_NewValue)
        {
        }
        /// <summary>
        /// Called after the items event.
        /// </summary>
        private void NotifyZoneRestaurationItemsDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantTelephone
    
        /// <summary>
        /// Key for GerantTelephone.
        /// </summary>
        public const string GerantTelephone_PROPERTYNAME = "GerantTelephone";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string GerantTelephone
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantTelephone_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantTelephone_GetValue, ItemsZRViewModelEncapsulation_GerantTelephone_SetValue, value, GerantTelephone_PROPERTYNAME, DoGerantTelephoneBeforeSet, DoGerantTelephoneAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantTelephoneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantTelephoneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyGerantTelephoneDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantImage
    
        /// <summary>
        /// Key for GerantImage.
        /// </summary>
        public const string GerantImage_PROPERTYNAME = "GerantImage";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string GerantImage
        {
            get
            {
                // Accessor throws without a model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantImage_GetValue);
            }
            set
            {
                // Assigns onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantImage_GetValue, ItemsZRViewModelEncapsulation_GerantImage_SetValue, value, GerantImage_PROPERTYNAME, DoGerantImageBeforeSet, DoGerantImageAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyGerantImageDependencies()
        {
            // Guarded.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantPrenom
    
        /// <summary>
        /// Key for GerantPrenom.
        /// </summary>
        public const string GerantPrenom_PROPERTYNAME = "GerantPrenom";
    
        /// <summary>
        /// Model-backed string, separate from GerantNom.
        /// </summary>
        public string GerantPrenom
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantPrenom_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantPrenom_GetValue, ItemsZRViewModelEncapsulation_GerantPrenom_SetValue, value, GerantPrenom_PROPERTYNAME, DoGerantPrenomBeforeSet, DoGerantPrenomAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantPrenomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantPrenomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyGerantPrenomDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantMail
    
        /// <summary>
        /// Key for GerantMail.
        /// </summary>
        public const string GerantMail_PROPERTYNAME = "GerantMail";
    
        /// <summary>
        /// Model-backed string; no validation of its content happens here.
        /// </summary>
        public string GerantMail
        {
            get
            {
                // Throws via the accessor when no model is attached.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantMail_GetValue);
            }
            set
            {
                // Writes onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantMail_GetValue, ItemsZRViewModelEncapsulation_GerantMail_SetValue, value, GerantMail_PROPERTYNAME, DoGerantMailBeforeSet, DoGerantMailAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantMailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantMailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyGerantMailDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantFonction
    
        /// <summary>
        /// Key for GerantFonction.
        /// </summary>
        public const string GerantFonction_PROPERTYNAME = "GerantFonction";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string GerantFonction
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantFonction_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantFonction_GetValue, ItemsZRViewModelEncapsulation_GerantFonction_SetValue, value, GerantFonction_PROPERTYNAME, DoGerantFonctionBeforeSet, DoGerantFonctionAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantFonctionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantFonctionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyGerantFonctionDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region GerantMobile
    
        /// <summary>
        /// Key for GerantMobile.
        /// </summary>
        public const string GerantMobile_PROPERTYNAME = "GerantMobile";
    
        /// <summary>
        /// Model-backed string, kept apart from GerantTelephone.
        /// </summary>
        public string GerantMobile
        {
            get
            {
                // Accessor throws without a model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_GerantMobile_GetValue);
            }
            set
            {
                // Assigns onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_GerantMobile_GetValue, ItemsZRViewModelEncapsulation_GerantMobile_SetValue, value, GerantMobile_PROPERTYNAME, DoGerantMobileBeforeSet, DoGerantMobileAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantMobileBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoGerantMobileAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyGerantMobileDependencies()
        {
            // Guarded.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region HoraireOuvertureFormat
    
        /// <summary>
        /// Key for HoraireOuvertureFormat.
        /// </summary>
        public const string HoraireOuvertureFormat_PROPERTYNAME = "HoraireOuvertureFormat";
    
        /// <summary>
        /// Model-backed string, independent of HoraireOuverture and of the field-backed
        /// ValueHorairesOuverture.
        /// </summary>
        public string HoraireOuvertureFormat
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_HoraireOuvertureFormat_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_HoraireOuvertureFormat_GetValue, ItemsZRViewModelEncapsulation_HoraireOuvertureFormat_SetValue, value, HoraireOuvertureFormat_PROPERTYNAME, DoHoraireOuvertureFormatBeforeSet, DoHoraireOuvertureFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireOuvertureFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoHoraireOuvertureFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyHoraireOuvertureFormatDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region MoyenPaiement
    
        /// <summary>
        /// Key for MoyenPaiement.
        /// </summary>
        public const string MoyenPaiement_PROPERTYNAME = "MoyenPaiement";
    
        /// <summary>
        /// Model-backed List&lt;ZoneRestaurationMoyenPaiement&gt;; a swap to a null model reports
        /// null for it.
        /// </summary>
        public List<ZoneRestaurationMoyenPaiement> MoyenPaiement
        {
            get
            {
                // Throws through the accessor without a model.
                return GetValue<List<ZoneRestaurationMoyenPaiement>>(ItemsZRViewModelEncapsulation_MoyenPaiement_GetValue);
            }
            set
            {
                // Replaces the model's list reference.
                SetValue<List<ZoneRestaurationMoyenPaiement>>(ItemsZRViewModelEncapsulation_MoyenPaiement_GetValue, ItemsZRViewModelEncapsulation_MoyenPaiement_SetValue, value, MoyenPaiement_PROPERTYNAME, DoMoyenPaiementBeforeSet, DoMoyenPaiementAfterSet);
            }
        }
        /// <summary>
        /// Empty; receives old and new list references.
        /// </summary>
        private void DoMoyenPaiementBeforeSet(string p_PropertyName, List<ZoneRestaurationMoyenPaiement> p_OldValue, List<ZoneRestaurationMoyenPaiement> p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoMoyenPaiementAfterSet(string p_PropertyName, List<ZoneRestaurationMoyenPaiement> p_OldValue, List<ZoneRestaurationMoyenPaiement> p_NewValue)
        {
        }
        /// <summary>
        /// Called after the MoyenPaiement event.
        /// </summary>
        private void NotifyMoyenPaiementDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region CommandeRetraitInfos
    
        /// <summary>
        /// Key for CommandeRetraitInfos.
        /// </summary>
        public const string CommandeRetraitInfos_PROPERTYNAME = "CommandeRetraitInfos";
    
        /// <summary>
        /// Model-backed string.
        /// </summary>
        public string CommandeRetraitInfos
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitInfos_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitInfos_GetValue, ItemsZRViewModelEncapsulation_CommandeRetraitInfos_SetValue, value, CommandeRetraitInfos_PROPERTYNAME, DoCommandeRetraitInfosBeforeSet, DoCommandeRetraitInfosAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitInfosBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitInfosAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyCommandeRetraitInfosDependencies()
        {
            // Returns while not initialized.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region CommandeSeuilAlerteDisponibilite
    
        /// <summary>
        /// Key for CommandeSeuilAlerteDisponibilite.
        /// </summary>
        public const string CommandeSeuilAlerteDisponibilite_PROPERTYNAME = "CommandeSeuilAlerteDisponibilite";
    
        /// <summary>
        /// Model-backed int with no range check in this class; negative values pass straight to the
        /// model.
        /// </summary>
        public int CommandeSeuilAlerteDisponibilite
        {
            get
            {
                // Throws via the accessor instead of returning 0 when no model is attached.
                return GetValue<int>(ItemsZRViewModelEncapsulation_CommandeSeuilAlerteDisponibilite_GetValue);
            }
            set
            {
                // Stores the int on the model.
                SetValue<int>(ItemsZRViewModelEncapsulation_CommandeSeuilAlerteDisponibilite_GetValue, ItemsZRViewModelEncapsulation_CommandeSeuilAlerteDisponibilite_SetValue, value, CommandeSeuilAlerteDisponibilite_PROPERTYNAME, DoCommandeSeuilAlerteDisponibiliteBeforeSet, DoCommandeSeuilAlerteDisponibiliteAfterSet);
            }
        }
        /// <summary>
        /// Empty; int old and new.
        /// </summary>
        private void DoCommandeSeuilAlerteDisponibiliteBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeSeuilAlerteDisponibiliteAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        /// <summary>
        /// Called after its event.
        /// </summary>
        private void NotifyCommandeSeuilAlerteDisponibiliteDependencies()
        {
            // Guarded.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region CommandeRetraitHoraireDebutFormat
    
        /// <summary>
        /// Key for CommandeRetraitHoraireDebutFormat.
        /// </summary>
        public const string CommandeRetraitHoraireDebutFormat_PROPERTYNAME = "CommandeRetraitHoraireDebutFormat";
    
        /// <summary>
        /// Model-backed string, paired by name with CommandeRetraitHoraireFinFormat; no ordering
        /// between the two is checked here.
        /// </summary>
        public string CommandeRetraitHoraireDebutFormat
        {
            get
            {
                // Reads from the model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitHoraireDebutFormat_GetValue);
            }
            set
            {
                // Writes to the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitHoraireDebutFormat_GetValue, ItemsZRViewModelEncapsulation_CommandeRetraitHoraireDebutFormat_SetValue, value, CommandeRetraitHoraireDebutFormat_PROPERTYNAME, DoCommandeRetraitHoraireDebutFormatBeforeSet, DoCommandeRetraitHoraireDebutFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitHoraireDebutFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitHoraireDebutFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Follows its event.
        /// </summary>
        private void NotifyCommandeRetraitHoraireDebutFormatDependencies()
        {
            // Returns before initialization.
            if(!IsInitialized) return; 
    
        }
        #endregion
    
        #region CommandeRetraitHoraireFinFormat
    
        /// <summary>
        /// Key for CommandeRetraitHoraireFinFormat.
        /// </summary>
        public const string CommandeRetraitHoraireFinFormat_PROPERTYNAME = "CommandeRetraitHoraireFinFormat";
    
        /// <summary>
        /// Last model-backed property, and so the last one notified during a swap.
        /// </summary>
        public string CommandeRetraitHoraireFinFormat
        {
            get
            {
                // Accessor throws without a model.
                return GetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitHoraireFinFormat_GetValue);
            }
            set
            {
                // Assigns onto the model.
                SetValue<string>(ItemsZRViewModelEncapsulation_CommandeRetraitHoraireFinFormat_GetValue, ItemsZRViewModelEncapsulation_CommandeRetraitHoraireFinFormat_SetValue, value, CommandeRetraitHoraireFinFormat_PROPERTYNAME, DoCommandeRetraitHoraireFinFormatBeforeSet, DoCommandeRetraitHoraireFinFormatAfterSet);
            }
        }
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitHoraireFinFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
    
        /// <summary>
        /// Empty.
        /// </summary>
        private void DoCommandeRetraitHoraireFinFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// The final dependency call in SetItemsZRViewModelEncapsulation.
        /// </summary>
        private void NotifyCommandeRetraitHoraireFinFormatDependencies()
        {
            // Guard on IsInitialized.
            if(!IsInitialized) return; 
    
        }
        #endregion



        /// <summary>
        /// The wrapped model, null until SetItemsZRViewModelEncapsulation stores one. Every
        /// model-backed accessor checks it and throws while it is null, and the swap method uses it
        /// to decide whether values can be read at all.
        /// </summary>
        private ZoneRestauration _ItemsZRViewModelEncapsulation;
        /// <summary>
        /// Returns the stored reference as it is, possibly null. Changes made on the returned
        /// object bypass SetValue and the hooks, and raise no change event from this class.
        /// </summary>
        public ZoneRestauration GetItemsZRViewModelEncapsulation()
        {
            return _ItemsZRViewModelEncapsulation;
        }

        /// <summary>
        /// Replaces the wrapped model and reports every model-backed property. Old values are
        /// captured before the assignment, because afterwards the same getters read the new model.
        /// Example: initialized, model A with Ordre 3 replaced by B with Ordre 5 raises Ordre 3 to
        /// 5; replaced by null it raises 3 to 0 and Nom from its old text to null. Before
        /// initialization it only stores the model.
        /// </summary>
        public ItemZRViewModel SetItemsZRViewModelEncapsulation(ZoneRestauration p_Value)
        {
            // Each old value falls back to the type default when no model is attached, which keeps
            // the throwing accessor from being called. It also falls back when the view model is
            // not initialized, a case where the early return below drops the values anyway.
            var OldOrdre = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(int) : Ordre;
            var OldNom = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : Nom;
            var OldIsArtificial = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(bool) : IsArtificial;
            var OldImagePath = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : ImagePath;
            var OldInfos = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : Infos;
            var OldId = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : Id;
            // For list properties the captured value is the list reference itself. If the outgoing
            // and incoming models share one list object, old and new in the event are the same
            // reference.
            var OldZoneRestaurationPhotos = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(List<string>) : ZoneRestaurationPhotos;
            // The default for List<Date> is null, so a first attach reports dates changing from
            // null to the model's list.
            var Olddates = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(List<Date>) : dates;
            var OldTypeLogicValue = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : TypeLogicValue;
            var OldTypeNom = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : TypeNom;
            var OldDescription = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : Description;
            var OldEquipeImage = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : EquipeImage;
            var OldAmbianceImage = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : AmbianceImage;
            var OldIsPrecommande = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(bool) : IsPrecommande;
            var OldHoraireFermetureFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireFermetureFormat;
            var OldHoraireFermeturePrecommande = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireFermeturePrecommande;
            var OldHoraireFermeturePrecommandeFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireFermeturePrecommandeFormat;
            var OldHoraireLimiteAnnulationFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireLimiteAnnulationFormat;
            var OldHoraireOuverture = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireOuverture;
            var OldGerantNom = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantNom;
            var OldHoraireFermeture = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireFermeture;
            var OldZoneRestaurationItems = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(List<ZoneRestaurationItem>) : ZoneRestaurationItems;
            var OldGerantTelephone = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantTelephone;
            var OldGerantImage = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantImage;
            var OldGerantPrenom = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantPrenom;
            var OldGerantMail = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantMail;
            var OldGerantFonction = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantFonction;
            var OldGerantMobile = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : GerantMobile;
            var OldHoraireOuvertureFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : HoraireOuvertureFormat;
            var OldMoyenPaiement = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(List<ZoneRestaurationMoyenPaiement>) : MoyenPaiement;
            var OldCommandeRetraitInfos = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : CommandeRetraitInfos;
            // The int default is 0: attaching a first model whose CommandeSeuilAlerteDisponibilite
            // is 10 reports 0 to 10.
            var OldCommandeSeuilAlerteDisponibilite = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(int) : CommandeSeuilAlerteDisponibilite;
            var OldCommandeRetraitHoraireDebutFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : CommandeRetraitHoraireDebutFormat;
            var OldCommandeRetraitHoraireFinFormat = _ItemsZRViewModelEncapsulation == null || !IsInitialized ? default(string) : CommandeRetraitHoraireFinFormat;
            // Dividing point: reads above this line see the outgoing model, reads below see the
            // incoming one. Passing the same model again still runs the full sequence.
            _ItemsZRViewModelEncapsulation = p_Value;
            // Before initialization the swap is silent: the model is stored so later reads work,
            // but no events or dependency calls happen. The return value matches the full path.
            if(!IsInitialized) return this as ItemZRViewModel;
            // New values fall back to defaults only when p_Value was null. IsInitialized was just
            // checked as true, so it is not tested again here.
            var NewOrdre = _ItemsZRViewModelEncapsulation == null ? default(int) : Ordre;
            var NewNom = _ItemsZRViewModelEncapsulation == null ? default(string) : Nom;
            var NewIsArtificial = _ItemsZRViewModelEncapsulation == null ? default(bool) : IsArtificial;
            var NewImagePath = _ItemsZRViewModelEncapsulation == null ? default(string) : ImagePath;
            var NewInfos = _ItemsZRViewModelEncapsulation == null ? default(string) : Infos;
            var NewId = _ItemsZRViewModelEncapsulation == null ? default(string) : Id;
            // Reads the incoming model's photo list reference, or null for a null model.
            var NewZoneRestaurationPhotos = _ItemsZRViewModelEncapsulation == null ? default(List<string>) : ZoneRestaurationPhotos;
            var Newdates = _ItemsZRViewModelEncapsulation == null ? default(List<Date>) : dates;
            var NewTypeLogicValue = _ItemsZRViewModelEncapsulation == null ? default(string) : TypeLogicValue;
            var NewTypeNom = _ItemsZRViewModelEncapsulation == null ? default(string) : TypeNom;
            var NewDescription = _ItemsZRViewModelEncapsulation == null ? default(string) : Description;
            var NewEquipeImage = _ItemsZRViewModelEncapsulation == null ? default(string) : EquipeImage;
            var NewAmbianceImage = _ItemsZRViewModelEncapsulation == null ? default(string) : AmbianceImage;
            var NewIsPrecommande = _ItemsZRViewModelEncapsulation == null ? default(bool) : IsPrecommande;
            var NewHoraireFermetureFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireFermetureFormat;
            var NewHoraireFermeturePrecommande = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireFermeturePrecommande;
            var NewHoraireFermeturePrecommandeFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireFermeturePrecommandeFormat;
            var NewHoraireLimiteAnnulationFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireLimiteAnnulationFormat;
            var NewHoraireOuverture = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireOuverture;
            var NewGerantNom = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantNom;
            var NewHoraireFermeture = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireFermeture;
            // Same reference rule as the other lists: whatever object the incoming model holds is
            // what the event carries.
            var NewZoneRestaurationItems = _ItemsZRViewModelEncapsulation == null ? default(List<ZoneRestaurationItem>) : ZoneRestaurationItems;
            var NewGerantTelephone = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantTelephone;
            var NewGerantImage = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantImage;
            var NewGerantPrenom = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantPrenom;
            var NewGerantMail = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantMail;
            var NewGerantFonction = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantFonction;
            var NewGerantMobile = _ItemsZRViewModelEncapsulation == null ? default(string) : GerantMobile;
            var NewHoraireOuvertureFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : HoraireOuvertureFormat;
            var NewMoyenPaiement = _ItemsZRViewModelEncapsulation == null ? default(List<ZoneRestaurationMoyenPaiement>) : MoyenPaiement;
            var NewCommandeRetraitInfos = _ItemsZRViewModelEncapsulation == null ? default(string) : CommandeRetraitInfos;
            // With the earlier example of a threshold of 10, replacing the model with null gives 0
            // here, so the event reports 10 to 0.
            var NewCommandeSeuilAlerteDisponibilite = _ItemsZRViewModelEncapsulation == null ? default(int) : CommandeSeuilAlerteDisponibilite;
            var NewCommandeRetraitHoraireDebutFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : CommandeRetraitHoraireDebutFormat;
            var NewCommandeRetraitHoraireFinFormat = _ItemsZRViewModelEncapsulation == null ? default(string) : CommandeRetraitHoraireFinFormat;
            // Events go out in region order, one per model-backed property, each followed at once
            // by its dependency method. They are raised even when old equals new: re-attaching the
            // same model reports Ordre 3 to 3.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Ordre_PROPERTYNAME, OldOrdre, NewOrdre));
            NotifyOrdreDependencies();
            // Nom is reported second.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, OldNom, NewNom));
            NotifyNomDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsArtificial_PROPERTYNAME, OldIsArtificial, NewIsArtificial));
            NotifyIsArtificialDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ImagePath_PROPERTYNAME, OldImagePath, NewImagePath));
            NotifyImagePathDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Infos_PROPERTYNAME, OldInfos, NewInfos));
            NotifyInfosDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, OldId, NewId));
            NotifyIdDependencies();
            // The photo list event passes the captured references unchanged.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ZoneRestaurationPhotos_PROPERTYNAME, OldZoneRestaurationPhotos, NewZoneRestaurationPhotos));
            NotifyZoneRestaurationPhotosDependencies();
            // dates uses its lowercase constant as the reported name.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(dates_PROPERTYNAME, Olddates, Newdates));
            NotifydatesDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TypeLogicValue_PROPERTYNAME, OldTypeLogicValue, NewTypeLogicValue));
            NotifyTypeLogicValueDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TypeNom_PROPERTYNAME, OldTypeNom, NewTypeNom));
            NotifyTypeNomDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Description_PROPERTYNAME, OldDescription, NewDescription));
            NotifyDescriptionDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(EquipeImage_PROPERTYNAME, OldEquipeImage, NewEquipeImage));
            NotifyEquipeImageDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AmbianceImage_PROPERTYNAME, OldAmbianceImage, NewAmbianceImage));
            NotifyAmbianceImageDependencies();
            // The IsPrecommande event carries bool values, false standing in for any side that had
            // no model.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsPrecommande_PROPERTYNAME, OldIsPrecommande, NewIsPrecommande));
            NotifyIsPrecommandeDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireFermetureFormat_PROPERTYNAME, OldHoraireFermetureFormat, NewHoraireFermetureFormat));
            NotifyHoraireFermetureFormatDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireFermeturePrecommande_PROPERTYNAME, OldHoraireFermeturePrecommande, NewHoraireFermeturePrecommande));
            NotifyHoraireFermeturePrecommandeDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireFermeturePrecommandeFormat_PROPERTYNAME, OldHoraireFermeturePrecommandeFormat, NewHoraireFermeturePrecommandeFormat));
            NotifyHoraireFermeturePrecommandeFormatDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireLimiteAnnulationFormat_PROPERTYNAME, OldHoraireLimiteAnnulationFormat, NewHoraireLimiteAnnulationFormat));
            NotifyHoraireLimiteAnnulationFormatDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireOuverture_PROPERTYNAME, OldHoraireOuverture, NewHoraireOuverture));
            NotifyHoraireOuvertureDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantNom_PROPERTYNAME, OldGerantNom, NewGerantNom));
            NotifyGerantNomDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireFermeture_PROPERTYNAME, OldHoraireFermeture, NewHoraireFermeture));
            NotifyHoraireFermetureDependencies();
            // The items event carries the old and new list references.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ZoneRestaurationItems_PROPERTYNAME, OldZoneRestaurationItems, NewZoneRestaurationItems));
            NotifyZoneRestaurationItemsDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantTelephone_PROPERTYNAME, OldGerantTelephone, NewGerantTelephone));
            NotifyGerantTelephoneDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantImage_PROPERTYNAME, OldGerantImage, NewGerantImage));
            NotifyGerantImageDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantPrenom_PROPERTYNAME, OldGerantPrenom, NewGerantPrenom));
            NotifyGerantPrenomDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantMail_PROPERTYNAME, OldGerantMail, NewGerantMail));
            NotifyGerantMailDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantFonction_PROPERTYNAME, OldGerantFonction, NewGerantFonction));
            NotifyGerantFonctionDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(GerantMobile_PROPERTYNAME, OldGerantMobile, NewGerantMobile));
            NotifyGerantMobileDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HoraireOuvertureFormat_PROPERTYNAME, OldHoraireOuvertureFormat, NewHoraireOuvertureFormat));
            NotifyHoraireOuvertureFormatDependencies();
            // The payment list event, again by reference.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MoyenPaiement_PROPERTYNAME, OldMoyenPaiement, NewMoyenPaiement));
            NotifyMoyenPaiementDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(CommandeRetraitInfos_PROPERTYNAME, OldCommandeRetraitInfos, NewCommandeRetraitInfos));
            NotifyCommandeRetraitInfosDependencies();
            // The int threshold event, with 0 for any side that had no model.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(CommandeSeuilAlerteDisponibilite_PROPERTYNAME, OldCommandeSeuilAlerteDisponibilite, NewCommandeSeuilAlerteDisponibilite));
            NotifyCommandeSeuilAlerteDisponibiliteDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(CommandeRetraitHoraireDebutFormat_PROPERTYNAME, OldCommandeRetraitHoraireDebutFormat, NewCommandeRetraitHoraireDebutFormat));
            NotifyCommandeRetraitHoraireDebutFormatDependencies();
            // Last event and dependency call; field-backed properties such as ZrName get no event
            // from a swap.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(CommandeRetraitHoraireFinFormat_PROPERTYNAME, OldCommandeRetraitHoraireFinFormat, NewCommandeRetraitHoraireFinFormat));
            NotifyCommandeRetraitHoraireFinFormatDependencies();
            // Returns this for chaining. The as cast yields null instead of throwing when the
            // runtime type is not ItemZRViewModel.
            return this as ItemZRViewModel;
        }

        /// <summary>
        /// Reads the model's Ordre. This is the pattern for every accessor pair below: check the
        /// model, throw a plain System.Exception when it is null, otherwise read or write the model
        /// member of the same name.
        /// </summary>
        private int ItemsZRViewModelEncapsulation_Ordre_GetValue()
        {
             // The null check is what makes an attached model a precondition for every read of
             // Ordre.
             if(_ItemsZRViewModelEncapsulation == null)
             {
                // The French message says the encapsulation model is not defined and the get
                // cannot be done. Because the type is System.Exception, callers can only catch it
                // as Exception.
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", Ordre_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             // Returns the model's current value directly; this class keeps no copy.
             return _ItemsZRViewModelEncapsulation.Ordre;
        }
        
        /// <summary>
        /// Writer passed to SetValue by the Ordre setter. It does nothing beyond the null check and
        /// the assignment.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_Ordre_SetValue(int p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                // Set variant of the same message and exception type.
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", Ordre_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             // The assignment goes onto the model object, so the value follows the model, not this
             // view model.
             _ItemsZRViewModelEncapsulation.Ordre = p_Value;
        }

        /// <summary>
        /// Reads the model's Nom; throws when no model is attached.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_Nom_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", Nom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.Nom;
        }
        
        /// <summary>
        /// Writes the model's Nom; throws when no model is attached.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_Nom_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", Nom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.Nom = p_Value;
        }

        /// <summary>
        /// Reads the model's IsArtificial. A missing model throws here instead of yielding false.
        /// </summary>
        private bool ItemsZRViewModelEncapsulation_IsArtificial_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", IsArtificial_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.IsArtificial;
        }
        
        /// <summary>
        /// Sets the model's IsArtificial after the same null check.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_IsArtificial_SetValue(bool p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", IsArtificial_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.IsArtificial = p_Value;
        }

        /// <summary>
        /// Reads the model's ImagePath.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_ImagePath_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", ImagePath_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.ImagePath;
        }
        
        /// <summary>
        /// Writes the model's ImagePath; the field-backed ResourcesImagePath is not affected.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_ImagePath_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", ImagePath_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.ImagePath = p_Value;
        }

        /// <summary>
        /// Reads the model's Infos.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_Infos_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", Infos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.Infos;
        }
        
        /// <summary>
        /// Writes the model's Infos.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_Infos_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", Infos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.Infos = p_Value;
        }

        /// <summary>
        /// Reads the model's Id; throws instead of returning null when there is no model.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_Id_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", Id_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.Id;
        }
        
        /// <summary>
        /// Writes the model's Id; ZrId stays as it was.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_Id_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", Id_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.Id = p_Value;
        }

        /// <summary>
        /// Returns the model's photo list reference.
        /// </summary>
        private List<string> ItemsZRViewModelEncapsulation_ZoneRestaurationPhotos_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", ZoneRestaurationPhotos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.ZoneRestaurationPhotos;
        }
        
        /// <summary>
        /// Stores the given list reference on the model.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_ZoneRestaurationPhotos_SetValue(List<string> p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", ZoneRestaurationPhotos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.ZoneRestaurationPhotos = p_Value;
        }

        /// <summary>
        /// Returns the model's dates list.
        /// </summary>
        private List<Date> ItemsZRViewModelEncapsulation_dates_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", dates_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.dates;
        }
        
        /// <summary>
        /// Stores the given List&lt;Date&gt; on the model.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_dates_SetValue(List<Date> p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", dates_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.dates = p_Value;
        }

        /// <summary>
        /// Reads the model's TypeLogicValue.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_TypeLogicValue_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", TypeLogicValue_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.TypeLogicValue;
        }
        
        /// <summary>
        /// Writes the model's TypeLogicValue.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_TypeLogicValue_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", TypeLogicValue_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.TypeLogicValue = p_Value;
        }

        /// <summary>
        /// Reads the model's TypeNom.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_TypeNom_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", TypeNom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.TypeNom;
        }
        
        /// <summary>
        /// Writes the model's TypeNom.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_TypeNom_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", TypeNom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.TypeNom = p_Value;
        }

        /// <summary>
        /// Reads the model's Description.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_Description_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", Description_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.Description;
        }
        
        /// <summary>
        /// Writes the model's Description.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_Description_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", Description_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.Description = p_Value;
        }

        /// <summary>
        /// Reads the model's EquipeImage.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_EquipeImage_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", EquipeImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.EquipeImage;
        }
        
        /// <summary>
        /// Writes the model's EquipeImage.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_EquipeImage_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", EquipeImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.EquipeImage = p_Value;
        }

        /// <summary>
        /// Reads the model's AmbianceImage.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_AmbianceImage_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", AmbianceImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.AmbianceImage;
        }
        
        /// <summary>
        /// Writes the model's AmbianceImage.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_AmbianceImage_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", AmbianceImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.AmbianceImage = p_Value;
        }

        /// <summary>
        /// Reads the model's IsPrecommande. A missing model throws rather than giving false.
        /// </summary>
        private bool ItemsZRViewModelEncapsulation_IsPrecommande_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", IsPrecommande_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.IsPrecommande;
        }
        
        /// <summary>
        /// Sets the model's IsPrecommande.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_IsPrecommande_SetValue(bool p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", IsPrecommande_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.IsPrecommande = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireFermetureFormat.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireFermetureFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireFermetureFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireFermetureFormat;
        }
        
        /// <summary>
        /// Writes the model's HoraireFermetureFormat.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireFermetureFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireFermetureFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireFermetureFormat = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireFermeturePrecommande.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireFermeturePrecommande_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireFermeturePrecommande_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireFermeturePrecommande;
        }
        
        /// <summary>
        /// Writes the model's HoraireFermeturePrecommande.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireFermeturePrecommande_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireFermeturePrecommande_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireFermeturePrecommande = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireFermeturePrecommandeFormat.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireFermeturePrecommandeFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireFermeturePrecommandeFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireFermeturePrecommandeFormat;
        }
        
        /// <summary>
        /// Writes the model's HoraireFermeturePrecommandeFormat.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireFermeturePrecommandeFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireFermeturePrecommandeFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireFermeturePrecommandeFormat = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireLimiteAnnulationFormat.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireLimiteAnnulationFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireLimiteAnnulationFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireLimiteAnnulationFormat;
        }
        
        /// <summary>
        /// Writes the model's HoraireLimiteAnnulationFormat.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireLimiteAnnulationFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireLimiteAnnulationFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireLimiteAnnulationFormat = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireOuverture.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireOuverture_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireOuverture_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireOuverture;
        }
        
        /// <summary>
        /// Writes the model's HoraireOuverture; ValueHorairesOuverture is untouched.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireOuverture_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireOuverture_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireOuverture = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantNom.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantNom_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantNom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantNom;
        }
        
        /// <summary>
        /// Writes the model's GerantNom.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantNom_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantNom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantNom = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireFermeture.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireFermeture_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireFermeture_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireFermeture;
        }
        
        /// <summary>
        /// Writes the model's HoraireFermeture.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireFermeture_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireFermeture_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireFermeture = p_Value;
        }

        /// <summary>
        /// Returns the model's item list reference.
        /// </summary>
        private List<ZoneRestaurationItem> ItemsZRViewModelEncapsulation_ZoneRestaurationItems_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", ZoneRestaurationItems_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.ZoneRestaurationItems;
        }
        
        /// <summary>
        /// Stores the given item list reference on the model.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_ZoneRestaurationItems_SetValue(List<ZoneRestaurationItem> p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", ZoneRestaurationItems_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.ZoneRestaurationItems = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantTelephone.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantTelephone_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantTelephone_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantTelephone;
        }
        
        /// <summary>
        /// Writes the model's GerantTelephone.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantTelephone_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantTelephone_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantTelephone = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantImage.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantImage_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantImage;
        }
        
        /// <summary>
        /// Writes the model's GerantImage.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantImage_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantImage_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantImage = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantPrenom.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantPrenom_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantPrenom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantPrenom;
        }
        
        /// <summary>
        /// Writes the model's GerantPrenom.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantPrenom_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantPrenom_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantPrenom = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantMail.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantMail_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantMail_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantMail;
        }
        
        /// <summary>
        /// Writes the model's GerantMail.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantMail_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantMail_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantMail = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantFonction.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantFonction_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantFonction_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantFonction;
        }
        
        /// <summary>
        /// Writes the model's GerantFonction.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantFonction_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantFonction_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantFonction = p_Value;
        }

        /// <summary>
        /// Reads the model's GerantMobile.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_GerantMobile_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", GerantMobile_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.GerantMobile;
        }
        
        /// <summary>
        /// Writes the model's GerantMobile.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_GerantMobile_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", GerantMobile_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.GerantMobile = p_Value;
        }

        /// <summary>
        /// Reads the model's HoraireOuvertureFormat.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_HoraireOuvertureFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", HoraireOuvertureFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.HoraireOuvertureFormat;
        }
        
        /// <summary>
        /// Writes the model's HoraireOuvertureFormat.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_HoraireOuvertureFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", HoraireOuvertureFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.HoraireOuvertureFormat = p_Value;
        }

        /// <summary>
        /// Returns the model's payment list reference.
        /// </summary>
        private List<ZoneRestaurationMoyenPaiement> ItemsZRViewModelEncapsulation_MoyenPaiement_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", MoyenPaiement_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.MoyenPaiement;
        }
        
        /// <summary>
        /// Stores the given payment list on the model.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_MoyenPaiement_SetValue(List<ZoneRestaurationMoyenPaiement> p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", MoyenPaiement_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.MoyenPaiement = p_Value;
        }

        /// <summary>
        /// Reads the model's CommandeRetraitInfos.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_CommandeRetraitInfos_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", CommandeRetraitInfos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.CommandeRetraitInfos;
        }
        
        /// <summary>
        /// Writes the model's CommandeRetraitInfos.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_CommandeRetraitInfos_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", CommandeRetraitInfos_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.CommandeRetraitInfos = p_Value;
        }

        /// <summary>
        /// Reads the model's threshold. A missing model throws here instead of returning 0.
        /// </summary>
        private int ItemsZRViewModelEncapsulation_CommandeSeuilAlerteDisponibilite_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", CommandeSeuilAlerteDisponibilite_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.CommandeSeuilAlerteDisponibilite;
        }
        
        /// <summary>
        /// Stores the threshold on the model with no range check.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_CommandeSeuilAlerteDisponibilite_SetValue(int p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", CommandeSeuilAlerteDisponibilite_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.CommandeSeuilAlerteDisponibilite = p_Value;
        }

        /// <summary>
        /// Reads the model's CommandeRetraitHoraireDebutFormat.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_CommandeRetraitHoraireDebutFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", CommandeRetraitHoraireDebutFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.CommandeRetraitHoraireDebutFormat;
        }
        
        /// <summary>
        /// Writes the model's CommandeRetraitHoraireDebutFormat.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_CommandeRetraitHoraireDebutFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", CommandeRetraitHoraireDebutFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             _ItemsZRViewModelEncapsulation.CommandeRetraitHoraireDebutFormat = p_Value;
        }

        /// <summary>
        /// Reads the model's CommandeRetraitHoraireFinFormat; this is the last accessor pair.
        /// </summary>
        private string ItemsZRViewModelEncapsulation_CommandeRetraitHoraireFinFormat_GetValue()
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur {1}.", CommandeRetraitHoraireFinFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             return _ItemsZRViewModelEncapsulation.CommandeRetraitHoraireFinFormat;
        }
        
        /// <summary>
        /// Writes the model's CommandeRetraitHoraireFinFormat after the same null check.
        /// </summary>
        private void ItemsZRViewModelEncapsulation_CommandeRetraitHoraireFinFormat_SetValue(string p_Value)
        {
             if(_ItemsZRViewModelEncapsulation == null)
             {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur {1}.", CommandeRetraitHoraireFinFormat_PROPERTYNAME, "ItemsZRViewModelEncapsulation"));
                
             }
             // Final assignment onto the model; no event is raised from this method.
             _ItemsZRViewModelEncapsulation.CommandeRetraitHoraireFinFormat = p_Value;
        }

    }
}
