using SolvoVio.Common.Models;
using Mivetia;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolvoVio.Common.ViewModels {
    /// <summary>
    /// Wraps a FormuleSimple model: every public property reads and writes straight through to that
    /// model, so nothing is stored in the view model itself.
    /// </summary>
    public abstract class FormuleSimpleViewModelBase : ViewModel {
        #region Constantes
        public const string Id_PROPERTYNAME = "Id";
        public const string Label_PROPERTYNAME = "Label";
        public const string Description_PROPERTYNAME = "Description";
        public const string DateDebut_PROPERTYNAME = "DateDebut";
        public const string DateDebutFormat_PROPERTYNAME = "DateDebutFormat";
        public const string DateFin_PROPERTYNAME = "DateFin";
        public const string DateFinFormat_PROPERTYNAME = "DateFinFormat";
        public const string PrixTTC_PROPERTYNAME = "PrixTTC";
        public const string PrixTTCFormat_PROPERTYNAME = "PrixTTCFormat";
        public const string Composantes_PROPERTYNAME = "Composantes";
        #endregion

        #region Champs
        /// <summary>
        /// These backing fields are never read or written; the values live in the wrapped model.
        /// </summary>
        private int _Id;
        private string _Label;
        private string _Description;
        private string _DateDebut;
        private string _DateDebutFormat;
        private string _DateFin;
        private string _DateFinFormat;
        private double? _PrixTTC;
        private string _PrixTTCFormat;
        private List<FormuleSimpleComposante> _Composantes;
        private FormuleSimple _FormuleSimpleEncapsulation;
        #endregion

        #region Constructeurs

        /// <summary>
        /// Initialise dans un nouveau process le ViewModel "FormuleSimpleViewModel"
        /// </summary>
        protected FormuleSimpleViewModelBase() {
        }
        #endregion

        #region Propri√©t√©s
        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "Id"
        /// </summary>
        public int Id {
            // Reads through the wrapped model, so this throws if no model has been set.
            get { return GetValue(FormuleSimpleEncapsulation_Id_GetValue); }
            set {
                // SetValue is given the getter, setter and both hooks; the model must be set or
                // the setter throws.
                SetValue(FormuleSimpleEncapsulation_Id_GetValue, FormuleSimpleEncapsulation_Id_SetValue, value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "Id" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "Id" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "Id"
        /// </summary>
        private void NotifyIdDependencies() {
            // Empty for now: a dependent property would raise its change here, and only once
            // initialised.
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "Label"
        /// </summary>
        public string Label {
            get { return GetValue(FormuleSimpleEncapsulation_Label_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_Label_GetValue, FormuleSimpleEncapsulation_Label_SetValue, value, Label_PROPERTYNAME, DoLabelBeforeSet, DoLabelAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "Label" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "Label" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "Label"
        /// </summary>
        private void NotifyLabelDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "Description"
        /// </summary>
        public string Description {
            get { return GetValue(FormuleSimpleEncapsulation_Description_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_Description_GetValue, FormuleSimpleEncapsulation_Description_SetValue, value, Description_PROPERTYNAME, DoDescriptionBeforeSet, DoDescriptionAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "Description" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "Description" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "Description"
        /// </summary>
        private void NotifyDescriptionDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "DateDebut"
        /// </summary>
        public string DateDebut {
            get { return GetValue(FormuleSimpleEncapsulation_DateDebut_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_DateDebut_GetValue, FormuleSimpleEncapsulation_DateDebut_SetValue, value, DateDebut_PROPERTYNAME, DoDateDebutBeforeSet, DoDateDebutAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "DateDebut" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateDebutBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "DateDebut" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateDebutAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "DateDebut"
        /// </summary>
        private void NotifyDateDebutDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "DateDebutFormat"
        /// </summary>
        public string DateDebutFormat {
            get { return GetValue(FormuleSimpleEncapsulation_DateDebutFormat_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_DateDebutFormat_GetValue, FormuleSimpleEncapsulation_DateDebutFormat_SetValue, value, DateDebutFormat_PROPERTYNAME, DoDateDebutFormatBeforeSet, DoDateDebutFormatAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "DateDebutFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateDebutFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "DateDebutFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateDebutFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "DateDebutFormat"
        /// </summary>
        private void NotifyDateDebutFormatDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "DateFin"
        /// </summary>
        public string DateFin {
            get { return GetValue(FormuleSimpleEncapsulation_DateFin_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_DateFin_GetValue, FormuleSimpleEncapsulation_DateFin_SetValue, value, DateFin_PROPERTYNAME, DoDateFinBeforeSet, DoDateFinAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "DateFin" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateFinBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "DateFin" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateFinAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "DateFin"
        /// </summary>
        private void NotifyDateFinDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "DateFinFormat"
        /// </summary>
        public string DateFinFormat {
            get { return GetValue(FormuleSimpleEncapsulation_DateFinFormat_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_DateFinFormat_GetValue, FormuleSimpleEncapsulation_DateFinFormat_SetValue, value, DateFinFormat_PROPERTYNAME, DoDateFinFormatBeforeSet, DoDateFinFormatAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "DateFinFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateFinFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "DateFinFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoDateFinFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "DateFinFormat"
        /// </summary>
        private void NotifyDateFinFormatDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "PrixTTC"
        /// </summary>
        public double? PrixTTC {
            // Nullable: a price left unset stays null rather than becoming zero.
            get { return GetValue(FormuleSimpleEncapsulation_PrixTTC_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_PrixTTC_GetValue, FormuleSimpleEncapsulation_PrixTTC_SetValue, value, PrixTTC_PROPERTYNAME, DoPrixTTCBeforeSet, DoPrixTTCAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "PrixTTC" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoPrixTTCBeforeSet(string p_PropertyName, double? p_OldValue, double? p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "PrixTTC" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoPrixTTCAfterSet(string p_PropertyName, double? p_OldValue, double? p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "PrixTTC"
        /// </summary>
        private void NotifyPrixTTCDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "PrixTTCFormat"
        /// </summary>
        public string PrixTTCFormat {
            get { return GetValue(FormuleSimpleEncapsulation_PrixTTCFormat_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_PrixTTCFormat_GetValue, FormuleSimpleEncapsulation_PrixTTCFormat_SetValue, value, PrixTTCFormat_PROPERTYNAME, DoPrixTTCFormatBeforeSet, DoPrixTTCFormatAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "PrixTTCFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoPrixTTCFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "PrixTTCFormat" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoPrixTTCFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "PrixTTCFormat"
        /// </summary>
        private void NotifyPrixTTCFormatDependencies() {
            if (IsInitialized) {
            }
        }

        /// <summary>
        /// Retourne ou initialise la valeur de la propri√©t√© "Composantes"
        /// </summary>
        public List<FormuleSimpleComposante> Composantes {
            // Returns the model's own list, so changing its items raises no change event here.
            get { return GetValue(FormuleSimpleEncapsulation_Composantes_GetValue); }
            set {
                SetValue(FormuleSimpleEncapsulation_Composantes_GetValue, FormuleSimpleEncapsulation_Composantes_SetValue, value, Composantes_PROPERTYNAME, DoComposantesBeforeSet, DoComposantesAfterSet);
            }
        }

        /// <summary>
        /// Permet de faire des traitements avant d'√©crire la propri√©t√© "Composantes" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoComposantesBeforeSet(string p_PropertyName, List<FormuleSimpleComposante> p_OldValue, List<FormuleSimpleComposante> p_NewValue) {
        }

        /// <summary>
        /// Permet de faire des traitements apr√®s la modification de la propri√©t√© "Composantes" sans lever d'√©v√®nement
        /// </summary>
        /// <param name="p_OldValue">Valeur avant modification</param>
        /// <param name="p_NewValue">Valeur apr√®s modification</param>
        private void DoComposantesAfterSet(string p_PropertyName, List<FormuleSimpleComposante> p_OldValue, List<FormuleSimpleComposante> p_NewValue) {
        }

        /// <summary>
        /// Force la notification des propri√©t√©s d√©pendantes de "Composantes"
        /// </summary>
        private void NotifyComposantesDependencies() {
            if (IsInitialized) {
            }
        }
        #endregion
        #region Propre au model parent

        /// <summary>
        /// Retourne la valeur du model d'encapsulation
        /// </summary>
        public FormuleSimple GetFormuleSimpleEncapsulation() {
            // May return null when no model has been set yet.
            return _FormuleSimpleEncapsulation;
        }

        /// <summary>
        /// D√©finit le model d'encapsulation [Many To One]
        /// </summary>
        /// <param name="p_Value">Le model d'encapsulation</param>
        public FormuleSimpleViewModel SetFormuleSimpleEncapsulation(FormuleSimple p_Value) {
            // Old values are read before the swap; with no model or before initialisation the
            // getters would throw, so defaults (0 or null) stand in instead.
            int l_OldFormuleSimpleEncapsulation_Id = (_FormuleSimpleEncapsulation == null || !IsInitialized ? 0 : this.Id);
            string l_OldFormuleSimpleEncapsulation_Label = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.Label);
            string l_OldFormuleSimpleEncapsulation_Description = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.Description);
            string l_OldFormuleSimpleEncapsulation_DateDebut = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.DateDebut);
            string l_OldFormuleSimpleEncapsulation_DateDebutFormat = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.DateDebutFormat);
            string l_OldFormuleSimpleEncapsulation_DateFin = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.DateFin);
            string l_OldFormuleSimpleEncapsulation_DateFinFormat = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.DateFinFormat);
            Double? l_OldFormuleSimpleEncapsulation_PrixTTC = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.PrixTTC);
            string l_OldFormuleSimpleEncapsulation_PrixTTCFormat = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.PrixTTCFormat);
            List<FormuleSimpleComposante> l_OldFormuleSimpleEncapsulation_Composantes = (_FormuleSimpleEncapsulation == null || !IsInitialized ? null : this.Composantes);
            // The swap happens here, between capturing old values and reading new ones; moving it
            // breaks the old/new pairs sent to listeners.
            _FormuleSimpleEncapsulation = p_Value;

            // Notification des changements
            if (IsInitialized) {
                // New values also fall back to 0 or null when the model was set to null, since the
                // getters throw on a missing model.
                int l_NewFormuleSimpleEncapsulation_Id = (_FormuleSimpleEncapsulation == null ? 0 : this.Id);
                string l_NewFormuleSimpleEncapsulation_Label = (_FormuleSimpleEncapsulation == null ? null : this.Label);
                string l_NewFormuleSimpleEncapsulation_Description = (_FormuleSimpleEncapsulation == null ? null : this.Description);
                string l_NewFormuleSimpleEncapsulation_DateDebut = (_FormuleSimpleEncapsulation == null ? null : this.DateDebut);
                string l_NewFormuleSimpleEncapsulation_DateDebutFormat = (_FormuleSimpleEncapsulation == null ? null : this.DateDebutFormat);
                string l_NewFormuleSimpleEncapsulation_DateFin = (_FormuleSimpleEncapsulation == null ? null : this.DateFin);
                string l_NewFormuleSimpleEncapsulation_DateFinFormat = (_FormuleSimpleEncapsulation == null ? null : this.DateFinFormat);
                Double? l_NewFormuleSimpleEncapsulation_PrixTTC = (_FormuleSimpleEncapsulation == null ? default(Double?) : this.PrixTTC);
                string l_NewFormuleSimpleEncapsulation_PrixTTCFormat = (_FormuleSimpleEncapsulation == null ? null : this.PrixTTCFormat);
                List<FormuleSimpleComposante> l_NewFormuleSimpleEncapsulation_Composantes = (_FormuleSimpleEncapsulation == null ? null : this.Composantes);
                // Each property raises its change with old and new values, then its dependency
                // hook; the order follows the property list.
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.Id_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_Id, l_NewFormuleSimpleEncapsulation_Id));
                NotifyIdDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.Label_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_Label, l_NewFormuleSimpleEncapsulation_Label));
                NotifyLabelDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.Description_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_Description, l_NewFormuleSimpleEncapsulation_Description));
                NotifyDescriptionDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.DateDebut_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_DateDebut, l_NewFormuleSimpleEncapsulation_DateDebut));
                NotifyDateDebutDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.DateDebutFormat_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_DateDebutFormat, l_NewFormuleSimpleEncapsulation_DateDebutFormat));
                NotifyDateDebutFormatDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.DateFin_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_DateFin, l_NewFormuleSimpleEncapsulation_DateFin));
                NotifyDateFinDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.DateFinFormat_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_DateFinFormat, l_NewFormuleSimpleEncapsulation_DateFinFormat));
                NotifyDateFinFormatDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.PrixTTC_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_PrixTTC, l_NewFormuleSimpleEncapsulation_PrixTTC));
                NotifyPrixTTCDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.PrixTTCFormat_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_PrixTTCFormat, l_NewFormuleSimpleEncapsulation_PrixTTCFormat));
                NotifyPrixTTCFormatDependencies();
                NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FormuleSimpleViewModel.Composantes_PROPERTYNAME, l_OldFormuleSimpleEncapsulation_Composantes, l_NewFormuleSimpleEncapsulation_Composantes));
                NotifyComposantesDependencies();
            }
            // Returns this as FormuleSimpleViewModel for chaining; on a class not derived from
            // that type the result is null.
            return this as FormuleSimpleViewModel;
        }

        #region Accesseurs de proxy vers le model d'encapsulation

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->Id"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private int FormuleSimpleEncapsulation_Id_GetValue() {
            // Every accessor fails loudly when no model is set, rather than returning a default.
            if (_FormuleSimpleEncapsulation == null) {
                // The message carries the property name so the failing binding can be found.
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Id_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.Id;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->Id"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_Id_SetValue(int p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Id_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.Id = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->Label"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_Label_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Label_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.Label;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->Label"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_Label_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Label_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.Label = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->Description"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_Description_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Description_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.Description;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->Description"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_Description_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Description_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.Description = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->DateDebut"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_DateDebut_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateDebut_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.DateDebut;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->DateDebut"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_DateDebut_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateDebut_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.DateDebut = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->DateDebutFormat"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_DateDebutFormat_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateDebutFormat_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.DateDebutFormat;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->DateDebutFormat"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_DateDebutFormat_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateDebutFormat_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.DateDebutFormat = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->DateFin"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_DateFin_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateFin_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.DateFin;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->DateFin"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_DateFin_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateFin_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.DateFin = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->DateFinFormat"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_DateFinFormat_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateFinFormat_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.DateFinFormat;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->DateFinFormat"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_DateFinFormat_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.DateFinFormat_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.DateFinFormat = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->PrixTTC"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private Double? FormuleSimpleEncapsulation_PrixTTC_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.PrixTTC_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.PrixTTC;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->PrixTTC"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_PrixTTC_SetValue(Double? p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.PrixTTC_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.PrixTTC = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->PrixTTCFormat"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private string FormuleSimpleEncapsulation_PrixTTCFormat_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.PrixTTCFormat_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.PrixTTCFormat;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->PrixTTCFormat"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_PrixTTCFormat_SetValue(string p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.PrixTTCFormat_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.PrixTTCFormat = p_Value;
        }

        /// <summary>
        /// Retourne la valeur de la propri√©t√© "FormuleSimpleEncapsulation->Composantes"
        /// </summary>
        /// <returns>La valeur de la propri√©t√©</returns>
        private List<FormuleSimpleComposante> FormuleSimpleEncapsulation_Composantes_GetValue() {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Composantes_PROPERTYNAME));
            }
            return _FormuleSimpleEncapsulation.Composantes;
        }

        /// <summary>
        /// D√©finit la valeur de la propri√©t√© "_FormuleSimpleEncapsulation->Composantes"
        /// </summary>
        /// <param name="p_Value">La valeur de la propri√©t√©</param>
        private void FormuleSimpleEncapsulation_Composantes_SetValue(List<FormuleSimpleComposante> p_Value) {
            if (_FormuleSimpleEncapsulation == null) {
                throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur FormuleSimpleEncapsulation.{0}", FormuleSimpleViewModel.Composantes_PROPERTYNAME));
            }
            _FormuleSimpleEncapsulation.Composantes = p_Value;
        }
        #endregion
        #endregion
    }
}
