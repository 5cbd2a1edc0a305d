/*
 * Exposes a ZoneRestaurationItem model as bindable view model properties. Eight properties read
 * and write straight through to the wrapped model via private accessor pairs that throw when no
 * model is attached, while DescriptionFormatted and IsOrderable are kept in fields of the view
 * model itself. Every property hands its getter, its setter, its name constant and its
 * before/after hooks to the inherited GetValue and SetValue. SetAutreZRItemEncapsulation swaps the
 * wrapped model and, once the view model is initialized, raises an old/new change notification for
 * each wrapped property, so a model must be attached before any wrapped property is read or
 * written.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;    
using System;



    

    

/// <summary>
/// Abstract, so it cannot be created directly; SetAutreZRItemEncapsulation casts the instance to
/// AutreZRItemViewModel for its return value, which ties this base to that concrete subclass.
/// </summary>
public abstract class AutreZRItemViewModelBase 
        : ViewModel
    {



        #region Definitions

        #region DescriptionFormatted


    /// <summary>
    /// Backing store held by the view model itself, not by the wrapped model, so it keeps its value
    /// when SetAutreZRItemEncapsulation swaps the model.
    /// </summary>
    private string _DescriptionFormatted;
    
/// <summary>
/// Name passed to SetValue and used as the property key for change notifications; it must match the
/// property name exactly for bindings keyed on it.
/// </summary>
public const string DescriptionFormatted_PROPERTYNAME = "DescriptionFormatted";

        /// <summary>
        /// Unlike Description, this value is not taken from the wrapped model, so it can be read
        /// and set even while no model is attached.
        /// </summary>
        public string DescriptionFormatted
        {
            get
            {
                // The lambda only reads the local field, so this getter cannot throw for a missing
                // model, unlike the wrapped properties.
                return GetValue<string>(
                    () =>
                    {
                        return _DescriptionFormatted;
                    });
            }

            set
            {
                // SetValue receives a read delegate for the current value, a write delegate for
                // the field, the new value, the name constant and the two hooks, in that order;
                // every property in this class follows the same argument order.
                SetValue<string>(
                    () =>
                    {
                        return _DescriptionFormatted;
                    },
                    (v) =>
                    {
                        _DescriptionFormatted = v;
                    },
                    value,
                    DescriptionFormatted_PROPERTYNAME,
                    DoDescriptionFormattedBeforeSet,
                    DoDescriptionFormattedAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="DescriptionFormatted"/>.
                /// </summary>
                private void DoDescriptionFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="DescriptionFormatted"/>.
                /// </summary>
                private void DoDescriptionFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Its body runs only when IsInitialized is true; SetAutreZRItemEncapsulation does
                /// not call it, because this property is not taken from the wrapped model.
                /// </summary>
                private void NotifyDescriptionFormattedDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion DescriptionFormatted


        #region IsOrderable


    /// <summary>
    /// Kept in the view model like DescriptionFormatted, so replacing the wrapped model leaves it
    /// as it was; a new instance starts at false.
    /// </summary>
    private bool _IsOrderable;
    
public const string IsOrderable_PROPERTYNAME = "IsOrderable";

        /// <summary>
        /// Readable and writable with or without a wrapped model, since both delegates only touch
        /// the local field.
        /// </summary>
        public bool IsOrderable
        {
            get
            {
                return GetValue<bool>(
                    () =>
                    {
                        return _IsOrderable;
                    });
            }

            set
            {
                // Same SetValue call shape as DescriptionFormatted, with bool as the value type.
                SetValue<bool>(
                    () =>
                    {
                        return _IsOrderable;
                    },
                    (v) =>
                    {
                        _IsOrderable = v;
                    },
                    value,
                    IsOrderable_PROPERTYNAME,
                    DoIsOrderableBeforeSet,
                    DoIsOrderableAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="IsOrderable"/>.
                /// </summary>
                private void DoIsOrderableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="IsOrderable"/>.
                /// </summary>
                private void DoIsOrderableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
                {
                }

                /// <summary>
                /// Runs nothing outside the IsInitialized guard, and no code shown here calls it.
                /// </summary>
                private void NotifyIsOrderableDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion IsOrderable


        #region ItemOrdre


    private int _ItemOrdre;

    public const string ItemOrdre_PROPERTYNAME = "ItemOrdre";

        /// <summary>
        /// Routed to the wrapped model through the accessor pair below, so reading or writing it
        /// with no model attached ends in the accessor's exception.
        /// </summary>
        public int ItemOrdre
        {
            get
            {
                // The getter is a method group, not a lambda over a field; the value comes live
                // from the wrapped model at each read.
                return GetValue<int>(
                    AutreZRItemEncapsulation_ItemOrdre_GetValue);
            }
            set
            {
                // The read delegate given to SetValue is the same throwing getter, so SetValue
                // cannot obtain an old value while no model is attached.
                SetValue<int>(
                    AutreZRItemEncapsulation_ItemOrdre_GetValue,
                AutreZRItemEncapsulation_ItemOrdre_SetValue,
                value,
                    ItemOrdre_PROPERTYNAME,
                    DoItemOrdreBeforeSet,
                    DoItemOrdreAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemOrdre"/>.
                /// </summary>
                private void DoItemOrdreBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemOrdre"/>.
                /// </summary>
                private void DoItemOrdreAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
                {
                }

                /// <summary>
                /// Called by SetAutreZRItemEncapsulation right after the ItemOrdre change
                /// notification; its body runs only once IsInitialized is true.
                /// </summary>
                private void NotifyItemOrdreDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemOrdre


        #region ItemIsReservable


    private bool _ItemIsReservable;

    public const string ItemIsReservable_PROPERTYNAME = "ItemIsReservable";

        /// <summary>
        /// Wrapped property; its value lives in the model, and false is reported for it by
        /// SetAutreZRItemEncapsulation whenever no model is attached.
        /// </summary>
        public bool ItemIsReservable
        {
            get
            {
                // Reads through AutreZRItemEncapsulation_ItemIsReservable_GetValue, which throws
                // when no model is attached.
                return GetValue<bool>(
                    AutreZRItemEncapsulation_ItemIsReservable_GetValue);
            }
            set
            {
                // Writes land on the wrapped model's ItemIsReservable through the matching set
                // accessor.
                SetValue<bool>(
                    AutreZRItemEncapsulation_ItemIsReservable_GetValue,
                AutreZRItemEncapsulation_ItemIsReservable_SetValue,
                value,
                    ItemIsReservable_PROPERTYNAME,
                    DoItemIsReservableBeforeSet,
                    DoItemIsReservableAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemIsReservable"/>.
                /// </summary>
                private void DoItemIsReservableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemIsReservable"/>.
                /// </summary>
                private void DoItemIsReservableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
                {
                }

                /// <summary>
                /// Called by SetAutreZRItemEncapsulation right after the ItemIsReservable
                /// notification, under the same IsInitialized guard.
                /// </summary>
                private void NotifyItemIsReservableDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemIsReservable


        #region ItemPrix


    private string _ItemPrix;

    public const string ItemPrix_PROPERTYNAME = "ItemPrix";

        /// <summary>
        /// Wrapped string property; it returns whatever the model holds, including null, and throws
        /// only when no model is attached.
        /// </summary>
        public string ItemPrix
        {
            get
            {
                return GetValue<string>(
                    AutreZRItemEncapsulation_ItemPrix_GetValue);
            }
            set
            {
                SetValue<string>(
                    AutreZRItemEncapsulation_ItemPrix_GetValue,
                AutreZRItemEncapsulation_ItemPrix_SetValue,
                value,
                    ItemPrix_PROPERTYNAME,
                    DoItemPrixBeforeSet,
                    DoItemPrixAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemPrix"/>.
                /// </summary>
                private void DoItemPrixBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemPrix"/>.
                /// </summary>
                private void DoItemPrixAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Called right after the ItemPrix notification when the wrapped model is swapped.
                /// </summary>
                private void NotifyItemPrixDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemPrix


        #region Description


    private string _Description;

    public const string Description_PROPERTYNAME = "Description";

        /// <summary>
        /// Distinct from DescriptionFormatted: this one is stored on the wrapped model and changes
        /// whenever the model is swapped.
        /// </summary>
        public string Description
        {
            get
            {
                return GetValue<string>(
                    AutreZRItemEncapsulation_Description_GetValue);
            }
            set
            {
                SetValue<string>(
                    AutreZRItemEncapsulation_Description_GetValue,
                AutreZRItemEncapsulation_Description_SetValue,
                value,
                    Description_PROPERTYNAME,
                    DoDescriptionBeforeSet,
                    DoDescriptionAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="Description"/>.
                /// </summary>
                private void DoDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="Description"/>.
                /// </summary>
                private void DoDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Called right after the Description notification in SetAutreZRItemEncapsulation.
                /// </summary>
                private void NotifyDescriptionDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion Description


        #region ItemId


    private int _ItemId;

    public const string ItemId_PROPERTYNAME = "ItemId";

        /// <summary>
        /// Wrapped int property; while no model is attached, SetAutreZRItemEncapsulation reports it
        /// as 0 rather than reading it.
        /// </summary>
        public int ItemId
        {
            get
            {
                return GetValue<int>(
                    AutreZRItemEncapsulation_ItemId_GetValue);
            }
            set
            {
                SetValue<int>(
                    AutreZRItemEncapsulation_ItemId_GetValue,
                AutreZRItemEncapsulation_ItemId_SetValue,
                value,
                    ItemId_PROPERTYNAME,
                    DoItemIdBeforeSet,
                    DoItemIdAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemId"/>.
                /// </summary>
                private void DoItemIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemId"/>.
                /// </summary>
                private void DoItemIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
                {
                }

                /// <summary>
                /// Called right after the ItemId notification in SetAutreZRItemEncapsulation.
                /// </summary>
                private void NotifyItemIdDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemId


        #region ItemTitre


    private string _ItemTitre;

    public const string ItemTitre_PROPERTYNAME = "ItemTitre";

        /// <summary>
        /// Wrapped string property read and written on the model through the ItemTitre accessor
        /// pair.
        /// </summary>
        public string ItemTitre
        {
            get
            {
                return GetValue<string>(
                    AutreZRItemEncapsulation_ItemTitre_GetValue);
            }
            set
            {
                SetValue<string>(
                    AutreZRItemEncapsulation_ItemTitre_GetValue,
                AutreZRItemEncapsulation_ItemTitre_SetValue,
                value,
                    ItemTitre_PROPERTYNAME,
                    DoItemTitreBeforeSet,
                    DoItemTitreAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemTitre"/>.
                /// </summary>
                private void DoItemTitreBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemTitre"/>.
                /// </summary>
                private void DoItemTitreAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Called right after the ItemTitre notification in SetAutreZRItemEncapsulation.
                /// </summary>
                private void NotifyItemTitreDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemTitre


        #region ItemImagePath


    private string _ItemImagePath;

    public const string ItemImagePath_PROPERTYNAME = "ItemImagePath";

        /// <summary>
        /// Wrapped string property; the view model passes the model's value through without
        /// changing it.
        /// </summary>
        public string ItemImagePath
        {
            get
            {
                return GetValue<string>(
                    AutreZRItemEncapsulation_ItemImagePath_GetValue);
            }
            set
            {
                SetValue<string>(
                    AutreZRItemEncapsulation_ItemImagePath_GetValue,
                AutreZRItemEncapsulation_ItemImagePath_SetValue,
                value,
                    ItemImagePath_PROPERTYNAME,
                    DoItemImagePathBeforeSet,
                    DoItemImagePathAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="ItemImagePath"/>.
                /// </summary>
                private void DoItemImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="ItemImagePath"/>.
                /// </summary>
                private void DoItemImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Called right after the ItemImagePath notification in
                /// SetAutreZRItemEncapsulation.
                /// </summary>
                private void NotifyItemImagePathDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion ItemImagePath


        #region FormattedItemImagePath


    private string _FormattedItemImagePath;

    public const string FormattedItemImagePath_PROPERTYNAME = "FormattedItemImagePath";

        /// <summary>
        /// Stored on the wrapped model like ItemImagePath, unlike DescriptionFormatted, so it is
        /// not computed here from ItemImagePath.
        /// </summary>
        public string FormattedItemImagePath
        {
            get
            {
                return GetValue<string>(
                    AutreZRItemEncapsulation_FormattedItemImagePath_GetValue);
            }
            set
            {
                SetValue<string>(
                    AutreZRItemEncapsulation_FormattedItemImagePath_GetValue,
                AutreZRItemEncapsulation_FormattedItemImagePath_SetValue,
                value,
                    FormattedItemImagePath_PROPERTYNAME,
                    DoFormattedItemImagePathBeforeSet,
                    DoFormattedItemImagePathAfterSet);
            }
        }

                /// <summary>
                /// Méthode appelée avant la mise à jour de la propriété <see cref="FormattedItemImagePath"/>.
                /// </summary>
                private void DoFormattedItemImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Méthode appelée après la mise à jour de la propriété <see cref="FormattedItemImagePath"/>.
                /// </summary>
                private void DoFormattedItemImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
                {
                }

                /// <summary>
                /// Called last in the notification sequence of SetAutreZRItemEncapsulation.
                /// </summary>
                private void NotifyFormattedItemImagePathDependencies()
                {
                    if (IsInitialized)
                    {
                    }
                }


        #endregion FormattedItemImagePath

        #endregion

        #region Encapsulation


    
    /// <summary>
    /// The one model instance behind all eight wrapped properties; null until
    /// SetAutreZRItemEncapsulation is called, and every accessor pair below checks it before
    /// touching the model.
    /// </summary>
    private SolvoVio.Common.Models.ZoneRestaurationItem _AutreZRItemEncapsulation;

    /// <summary>
    /// Méthode permettant d'obtenir l'attribut _AutreZRItemEncapsulation.
    /// </summary>
    /// <returns></returns>
    public SolvoVio.Common.Models.ZoneRestaurationItem GetAutreZRItemEncapsulation()
    {
        // Returns the reference as held, including null when no model has been attached yet.
        return _AutreZRItemEncapsulation;
    }

                    /// <summary>
        /// Méthode permettant de définir l'attribut _AutreZRItemEncapsulation avec
        /// typage de la classe concrête du ViewModel.
        /// </summary>
        /// <param name="p_Value"></param>
        /// <returns></returns>
        public AutreZRItemViewModel SetAutreZRItemEncapsulation(SolvoVio.Common.Models.ZoneRestaurationItem p_Value)
        {
            // Old values are captured before the swap; when no model is attached or the view model
            // is not yet initialized, the default is used instead of reading the property, because
            // the getter would throw. Example: on the first call the old ItemOrdre is 0 without
            // any read.
            int oldValueItemOrdre = _AutreZRItemEncapsulation == null || !IsInitialized ? default(int) : this.ItemOrdre;
            // Same guard written as a conjunction: the result is false when no model is attached
            // or not initialized, and otherwise is the current ItemIsReservable value.
            bool oldValueItemIsReservable = _AutreZRItemEncapsulation != null && IsInitialized && this.ItemIsReservable;
            // Reference-typed properties fall back to null under the same guard.
            string oldValueItemPrix = _AutreZRItemEncapsulation == null || !IsInitialized ? default(string) : this.ItemPrix;
            string oldValueDescription = _AutreZRItemEncapsulation == null || !IsInitialized ? default(string) : this.Description;
            int oldValueItemId = _AutreZRItemEncapsulation == null || !IsInitialized ? default(int) : this.ItemId;
            string oldValueItemTitre = _AutreZRItemEncapsulation == null || !IsInitialized ? default(string) : this.ItemTitre;
            string oldValueItemImagePath = _AutreZRItemEncapsulation == null || !IsInitialized ? default(string) : this.ItemImagePath;
            string oldValueFormattedItemImagePath = _AutreZRItemEncapsulation == null || !IsInitialized ? default(string) : this.FormattedItemImagePath;


            // The swap happens between the two capture passes, so the property reads before it see
            // the previous model and those after it see p_Value.
            _AutreZRItemEncapsulation = p_Value;


            // Before initialization the model is replaced silently: no new values are read and no
            // notifications are raised.
            if (IsInitialized)
            {
                // With a null p_Value, defaults stand in for reads that would throw. Example:
                // replacing an item whose ItemOrdre is 3 with null yields old 3 and new 0.
                int newValueItemOrdre = _AutreZRItemEncapsulation == null ? default(int) : this.ItemOrdre;
                // False when p_Value is null; otherwise the new model's value.
                bool newValueItemIsReservable = _AutreZRItemEncapsulation != null && this.ItemIsReservable;
                string newValueItemPrix = _AutreZRItemEncapsulation == null ? default(string) : this.ItemPrix;
                string newValueDescription = _AutreZRItemEncapsulation == null ? default(string) : this.Description;
                int newValueItemId = _AutreZRItemEncapsulation == null ? default(int) : this.ItemId;
                string newValueItemTitre = _AutreZRItemEncapsulation == null ? default(string) : this.ItemTitre;
                string newValueItemImagePath = _AutreZRItemEncapsulation == null ? default(string) : this.ItemImagePath;
                string newValueFormattedItemImagePath = _AutreZRItemEncapsulation == null ? default(string) : this.FormattedItemImagePath;


                // Raised for each of the eight wrapped properties, with no check that old and new
                // differ, so listeners get an event even when the values are equal. Example:
                // swapping an item with ItemOrdre 3 for one with ItemOrdre 3 still raises
                // ItemOrdre 3 to 3.
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemOrdre_PROPERTYNAME, oldValueItemOrdre, newValueItemOrdre));
                // Each notification is followed by the property's dependency hook, so any derived
                // notifications come after the base property's own event.
                NotifyItemOrdreDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemIsReservable_PROPERTYNAME, oldValueItemIsReservable, newValueItemIsReservable));
                NotifyItemIsReservableDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemPrix_PROPERTYNAME, oldValueItemPrix, newValueItemPrix));
                NotifyItemPrixDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(Description_PROPERTYNAME, oldValueDescription, newValueDescription));
                NotifyDescriptionDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemId_PROPERTYNAME, oldValueItemId, newValueItemId));
                NotifyItemIdDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemTitre_PROPERTYNAME, oldValueItemTitre, newValueItemTitre));
                NotifyItemTitreDependencies();
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(ItemImagePath_PROPERTYNAME, oldValueItemImagePath, newValueItemImagePath));
                NotifyItemImagePathDependencies();
                // DescriptionFormatted and IsOrderable get no notification here, since they do not
                // depend on the wrapped model.
                NotifyPropertyChanged( new Mivetia.AdvancedPropertyChangeEventArgs(FormattedItemImagePath_PROPERTYNAME, oldValueFormattedItemImagePath, newValueFormattedItemImagePath));
                NotifyFormattedItemImagePathDependencies();
            }

            // Lets calls be chained on the concrete type; the as cast yields null if the instance
            // is not an AutreZRItemViewModel.
            return this as AutreZRItemViewModel;
        }

        /// <summary>
        /// Getter delegate for ItemOrdre; it reads the current wrapped model at each call, so
        /// values always reflect the last model passed to SetAutreZRItemEncapsulation.
        /// </summary>
        private int AutreZRItemEncapsulation_ItemOrdre_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                // A plain System.Exception is thrown, so callers cannot tell this case apart by
                // exception type.
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemOrdre_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemOrdre;
        }

        /// <summary>
        /// Setter delegate for ItemOrdre; it writes straight onto the wrapped model, so other
        /// holders of the same model instance see the change.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemOrdre_SetValue(int p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemOrdre_PROPERTYNAME));
            }

            // No range check; any int is stored on the model as given.
            _AutreZRItemEncapsulation.ItemOrdre = p_Value;
        }

        /// <summary>
        /// Getter delegate for ItemIsReservable, with the same null-model guard as the others.
        /// </summary>
        private bool AutreZRItemEncapsulation_ItemIsReservable_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemIsReservable_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemIsReservable;
        }

        /// <summary>
        /// Setter delegate for ItemIsReservable; it writes onto the wrapped model.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemIsReservable_SetValue(bool p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemIsReservable_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.ItemIsReservable = p_Value;
        }

        /// <summary>
        /// Getter delegate for ItemPrix; it returns the model's string unchanged, null included.
        /// </summary>
        private string AutreZRItemEncapsulation_ItemPrix_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemPrix_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemPrix;
        }

        /// <summary>
        /// Setter delegate for ItemPrix; null is stored as given.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemPrix_SetValue(string p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemPrix_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.ItemPrix = p_Value;
        }

        /// <summary>
        /// Getter delegate for Description, read from the wrapped model.
        /// </summary>
        private string AutreZRItemEncapsulation_Description_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", Description_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.Description;
        }

        /// <summary>
        /// Setter delegate for Description, written to the wrapped model.
        /// </summary>
        private void AutreZRItemEncapsulation_Description_SetValue(string p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", Description_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.Description = p_Value;
        }

        /// <summary>
        /// Getter delegate for ItemId, read from the wrapped model.
        /// </summary>
        private int AutreZRItemEncapsulation_ItemId_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemId_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemId;
        }

        /// <summary>
        /// Setter delegate for ItemId; the value is written without validation.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemId_SetValue(int p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemId_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.ItemId = p_Value;
        }

        /// <summary>
        /// Getter delegate for ItemTitre, read from the wrapped model.
        /// </summary>
        private string AutreZRItemEncapsulation_ItemTitre_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemTitre_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemTitre;
        }

        /// <summary>
        /// Setter delegate for ItemTitre, written to the wrapped model.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemTitre_SetValue(string p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemTitre_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.ItemTitre = p_Value;
        }

        /// <summary>
        /// Getter delegate for ItemImagePath, read from the wrapped model.
        /// </summary>
        private string AutreZRItemEncapsulation_ItemImagePath_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", ItemImagePath_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.ItemImagePath;
        }

        /// <summary>
        /// Setter delegate for ItemImagePath, written to the wrapped model.
        /// </summary>
        private void AutreZRItemEncapsulation_ItemImagePath_SetValue(string p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", ItemImagePath_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.ItemImagePath = p_Value;
        }

        /// <summary>
        /// Getter delegate for FormattedItemImagePath; the value is read as stored on the model.
        /// </summary>
        private string AutreZRItemEncapsulation_FormattedItemImagePath_GetValue()
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AutreZRItemEncapsulation.", FormattedItemImagePath_PROPERTYNAME));
            }

            return _AutreZRItemEncapsulation.FormattedItemImagePath;
        }

        /// <summary>
        /// Setter delegate for FormattedItemImagePath, the last of the eight accessor pairs.
        /// </summary>
        private void AutreZRItemEncapsulation_FormattedItemImagePath_SetValue(string p_Value)
        {
            if (_AutreZRItemEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AutreZRItemEncapsulation.", FormattedItemImagePath_PROPERTYNAME));
            }

            _AutreZRItemEncapsulation.FormattedItemImagePath = p_Value;
        }
    
    #endregion Encapsulation

    }
}
