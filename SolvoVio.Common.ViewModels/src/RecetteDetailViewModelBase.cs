/*
 * Presents a recipe-detail model object (RecetteDetail) to the view layer as a set of bindable
 * properties. Every property except Orderable reads and writes straight through to the wrapped
 * RecetteDetail. Each one does this through a pair of private helpers that throw System.Exception
 * when no model is attached, and the base ViewModel's GetValue and SetValue wrap each access.
 * SetRecetteEncapsulation replaces the wrapped model. It first snapshots every pass-through
 * property and installs the new model. Once the view model is initialized, it reads the properties
 * again and calls NotifyPropertyChanged for each one with the old and new values. A model must be
 * attached before any pass-through property is read or written, or those calls throw.
 */
using System;
using System.Collections.Generic;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract base whose only constructor is protected. SetRecetteEncapsulation converts this
    /// instance to RecetteDetailViewModel with the as operator, so the reference it returns is
    /// non-null only when the runtime type is that class or derives from it.
    /// </summary>
    public abstract class RecetteDetailViewModelBase : ViewModel
    {
        #region PropertyNames
        /// <summary>
        /// Each constant holds exactly its property's identifier. The same string is passed to
        /// SetValue by the property's setter and to AdvancedPropertyChangeEventArgs in
        /// SetRecetteEncapsulation, so listeners comparing names against these constants match both
        /// paths.
        /// </summary>
        public const System.String Orderable_PROPERTYNAME = "Orderable";
        public const System.String Calorie_PROPERTYNAME = "Calorie";
        public const System.String RecetteId_PROPERTYNAME = "RecetteId";
        public const System.String RecetteImage_PROPERTYNAME = "RecetteImage";
        public const System.String AllergenesInformationConvive_PROPERTYNAME = "AllergenesInformationConvive";
        public const System.String RecettePrixTTC_PROPERTYNAME = "RecettePrixTTC";
        public const System.String RecettePrixTTCFormat_PROPERTYNAME = "RecettePrixTTCFormat";
        public const System.String RecetteOrdre_PROPERTYNAME = "RecetteOrdre";
        public const System.String RecetteDispo_PROPERTYNAME = "RecetteDispo";
        public const System.String RecetteQuantiteMaximumCommandable_PROPERTYNAME = "RecetteQuantiteMaximumCommandable";
        public const System.String LibelleCommercial_PROPERTYNAME = "LibelleCommercial";
        public const System.String LibelleTechnique_PROPERTYNAME = "LibelleTechnique";
        public const System.String Allergenes_PROPERTYNAME = "Allergenes";
        public const System.String ValeursNutritionnelles_PROPERTYNAME = "ValeursNutritionnelles";
        public const System.String IsLiked_PROPERTYNAME = "IsLiked";
        public const System.String AllergenesText_PROPERTYNAME = "AllergenesText";
        public const System.String ListRecetteQuantiteMax_PROPERTYNAME = "ListRecetteQuantiteMax";
        public const System.String RecetteImageFormatted_PROPERTYNAME = "RecetteImageFormatted";
        public const System.String ArticleQuantite_PROPERTYNAME = "ArticleQuantite";
        public const System.String RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME = "RecetteIsExhaustiviteAllergenesConnue";
        public const System.String AllergenesIsUserToWarn_PROPERTYNAME = "AllergenesIsUserToWarn";
        public const System.String Theme_PROPERTYNAME = "Theme";
        public const System.String IsPlusVisible_PROPERTYNAME = "IsPlusVisible";
        public const System.String IsVisibleIconDisponibility_PROPERTYNAME = "IsVisibleIconDisponibility";
        #endregion PropertyNames

        #region Fields
        /// <summary>
        /// Backing field for Orderable, the one property stored on the view model rather than on
        /// the wrapped model. Replacing the model leaves it untouched, and SetRecetteEncapsulation
        /// sends no event for it.
        /// </summary>
        private System.Boolean _Orderable;
        private System.String _Calorie;
        private System.String _RecetteId;
        private System.String _RecetteImage;
        private System.String _AllergenesInformationConvive;
        private System.Nullable<System.Double> _RecettePrixTTC;
        private System.String _RecettePrixTTCFormat;
        private System.Nullable<System.Int32> _RecetteOrdre;
        private System.Int32 _RecetteDispo;
        private System.Int32 _RecetteQuantiteMaximumCommandable;
        private System.String _LibelleCommercial;
        private System.String _LibelleTechnique;
        private List<Allergene> _Allergenes;
        private List<ValeurNutritionnelle> _ValeursNutritionnelles;
        private System.Boolean _IsLiked;
        private System.String _AllergenesText;
        private List<Quantite> _ListRecetteQuantiteMax;
        private System.String _RecetteImageFormatted;
        private System.Int32 _ArticleQuantite;
        private System.Boolean _RecetteIsExhaustiviteAllergenesConnue;
        private System.Boolean _AllergenesIsUserToWarn;
        private System.String _Theme;
        private System.Boolean _IsPlusVisible;
        private System.Boolean _IsVisibleIconDisponibility;
        /// <summary>
        /// The wrapped model behind all properties except Orderable. It stays null until
        /// SetRecetteEncapsulation assigns it, and only that method writes it. While it is null,
        /// every pass-through getter and setter throws.
        /// </summary>
        private RecetteDetail _RecetteEncapsulation;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Defaults to false; it can be read and written before any model is attached, since
        /// nothing here touches _RecetteEncapsulation.
        /// </summary>
        public System.Boolean Orderable
        {
            get       
            {
                // Reads the local field through the base GetValue wrapper, so this getter cannot
                // hit the no-model exception that the other properties can.
                return GetValue(() =>
                {
					return _Orderable;
                }); 
            }
            set
            {
				// SetValue receives a getter and a setter over the local field, the new value, the
				// property name and the two hooks. The hooks are declared to take the name plus
				// the old and new values.
				SetValue(() => _Orderable, value => _Orderable = value, value, Orderable_PROPERTYNAME, DoOrderableBeforeSet, DoOrderableAfterSet);
            }
        }
		#region OrderableSetBeforeAfter
        /// <summary>
        /// Hook handed to SetValue for the before side of the write. Its body is empty, so it adds
        /// no behavior; work tied to a change of Orderable can be placed here or in the after hook
        /// without changing the setter.
        /// </summary>
        private void DoOrderableBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoOrderableAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region OrderableDependencies
		/// <summary>
		/// Private and, unlike the other Notify...Dependencies methods, never called from
		/// SetRecetteEncapsulation, because Orderable does not live on the wrapped model. Its
		/// IsInitialized block is empty.
		/// </summary>
		private void NotifyOrderableDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Pass-through to RecetteDetail.Calorie, held as a string rather than a number, so any
        /// formatting comes from whoever fills the model.
        /// </summary>
        public System.String Calorie
        {
            get       
            {
                // Delegates to the private reader, which checks _RecetteEncapsulation for null
                // before reading. A binding that reads Calorie before a model is attached
                // therefore gets an exception, not null.
                return GetValue(() =>
                {
                	return RecetteEncapsulation_Calorie_GetValue();
                }); 
            }
            set
            {
				// The getter lambda lets SetValue read the model's current Calorie, and the setter
				// lambda writes into the RecetteDetail object itself. RecetteDetail is compared
				// with null and its members are assigned through the field, so it is a reference
				// type, and any other holder of the same instance sees the new value.
				SetValue(() => RecetteEncapsulation_Calorie_GetValue(), value => RecetteEncapsulation_Calorie_SetValue(value), value, Calorie_PROPERTYNAME, DoCalorieBeforeSet, DoCalorieAfterSet);
            }
        }
		#region CalorieSetBeforeAfter
        /// <summary>
        /// Empty before-hook. Like every Do...BeforeSet and Do...AfterSet in this class, it
        /// receives the property name together with the old and new values typed as the property.
        /// </summary>
        private void DoCalorieBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoCalorieAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region CalorieDependencies
		/// <summary>
		/// Called by SetRecetteEncapsulation right after the Calorie event. Its guarded block is
		/// empty, so the call has no effect; events for values computed from Calorie would belong
		/// inside the IsInitialized check.
		/// </summary>
		private void NotifyCalorieDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Recipe identifier as a string, stored on the model. Changing it here only rewrites the
        /// field on the current RecetteDetail; it does not attach a different model.
        /// </summary>
        public System.String RecetteId
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteId_GetValue();
                }); 
            }
            set
            {
				// Same delegate pattern as Calorie: SetValue gets a reader and a writer that both
				// go through the null-checked helpers for RecetteId.
				SetValue(() => RecetteEncapsulation_RecetteId_GetValue(), value => RecetteEncapsulation_RecetteId_SetValue(value), value, RecetteId_PROPERTYNAME, DoRecetteIdBeforeSet, DoRecetteIdAfterSet);
            }
        }
		#region RecetteIdSetBeforeAfter
        private void DoRecetteIdBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoRecetteIdAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region RecetteIdDependencies
		private void NotifyRecetteIdDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// RecetteImage and RecetteImageFormatted are separate members of the model. No hook or
        /// dependency method links them, so setting one through this view model leaves the other as
        /// it was.
        /// </summary>
        public System.String RecetteImage
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteImage_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecetteImage_GetValue(), value => RecetteEncapsulation_RecetteImage_SetValue(value), value, RecetteImage_PROPERTYNAME, DoRecetteImageBeforeSet, DoRecetteImageAfterSet);
            }
        }
		#region RecetteImageSetBeforeAfter
        private void DoRecetteImageBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoRecetteImageAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region RecetteImageDependencies
		private void NotifyRecetteImageDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Pass-through string kept on the model next to the allergen list and AllergenesText. Each
        /// of the three is read and written independently here.
        /// </summary>
        public System.String AllergenesInformationConvive
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_AllergenesInformationConvive_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_AllergenesInformationConvive_GetValue(), value => RecetteEncapsulation_AllergenesInformationConvive_SetValue(value), value, AllergenesInformationConvive_PROPERTYNAME, DoAllergenesInformationConviveBeforeSet, DoAllergenesInformationConviveAfterSet);
            }
        }
		#region AllergenesInformationConviveSetBeforeAfter
        private void DoAllergenesInformationConviveBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoAllergenesInformationConviveAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region AllergenesInformationConviveDependencies
		private void NotifyAllergenesInformationConviveDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Nullable price on the model. When SetRecetteEncapsulation builds its events, a missing
        /// model also yields null. As a result, an event from null to null can mean either that no
        /// model was present or that the model had no price.
        /// </summary>
        public System.Nullable<System.Double> RecettePrixTTC
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecettePrixTTC_GetValue();
                }); 
            }
            set
            {
				// Null is accepted and written to the model as is; the writer helper only checks
				// that the model exists, not the value.
				SetValue(() => RecetteEncapsulation_RecettePrixTTC_GetValue(), value => RecetteEncapsulation_RecettePrixTTC_SetValue(value), value, RecettePrixTTC_PROPERTYNAME, DoRecettePrixTTCBeforeSet, DoRecettePrixTTCAfterSet);
            }
        }
		#region RecettePrixTTCSetBeforeAfter
        private void DoRecettePrixTTCBeforeSet(System.String p_PropertyName, System.Nullable<System.Double> p_OldValue, System.Nullable<System.Double> p_NewValue)
        {
        }

        private void DoRecettePrixTTCAfterSet(System.String p_PropertyName, System.Nullable<System.Double> p_OldValue, System.Nullable<System.Double> p_NewValue)
        {
        }
        #endregion
		
		#region RecettePrixTTCDependencies
		private void NotifyRecettePrixTTCDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Separate string from RecettePrixTTC. Because DoRecettePrixTTCAfterSet and
        /// NotifyRecettePrixTTCDependencies are empty, changing the price here does not refresh
        /// this text.
        /// </summary>
        public System.String RecettePrixTTCFormat
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecettePrixTTCFormat_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecettePrixTTCFormat_GetValue(), value => RecetteEncapsulation_RecettePrixTTCFormat_SetValue(value), value, RecettePrixTTCFormat_PROPERTYNAME, DoRecettePrixTTCFormatBeforeSet, DoRecettePrixTTCFormatAfterSet);
            }
        }
		#region RecettePrixTTCFormatSetBeforeAfter
        private void DoRecettePrixTTCFormatBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoRecettePrixTTCFormatAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region RecettePrixTTCFormatDependencies
		private void NotifyRecettePrixTTCFormatDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Nullable ordering value from the model, written without range checks. As with the price,
        /// a null on either side of a swap event can come from the model or from an absent model.
        /// </summary>
        public System.Nullable<System.Int32> RecetteOrdre
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteOrdre_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecetteOrdre_GetValue(), value => RecetteEncapsulation_RecetteOrdre_SetValue(value), value, RecetteOrdre_PROPERTYNAME, DoRecetteOrdreBeforeSet, DoRecetteOrdreAfterSet);
            }
        }
		#region RecetteOrdreSetBeforeAfter
        private void DoRecetteOrdreBeforeSet(System.String p_PropertyName, System.Nullable<System.Int32> p_OldValue, System.Nullable<System.Int32> p_NewValue)
        {
        }

        private void DoRecetteOrdreAfterSet(System.String p_PropertyName, System.Nullable<System.Int32> p_OldValue, System.Nullable<System.Int32> p_NewValue)
        {
        }
        #endregion
		
		#region RecetteOrdreDependencies
		private void NotifyRecetteOrdreDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Non-nullable, so during a swap an absent model is reported as 0. For example, replacing
        /// a model whose RecetteDispo is 0 with null produces an event from 0 to 0.
        /// </summary>
        public System.Int32 RecetteDispo
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteDispo_GetValue();
                }); 
            }
            set
            {
				// Any int, negative included, goes to the model unchanged; the helper tests only
				// for a missing model.
				SetValue(() => RecetteEncapsulation_RecetteDispo_GetValue(), value => RecetteEncapsulation_RecetteDispo_SetValue(value), value, RecetteDispo_PROPERTYNAME, DoRecetteDispoBeforeSet, DoRecetteDispoAfterSet);
            }
        }
		#region RecetteDispoSetBeforeAfter
        private void DoRecetteDispoBeforeSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }

        private void DoRecetteDispoAfterSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }
        #endregion
		
		#region RecetteDispoDependencies
		private void NotifyRecetteDispoDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Int maximum read from and written to the model with no relation enforced against
        /// ArticleQuantite or ListRecetteQuantiteMax, since every hook and dependency method for
        /// these properties is empty.
        /// </summary>
        public System.Int32 RecetteQuantiteMaximumCommandable
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue(), value => RecetteEncapsulation_RecetteQuantiteMaximumCommandable_SetValue(value), value, RecetteQuantiteMaximumCommandable_PROPERTYNAME, DoRecetteQuantiteMaximumCommandableBeforeSet, DoRecetteQuantiteMaximumCommandableAfterSet);
            }
        }
		#region RecetteQuantiteMaximumCommandableSetBeforeAfter
        private void DoRecetteQuantiteMaximumCommandableBeforeSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }

        private void DoRecetteQuantiteMaximumCommandableAfterSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }
        #endregion
		
		#region RecetteQuantiteMaximumCommandableDependencies
		private void NotifyRecetteQuantiteMaximumCommandableDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Commercial label string on the model; null is passed through both ways.
        /// </summary>
        public System.String LibelleCommercial
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_LibelleCommercial_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_LibelleCommercial_GetValue(), value => RecetteEncapsulation_LibelleCommercial_SetValue(value), value, LibelleCommercial_PROPERTYNAME, DoLibelleCommercialBeforeSet, DoLibelleCommercialAfterSet);
            }
        }
		#region LibelleCommercialSetBeforeAfter
        private void DoLibelleCommercialBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoLibelleCommercialAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region LibelleCommercialDependencies
		private void NotifyLibelleCommercialDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Technical label string on the model, kept apart from LibelleCommercial. Setting one
        /// never touches the other.
        /// </summary>
        public System.String LibelleTechnique
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_LibelleTechnique_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_LibelleTechnique_GetValue(), value => RecetteEncapsulation_LibelleTechnique_SetValue(value), value, LibelleTechnique_PROPERTYNAME, DoLibelleTechniqueBeforeSet, DoLibelleTechniqueAfterSet);
            }
        }
		#region LibelleTechniqueSetBeforeAfter
        private void DoLibelleTechniqueBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoLibelleTechniqueAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region LibelleTechniqueDependencies
		private void NotifyLibelleTechniqueDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// The getter returns whatever list reference the model holds. Adding to or removing from
        /// that list changes the model directly but goes through neither SetValue nor any event
        /// raised by this class.
        /// </summary>
        public List<Allergene> Allergenes
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_Allergenes_GetValue();
                }); 
            }
            set
            {
				// Replaces the list reference on the model. SetValue receives the old and new
				// references, not copies made here.
				SetValue(() => RecetteEncapsulation_Allergenes_GetValue(), value => RecetteEncapsulation_Allergenes_SetValue(value), value, Allergenes_PROPERTYNAME, DoAllergenesBeforeSet, DoAllergenesAfterSet);
            }
        }
		#region AllergenesSetBeforeAfter
        private void DoAllergenesBeforeSet(System.String p_PropertyName, List<Allergene> p_OldValue, List<Allergene> p_NewValue)
        {
        }

        private void DoAllergenesAfterSet(System.String p_PropertyName, List<Allergene> p_OldValue, List<Allergene> p_NewValue)
        {
        }
        #endregion
		
		#region AllergenesDependencies
		private void NotifyAllergenesDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Same list semantics as Allergenes: the setter replaces the model's reference, and
        /// changes inside the list itself raise nothing from this class.
        /// </summary>
        public List<ValeurNutritionnelle> ValeursNutritionnelles
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_ValeursNutritionnelles_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_ValeursNutritionnelles_GetValue(), value => RecetteEncapsulation_ValeursNutritionnelles_SetValue(value), value, ValeursNutritionnelles_PROPERTYNAME, DoValeursNutritionnellesBeforeSet, DoValeursNutritionnellesAfterSet);
            }
        }
		#region ValeursNutritionnellesSetBeforeAfter
        private void DoValeursNutritionnellesBeforeSet(System.String p_PropertyName, List<ValeurNutritionnelle> p_OldValue, List<ValeurNutritionnelle> p_NewValue)
        {
        }

        private void DoValeursNutritionnellesAfterSet(System.String p_PropertyName, List<ValeurNutritionnelle> p_OldValue, List<ValeurNutritionnelle> p_NewValue)
        {
        }
        #endregion
		
		#region ValeursNutritionnellesDependencies
		private void NotifyValeursNutritionnellesDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Bool pass-through. In swap events an absent model is reported as false, so a model with
        /// IsLiked false being detached produces an event from false to false.
        /// </summary>
        public System.Boolean IsLiked
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_IsLiked_GetValue();
                }); 
            }
            set
            {
				// Writes the flag onto the wrapped RecetteDetail. It throws when no model is
				// attached, just like the reader.
				SetValue(() => RecetteEncapsulation_IsLiked_GetValue(), value => RecetteEncapsulation_IsLiked_SetValue(value), value, IsLiked_PROPERTYNAME, DoIsLikedBeforeSet, DoIsLikedAfterSet);
            }
        }
		#region IsLikedSetBeforeAfter
        private void DoIsLikedBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoIsLikedAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region IsLikedDependencies
		private void NotifyIsLikedDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Text form of the allergens, stored separately from the Allergenes list. Changing the
        /// list through this view model does not rebuild this string.
        /// </summary>
        public System.String AllergenesText
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_AllergenesText_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_AllergenesText_GetValue(), value => RecetteEncapsulation_AllergenesText_SetValue(value), value, AllergenesText_PROPERTYNAME, DoAllergenesTextBeforeSet, DoAllergenesTextAfterSet);
            }
        }
		#region AllergenesTextSetBeforeAfter
        private void DoAllergenesTextBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoAllergenesTextAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region AllergenesTextDependencies
		private void NotifyAllergenesTextDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// List of Quantite taken from the model by reference. A swap event carries the lists read
        /// before and after the model change.
        /// </summary>
        public List<Quantite> ListRecetteQuantiteMax
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_ListRecetteQuantiteMax_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_ListRecetteQuantiteMax_GetValue(), value => RecetteEncapsulation_ListRecetteQuantiteMax_SetValue(value), value, ListRecetteQuantiteMax_PROPERTYNAME, DoListRecetteQuantiteMaxBeforeSet, DoListRecetteQuantiteMaxAfterSet);
            }
        }
		#region ListRecetteQuantiteMaxSetBeforeAfter
        private void DoListRecetteQuantiteMaxBeforeSet(System.String p_PropertyName, List<Quantite> p_OldValue, List<Quantite> p_NewValue)
        {
        }

        private void DoListRecetteQuantiteMaxAfterSet(System.String p_PropertyName, List<Quantite> p_OldValue, List<Quantite> p_NewValue)
        {
        }
        #endregion
		
		#region ListRecetteQuantiteMaxDependencies
		private void NotifyListRecetteQuantiteMaxDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Stored independently on the model; see RecetteImage.
        /// </summary>
        public System.String RecetteImageFormatted
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteImageFormatted_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecetteImageFormatted_GetValue(), value => RecetteEncapsulation_RecetteImageFormatted_SetValue(value), value, RecetteImageFormatted_PROPERTYNAME, DoRecetteImageFormattedBeforeSet, DoRecetteImageFormattedAfterSet);
            }
        }
		#region RecetteImageFormattedSetBeforeAfter
        private void DoRecetteImageFormattedBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoRecetteImageFormattedAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region RecetteImageFormattedDependencies
		private void NotifyRecetteImageFormattedDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Int quantity on the model. It is reported as 0 on the absent side of a swap, so
        /// attaching a first model whose ArticleQuantite is 2 yields an event from 0 to 2.
        /// </summary>
        public System.Int32 ArticleQuantite
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_ArticleQuantite_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_ArticleQuantite_GetValue(), value => RecetteEncapsulation_ArticleQuantite_SetValue(value), value, ArticleQuantite_PROPERTYNAME, DoArticleQuantiteBeforeSet, DoArticleQuantiteAfterSet);
            }
        }
		#region ArticleQuantiteSetBeforeAfter
        private void DoArticleQuantiteBeforeSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }

        private void DoArticleQuantiteAfterSet(System.String p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {
        }
        #endregion
		
		#region ArticleQuantiteDependencies
		private void NotifyArticleQuantiteDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Bool pass-through on the model, with no link in this class to Allergenes or
        /// AllergenesText.
        /// </summary>
        public System.Boolean RecetteIsExhaustiviteAllergenesConnue
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue(), value => RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_SetValue(value), value, RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME, DoRecetteIsExhaustiviteAllergenesConnueBeforeSet, DoRecetteIsExhaustiviteAllergenesConnueAfterSet);
            }
        }
		#region RecetteIsExhaustiviteAllergenesConnueSetBeforeAfter
        private void DoRecetteIsExhaustiviteAllergenesConnueBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoRecetteIsExhaustiviteAllergenesConnueAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region RecetteIsExhaustiviteAllergenesConnueDependencies
		private void NotifyRecetteIsExhaustiviteAllergenesConnueDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Bool pass-through, reported as false when the model is missing during a swap.
        /// </summary>
        public System.Boolean AllergenesIsUserToWarn
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_AllergenesIsUserToWarn_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_AllergenesIsUserToWarn_GetValue(), value => RecetteEncapsulation_AllergenesIsUserToWarn_SetValue(value), value, AllergenesIsUserToWarn_PROPERTYNAME, DoAllergenesIsUserToWarnBeforeSet, DoAllergenesIsUserToWarnAfterSet);
            }
        }
		#region AllergenesIsUserToWarnSetBeforeAfter
        private void DoAllergenesIsUserToWarnBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoAllergenesIsUserToWarnAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region AllergenesIsUserToWarnDependencies
		private void NotifyAllergenesIsUserToWarnDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Theme string from the model. Like every pass-through, SetRecetteEncapsulation reports it
        /// even when two consecutive models hold the same Theme.
        /// </summary>
        public System.String Theme
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_Theme_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_Theme_GetValue(), value => RecetteEncapsulation_Theme_SetValue(value), value, Theme_PROPERTYNAME, DoThemeBeforeSet, DoThemeAfterSet);
            }
        }
		#region ThemeSetBeforeAfter
        private void DoThemeBeforeSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }

        private void DoThemeAfterSet(System.String p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {
        }
        #endregion
		
		#region ThemeDependencies
		private void NotifyThemeDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Bool pass-through; the before and after hooks handed to SetValue are empty.
        /// </summary>
        public System.Boolean IsPlusVisible
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_IsPlusVisible_GetValue();
                }); 
            }
            set
            {
				SetValue(() => RecetteEncapsulation_IsPlusVisible_GetValue(), value => RecetteEncapsulation_IsPlusVisible_SetValue(value), value, IsPlusVisible_PROPERTYNAME, DoIsPlusVisibleBeforeSet, DoIsPlusVisibleAfterSet);
            }
        }
		#region IsPlusVisibleSetBeforeAfter
        private void DoIsPlusVisibleBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoIsPlusVisibleAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region IsPlusVisibleDependencies
		private void NotifyIsPlusVisibleDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        /// <summary>
        /// Last pass-through property, and the last event and dependency call that
        /// SetRecetteEncapsulation makes.
        /// </summary>
        public System.Boolean IsVisibleIconDisponibility
        {
            get       
            {
                return GetValue(() =>
                {
                	return RecetteEncapsulation_IsVisibleIconDisponibility_GetValue();
                }); 
            }
            set
            {
				// Writes through to the model with the same no-model exception as every other
				// setter in this class.
				SetValue(() => RecetteEncapsulation_IsVisibleIconDisponibility_GetValue(), value => RecetteEncapsulation_IsVisibleIconDisponibility_SetValue(value), value, IsVisibleIconDisponibility_PROPERTYNAME, DoIsVisibleIconDisponibilityBeforeSet, DoIsVisibleIconDisponibilityAfterSet);
            }
        }
		#region IsVisibleIconDisponibilitySetBeforeAfter
        private void DoIsVisibleIconDisponibilityBeforeSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }

        private void DoIsVisibleIconDisponibilityAfterSet(System.String p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {
        }
        #endregion
		
		#region IsVisibleIconDisponibilityDependencies
		private void NotifyIsVisibleIconDisponibilityDependencies()
        {
			if (IsInitialized)
			{
			}
        }
		#endregion

        #endregion Properties

        #region Accessors
        /// <summary>
        /// Returns the field as it is, null included. Unlike the property getters it never throws,
        /// so callers can test for a model here before touching a pass-through property.
        /// </summary>
        public RecetteDetail GetRecetteEncapsulation()
        {
                return _RecetteEncapsulation;
        }
       
        /// <summary>
        /// Replaces the wrapped model and, when the view model is initialized, raises old-to-new
        /// change data for every pass-through property. The order matters: snapshot old values,
        /// assign the field, then return early if not initialized; otherwise read the new values
        /// and notify.
        /// </summary>
        public RecetteDetailViewModel SetRecetteEncapsulation(RecetteDetail p_Value)
        {
                // True only when a model is already attached and IsInitialized holds. Otherwise no
                // old values are read, which avoids the throwing getters and skips reads whose
                // results would not be sent.
                System.Boolean l_HadModel = _RecetteEncapsulation != null && IsInitialized;

                // Old values must be captured before the field is reassigned, because each getter
                // reads whichever model is in the field at the moment of the call. Without a
                // model, the reference-typed and nullable snapshots are null.
                System.String l_OldCalorie = l_HadModel ? Calorie : null;
                System.String l_OldRecetteId = l_HadModel ? RecetteId : null;
                System.String l_OldRecetteImage = l_HadModel ? RecetteImage : null;
                System.String l_OldAllergenesInformationConvive = l_HadModel ? AllergenesInformationConvive : null;
                // The conditional yields a Nullable<Double>, so null is allowed on the false
                // branch.
                System.Nullable<System.Double> l_OldRecettePrixTTC = l_HadModel ? RecettePrixTTC : null;
                System.String l_OldRecettePrixTTCFormat = l_HadModel ? RecettePrixTTCFormat : null;
                System.Nullable<System.Int32> l_OldRecetteOrdre = l_HadModel ? RecetteOrdre : null;
                // Value-typed ints fall back to 0 when there was no model. For example, the first
                // attachment of a model whose RecetteDispo is 5 reports 0 to 5.
                System.Int32 l_OldRecetteDispo = l_HadModel ? RecetteDispo : 0;
                System.Int32 l_OldRecetteQuantiteMaximumCommandable = l_HadModel ? RecetteQuantiteMaximumCommandable : 0;
                System.String l_OldLibelleCommercial = l_HadModel ? LibelleCommercial : null;
                System.String l_OldLibelleTechnique = l_HadModel ? LibelleTechnique : null;
                List<Allergene> l_OldAllergenes = l_HadModel ? Allergenes : null;
                List<ValeurNutritionnelle> l_OldValeursNutritionnelles = l_HadModel ? ValeursNutritionnelles : null;
                // The && short-circuits, so the throwing IsLiked getter is not reached when
                // l_HadModel is false, and false is recorded instead.
                System.Boolean l_OldIsLiked = l_HadModel && IsLiked;
                System.String l_OldAllergenesText = l_HadModel ? AllergenesText : null;
                List<Quantite> l_OldListRecetteQuantiteMax = l_HadModel ? ListRecetteQuantiteMax : null;
                System.String l_OldRecetteImageFormatted = l_HadModel ? RecetteImageFormatted : null;
                System.Int32 l_OldArticleQuantite = l_HadModel ? ArticleQuantite : 0;
                System.Boolean l_OldRecetteIsExhaustiviteAllergenesConnue = l_HadModel && RecetteIsExhaustiviteAllergenesConnue;
                System.Boolean l_OldAllergenesIsUserToWarn = l_HadModel && AllergenesIsUserToWarn;
                System.String l_OldTheme = l_HadModel ? Theme : null;
                System.Boolean l_OldIsPlusVisible = l_HadModel && IsPlusVisible;
                System.Boolean l_OldIsVisibleIconDisponibility = l_HadModel && IsVisibleIconDisponibility;

                // The actual swap. From here on every pass-through property reads and writes
                // p_Value, or throws if p_Value is null.
                _RecetteEncapsulation = p_Value;

                // Before initialization the model is stored without any NotifyPropertyChanged or
                // dependency call, so code that only listens for change events learns nothing of
                // this assignment.
                if (!IsInitialized)
                {
                        // The as cast returns null rather than throwing when this object is not a
                        // RecetteDetailViewModel.
                        return this as RecetteDetailViewModel;
                }

                // Passing null detaches the model. The new values then fall back to null, 0 or
                // false, and the notifications below still run, so every pass-through property is
                // reported as cleared.
                System.Boolean l_HasModel = _RecetteEncapsulation != null;

                // Reads go through the public getters and therefore through GetValue, taking their
                // values from the model just assigned.
                System.String l_NewCalorie = l_HasModel ? Calorie : null;
                System.String l_NewRecetteId = l_HasModel ? RecetteId : null;
                System.String l_NewRecetteImage = l_HasModel ? RecetteImage : null;
                System.String l_NewAllergenesInformationConvive = l_HasModel ? AllergenesInformationConvive : null;
                System.Nullable<System.Double> l_NewRecettePrixTTC = l_HasModel ? RecettePrixTTC : null;
                System.String l_NewRecettePrixTTCFormat = l_HasModel ? RecettePrixTTCFormat : null;
                System.Nullable<System.Int32> l_NewRecetteOrdre = l_HasModel ? RecetteOrdre : null;
                System.Int32 l_NewRecetteDispo = l_HasModel ? RecetteDispo : 0;
                System.Int32 l_NewRecetteQuantiteMaximumCommandable = l_HasModel ? RecetteQuantiteMaximumCommandable : 0;
                System.String l_NewLibelleCommercial = l_HasModel ? LibelleCommercial : null;
                System.String l_NewLibelleTechnique = l_HasModel ? LibelleTechnique : null;
                List<Allergene> l_NewAllergenes = l_HasModel ? Allergenes : null;
                List<ValeurNutritionnelle> l_NewValeursNutritionnelles = l_HasModel ? ValeursNutritionnelles : null;
                // Short-circuit again: with p_Value null, the throwing IsLiked getter is skipped
                // and false is used.
                System.Boolean l_NewIsLiked = l_HasModel && IsLiked;
                System.String l_NewAllergenesText = l_HasModel ? AllergenesText : null;
                List<Quantite> l_NewListRecetteQuantiteMax = l_HasModel ? ListRecetteQuantiteMax : null;
                System.String l_NewRecetteImageFormatted = l_HasModel ? RecetteImageFormatted : null;
                System.Int32 l_NewArticleQuantite = l_HasModel ? ArticleQuantite : 0;
                System.Boolean l_NewRecetteIsExhaustiviteAllergenesConnue = l_HasModel && RecetteIsExhaustiviteAllergenesConnue;
                System.Boolean l_NewAllergenesIsUserToWarn = l_HasModel && AllergenesIsUserToWarn;
                System.String l_NewTheme = l_HasModel ? Theme : null;
                System.Boolean l_NewIsPlusVisible = l_HasModel && IsPlusVisible;
                System.Boolean l_NewIsVisibleIconDisponibility = l_HasModel && IsVisibleIconDisponibility;

                // One NotifyPropertyChanged call per pass-through property, 23 in all, each
                // followed by that property's dependency method, in declaration order. Orderable
                // is not part of this sequence. The calls are made even when the old and new
                // values are equal; for example, swapping between two models with the same Calorie
                // still passes identical old and new strings.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Calorie_PROPERTYNAME, l_OldCalorie, l_NewCalorie));
                // Runs after the Calorie event so that anything it raises would follow the base
                // property's notification. Its body is currently an empty IsInitialized block.
                NotifyCalorieDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteId_PROPERTYNAME, l_OldRecetteId, l_NewRecetteId));
                NotifyRecetteIdDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteImage_PROPERTYNAME, l_OldRecetteImage, l_NewRecetteImage));
                NotifyRecetteImageDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesInformationConvive_PROPERTYNAME, l_OldAllergenesInformationConvive, l_NewAllergenesInformationConvive));
                NotifyAllergenesInformationConviveDependencies();
                // Both sides are Nullable<Double> and are passed boxed into the event arguments,
                // so a null price arrives as a null argument.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecettePrixTTC_PROPERTYNAME, l_OldRecettePrixTTC, l_NewRecettePrixTTC));
                NotifyRecettePrixTTCDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecettePrixTTCFormat_PROPERTYNAME, l_OldRecettePrixTTCFormat, l_NewRecettePrixTTCFormat));
                NotifyRecettePrixTTCFormatDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteOrdre_PROPERTYNAME, l_OldRecetteOrdre, l_NewRecetteOrdre));
                NotifyRecetteOrdreDependencies();
                // Ints are passed boxed, with 0 on any side that had no model.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteDispo_PROPERTYNAME, l_OldRecetteDispo, l_NewRecetteDispo));
                NotifyRecetteDispoDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteQuantiteMaximumCommandable_PROPERTYNAME, l_OldRecetteQuantiteMaximumCommandable, l_NewRecetteQuantiteMaximumCommandable));
                NotifyRecetteQuantiteMaximumCommandableDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LibelleCommercial_PROPERTYNAME, l_OldLibelleCommercial, l_NewLibelleCommercial));
                NotifyLibelleCommercialDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LibelleTechnique_PROPERTYNAME, l_OldLibelleTechnique, l_NewLibelleTechnique));
                NotifyLibelleTechniqueDependencies();
                // List events carry the references read before and after the swap. If both models
                // share the same list instance, the old and new arguments are the same object.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Allergenes_PROPERTYNAME, l_OldAllergenes, l_NewAllergenes));
                NotifyAllergenesDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ValeursNutritionnelles_PROPERTYNAME, l_OldValeursNutritionnelles, l_NewValeursNutritionnelles));
                NotifyValeursNutritionnellesDependencies();
                // Bools are passed boxed, with false on any side that had no model.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsLiked_PROPERTYNAME, l_OldIsLiked, l_NewIsLiked));
                NotifyIsLikedDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesText_PROPERTYNAME, l_OldAllergenesText, l_NewAllergenesText));
                NotifyAllergenesTextDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRecetteQuantiteMax_PROPERTYNAME, l_OldListRecetteQuantiteMax, l_NewListRecetteQuantiteMax));
                NotifyListRecetteQuantiteMaxDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteImageFormatted_PROPERTYNAME, l_OldRecetteImageFormatted, l_NewRecetteImageFormatted));
                NotifyRecetteImageFormattedDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArticleQuantite_PROPERTYNAME, l_OldArticleQuantite, l_NewArticleQuantite));
                NotifyArticleQuantiteDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME, l_OldRecetteIsExhaustiviteAllergenesConnue, l_NewRecetteIsExhaustiviteAllergenesConnue));
                NotifyRecetteIsExhaustiviteAllergenesConnueDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesIsUserToWarn_PROPERTYNAME, l_OldAllergenesIsUserToWarn, l_NewAllergenesIsUserToWarn));
                NotifyAllergenesIsUserToWarnDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Theme_PROPERTYNAME, l_OldTheme, l_NewTheme));
                NotifyThemeDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsPlusVisible_PROPERTYNAME, l_OldIsPlusVisible, l_NewIsPlusVisible));
                NotifyIsPlusVisibleDependencies();
                // Last event of the sequence. The only thing after it is its empty dependency call
                // and the return.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsVisibleIconDisponibility_PROPERTYNAME, l_OldIsVisibleIconDisponibility, l_NewIsVisibleIconDisponibility));
                NotifyIsVisibleIconDisponibilityDependencies();

                // Returning the derived type lets callers chain on the result; it is null whenever
                // the as cast fails.
                return this as RecetteDetailViewModel;
        }
        #endregion Accessors

        #region RecetteEncapsulation
        /// <summary>
        /// Messages for the System.Exception thrown by the pass-through helpers when no model is
        /// attached. Readers use the GET text and writers use the SET text.
        /// </summary>
        private const System.String RecetteEncapsulation_GET_ERROR = "Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.";
        private const System.String RecetteEncapsulation_SET_ERROR = "Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.";

        /// <summary>
        /// Reader behind Calorie. It throws a System.Exception with the GET message when the model
        /// is null, instead of letting the member access fail with a NullReferenceException.
        /// </summary>
        private System.String RecetteEncapsulation_Calorie_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, Calorie_PROPERTYNAME));
                }
                // Returns the model's value as is; no conversion or default is applied here.
                return _RecetteEncapsulation.Calorie;
        }

        /// <summary>
        /// Writer behind Calorie. Its null check means a write before SetRecetteEncapsulation
        /// throws, and the value is not stored anywhere in this class.
        /// </summary>
        private void RecetteEncapsulation_Calorie_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, Calorie_PROPERTYNAME));
                }
                _RecetteEncapsulation.Calorie = p_Value;
        }

        /// <summary>
        /// Same guard-then-read shape as every reader below; only the model member and the property
        /// name passed to String.Format differ.
        /// </summary>
        private System.String RecetteEncapsulation_RecetteId_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteId_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteId;
        }

        private void RecetteEncapsulation_RecetteId_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteId_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteId = p_Value;
        }

        private System.String RecetteEncapsulation_RecetteImage_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteImage_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteImage;
        }

        private void RecetteEncapsulation_RecetteImage_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteImage_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteImage = p_Value;
        }

        private System.String RecetteEncapsulation_AllergenesInformationConvive_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, AllergenesInformationConvive_PROPERTYNAME));
                }
                return _RecetteEncapsulation.AllergenesInformationConvive;
        }

        private void RecetteEncapsulation_AllergenesInformationConvive_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, AllergenesInformationConvive_PROPERTYNAME));
                }
                _RecetteEncapsulation.AllergenesInformationConvive = p_Value;
        }

        /// <summary>
        /// Returns the model's Nullable&lt;Double&gt; unchanged, so a missing price reaches the
        /// binding as null rather than 0.
        /// </summary>
        private System.Nullable<System.Double> RecetteEncapsulation_RecettePrixTTC_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecettePrixTTC_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecettePrixTTC;
        }

        /// <summary>
        /// Stores null or a number on the model with no validation of sign or range.
        /// </summary>
        private void RecetteEncapsulation_RecettePrixTTC_SetValue(System.Nullable<System.Double> p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecettePrixTTC_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecettePrixTTC = p_Value;
        }

        private System.String RecetteEncapsulation_RecettePrixTTCFormat_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecettePrixTTCFormat_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecettePrixTTCFormat;
        }

        private void RecetteEncapsulation_RecettePrixTTCFormat_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecettePrixTTCFormat_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecettePrixTTCFormat = p_Value;
        }

        private System.Nullable<System.Int32> RecetteEncapsulation_RecetteOrdre_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteOrdre_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteOrdre;
        }

        private void RecetteEncapsulation_RecetteOrdre_SetValue(System.Nullable<System.Int32> p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteOrdre_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteOrdre = p_Value;
        }

        /// <summary>
        /// Returns the model's int directly; unlike the swap snapshots, there is no fallback to 0
        /// here, since a missing model throws.
        /// </summary>
        private System.Int32 RecetteEncapsulation_RecetteDispo_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteDispo_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteDispo;
        }

        private void RecetteEncapsulation_RecetteDispo_SetValue(System.Int32 p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteDispo_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteDispo = p_Value;
        }

        private System.Int32 RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteQuantiteMaximumCommandable_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteQuantiteMaximumCommandable;
        }

        private void RecetteEncapsulation_RecetteQuantiteMaximumCommandable_SetValue(System.Int32 p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteQuantiteMaximumCommandable_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteQuantiteMaximumCommandable = p_Value;
        }

        private System.String RecetteEncapsulation_LibelleCommercial_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, LibelleCommercial_PROPERTYNAME));
                }
                return _RecetteEncapsulation.LibelleCommercial;
        }

        private void RecetteEncapsulation_LibelleCommercial_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, LibelleCommercial_PROPERTYNAME));
                }
                _RecetteEncapsulation.LibelleCommercial = p_Value;
        }

        private System.String RecetteEncapsulation_LibelleTechnique_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, LibelleTechnique_PROPERTYNAME));
                }
                return _RecetteEncapsulation.LibelleTechnique;
        }

        private void RecetteEncapsulation_LibelleTechnique_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, LibelleTechnique_PROPERTYNAME));
                }
                _RecetteEncapsulation.LibelleTechnique = p_Value;
        }

        /// <summary>
        /// Hands back the model's own list reference; callers that mutate it change the model
        /// without any notification from this class.
        /// </summary>
        private List<Allergene> RecetteEncapsulation_Allergenes_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, Allergenes_PROPERTYNAME));
                }
                return _RecetteEncapsulation.Allergenes;
        }

        /// <summary>
        /// Replaces the model's list reference; a null list is accepted.
        /// </summary>
        private void RecetteEncapsulation_Allergenes_SetValue(List<Allergene> p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, Allergenes_PROPERTYNAME));
                }
                _RecetteEncapsulation.Allergenes = p_Value;
        }

        private List<ValeurNutritionnelle> RecetteEncapsulation_ValeursNutritionnelles_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, ValeursNutritionnelles_PROPERTYNAME));
                }
                return _RecetteEncapsulation.ValeursNutritionnelles;
        }

        private void RecetteEncapsulation_ValeursNutritionnelles_SetValue(List<ValeurNutritionnelle> p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, ValeursNutritionnelles_PROPERTYNAME));
                }
                _RecetteEncapsulation.ValeursNutritionnelles = p_Value;
        }

        private System.Boolean RecetteEncapsulation_IsLiked_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, IsLiked_PROPERTYNAME));
                }
                return _RecetteEncapsulation.IsLiked;
        }

        private void RecetteEncapsulation_IsLiked_SetValue(System.Boolean p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, IsLiked_PROPERTYNAME));
                }
                _RecetteEncapsulation.IsLiked = p_Value;
        }

        private System.String RecetteEncapsulation_AllergenesText_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, AllergenesText_PROPERTYNAME));
                }
                return _RecetteEncapsulation.AllergenesText;
        }

        private void RecetteEncapsulation_AllergenesText_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, AllergenesText_PROPERTYNAME));
                }
                _RecetteEncapsulation.AllergenesText = p_Value;
        }

        private List<Quantite> RecetteEncapsulation_ListRecetteQuantiteMax_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, ListRecetteQuantiteMax_PROPERTYNAME));
                }
                return _RecetteEncapsulation.ListRecetteQuantiteMax;
        }

        private void RecetteEncapsulation_ListRecetteQuantiteMax_SetValue(List<Quantite> p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, ListRecetteQuantiteMax_PROPERTYNAME));
                }
                _RecetteEncapsulation.ListRecetteQuantiteMax = p_Value;
        }

        private System.String RecetteEncapsulation_RecetteImageFormatted_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteImageFormatted_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteImageFormatted;
        }

        private void RecetteEncapsulation_RecetteImageFormatted_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteImageFormatted_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteImageFormatted = p_Value;
        }

        /// <summary>
        /// Reader behind ArticleQuantite; it throws rather than returning 0 when the model is
        /// absent.
        /// </summary>
        private System.Int32 RecetteEncapsulation_ArticleQuantite_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, ArticleQuantite_PROPERTYNAME));
                }
                return _RecetteEncapsulation.ArticleQuantite;
        }

        private void RecetteEncapsulation_ArticleQuantite_SetValue(System.Int32 p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, ArticleQuantite_PROPERTYNAME));
                }
                _RecetteEncapsulation.ArticleQuantite = p_Value;
        }

        private System.Boolean RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME));
                }
                return _RecetteEncapsulation.RecetteIsExhaustiviteAllergenesConnue;
        }

        private void RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_SetValue(System.Boolean p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME));
                }
                _RecetteEncapsulation.RecetteIsExhaustiviteAllergenesConnue = p_Value;
        }

        private System.Boolean RecetteEncapsulation_AllergenesIsUserToWarn_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, AllergenesIsUserToWarn_PROPERTYNAME));
                }
                return _RecetteEncapsulation.AllergenesIsUserToWarn;
        }

        private void RecetteEncapsulation_AllergenesIsUserToWarn_SetValue(System.Boolean p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, AllergenesIsUserToWarn_PROPERTYNAME));
                }
                _RecetteEncapsulation.AllergenesIsUserToWarn = p_Value;
        }

        /// <summary>
        /// Reader behind Theme; it follows the same null guard as the rest and returns the string
        /// unchanged.
        /// </summary>
        private System.String RecetteEncapsulation_Theme_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, Theme_PROPERTYNAME));
                }
                return _RecetteEncapsulation.Theme;
        }

        private void RecetteEncapsulation_Theme_SetValue(System.String p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, Theme_PROPERTYNAME));
                }
                _RecetteEncapsulation.Theme = p_Value;
        }

        private System.Boolean RecetteEncapsulation_IsPlusVisible_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, IsPlusVisible_PROPERTYNAME));
                }
                return _RecetteEncapsulation.IsPlusVisible;
        }

        private void RecetteEncapsulation_IsPlusVisible_SetValue(System.Boolean p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, IsPlusVisible_PROPERTYNAME));
                }
                _RecetteEncapsulation.IsPlusVisible = p_Value;
        }

        /// <summary>
        /// Final reader in the set, guarded like the others so that reading
        /// IsVisibleIconDisponibility without a model fails with the GET message.
        /// </summary>
        private System.Boolean RecetteEncapsulation_IsVisibleIconDisponibility_GetValue()
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_GET_ERROR, IsVisibleIconDisponibility_PROPERTYNAME));
                }
                return _RecetteEncapsulation.IsVisibleIconDisponibility;
        }

        /// <summary>
        /// Final writer, guarded like the others so that writing without a model fails with the SET
        /// message.
        /// </summary>
        private void RecetteEncapsulation_IsVisibleIconDisponibility_SetValue(System.Boolean p_Value)
        {
                if (_RecetteEncapsulation == null)
                {
                        throw new Exception(String.Format(RecetteEncapsulation_SET_ERROR, IsVisibleIconDisponibility_PROPERTYNAME));
                }
                _RecetteEncapsulation.IsVisibleIconDisponibility = p_Value;
        }
        #endregion RecetteEncapsulation

        /// <summary>
        /// Leaves _RecetteEncapsulation null and _Orderable false. A model has to be attached
        /// through SetRecetteEncapsulation before the pass-through properties can be read or
        /// written.
        /// </summary>
        protected RecetteDetailViewModelBase()
        {
        }
    }
}
