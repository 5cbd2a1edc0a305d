/*
 * Wraps a TypeMenu model for binding and exposes its Nom and Id through the inherited GetValue and
 * SetValue, with reads and writes going straight to the model. Both properties throw when no model
 * is set. SetTypeMenuEncapsulation swaps the model and, once the view model is initialized, raises
 * a change event for each property with its old and new value, followed by that property's
 * dependency hook.
 */
using System;
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Concrete type that SetTypeMenuEncapsulation returns so calls can be chained.
    /// </summary>
    public class TypeMenuViewModel : TypeMenuViewModelBase
    {
    }

    public abstract class TypeMenuViewModelBase : ViewModel
    {
        public const string Nom_PROPERTYNAME = "Nom";
        public const string Id_PROPERTYNAME = "Id";
        private string _Nom;
        private int _Id;
        /// <summary>
        /// The wrapped model. It is null until set, and while it is null both properties throw.
        /// </summary>
        private SolvoVio.Common.Models.TypeMenu _TypeMenuEncapsulation;
        public string Nom
        {
            get { return GetValue(() => TypeMenuEncapsulation_Nom_GetValue()); }

            set
            {
                SetValue(
                    getter : () => TypeMenuEncapsulation_Nom_GetValue(),
                    setter : (v) => TypeMenuEncapsulation_Nom_SetValue(v),
                    newValue : value,
                    affectedProperty : Nom_PROPERTYNAME,
                    beforeSetter : DoNomBeforeSet,
                    afterSetter : DoNomAfterSet);
            }
        }

        private 
        void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private 
        void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        void NotifyNomDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// An int property, so its hooks take int old and new values, unlike the string hooks of
        /// Nom.
        /// </summary>
        public int Id
        {
            get { return GetValue(() => TypeMenuEncapsulation_Id_GetValue()); }

            set
            {
                SetValue(
                    getter : () => TypeMenuEncapsulation_Id_GetValue(),
                    setter : (v) => TypeMenuEncapsulation_Id_SetValue(v),
                    newValue : value,
                    affectedProperty : Id_PROPERTYNAME,
                    beforeSetter : DoIdBeforeSet,
                    afterSetter : DoIdAfterSet);
            }
        }

        private 
        void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private 
        void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void NotifyIdDependencies()
        {
            if (!IsInitialized) return;
        }

        public SolvoVio.Common.Models.TypeMenu GetTypeMenuEncapsulation()
        {
            return _TypeMenuEncapsulation;
        }

        /// <summary>
        /// Reads old values before the swap and new ones after it. It uses null for Nom and 0 for
        /// Id when there is no model, and for old values also before initialization.
        /// </summary>
        public 
        TypeMenuViewModel
        SetTypeMenuEncapsulation(SolvoVio.Common.Models.TypeMenu p_Value)
        {
            string oldNomValue = (_TypeMenuEncapsulation == null || !IsInitialized) ? null : Nom;
            // Because 0 is used when there is no model, going from no model to one whose Id is 0
            // raises an Id event with old 0 and new 0.
            int oldIdValue = (_TypeMenuEncapsulation == null || !IsInitialized) ? 0 : Id;

            _TypeMenuEncapsulation = p_Value;

            // Before initialization the swap is silent and the instance is returned without any
            // event.
            if (!IsInitialized) return this as TypeMenuViewModel;

            string newNomValue = _TypeMenuEncapsulation == null ? null : Nom;
            int newIdValue = _TypeMenuEncapsulation == null ? 0 : Id;

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, oldNomValue, newNomValue));
            NotifyNomDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldIdValue, newIdValue));
            NotifyIdDependencies();

            return this as TypeMenuViewModel;
        }

        /// <summary>
        /// Throws a plain Exception when no model is set; otherwise returns the model's Nom.
        /// </summary>
        string TypeMenuEncapsulation_Nom_GetValue()
        {
						if (_TypeMenuEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TypeMenuEncapsulation.", Nom_PROPERTYNAME));
            }

            return _TypeMenuEncapsulation.Nom;
        }

        void TypeMenuEncapsulation_Nom_SetValue(string p_Value)
        {
            if (_TypeMenuEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TypeMenuEncapsulation.", Nom_PROPERTYNAME));
            }

            _TypeMenuEncapsulation.Nom = p_Value;
        }

        int TypeMenuEncapsulation_Id_GetValue()
        {
						if (_TypeMenuEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TypeMenuEncapsulation.", Id_PROPERTYNAME));
            }

            return _TypeMenuEncapsulation.Id;
        }

        /// <summary>
        /// Writes Id into the model, throwing first if there is none.
        /// </summary>
        void TypeMenuEncapsulation_Id_SetValue(int p_Value)
        {
            if (_TypeMenuEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TypeMenuEncapsulation.", Id_PROPERTYNAME));
            }

            _TypeMenuEncapsulation.Id = p_Value;
        }
    }
}
