using System;
using System.ComponentModel;

namespace Mivetia
{
    /// <summary>
    /// Marque un ViewModel de l'application.
    /// </summary>
    public interface IViewModel
    {
    }

    /// <summary>
    /// Objet observable : notification des propriétés, des erreurs, et validation.
    /// </summary>
    public interface IObservableObject : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        bool Validate(bool p_CompleteValidation = true);
    }

    /// <summary>
    /// Classe de base des ViewModels. Elle porte l'accès aux services du framework.
    /// </summary>
    public abstract class ViewModel : ObservableObject, IViewModel
    {
        protected ViewModel()
        {
            // A view model built with new reaches the same services as one resolved from the
            // container; a parent may hand over its own with Services = ....
            Services = Framework.Services;
        }

        /// <summary>
        /// Services du framework utilisés par le ViewModel.
        /// </summary>
        public IService Services { get; set; }

        /// <summary>
        /// Same as ObservableObject.SetValue, under the parameter names the generated view models
        /// use. Positional calls bind here.
        /// </summary>
        protected new void SetValue<T>(Func<T> getter, Action<T> setter, T newValue, string affectedProperty, Action<string, T, T> beforeSetter = null, Action<string, T, T> afterSetter = null)
        {
            base.SetValue(getter, setter, newValue, affectedProperty, beforeSetter, afterSetter);
        }
    }

    /// <summary>
    /// Contexte passé aux règles de validation.
    /// </summary>
    public interface IValidationContext
    {
        /// <summary>
        /// True for a validation of every property, false for the partial one that follows a
        /// change.
        /// </summary>
        bool CompleteValidation { get; }

        /// <summary>
        /// Efface toutes les erreurs de l'objet.
        /// </summary>
        void ClearErrors();

        /// <summary>
        /// Ajoute une erreur sur chacune des propriétés données.
        /// </summary>
        void AddError(string p_Message, params string[] p_Properties);
    }

    /// <summary>
    /// Contexte de validation d'un ObservableObject : il renvoie vers les méthodes de l'objet.
    /// </summary>
    public class ObservableObjectValidationContext : IValidationContext
    {
        private Action _ClearErrors;
        private Action<string, string[]> _AddError;

        public ObservableObjectValidationContext(Action p_ClearErrors, Action<string, string[]> p_AddError, bool p_CompleteValidation)
        {
            _ClearErrors = p_ClearErrors;
            _AddError = p_AddError;
            CompleteValidation = p_CompleteValidation;
        }

        public bool CompleteValidation { get; private set; }

        public void ClearErrors()
        {
            _ClearErrors();
        }

        public void AddError(string p_Message, params string[] p_Properties)
        {
            _AddError(p_Message, p_Properties);
        }
    }

    /// <summary>
    /// Une erreur de validation sur une propriété.
    /// </summary>
    public class ObservableObjectDataErrorInfo
    {
        public ObservableObjectDataErrorInfo(string p_PropertyName, string p_Message)
        {
            PropertyName = p_PropertyName;
            Message = p_Message;
        }

        public string PropertyName { get; private set; }

        public string Message { get; private set; }

        /// <summary>
        /// The message, so that a view showing GetErrors shows the text.
        /// </summary>
        public override string ToString()
        {
            return Message;
        }
    }

    /// <summary>
    /// PropertyChanged avec l'ancienne et la nouvelle valeur. Un nom terminé par "[]" signale un
    /// changement du contenu d'une liste.
    /// </summary>
    public class AdvancedPropertyChangeEventArgs : PropertyChangedEventArgs
    {
        public AdvancedPropertyChangeEventArgs(string p_PropertyName)
            : base(p_PropertyName)
        {
        }

        public AdvancedPropertyChangeEventArgs(string p_PropertyName, object p_OldValue, object p_NewValue)
            : base(p_PropertyName)
        {
            OldValue = p_OldValue;
            NewValue = p_NewValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }

    /// <summary>
    /// Etat de travail d'un ObservableObject (BeginWork / EndWork).
    /// </summary>
    public enum WorkingState
    {
        Normal,
        IsWorking
    }

    /// <summary>
    /// Valeur par défaut d'un type.
    /// </summary>
    public static class Default
    {
        public static T GetValue<T>()
        {
            return default(T);
        }
    }
}
