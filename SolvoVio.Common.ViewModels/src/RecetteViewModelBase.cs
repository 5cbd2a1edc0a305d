namespace SolvoVio.Common.ViewModels
{
    using System;
    using System.Windows;
    using System.Collections.Generic;
    using Mivetia;
    using Mivetia.Media;
    using Mivetia.MicroFramework;
    using Mivetia.MicroFramework.DAOServices;
    using SolvoVio.Common.Models;

    #region EntityViewModel

    /// <summary>
    /// Cette classe représente le PRESENTATION MODEL de l'entité <see cref="Recette"/>.
    /// </summary>
    /// <remarks>Cette classe est généré, elle ne doit pas être modifiée.</remarks>
    public abstract class RecetteViewModelBase : ViewModel
    {
        #region CONST
        public const string IsCalorieConnu_PROPERTYNAME = "IsCalorieConnu";
        public const string RecetteId_PROPERTYNAME = "RecetteId";
        public const string RecetteImage_PROPERTYNAME = "RecetteImage";
        public const string RecettePrixTTC_PROPERTYNAME = "RecettePrixTTC";
        public const string RecettePrixTTCFormat_PROPERTYNAME = "RecettePrixTTCFormat";
        public const string RecetteOrdre_PROPERTYNAME = "RecetteOrdre";
        public const string RecetteDispo_PROPERTYNAME = "RecetteDispo";
        public const string RecetteQuantiteMaximumCommandable_PROPERTYNAME = "RecetteQuantiteMaximumCommandable";
        public const string LibelleCommercial_PROPERTYNAME = "LibelleCommercial";
        public const string LibelleTechnique_PROPERTYNAME = "LibelleTechnique";
        public const string IsLiked_PROPERTYNAME = "IsLiked";
        public const string ListRecetteQuantiteMax_PROPERTYNAME = "ListRecetteQuantiteMax";
        public const string RecetteImageFormatted_PROPERTYNAME = "RecetteImageFormatted";
        public const string ArticleQuantite_PROPERTYNAME = "ArticleQuantite";
        public const string RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME = "RecetteIsExhaustiviteAllergenesConnue";
        public const string Calorie_PROPERTYNAME = "Calorie";
        public const string AllergenesIsUserToWarn_PROPERTYNAME = "AllergenesIsUserToWarn";
        public const string Allergenes_PROPERTYNAME = "Allergenes";
        public const string AllergenesInformationConvive_PROPERTYNAME = "AllergenesInformationConvive";
        public const string AllergenesTextConcerne_PROPERTYNAME = "AllergenesTextConcerne";
        public const string AllergenesTextNonConcerne_PROPERTYNAME = "AllergenesTextNonConcerne";
        public const string MenuLabel_PROPERTYNAME = "MenuLabel";
        public const string Theme_PROPERTYNAME = "Theme";
        public const string IsPlusVisible_PROPERTYNAME = "IsPlusVisible";
        public const string IdForRepasSoir_PROPERTYNAME = "IdForRepasSoir";
        public const string IsVisibleIconDisponibility_PROPERTYNAME = "IsVisibleIconDisponibility";
		public const string Orderable_PROPERTYNAME = "Orderable";
        public const string jaugeURL_PROPERTYNAME = "jaugeURL";
        #endregion

        #region Champs encapsulés

        private bool _IsCalorieConnu;
        private string _RecetteId;
        private string _RecetteImage;
        private double? _RecettePrixTTC;
        private string _RecettePrixTTCFormat;
        private int? _RecetteOrdre;
        private int _RecetteDispo;
        private int _RecetteQuantiteMaximumCommandable;
        private string _LibelleCommercial;
        private string _LibelleTechnique;
        private bool _IsLiked;
        private List<Quantite> _ListRecetteQuantiteMax;
        private string _RecetteImageFormatted;
        private int _ArticleQuantite;
        private bool _RecetteIsExhaustiviteAllergenesConnue;
        private string _Calorie;
        private bool _AllergenesIsUserToWarn;
        private List<Allergene> _Allergenes;
        private string _AllergenesInformationConvive;
        private string _AllergenesTextConcerne;
        private string _AllergenesTextNonConcerne;
        private List<MenuLabel> _MenuLabel;
        private string _Theme;
        private bool _IsPlusVisible;
        private string _IdForRepasSoir;
        private bool _IsVisibleIconDisponibility;
        private bool _Orderable;
        private string _jaugeURL;
        private Recette _RecetteEncapsulation;

        #endregion

        #region Propriétés encapsulées

        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="IsCalorieConnu"/>.
        /// </summary>
        public bool IsCalorieConnu
        {
            // The value always comes from the held Recette and nothing is cached here. Reading
            // before a model is set throws from the encapsulation getter.
            get { return GetValue<bool>(() => this.RecetteEncapsulation_IsCalorieConnu_GetValue()); }
            // The write goes through SetValue with the current value, the write-back delegate, the
            // property name and the before/after hooks. Notification and the hooks are therefore
            // handled by the base class rather than in this accessor.
            set { SetValue<bool>(() => this.RecetteEncapsulation_IsCalorieConnu_GetValue(), this.RecetteEncapsulation_IsCalorieConnu_SetValue, value, IsCalorieConnu_PROPERTYNAME, DoIsCalorieConnuBeforeSet, DoIsCalorieConnuAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="IsCalorieConnu"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsCalorieConnuBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="IsCalorieConnu"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsCalorieConnuAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Returns early until initialization, so dependent properties are not touched while the
        /// view model is being built. The same pattern applies to every Notify…Dependencies method
        /// below.
        /// </summary>
        private void NotifyIsCalorieConnuDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteId"/>.
        /// </summary>
        public string RecetteId
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_RecetteId_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_RecetteId_GetValue(), this.RecetteEncapsulation_RecetteId_SetValue, value, RecetteId_PROPERTYNAME, DoRecetteIdBeforeSet, DoRecetteIdAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteId"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteId"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyRecetteIdDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteImage"/>.
        /// </summary>
        public string RecetteImage
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_RecetteImage_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_RecetteImage_GetValue(), this.RecetteEncapsulation_RecetteImage_SetValue, value, RecetteImage_PROPERTYNAME, DoRecetteImageBeforeSet, DoRecetteImageAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteImage"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteImage"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyRecetteImageDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecettePrixTTC"/>.
        /// </summary>
        public double? RecettePrixTTC
        {
            // The default used on model swap is null, not zero, so an unset price shows as absent.
            get { return GetValue<double?>(() => this.RecetteEncapsulation_RecettePrixTTC_GetValue()); }
            set { SetValue<double?>(() => this.RecetteEncapsulation_RecettePrixTTC_GetValue(), this.RecetteEncapsulation_RecettePrixTTC_SetValue, value, RecettePrixTTC_PROPERTYNAME, DoRecettePrixTTCBeforeSet, DoRecettePrixTTCAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecettePrixTTC"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecettePrixTTCBeforeSet(string p_PropertyName, double? p_OldValue, double? p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecettePrixTTC"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecettePrixTTCAfterSet(string p_PropertyName, double? p_OldValue, double? p_NewValue)
        {
        }



        private void NotifyRecettePrixTTCDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecettePrixTTCFormat"/>.
        /// </summary>
        public string RecettePrixTTCFormat
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_RecettePrixTTCFormat_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_RecettePrixTTCFormat_GetValue(), this.RecetteEncapsulation_RecettePrixTTCFormat_SetValue, value, RecettePrixTTCFormat_PROPERTYNAME, DoRecettePrixTTCFormatBeforeSet, DoRecettePrixTTCFormatAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecettePrixTTCFormat"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecettePrixTTCFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecettePrixTTCFormat"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecettePrixTTCFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyRecettePrixTTCFormatDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteOrdre"/>.
        /// </summary>
        public int? RecetteOrdre
        {
            // The value can be null, and SetRecetteEncapsulation reports null as the default for
            // it.
            get { return GetValue<int?>(() => this.RecetteEncapsulation_RecetteOrdre_GetValue()); }
            set { SetValue<int?>(() => this.RecetteEncapsulation_RecetteOrdre_GetValue(), this.RecetteEncapsulation_RecetteOrdre_SetValue, value, RecetteOrdre_PROPERTYNAME, DoRecetteOrdreBeforeSet, DoRecetteOrdreAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteOrdre"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteOrdreBeforeSet(string p_PropertyName, int? p_OldValue, int? p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteOrdre"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteOrdreAfterSet(string p_PropertyName, int? p_OldValue, int? p_NewValue)
        {
        }



        private void NotifyRecetteOrdreDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteDispo"/>.
        /// </summary>
        public int RecetteDispo
        {
            // An int with default 0 when no model is held, and that 0 is what the swap event
            // reports as the new value.
            get { return GetValue<int>(() => this.RecetteEncapsulation_RecetteDispo_GetValue()); }
            set { SetValue<int>(() => this.RecetteEncapsulation_RecetteDispo_GetValue(), this.RecetteEncapsulation_RecetteDispo_SetValue, value, RecetteDispo_PROPERTYNAME, DoRecetteDispoBeforeSet, DoRecetteDispoAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteDispo"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteDispoBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteDispo"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteDispoAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        private void NotifyRecetteDispoDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteQuantiteMaximumCommandable"/>.
        /// </summary>
        public int RecetteQuantiteMaximumCommandable
        {
            // This is 0 in the swap event after detaching the model.
            get { return GetValue<int>(() => this.RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue()); }
            set { SetValue<int>(() => this.RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue(), this.RecetteEncapsulation_RecetteQuantiteMaximumCommandable_SetValue, value, RecetteQuantiteMaximumCommandable_PROPERTYNAME, DoRecetteQuantiteMaximumCommandableBeforeSet, DoRecetteQuantiteMaximumCommandableAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteQuantiteMaximumCommandable"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteQuantiteMaximumCommandableBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteQuantiteMaximumCommandable"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteQuantiteMaximumCommandableAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        private void NotifyRecetteQuantiteMaximumCommandableDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="LibelleCommercial"/>.
        /// </summary>
        public string LibelleCommercial
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_LibelleCommercial_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_LibelleCommercial_GetValue(), this.RecetteEncapsulation_LibelleCommercial_SetValue, value, LibelleCommercial_PROPERTYNAME, DoLibelleCommercialBeforeSet, DoLibelleCommercialAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="LibelleCommercial"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoLibelleCommercialBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="LibelleCommercial"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoLibelleCommercialAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyLibelleCommercialDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="LibelleTechnique"/>.
        /// </summary>
        public string LibelleTechnique
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_LibelleTechnique_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_LibelleTechnique_GetValue(), this.RecetteEncapsulation_LibelleTechnique_SetValue, value, LibelleTechnique_PROPERTYNAME, DoLibelleTechniqueBeforeSet, DoLibelleTechniqueAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="LibelleTechnique"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoLibelleTechniqueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="LibelleTechnique"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoLibelleTechniqueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyLibelleTechniqueDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="IsLiked"/>.
        /// </summary>
        public bool IsLiked
        {
            get { return GetValue<bool>(() => this.RecetteEncapsulation_IsLiked_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_IsLiked_GetValue(), this.RecetteEncapsulation_IsLiked_SetValue, value, IsLiked_PROPERTYNAME, DoIsLikedBeforeSet, DoIsLikedAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="IsLiked"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsLikedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="IsLiked"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsLikedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyIsLikedDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="ListRecetteQuantiteMax"/>.
        /// </summary>
        public List<Quantite> ListRecetteQuantiteMax
        {
            // The default is a null list, not an empty one, when the model is detached.
            get { return GetValue<List<Quantite>>(() => this.RecetteEncapsulation_ListRecetteQuantiteMax_GetValue()); }
            set { SetValue<List<Quantite>>(() => this.RecetteEncapsulation_ListRecetteQuantiteMax_GetValue(), this.RecetteEncapsulation_ListRecetteQuantiteMax_SetValue, value, ListRecetteQuantiteMax_PROPERTYNAME, DoListRecetteQuantiteMaxBeforeSet, DoListRecetteQuantiteMaxAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="ListRecetteQuantiteMax"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoListRecetteQuantiteMaxBeforeSet(string p_PropertyName, List<Quantite> p_OldValue, List<Quantite> p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="ListRecetteQuantiteMax"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoListRecetteQuantiteMaxAfterSet(string p_PropertyName, List<Quantite> p_OldValue, List<Quantite> p_NewValue)
        {
        }



        private void NotifyListRecetteQuantiteMaxDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteImageFormatted"/>.
        /// </summary>
        public string RecetteImageFormatted
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_RecetteImageFormatted_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_RecetteImageFormatted_GetValue(), this.RecetteEncapsulation_RecetteImageFormatted_SetValue, value, RecetteImageFormatted_PROPERTYNAME, DoRecetteImageFormattedBeforeSet, DoRecetteImageFormattedAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteImageFormatted"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteImageFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteImageFormatted"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteImageFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyRecetteImageFormattedDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="ArticleQuantite"/>.
        /// </summary>
        public int ArticleQuantite
        {
            get { return GetValue<int>(() => this.RecetteEncapsulation_ArticleQuantite_GetValue()); }
            set { SetValue<int>(() => this.RecetteEncapsulation_ArticleQuantite_GetValue(), this.RecetteEncapsulation_ArticleQuantite_SetValue, value, ArticleQuantite_PROPERTYNAME, DoArticleQuantiteBeforeSet, DoArticleQuantiteAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="ArticleQuantite"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoArticleQuantiteBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="ArticleQuantite"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoArticleQuantiteAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }



        private void NotifyArticleQuantiteDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="RecetteIsExhaustiviteAllergenesConnue"/>.
        /// </summary>
        public bool RecetteIsExhaustiviteAllergenesConnue
        {
            get { return GetValue<bool>(() => this.RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue(), this.RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_SetValue, value, RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME, DoRecetteIsExhaustiviteAllergenesConnueBeforeSet, DoRecetteIsExhaustiviteAllergenesConnueAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="RecetteIsExhaustiviteAllergenesConnue"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteIsExhaustiviteAllergenesConnueBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="RecetteIsExhaustiviteAllergenesConnue"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoRecetteIsExhaustiviteAllergenesConnueAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyRecetteIsExhaustiviteAllergenesConnueDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="Calorie"/>.
        /// </summary>
        public string Calorie
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_Calorie_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_Calorie_GetValue(), this.RecetteEncapsulation_Calorie_SetValue, value, Calorie_PROPERTYNAME, DoCalorieBeforeSet, DoCalorieAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="Calorie"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoCalorieBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="Calorie"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoCalorieAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyCalorieDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="AllergenesIsUserToWarn"/>.
        /// </summary>
        public bool AllergenesIsUserToWarn
        {
            get { return GetValue<bool>(() => this.RecetteEncapsulation_AllergenesIsUserToWarn_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_AllergenesIsUserToWarn_GetValue(), this.RecetteEncapsulation_AllergenesIsUserToWarn_SetValue, value, AllergenesIsUserToWarn_PROPERTYNAME, DoAllergenesIsUserToWarnBeforeSet, DoAllergenesIsUserToWarnAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="AllergenesIsUserToWarn"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesIsUserToWarnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="AllergenesIsUserToWarn"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesIsUserToWarnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyAllergenesIsUserToWarnDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="Allergenes"/>.
        /// </summary>
        public List<Allergene> Allergenes
        {
            // The default is a null list on detach, so bindings must accept null.
            get { return GetValue<List<Allergene>>(() => this.RecetteEncapsulation_Allergenes_GetValue()); }
            set { SetValue<List<Allergene>>(() => this.RecetteEncapsulation_Allergenes_GetValue(), this.RecetteEncapsulation_Allergenes_SetValue, value, Allergenes_PROPERTYNAME, DoAllergenesBeforeSet, DoAllergenesAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="Allergenes"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesBeforeSet(string p_PropertyName, List<Allergene> p_OldValue, List<Allergene> p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="Allergenes"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesAfterSet(string p_PropertyName, List<Allergene> p_OldValue, List<Allergene> p_NewValue)
        {
        }



        private void NotifyAllergenesDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="AllergenesInformationConvive"/>.
        /// </summary>
        public string AllergenesInformationConvive
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_AllergenesInformationConvive_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_AllergenesInformationConvive_GetValue(), this.RecetteEncapsulation_AllergenesInformationConvive_SetValue, value, AllergenesInformationConvive_PROPERTYNAME, DoAllergenesInformationConviveBeforeSet, DoAllergenesInformationConviveAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="AllergenesInformationConvive"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesInformationConviveBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="AllergenesInformationConvive"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesInformationConviveAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyAllergenesInformationConviveDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="AllergenesTextConcerne"/>.
        /// </summary>
        public string AllergenesTextConcerne
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_AllergenesTextConcerne_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_AllergenesTextConcerne_GetValue(), this.RecetteEncapsulation_AllergenesTextConcerne_SetValue, value, AllergenesTextConcerne_PROPERTYNAME, DoAllergenesTextConcerneBeforeSet, DoAllergenesTextConcerneAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="AllergenesTextConcerne"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesTextConcerneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="AllergenesTextConcerne"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesTextConcerneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyAllergenesTextConcerneDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="AllergenesTextNonConcerne"/>.
        /// </summary>
        public string AllergenesTextNonConcerne
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_AllergenesTextNonConcerne_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_AllergenesTextNonConcerne_GetValue(), this.RecetteEncapsulation_AllergenesTextNonConcerne_SetValue, value, AllergenesTextNonConcerne_PROPERTYNAME, DoAllergenesTextNonConcerneBeforeSet, DoAllergenesTextNonConcerneAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="AllergenesTextNonConcerne"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesTextNonConcerneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="AllergenesTextNonConcerne"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoAllergenesTextNonConcerneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyAllergenesTextNonConcerneDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="MenuLabel"/>.
        /// </summary>
        public List<MenuLabel> MenuLabel
        {
            // The default is a null list on detach.
            get { return GetValue<List<MenuLabel>>(() => this.RecetteEncapsulation_MenuLabel_GetValue()); }
            set { SetValue<List<MenuLabel>>(() => this.RecetteEncapsulation_MenuLabel_GetValue(), this.RecetteEncapsulation_MenuLabel_SetValue, value, MenuLabel_PROPERTYNAME, DoMenuLabelBeforeSet, DoMenuLabelAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="MenuLabel"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoMenuLabelBeforeSet(string p_PropertyName, List<MenuLabel> p_OldValue, List<MenuLabel> p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="MenuLabel"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoMenuLabelAfterSet(string p_PropertyName, List<MenuLabel> p_OldValue, List<MenuLabel> p_NewValue)
        {
        }



        private void NotifyMenuLabelDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="Theme"/>.
        /// </summary>
        public string Theme
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_Theme_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_Theme_GetValue(), this.RecetteEncapsulation_Theme_SetValue, value, Theme_PROPERTYNAME, DoThemeBeforeSet, DoThemeAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="Theme"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoThemeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="Theme"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoThemeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyThemeDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="IsPlusVisible"/>.
        /// </summary>
        public bool IsPlusVisible
        {
            get { return GetValue<bool>(() => this.RecetteEncapsulation_IsPlusVisible_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_IsPlusVisible_GetValue(), this.RecetteEncapsulation_IsPlusVisible_SetValue, value, IsPlusVisible_PROPERTYNAME, DoIsPlusVisibleBeforeSet, DoIsPlusVisibleAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="IsPlusVisible"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsPlusVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="IsPlusVisible"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsPlusVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyIsPlusVisibleDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="IdForRepasSoir"/>.
        /// </summary>
        public string IdForRepasSoir
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_IdForRepasSoir_GetValue()); }
            set { SetValue<string>(() => this.RecetteEncapsulation_IdForRepasSoir_GetValue(), this.RecetteEncapsulation_IdForRepasSoir_SetValue, value, IdForRepasSoir_PROPERTYNAME, DoIdForRepasSoirBeforeSet, DoIdForRepasSoirAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="IdForRepasSoir"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIdForRepasSoirBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="IdForRepasSoir"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIdForRepasSoirAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyIdForRepasSoirDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="IsVisibleIconDisponibility"/>.
        /// </summary>
        public bool IsVisibleIconDisponibility
        {
            get { return GetValue<bool>(() => this.RecetteEncapsulation_IsVisibleIconDisponibility_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_IsVisibleIconDisponibility_GetValue(), this.RecetteEncapsulation_IsVisibleIconDisponibility_SetValue, value, IsVisibleIconDisponibility_PROPERTYNAME, DoIsVisibleIconDisponibilityBeforeSet, DoIsVisibleIconDisponibilityAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="IsVisibleIconDisponibility"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsVisibleIconDisponibilityBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="IsVisibleIconDisponibility"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoIsVisibleIconDisponibilityAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyIsVisibleIconDisponibilityDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="Orderable"/>.
        /// </summary>
        public bool Orderable
        {
            // This is false whenever no model is held, as computed in SetRecetteEncapsulation.
            get { return GetValue<bool>(() => this.RecetteEncapsulation_Orderable_GetValue()); }
            set { SetValue<bool>(() => this.RecetteEncapsulation_Orderable_GetValue(), this.RecetteEncapsulation_Orderable_SetValue, value, Orderable_PROPERTYNAME, DoOrderableBeforeSet, DoOrderableAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="Orderable"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoOrderableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="Orderable"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DoOrderableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }



        private void NotifyOrderableDependencies()
        {
            if (!IsInitialized)
                return;
        }





        /// <summary>
        /// Obtient ou définit la valeur de la propriété encapsulé <see cref="jaugeURL"/>.
        /// </summary>
        public string jaugeURL
        {
            get { return GetValue<string>(() => this.RecetteEncapsulation_jaugeURL_GetValue()); }
            // The name keeps its lower-case start, so the constant, hook and function names follow
            // the same spelling and must be renamed together.
            set { SetValue<string>(() => this.RecetteEncapsulation_jaugeURL_GetValue(), this.RecetteEncapsulation_jaugeURL_SetValue, value, jaugeURL_PROPERTYNAME, DojaugeURLBeforeSet, DojaugeURLAfterSet); }
        }

        /// <summary>
        /// Méthode invoquée avant la modification de la valeur de la propriété encapsulé <see cref="jaugeURL"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DojaugeURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        /// <summary>
        /// Méthode invoquée après la modification de la valeur de la propriété encapsulé <see cref="jaugeURL"/>.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la popriété.</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété.</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété.</param>
        /// <remarks>Cette méthode permet de se synchroniser avec la modification de valeur d'une propriété.</remarks>
        private void DojaugeURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }



        private void NotifyjaugeURLDependencies()
        {
            if (!IsInitialized)
                return;
        }


        #endregion

        #region Encapsulation
        /// <summary>
        /// Retourne le model encapsulé.
        /// </summary>
        /// <returns><b>null</b> si le modèle encapsulé n'est pas défini, sinon la référence à la classe <see cref="Recette"/> encapsulée..</returns>
        public Recette GetRecetteEncapsulation()
        {
            // Returns null when no model has been set, or after SetRecetteEncapsulation(null).
            return _RecetteEncapsulation;
        }

        /// <summary>
        /// Encapsule le modèle dans le PRESENTATION MODEL courant <see cref="RecetteViewModel"/>.
        /// </summary>
        /// <param name="p_Value">Can be null.</param>
        /// <returns>L'objet présent (<b>this</b>).</returns>
        public RecetteViewModel SetRecetteEncapsulation(Recette p_Value)
        {
            // Snapshot every property's old value before the model is swapped, because the change
            // events below need both old and new values. When no model is held yet, or the view
            // model is not initialized, defaults are taken instead of calling the getters. The
            // getters throw when no model is present.
            bool VALUE_IsCalorieConnu = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : IsCalorieConnu;string VALUE_RecetteId = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : RecetteId;string VALUE_RecetteImage = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : RecetteImage;double? VALUE_RecettePrixTTC = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<double?>() : RecettePrixTTC;string VALUE_RecettePrixTTCFormat = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : RecettePrixTTCFormat;int? VALUE_RecetteOrdre = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<int?>() : RecetteOrdre;int VALUE_RecetteDispo = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<int>() : RecetteDispo;int VALUE_RecetteQuantiteMaximumCommandable = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<int>() : RecetteQuantiteMaximumCommandable;string VALUE_LibelleCommercial = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : LibelleCommercial;string VALUE_LibelleTechnique = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : LibelleTechnique;bool VALUE_IsLiked = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : IsLiked;List<Quantite> VALUE_ListRecetteQuantiteMax = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<List<Quantite>>() : ListRecetteQuantiteMax;string VALUE_RecetteImageFormatted = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : RecetteImageFormatted;int VALUE_ArticleQuantite = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<int>() : ArticleQuantite;bool VALUE_RecetteIsExhaustiviteAllergenesConnue = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : RecetteIsExhaustiviteAllergenesConnue;string VALUE_Calorie = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : Calorie;bool VALUE_AllergenesIsUserToWarn = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : AllergenesIsUserToWarn;List<Allergene> VALUE_Allergenes = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<List<Allergene>>() : Allergenes;string VALUE_AllergenesInformationConvive = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : AllergenesInformationConvive;string VALUE_AllergenesTextConcerne = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : AllergenesTextConcerne;string VALUE_AllergenesTextNonConcerne = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : AllergenesTextNonConcerne;List<MenuLabel> VALUE_MenuLabel = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<List<MenuLabel>>() : MenuLabel;string VALUE_Theme = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : Theme;bool VALUE_IsPlusVisible = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : IsPlusVisible;string VALUE_IdForRepasSoir = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : IdForRepasSoir;bool VALUE_IsVisibleIconDisponibility = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : IsVisibleIconDisponibility;bool VALUE_Orderable = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<bool>() : Orderable;string VALUE_jaugeURL = _RecetteEncapsulation == null || !IsInitialized ? Default.GetValue<string>() : jaugeURL;

            // The swap itself. A null value is accepted and detaches the model, after which every
            // property getter and setter throws until a model is set again.
            _RecetteEncapsulation = p_Value;

            // Before initialization no change events are raised. The caller still gets the
            // instance back, so the model can be attached during setup without the screen
            // reacting.
            if (!IsInitialized)
                return this as RecetteViewModel;
            // New values are read from the newly held model, with defaults when it is null.
            // Boolean entries use && so a null model yields false without reaching the throwing
            // getter. For example, IsLiked becomes false after SetRecetteEncapsulation(null).
            bool NEW_VALUE_IsCalorieConnu = _RecetteEncapsulation != null && IsCalorieConnu;string NEW_VALUE_RecetteId = _RecetteEncapsulation == null ? Default.GetValue<string>() : RecetteId;string NEW_VALUE_RecetteImage = _RecetteEncapsulation == null ? Default.GetValue<string>() : RecetteImage;double? NEW_VALUE_RecettePrixTTC = _RecetteEncapsulation == null ? Default.GetValue<double?>() : RecettePrixTTC;string NEW_VALUE_RecettePrixTTCFormat = _RecetteEncapsulation == null ? Default.GetValue<string>() : RecettePrixTTCFormat;int? NEW_VALUE_RecetteOrdre = _RecetteEncapsulation == null ? Default.GetValue<int?>() : RecetteOrdre;int NEW_VALUE_RecetteDispo = _RecetteEncapsulation == null ? Default.GetValue<int>() : RecetteDispo;int NEW_VALUE_RecetteQuantiteMaximumCommandable = _RecetteEncapsulation == null ? Default.GetValue<int>() : RecetteQuantiteMaximumCommandable;string NEW_VALUE_LibelleCommercial = _RecetteEncapsulation == null ? Default.GetValue<string>() : LibelleCommercial;string NEW_VALUE_LibelleTechnique = _RecetteEncapsulation == null ? Default.GetValue<string>() : LibelleTechnique;bool NEW_VALUE_IsLiked = _RecetteEncapsulation != null && IsLiked;List<Quantite> NEW_VALUE_ListRecetteQuantiteMax = _RecetteEncapsulation == null ? Default.GetValue<List<Quantite>>() : ListRecetteQuantiteMax;string NEW_VALUE_RecetteImageFormatted = _RecetteEncapsulation == null ? Default.GetValue<string>() : RecetteImageFormatted;int NEW_VALUE_ArticleQuantite = _RecetteEncapsulation == null ? Default.GetValue<int>() : ArticleQuantite;bool NEW_VALUE_RecetteIsExhaustiviteAllergenesConnue = _RecetteEncapsulation != null && RecetteIsExhaustiviteAllergenesConnue;string NEW_VALUE_Calorie = _RecetteEncapsulation == null ? Default.GetValue<string>() : Calorie;bool NEW_VALUE_AllergenesIsUserToWarn = _RecetteEncapsulation != null && AllergenesIsUserToWarn;List<Allergene> NEW_VALUE_Allergenes = _RecetteEncapsulation == null ? Default.GetValue<List<Allergene>>() : Allergenes;string NEW_VALUE_AllergenesInformationConvive = _RecetteEncapsulation == null ? Default.GetValue<string>() : AllergenesInformationConvive;string NEW_VALUE_AllergenesTextConcerne = _RecetteEncapsulation == null ? Default.GetValue<string>() : AllergenesTextConcerne;string NEW_VALUE_AllergenesTextNonConcerne = _RecetteEncapsulation == null ? Default.GetValue<string>() : AllergenesTextNonConcerne;List<MenuLabel> NEW_VALUE_MenuLabel = _RecetteEncapsulation == null ? Default.GetValue<List<MenuLabel>>() : MenuLabel;string NEW_VALUE_Theme = _RecetteEncapsulation == null ? Default.GetValue<string>() : Theme;bool NEW_VALUE_IsPlusVisible = _RecetteEncapsulation != null && IsPlusVisible;string NEW_VALUE_IdForRepasSoir = _RecetteEncapsulation == null ? Default.GetValue<string>() : IdForRepasSoir;bool NEW_VALUE_IsVisibleIconDisponibility = _RecetteEncapsulation != null && IsVisibleIconDisponibility;bool NEW_VALUE_Orderable = _RecetteEncapsulation != null && Orderable;string NEW_VALUE_jaugeURL = _RecetteEncapsulation == null ? Default.GetValue<string>() : jaugeURL;
            // One event is raised per property, in declaration order, each carrying the old and
            // new value. It is raised even when both are equal, so listeners must tolerate no-op
            // changes.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsCalorieConnu_PROPERTYNAME, VALUE_IsCalorieConnu, NEW_VALUE_IsCalorieConnu));
            // Each property's dependency hook runs right after its own event, so anything derived
            // from it sees the new value.
            NotifyIsCalorieConnuDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteId_PROPERTYNAME, VALUE_RecetteId, NEW_VALUE_RecetteId));
            NotifyRecetteIdDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteImage_PROPERTYNAME, VALUE_RecetteImage, NEW_VALUE_RecetteImage));
            NotifyRecetteImageDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecettePrixTTC_PROPERTYNAME, VALUE_RecettePrixTTC, NEW_VALUE_RecettePrixTTC));
            NotifyRecettePrixTTCDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecettePrixTTCFormat_PROPERTYNAME, VALUE_RecettePrixTTCFormat, NEW_VALUE_RecettePrixTTCFormat));
            NotifyRecettePrixTTCFormatDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteOrdre_PROPERTYNAME, VALUE_RecetteOrdre, NEW_VALUE_RecetteOrdre));
            NotifyRecetteOrdreDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteDispo_PROPERTYNAME, VALUE_RecetteDispo, NEW_VALUE_RecetteDispo));
            NotifyRecetteDispoDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteQuantiteMaximumCommandable_PROPERTYNAME, VALUE_RecetteQuantiteMaximumCommandable, NEW_VALUE_RecetteQuantiteMaximumCommandable));
            NotifyRecetteQuantiteMaximumCommandableDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LibelleCommercial_PROPERTYNAME, VALUE_LibelleCommercial, NEW_VALUE_LibelleCommercial));
            NotifyLibelleCommercialDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LibelleTechnique_PROPERTYNAME, VALUE_LibelleTechnique, NEW_VALUE_LibelleTechnique));
            NotifyLibelleTechniqueDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsLiked_PROPERTYNAME, VALUE_IsLiked, NEW_VALUE_IsLiked));
            NotifyIsLikedDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRecetteQuantiteMax_PROPERTYNAME, VALUE_ListRecetteQuantiteMax, NEW_VALUE_ListRecetteQuantiteMax));
            NotifyListRecetteQuantiteMaxDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteImageFormatted_PROPERTYNAME, VALUE_RecetteImageFormatted, NEW_VALUE_RecetteImageFormatted));
            NotifyRecetteImageFormattedDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArticleQuantite_PROPERTYNAME, VALUE_ArticleQuantite, NEW_VALUE_ArticleQuantite));
            NotifyArticleQuantiteDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME, VALUE_RecetteIsExhaustiviteAllergenesConnue, NEW_VALUE_RecetteIsExhaustiviteAllergenesConnue));
            NotifyRecetteIsExhaustiviteAllergenesConnueDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Calorie_PROPERTYNAME, VALUE_Calorie, NEW_VALUE_Calorie));
            NotifyCalorieDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesIsUserToWarn_PROPERTYNAME, VALUE_AllergenesIsUserToWarn, NEW_VALUE_AllergenesIsUserToWarn));
            NotifyAllergenesIsUserToWarnDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Allergenes_PROPERTYNAME, VALUE_Allergenes, NEW_VALUE_Allergenes));
            NotifyAllergenesDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesInformationConvive_PROPERTYNAME, VALUE_AllergenesInformationConvive, NEW_VALUE_AllergenesInformationConvive));
            NotifyAllergenesInformationConviveDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesTextConcerne_PROPERTYNAME, VALUE_AllergenesTextConcerne, NEW_VALUE_AllergenesTextConcerne));
            NotifyAllergenesTextConcerneDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(AllergenesTextNonConcerne_PROPERTYNAME, VALUE_AllergenesTextNonConcerne, NEW_VALUE_AllergenesTextNonConcerne));
            NotifyAllergenesTextNonConcerneDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MenuLabel_PROPERTYNAME, VALUE_MenuLabel, NEW_VALUE_MenuLabel));
            NotifyMenuLabelDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Theme_PROPERTYNAME, VALUE_Theme, NEW_VALUE_Theme));
            NotifyThemeDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsPlusVisible_PROPERTYNAME, VALUE_IsPlusVisible, NEW_VALUE_IsPlusVisible));
            NotifyIsPlusVisibleDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IdForRepasSoir_PROPERTYNAME, VALUE_IdForRepasSoir, NEW_VALUE_IdForRepasSoir));
            NotifyIdForRepasSoirDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsVisibleIconDisponibility_PROPERTYNAME, VALUE_IsVisibleIconDisponibility, NEW_VALUE_IsVisibleIconDisponibility));
            NotifyIsVisibleIconDisponibilityDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Orderable_PROPERTYNAME, VALUE_Orderable, NEW_VALUE_Orderable));
            NotifyOrderableDependencies();NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(jaugeURL_PROPERTYNAME, VALUE_jaugeURL, NEW_VALUE_jaugeURL));
            // The last dependency hook, for jaugeURL, closes the notification sequence.
            NotifyjaugeURLDependencies();
            // The "as" cast yields null if the concrete instance is not a RecetteViewModel.
            // Chained calls rely on the subclass being that type.
            return this as RecetteViewModel;
        }
        #endregion

        #region ENCAPSULATION_FUNCTION   
        /// <summary>
        /// This group of private functions bridges each public property to the held Recette. Each
        /// one requires a non-null model and throws otherwise.
        /// </summary>
        private bool RecetteEncapsulation_IsCalorieConnu_GetValue()
        {
            // Guard for reads without a model. SetRecetteEncapsulation avoids this path by using
            // defaults when the model is null.
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", IsCalorieConnu_PROPERTYNAME));
            return _RecetteEncapsulation.IsCalorieConnu;
        }

        /// <summary>
        /// This is the write-back delegate passed to SetValue. It throws when no model is held, so
        /// a property set before SetRecetteEncapsulation fails here.
        /// </summary>
        private void RecetteEncapsulation_IsCalorieConnu_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", IsCalorieConnu_PROPERTYNAME));
            // This writes straight into the shared Recette instance, so any other holder of the
            // same model sees the change.
            _RecetteEncapsulation.IsCalorieConnu = p_Value;
        }
        private string RecetteEncapsulation_RecetteId_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteId_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteId;
        }

        private void RecetteEncapsulation_RecetteId_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteId_PROPERTYNAME));
            _RecetteEncapsulation.RecetteId = p_Value;
        }
        private string RecetteEncapsulation_RecetteImage_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteImage_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteImage;
        }

        private void RecetteEncapsulation_RecetteImage_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteImage_PROPERTYNAME));
            _RecetteEncapsulation.RecetteImage = p_Value;
        }
        /// <summary>
        /// The price is nullable. A null return means no price on the model, distinct from zero.
        /// </summary>
        private double? RecetteEncapsulation_RecettePrixTTC_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecettePrixTTC_PROPERTYNAME));
            return _RecetteEncapsulation.RecettePrixTTC;
        }

        private void RecetteEncapsulation_RecettePrixTTC_SetValue(double? p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecettePrixTTC_PROPERTYNAME));
            _RecetteEncapsulation.RecettePrixTTC = p_Value;
        }
        private string RecetteEncapsulation_RecettePrixTTCFormat_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecettePrixTTCFormat_PROPERTYNAME));
            return _RecetteEncapsulation.RecettePrixTTCFormat;
        }

        private void RecetteEncapsulation_RecettePrixTTCFormat_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecettePrixTTCFormat_PROPERTYNAME));
            _RecetteEncapsulation.RecettePrixTTCFormat = p_Value;
        }
        /// <summary>
        /// The order is nullable, so consumers sorting on it must handle null.
        /// </summary>
        private int? RecetteEncapsulation_RecetteOrdre_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteOrdre_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteOrdre;
        }

        private void RecetteEncapsulation_RecetteOrdre_SetValue(int? p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteOrdre_PROPERTYNAME));
            _RecetteEncapsulation.RecetteOrdre = p_Value;
        }
        private int RecetteEncapsulation_RecetteDispo_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteDispo_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteDispo;
        }

        private void RecetteEncapsulation_RecetteDispo_SetValue(int p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteDispo_PROPERTYNAME));
            _RecetteEncapsulation.RecetteDispo = p_Value;
        }
        private int RecetteEncapsulation_RecetteQuantiteMaximumCommandable_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteQuantiteMaximumCommandable_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteQuantiteMaximumCommandable;
        }

        private void RecetteEncapsulation_RecetteQuantiteMaximumCommandable_SetValue(int p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteQuantiteMaximumCommandable_PROPERTYNAME));
            _RecetteEncapsulation.RecetteQuantiteMaximumCommandable = p_Value;
        }
        private string RecetteEncapsulation_LibelleCommercial_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", LibelleCommercial_PROPERTYNAME));
            return _RecetteEncapsulation.LibelleCommercial;
        }

        private void RecetteEncapsulation_LibelleCommercial_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", LibelleCommercial_PROPERTYNAME));
            _RecetteEncapsulation.LibelleCommercial = p_Value;
        }
        private string RecetteEncapsulation_LibelleTechnique_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", LibelleTechnique_PROPERTYNAME));
            return _RecetteEncapsulation.LibelleTechnique;
        }

        private void RecetteEncapsulation_LibelleTechnique_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", LibelleTechnique_PROPERTYNAME));
            _RecetteEncapsulation.LibelleTechnique = p_Value;
        }
        private bool RecetteEncapsulation_IsLiked_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", IsLiked_PROPERTYNAME));
            return _RecetteEncapsulation.IsLiked;
        }

        private void RecetteEncapsulation_IsLiked_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", IsLiked_PROPERTYNAME));
            _RecetteEncapsulation.IsLiked = p_Value;
        }
        /// <summary>
        /// The list reference is returned as held, not copied. Changes to its contents raise no
        /// property-changed event here.
        /// </summary>
        private List<Quantite> RecetteEncapsulation_ListRecetteQuantiteMax_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", ListRecetteQuantiteMax_PROPERTYNAME));
            return _RecetteEncapsulation.ListRecetteQuantiteMax;
        }

        /// <summary>
        /// Assigning null stores null. Readers of the list must handle that case.
        /// </summary>
        private void RecetteEncapsulation_ListRecetteQuantiteMax_SetValue(List<Quantite> p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", ListRecetteQuantiteMax_PROPERTYNAME));
            _RecetteEncapsulation.ListRecetteQuantiteMax = p_Value;
        }
        private string RecetteEncapsulation_RecetteImageFormatted_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteImageFormatted_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteImageFormatted;
        }

        private void RecetteEncapsulation_RecetteImageFormatted_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteImageFormatted_PROPERTYNAME));
            _RecetteEncapsulation.RecetteImageFormatted = p_Value;
        }
        private int RecetteEncapsulation_ArticleQuantite_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", ArticleQuantite_PROPERTYNAME));
            return _RecetteEncapsulation.ArticleQuantite;
        }

        private void RecetteEncapsulation_ArticleQuantite_SetValue(int p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", ArticleQuantite_PROPERTYNAME));
            _RecetteEncapsulation.ArticleQuantite = p_Value;
        }
        private bool RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME));
            return _RecetteEncapsulation.RecetteIsExhaustiviteAllergenesConnue;
        }

        private void RecetteEncapsulation_RecetteIsExhaustiviteAllergenesConnue_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", RecetteIsExhaustiviteAllergenesConnue_PROPERTYNAME));
            _RecetteEncapsulation.RecetteIsExhaustiviteAllergenesConnue = p_Value;
        }
        private string RecetteEncapsulation_Calorie_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", Calorie_PROPERTYNAME));
            return _RecetteEncapsulation.Calorie;
        }

        private void RecetteEncapsulation_Calorie_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", Calorie_PROPERTYNAME));
            _RecetteEncapsulation.Calorie = p_Value;
        }
        private bool RecetteEncapsulation_AllergenesIsUserToWarn_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", AllergenesIsUserToWarn_PROPERTYNAME));
            return _RecetteEncapsulation.AllergenesIsUserToWarn;
        }

        private void RecetteEncapsulation_AllergenesIsUserToWarn_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", AllergenesIsUserToWarn_PROPERTYNAME));
            _RecetteEncapsulation.AllergenesIsUserToWarn = p_Value;
        }
        /// <summary>
        /// The same applies to the allergen list: item changes are not notified, only replacement
        /// of the whole list through the setter.
        /// </summary>
        private List<Allergene> RecetteEncapsulation_Allergenes_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", Allergenes_PROPERTYNAME));
            return _RecetteEncapsulation.Allergenes;
        }

        private void RecetteEncapsulation_Allergenes_SetValue(List<Allergene> p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", Allergenes_PROPERTYNAME));
            _RecetteEncapsulation.Allergenes = p_Value;
        }
        private string RecetteEncapsulation_AllergenesInformationConvive_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", AllergenesInformationConvive_PROPERTYNAME));
            return _RecetteEncapsulation.AllergenesInformationConvive;
        }

        private void RecetteEncapsulation_AllergenesInformationConvive_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", AllergenesInformationConvive_PROPERTYNAME));
            _RecetteEncapsulation.AllergenesInformationConvive = p_Value;
        }
        private string RecetteEncapsulation_AllergenesTextConcerne_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", AllergenesTextConcerne_PROPERTYNAME));
            return _RecetteEncapsulation.AllergenesTextConcerne;
        }

        private void RecetteEncapsulation_AllergenesTextConcerne_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", AllergenesTextConcerne_PROPERTYNAME));
            _RecetteEncapsulation.AllergenesTextConcerne = p_Value;
        }
        private string RecetteEncapsulation_AllergenesTextNonConcerne_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", AllergenesTextNonConcerne_PROPERTYNAME));
            return _RecetteEncapsulation.AllergenesTextNonConcerne;
        }

        private void RecetteEncapsulation_AllergenesTextNonConcerne_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", AllergenesTextNonConcerne_PROPERTYNAME));
            _RecetteEncapsulation.AllergenesTextNonConcerne = p_Value;
        }
        /// <summary>
        /// The same applies to the label list: only assigning a new list raises MenuLabel's change
        /// event.
        /// </summary>
        private List<MenuLabel> RecetteEncapsulation_MenuLabel_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", MenuLabel_PROPERTYNAME));
            return _RecetteEncapsulation.MenuLabel;
        }

        private void RecetteEncapsulation_MenuLabel_SetValue(List<MenuLabel> p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", MenuLabel_PROPERTYNAME));
            _RecetteEncapsulation.MenuLabel = p_Value;
        }
        private string RecetteEncapsulation_Theme_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", Theme_PROPERTYNAME));
            return _RecetteEncapsulation.Theme;
        }

        private void RecetteEncapsulation_Theme_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", Theme_PROPERTYNAME));
            _RecetteEncapsulation.Theme = p_Value;
        }
        private bool RecetteEncapsulation_IsPlusVisible_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", IsPlusVisible_PROPERTYNAME));
            return _RecetteEncapsulation.IsPlusVisible;
        }

        private void RecetteEncapsulation_IsPlusVisible_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", IsPlusVisible_PROPERTYNAME));
            _RecetteEncapsulation.IsPlusVisible = p_Value;
        }
        private string RecetteEncapsulation_IdForRepasSoir_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", IdForRepasSoir_PROPERTYNAME));
            return _RecetteEncapsulation.IdForRepasSoir;
        }

        private void RecetteEncapsulation_IdForRepasSoir_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", IdForRepasSoir_PROPERTYNAME));
            _RecetteEncapsulation.IdForRepasSoir = p_Value;
        }
        private bool RecetteEncapsulation_IsVisibleIconDisponibility_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", IsVisibleIconDisponibility_PROPERTYNAME));
            return _RecetteEncapsulation.IsVisibleIconDisponibility;
        }

        private void RecetteEncapsulation_IsVisibleIconDisponibility_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", IsVisibleIconDisponibility_PROPERTYNAME));
            _RecetteEncapsulation.IsVisibleIconDisponibility = p_Value;
        }
        private bool RecetteEncapsulation_Orderable_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", Orderable_PROPERTYNAME));
            return _RecetteEncapsulation.Orderable;
        }

        private void RecetteEncapsulation_Orderable_SetValue(bool p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", Orderable_PROPERTYNAME));
            _RecetteEncapsulation.Orderable = p_Value;
        }
        private string RecetteEncapsulation_jaugeURL_GetValue()
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RecetteEncapsulation.", jaugeURL_PROPERTYNAME));
            return _RecetteEncapsulation.jaugeURL;
        }

        private void RecetteEncapsulation_jaugeURL_SetValue(string p_Value)
        {
            if (_RecetteEncapsulation == null)
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RecetteEncapsulation.", jaugeURL_PROPERTYNAME));
            _RecetteEncapsulation.jaugeURL = p_Value;
        }
        #endregion

    }
    #endregion
}
