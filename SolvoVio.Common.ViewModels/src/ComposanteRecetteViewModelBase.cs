namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using System;
    using System.Collections.Generic;

    using SolvoVio.Common.Models;

    /// <summary>
    /// Implémentation de la ViewModel de base du modèle d'encapsulation <see cref="ComposanteRecette"/>.
    /// </summary>
    /// <remarks>
    /// L'utilisation de cette classe de base permet de concentrer d'éventuels évolutions/adaptations du ViewModel lié de manière automatique pour l'encapsulation du modèle.
    /// Si des évolutions s'avèrent nécessaires, vous pouvez les appliquer directement dans cette classe de base ou bien redéfinir ponctuellement dans la classe héritée.
    /// </remarks>
    public abstract class ComposanteRecetteViewModelBase : ViewModel
    {
        /// <summary>
        /// Nom de la propriété FormattedImage
        /// </summary>
        public const string FormattedImage_PROPERTYNAME = "FormattedImage";

        /// <summary>
        /// Nom de la propriété IsVisible
        /// </summary>
        public const string IsVisible_PROPERTYNAME = "IsVisible";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur ComposanteRecetteId
        /// </summary>
        public const string ComposanteRecetteId_PROPERTYNAME = "ComposanteRecetteId";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur ComposanteRecetteNom
        /// </summary>
        public const string ComposanteRecetteNom_PROPERTYNAME = "ComposanteRecetteNom";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur ComposanteRecetteImage
        /// </summary>
        public const string ComposanteRecetteImage_PROPERTYNAME = "ComposanteRecetteImage";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur ComposanteRecetteLogicValue
        /// </summary>
        public const string ComposanteRecetteLogicValue_PROPERTYNAME = "ComposanteRecetteLogicValue";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur ComposanteRecetteOrdre
        /// </summary>
        public const string ComposanteRecetteOrdre_PROPERTYNAME = "ComposanteRecetteOrdre";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur Recettes
        /// </summary>
        public const string Recettes_PROPERTYNAME = "Recettes";

        /// <summary>
        /// Modèle d'encapsulation
        /// </summary>
        private SolvoVio.Common.Models.ComposanteRecette _ComposanteRecetteEncapsulation;

        /// <summary>
        /// Property FormattedImage
        /// </summary>
        private string _FormattedImage;
        /// <summary>
        /// Accès à la propriété FormattedImage pour le Binding
        /// </summary>
        public string FormattedImage
        {
            // FormattedImage is held by the view model itself, not by the wrapped record, so
            // swapping the record neither changes it nor announces it.
            get
            {
                return GetValue(() => _FormattedImage);
            }
            set
            {
                // The before and after hooks receive the property name and the old and new values,
                // and the write goes to the private field.
                SetValue(() => _FormattedImage, v => _FormattedImage = v, value, FormattedImage_PROPERTYNAME, DoFormattedImageBeforeSet, DoFormattedImageAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la propriété FormattedImage
        /// </summary>
        private void DoFormattedImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la propriété FormattedImage
        /// </summary>
        private void DoFormattedImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la propriété FormattedImage
        /// </summary>
        private void NotifyFormattedImageDependencies()
          {
              // Dependency hooks act only after initialization, matching the point at which
              // SetComposanteRecetteEncapsulation starts raising events.
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Property IsVisible
        /// </summary>
        private bool _IsVisible;
        /// <summary>
        /// Accès à la propriété IsVisible pour le Binding
        /// </summary>
        public bool IsVisible
        {
            // IsVisible is screen state kept on the view model. It survives a change of wrapped
            // record and is not part of the batch of notifications.
            get
            {
                return GetValue(() => _IsVisible);
            }
            set
            {
                SetValue(() => _IsVisible, v => _IsVisible = v, value, IsVisible_PROPERTYNAME, DoIsVisibleBeforeSet, DoIsVisibleAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la propriété IsVisible
        /// </summary>
        private void DoIsVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la propriété IsVisible
        /// </summary>
        private void DoIsVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la propriété IsVisible
        /// </summary>
        private void NotifyIsVisibleDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "ComposanteRecetteId" de "ComposanteRecette"
        /// </summary>
        public int ComposanteRecetteId
        {
            get
            {
                // Reading any wrapped property requires a record; without one, the helper throws
                // instead of returning a default.
                return GetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteId_GetValue());
            }
            set
            {
                // The wrapped record's field is written directly, so the record itself, and not a
                // copy, holds the new identifier.
                SetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteId_GetValue(), v => ComposanteRecetteEncapsulation_ComposanteRecetteId_SetValue(v), value, ComposanteRecetteId_PROPERTYNAME, DoComposanteRecetteIdBeforeSet, DoComposanteRecetteIdAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation ComposanteRecetteId
        /// </summary>
        private void DoComposanteRecetteIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation ComposanteRecetteId
        /// </summary>
        private void DoComposanteRecetteIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation ComposanteRecetteId
        /// </summary>
        private void NotifyComposanteRecetteIdDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "ComposanteRecetteNom" de "ComposanteRecette"
        /// </summary>
        public string ComposanteRecetteNom
        {
            get
            {
                return GetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteNom_GetValue());
            }
            set
            {
                SetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteNom_GetValue(), v => ComposanteRecetteEncapsulation_ComposanteRecetteNom_SetValue(v), value, ComposanteRecetteNom_PROPERTYNAME, DoComposanteRecetteNomBeforeSet, DoComposanteRecetteNomAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation ComposanteRecetteNom
        /// </summary>
        private void DoComposanteRecetteNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation ComposanteRecetteNom
        /// </summary>
        private void DoComposanteRecetteNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation ComposanteRecetteNom
        /// </summary>
        private void NotifyComposanteRecetteNomDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "ComposanteRecetteImage" de "ComposanteRecette"
        /// </summary>
        public string ComposanteRecetteImage
        {
            get
            {
                return GetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteImage_GetValue());
            }
            set
            {
                SetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteImage_GetValue(), v => ComposanteRecetteEncapsulation_ComposanteRecetteImage_SetValue(v), value, ComposanteRecetteImage_PROPERTYNAME, DoComposanteRecetteImageBeforeSet, DoComposanteRecetteImageAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation ComposanteRecetteImage
        /// </summary>
        private void DoComposanteRecetteImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation ComposanteRecetteImage
        /// </summary>
        private void DoComposanteRecetteImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation ComposanteRecetteImage
        /// </summary>
        private void NotifyComposanteRecetteImageDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "ComposanteRecetteLogicValue" de "ComposanteRecette"
        /// </summary>
        public string ComposanteRecetteLogicValue
        {
            get
            {
                return GetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteLogicValue_GetValue());
            }
            set
            {
                SetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteLogicValue_GetValue(), v => ComposanteRecetteEncapsulation_ComposanteRecetteLogicValue_SetValue(v), value, ComposanteRecetteLogicValue_PROPERTYNAME, DoComposanteRecetteLogicValueBeforeSet, DoComposanteRecetteLogicValueAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation ComposanteRecetteLogicValue
        /// </summary>
        private void DoComposanteRecetteLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation ComposanteRecetteLogicValue
        /// </summary>
        private void DoComposanteRecetteLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation ComposanteRecetteLogicValue
        /// </summary>
        private void NotifyComposanteRecetteLogicValueDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "ComposanteRecetteOrdre" de "ComposanteRecette"
        /// </summary>
        public int ComposanteRecetteOrdre
        {
            get
            {
                return GetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteOrdre_GetValue());
            }
            set
            {
                SetValue(() => ComposanteRecetteEncapsulation_ComposanteRecetteOrdre_GetValue(), v => ComposanteRecetteEncapsulation_ComposanteRecetteOrdre_SetValue(v), value, ComposanteRecetteOrdre_PROPERTYNAME, DoComposanteRecetteOrdreBeforeSet, DoComposanteRecetteOrdreAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation ComposanteRecetteOrdre
        /// </summary>
        private void DoComposanteRecetteOrdreBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation ComposanteRecetteOrdre
        /// </summary>
        private void DoComposanteRecetteOrdreAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation ComposanteRecetteOrdre
        /// </summary>
        private void NotifyComposanteRecetteOrdreDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "Recettes" de "ComposanteRecette"
        /// </summary>
        public  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  Recettes
        {
            get
            {
                // This is the same list instance the record holds, so changes made through it are
                // changes to the record's list.
                return GetValue(() => ComposanteRecetteEncapsulation_Recettes_GetValue());
            }
            set
            {
                // Assigning replaces the record's list reference; the previous list is no longer
                // reachable through this view model.
                SetValue(() => ComposanteRecetteEncapsulation_Recettes_GetValue(), v => ComposanteRecetteEncapsulation_Recettes_SetValue(v), value, Recettes_PROPERTYNAME, DoRecettesBeforeSet, DoRecettesAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation Recettes
        /// </summary>
        private void DoRecettesBeforeSet(string p_PropertyName,  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  p_OldValue,  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation Recettes
        /// </summary>
        private void DoRecettesAfterSet(string p_PropertyName,  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  p_OldValue,  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation Recettes
        /// </summary>
        private void NotifyRecettesDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne le model d'encapsulation
        /// </summary>
        public SolvoVio.Common.Models.ComposanteRecette GetComposanteRecetteEncapsulation()
        {
            // This returns the wrapped instance itself, so edits made to it bypass the change
            // events of this view model.
            return _ComposanteRecetteEncapsulation;
        }

        /// <summary>
        /// Définit le model d'encapsulation
        /// </summary>
        public ComposanteRecetteViewModel SetComposanteRecetteEncapsulation(SolvoVio.Common.Models.ComposanteRecette  p_Value)
        {
// Old values are read only when a record is already wrapped and the view model is initialized.
// Otherwise the getters would throw on a missing record, so each old value falls back to the type
// default: 0 for the ints and null for the strings and the list.
int prev_ComposanteRecetteId = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? ComposanteRecetteId : default(int);
string prev_ComposanteRecetteNom = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? ComposanteRecetteNom : default(string);
string prev_ComposanteRecetteImage = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? ComposanteRecetteImage : default(string);
string prev_ComposanteRecetteLogicValue = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? ComposanteRecetteLogicValue : default(string);
int prev_ComposanteRecetteOrdre = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? ComposanteRecetteOrdre : default(int);
System.Collections.Generic.List<SolvoVio.Common.Models.Recette> prev_Recettes = (_ComposanteRecetteEncapsulation != null && IsInitialized) ? Recettes : default(System.Collections.Generic.List<SolvoVio.Common.Models.Recette>);

            // The new record is stored before any notification, so handlers that read a property
            // back during the events already see the new record's values.
            _ComposanteRecetteEncapsulation = p_Value;

            // Before initialization the record is swapped silently and no change event is raised.
            // A record assigned during setup is therefore never announced field by field.
            if (!IsInitialized)
            {
// The cast yields null when the instance is not a
// SolvoVio.Common.ViewModels.ComposanteRecetteViewModel, so chained calls need that concrete type.
return this as ComposanteRecetteViewModel;
}

// Passing null unwraps the record. Every current value then becomes the type default, so the
// screen receives old-to-default events, while later reads of these properties throw.
int current_ComposanteRecetteId = _ComposanteRecetteEncapsulation != null ? ComposanteRecetteId : default(int);
string current_ComposanteRecetteNom = _ComposanteRecetteEncapsulation != null ? ComposanteRecetteNom : default(string);
string current_ComposanteRecetteImage = _ComposanteRecetteEncapsulation != null ? ComposanteRecetteImage : default(string);
string current_ComposanteRecetteLogicValue = _ComposanteRecetteEncapsulation != null ? ComposanteRecetteLogicValue : default(string);
int current_ComposanteRecetteOrdre = _ComposanteRecetteEncapsulation != null ? ComposanteRecetteOrdre : default(int);
System.Collections.Generic.List<SolvoVio.Common.Models.Recette> current_Recettes = _ComposanteRecetteEncapsulation != null ? Recettes : default(System.Collections.Generic.List<SolvoVio.Common.Models.Recette>);

// Each property gets its own event carrying both the old and the new value, even when they are
// equal. For example, swapping a record with Ordre 2 for one with Ordre 5 sends
// ComposanteRecetteOrdre 2 to 5, and Ordre 3 to 3 is still sent.
NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ComposanteRecetteId_PROPERTYNAME, prev_ComposanteRecetteId, current_ComposanteRecetteId));

// The dependency hook runs right after its own property's event, so anything derived from the
// identifier is refreshed before the next property is announced.
NotifyComposanteRecetteIdDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ComposanteRecetteNom_PROPERTYNAME, prev_ComposanteRecetteNom, current_ComposanteRecetteNom));

NotifyComposanteRecetteNomDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ComposanteRecetteImage_PROPERTYNAME, prev_ComposanteRecetteImage, current_ComposanteRecetteImage));

NotifyComposanteRecetteImageDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ComposanteRecetteLogicValue_PROPERTYNAME, prev_ComposanteRecetteLogicValue, current_ComposanteRecetteLogicValue));

NotifyComposanteRecetteLogicValueDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ComposanteRecetteOrdre_PROPERTYNAME, prev_ComposanteRecetteOrdre, current_ComposanteRecetteOrdre));

NotifyComposanteRecetteOrdreDependencies();

// The list is announced by reference. Items added to or removed from the same list raise no event
// here; only replacing the list does.
NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Recettes_PROPERTYNAME, prev_Recettes, current_Recettes));

NotifyRecettesDependencies();
return this as ComposanteRecetteViewModel;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private int ComposanteRecetteEncapsulation_ComposanteRecetteId_GetValue()
        {
            // Every get helper requires a wrapped record and throws a plain Exception when none is
            // set; callers must wrap a record before binding.
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteId_PROPERTYNAME));
            }

            return _ComposanteRecetteEncapsulation.ComposanteRecetteId;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_ComposanteRecetteId_SetValue(int p_Value)
        {
            // The set helpers throw under the same rule, so writes made before a record is wrapped
            // are rejected rather than buffered.
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteId_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.ComposanteRecetteId = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private string ComposanteRecetteEncapsulation_ComposanteRecetteNom_GetValue()
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteNom_PROPERTYNAME));
            }

            return _ComposanteRecetteEncapsulation.ComposanteRecetteNom;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_ComposanteRecetteNom_SetValue(string p_Value)
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteNom_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.ComposanteRecetteNom = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private string ComposanteRecetteEncapsulation_ComposanteRecetteImage_GetValue()
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteImage_PROPERTYNAME));
            }

            return _ComposanteRecetteEncapsulation.ComposanteRecetteImage;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_ComposanteRecetteImage_SetValue(string p_Value)
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteImage_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.ComposanteRecetteImage = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private string ComposanteRecetteEncapsulation_ComposanteRecetteLogicValue_GetValue()
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteLogicValue_PROPERTYNAME));
            }

            return _ComposanteRecetteEncapsulation.ComposanteRecetteLogicValue;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_ComposanteRecetteLogicValue_SetValue(string p_Value)
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteLogicValue_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.ComposanteRecetteLogicValue = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private int ComposanteRecetteEncapsulation_ComposanteRecetteOrdre_GetValue()
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteOrdre_PROPERTYNAME));
            }

            return _ComposanteRecetteEncapsulation.ComposanteRecetteOrdre;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_ComposanteRecetteOrdre_SetValue(int p_Value)
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", ComposanteRecetteOrdre_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.ComposanteRecetteOrdre = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        private  System.Collections.Generic.List<SolvoVio.Common.Models.Recette>  ComposanteRecetteEncapsulation_Recettes_GetValue()
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ComposanteRecetteEncapsulation.", Recettes_PROPERTYNAME));
            }

            // This returns the stored reference, which may be null if the record holds no list.
            return _ComposanteRecetteEncapsulation.Recettes;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "ComposanteRecette".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ComposanteRecetteEncapsulation_Recettes_SetValue(System.Collections.Generic.List<SolvoVio.Common.Models.Recette> p_Value)
        {
            if (_ComposanteRecetteEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ComposanteRecetteEncapsulation.", Recettes_PROPERTYNAME));
            }

            _ComposanteRecetteEncapsulation.Recettes = p_Value;
        }
    }
}
