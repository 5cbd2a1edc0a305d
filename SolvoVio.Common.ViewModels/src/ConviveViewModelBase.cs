namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using System;

    using SolvoVio.Common.Models;

    /// <summary>
    /// Implémentation de la ViewModel de base du modèle d'encapsulation <see cref="Convive"/>.
    /// </summary>
    /// <remarks>
    /// L'utilisation de cette classe de base permet de concentrer d'éventuels évolutions/adaptations du ViewModel lié de manière automatique pour l'encapsulation du modèle.
    /// Si des évolutions s'avèrent nécessaires, vous pouvez les appliquer directement dans cette classe de base ou bien redéfinir ponctuellement dans la classe héritée.
    /// </remarks>
    public abstract class ConviveViewModelBase : ViewModel
    {
        /// <summary>
        /// Nom de la propriété d'encapsulation sur Id
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur Nom
        /// </summary>
        public const string Nom_PROPERTYNAME = "Nom";

        /// <summary>
        /// Nom de la propriété d'encapsulation sur LogicValue
        /// </summary>
        public const string LogicValue_PROPERTYNAME = "LogicValue";

        /// <summary>
        /// Modèle d'encapsulation
        /// </summary>
        private SolvoVio.Common.Models.Convive _ConviveEncapsulation;

        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "Id" de "Convive"
        /// </summary>
        public string Id
        {
            get
            {
                return GetValue(() => ConviveEncapsulation_Id_GetValue());
            }
            set
            {
                // Id is a string here, unlike the integer identifier of the recipe category, and
                // it is written straight into the wrapped diner record.
                SetValue(() => ConviveEncapsulation_Id_GetValue(), v => ConviveEncapsulation_Id_SetValue(v), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation Id
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation Id
        /// </summary>
        private void DoIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation Id
        /// </summary>
        private void NotifyIdDependencies()
          {
              // Dependency hooks act only once the view model is initialized.
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "Nom" de "Convive"
        /// </summary>
        public string Nom
        {
            get
            {
                return GetValue(() => ConviveEncapsulation_Nom_GetValue());
            }
            set
            {
                SetValue(() => ConviveEncapsulation_Nom_GetValue(), v => ConviveEncapsulation_Nom_SetValue(v), value, Nom_PROPERTYNAME, DoNomBeforeSet, DoNomAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation Nom
        /// </summary>
        private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation Nom
        /// </summary>
        private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation Nom
        /// </summary>
        private void NotifyNomDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne la valeur d'encapsulation de la propriété "LogicValue" de "Convive"
        /// </summary>
        public string LogicValue
        {
            get
            {
                return GetValue(() => ConviveEncapsulation_LogicValue_GetValue());
            }
            set
            {
                SetValue(() => ConviveEncapsulation_LogicValue_GetValue(), v => ConviveEncapsulation_LogicValue_SetValue(v), value, LogicValue_PROPERTYNAME, DoLogicValueBeforeSet, DoLogicValueAfterSet);
            }
        }

        /// <summary>
        /// Méthode appelée avant de modifier la valeur d'encapsulation LogicValue
        /// </summary>
        private void DoLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée après avoir modifié la valeur d'encapsulation LogicValue
        /// </summary>
        private void DoLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode appelée afin de notifier les dépendances sur la valeur d'encapsulation LogicValue
        /// </summary>
        private void NotifyLogicValueDependencies()
          {
              if(IsInitialized)
          {
}
}
        /// <summary>
        /// Retourne le model d'encapsulation
        /// </summary>
        public SolvoVio.Common.Models.Convive GetConviveEncapsulation()
        {
            // This returns the wrapped instance itself; edits made directly to it raise no change
            // event on this view model.
            return _ConviveEncapsulation;
        }

        /// <summary>
        /// Définit le model d'encapsulation
        /// </summary>
        public ConviveViewModel SetConviveEncapsulation(SolvoVio.Common.Models.Convive  p_Value)
        {
// Old values are captured only when a record is wrapped and the view model is initialized.
// Otherwise the getters would throw, so null is used as the old value.
string prev_Id = (_ConviveEncapsulation != null && IsInitialized) ? Id : default(string);
string prev_Nom = (_ConviveEncapsulation != null && IsInitialized) ? Nom : default(string);
string prev_LogicValue = (_ConviveEncapsulation != null && IsInitialized) ? LogicValue : default(string);

            // The record is replaced before the current values are read, so the events describe
            // the switch from the old record to the new one.
            _ConviveEncapsulation = p_Value;

            // Before initialization the swap is silent: no event and no dependency hook runs.
            if (!IsInitialized)
            {
// The cast yields null unless the instance is a SolvoVio.Common.ViewModels.ConviveViewModel.
return this as ConviveViewModel;
}

// Wrapping null makes every current value null, so the screen is told each field became null,
// while later reads throw.
string current_Id = _ConviveEncapsulation != null ? Id : default(string);
string current_Nom = _ConviveEncapsulation != null ? Nom : default(string);
string current_LogicValue = _ConviveEncapsulation != null ? LogicValue : default(string);

// One event per property carries the old and new values and is raised even when both are equal,
// for example when a record with the same Nom replaces the previous one.
NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, prev_Id, current_Id));

// Each dependency hook follows its own property's event, so derived values update in the same
// order as the fields.
NotifyIdDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, prev_Nom, current_Nom));

NotifyNomDependencies();

NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LogicValue_PROPERTYNAME, prev_LogicValue, current_LogicValue));

NotifyLogicValueDependencies();
return this as ConviveViewModel;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        private string ConviveEncapsulation_Id_GetValue()
        {
            // The property is readable only while a diner record is wrapped; otherwise a plain
            // Exception is thrown.
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ConviveEncapsulation.", Id_PROPERTYNAME));
            }

            return _ConviveEncapsulation.Id;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ConviveEncapsulation_Id_SetValue(string p_Value)
        {
            // Writes need a wrapped record as well and throw instead of being kept until one is
            // set.
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ConviveEncapsulation.", Id_PROPERTYNAME));
            }

            _ConviveEncapsulation.Id = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        private string ConviveEncapsulation_Nom_GetValue()
        {
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ConviveEncapsulation.", Nom_PROPERTYNAME));
            }

            return _ConviveEncapsulation.Nom;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ConviveEncapsulation_Nom_SetValue(string p_Value)
        {
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ConviveEncapsulation.", Nom_PROPERTYNAME));
            }

            _ConviveEncapsulation.Nom = p_Value;
        }

        /// <summary>
        /// Retourne le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        private string ConviveEncapsulation_LogicValue_GetValue()
        {
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ConviveEncapsulation.", LogicValue_PROPERTYNAME));
            }

            return _ConviveEncapsulation.LogicValue;
        }

        /// <summary>
        /// Définit le modèle d'encapsulation du contexte dans le modèle "Convive".
        /// </summary>
        /// <param name="p_Value">Valeur à définir dans le modèle d'encapsulation.</param>
        private void ConviveEncapsulation_LogicValue_SetValue(string p_Value)
        {
            if (_ConviveEncapsulation == null)
            {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ConviveEncapsulation.", LogicValue_PROPERTYNAME));
            }

            _ConviveEncapsulation.LogicValue = p_Value;
        }
    }
}
