/*
 * Wraps a Ville model for binding, passing its Id and Nom through the inherited GetValue and
 * SetValue straight to the model, and throwing when no model is set. SetVilleEncapsulation
 * replaces the model and, once the view model is initialized, raises Id and then Nom change events
 * with their old and new values, each followed by its dependency hook.
 */
using System;
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public class VilleViewModel : VilleViewModelBase
    {
    }

    /// <summary>
    /// Holds the wrapped Ville. Both properties need a model set through SetVilleEncapsulation
    /// before use.
    /// </summary>
    public abstract class VilleViewModelBase : ViewModel
    {
        public const string Id_PROPERTYNAME = "Id";
        public const string Nom_PROPERTYNAME = "Nom";
        private int _Id;
        private string _Nom;
        /// <summary>
        /// The wrapped model. It is null until set, and while it is null Id and Nom throw on get or
        /// set.
        /// </summary>
        private SolvoVio.Common.Models.Ville _VilleEncapsulation;
        /// <summary>
        /// Reads and writes the model's Id; its hooks take int old and new values.
        /// </summary>
        public int Id
        {
            get { return GetValue(() => VilleEncapsulation_Id_GetValue()); }

            set
            {
                SetValue(
                    getter : () => VilleEncapsulation_Id_GetValue(),
                    setter : (v) => VilleEncapsulation_Id_SetValue(v),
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

        public string Nom
        {
            get { return GetValue(() => VilleEncapsulation_Nom_GetValue()); }

            set
            {
                SetValue(
                    getter : () => VilleEncapsulation_Nom_GetValue(),
                    setter : (v) => VilleEncapsulation_Nom_SetValue(v),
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

        public SolvoVio.Common.Models.Ville GetVilleEncapsulation()
        {
            return _VilleEncapsulation;
        }

        /// <summary>
        /// Old values are taken before the swap and new ones after it, so each event reports the
        /// change across the swap. Example: going from a Ville with Nom "A" to null gives a Nom
        /// event with old "A" and new null.
        /// </summary>
        public 
        VilleViewModel
        SetVilleEncapsulation(SolvoVio.Common.Models.Ville p_Value)
        {
            // With no model, or before initialization, Id is reported as 0 and Nom as null instead
            // of calling the getters, which would throw.
            int oldIdValue = (_VilleEncapsulation == null || !IsInitialized) ? 0 : Id;
            string oldNomValue = (_VilleEncapsulation == null || !IsInitialized) ? null : Nom;

            _VilleEncapsulation = p_Value;

            // Before initialization the model changes silently and no event or hook runs.
            if (!IsInitialized) return this as VilleViewModel;

            // A null new model gives 0 and null, so clearing the model raises events rather than
            // throwing.
            int newIdValue = _VilleEncapsulation == null ? 0 : Id;
            string newNomValue = _VilleEncapsulation == null ? null : Nom;

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldIdValue, newIdValue));
            NotifyIdDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, oldNomValue, newNomValue));
            NotifyNomDependencies();

            return this as VilleViewModel;
        }

        /// <summary>
        /// Throws a plain Exception when no model is set; otherwise returns the model's Id.
        /// </summary>
        int VilleEncapsulation_Id_GetValue()
        {
						if (_VilleEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur VilleEncapsulation.", Id_PROPERTYNAME));
            }

            return _VilleEncapsulation.Id;
        }

        void VilleEncapsulation_Id_SetValue(int p_Value)
        {
            if (_VilleEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur VilleEncapsulation.", Id_PROPERTYNAME));
            }

            _VilleEncapsulation.Id = p_Value;
        }

        string VilleEncapsulation_Nom_GetValue()
        {
						if (_VilleEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur VilleEncapsulation.", Nom_PROPERTYNAME));
            }

            return _VilleEncapsulation.Nom;
        }

        /// <summary>
        /// Writes Nom into the model, throwing first if there is none, and raises no event itself.
        /// </summary>
        void VilleEncapsulation_Nom_SetValue(string p_Value)
        {
            if (_VilleEncapsulation == null)
						{
								throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur VilleEncapsulation.", Nom_PROPERTYNAME));
            }

            _VilleEncapsulation.Nom = p_Value;
        }
    }
}
