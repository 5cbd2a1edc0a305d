namespace SolvoVio.Common.ViewModels
{
    using System;
    using Mivetia;
    using Xamarin.Forms;
    using SolvoVio.Common;

    /// <summary>
    /// Base du viewmodel de la Classe AvisItem.
    /// </summary>
    public abstract class AvisItemViewModelBase : Mivetia.ViewModel
    {

	    #region Constants

        /// <summary>
        /// Contient le nom des propriétés à binder pour la vue.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
        /// <summary>
        /// These names are passed to the change notifications and must match the property names
        /// exactly, or a bound view will not refresh.
        /// </summary>
        public const string Contenu_PROPERTYNAME = "Contenu";
        public const string Reponse_PROPERTYNAME = "Reponse";
        public const string CreationDate_PROPERTYNAME = "CreationDate";
        public const string CreationDateFormat_PROPERTYNAME = "CreationDateFormat";
        public const string AvisStatut_PROPERTYNAME = "AvisStatut";
        public const string AvisTendance_PROPERTYNAME = "AvisTendance";
        public const string AvisThemePrincipal_PROPERTYNAME = "AvisThemePrincipal";
        public const string Selection1Label_PROPERTYNAME = "Selection1Label";
        public const string Selection2Label_PROPERTYNAME = "Selection2Label";
        public const string Selection3Label_PROPERTYNAME = "Selection3Label";
        public const string FormattedDateForView_PROPERTYNAME = "FormattedDateForView";
        public const string FormattedDateForDetailView_PROPERTYNAME = "FormattedDateForDetailView";
		
		#endregion

	    #region Fields

	    /// <summary>
	    /// Id
	    /// </summary>
        private int _Id;
	
	    /// <summary>
	    /// Contenu
	    /// </summary>
        private string _Contenu;
	
	    /// <summary>
	    /// Reponse
	    /// </summary>
        private string _Reponse;
	
	    /// <summary>
	    /// CreationDate
	    /// </summary>
        private string _CreationDate;
	
	    /// <summary>
	    /// CreationDateFormat
	    /// </summary>
        private string _CreationDateFormat;
	
	    /// <summary>
	    /// AvisStatut
	    /// </summary>
        private SolvoVio.Common.Models.AvisStatut _AvisStatut;
	
	    /// <summary>
	    /// AvisTendance
	    /// </summary>
        private SolvoVio.Common.Models.AvisTendance _AvisTendance;
	
	    /// <summary>
	    /// AvisThemePrincipal
	    /// </summary>
        private SolvoVio.Common.Models.AvisThemePrincipal _AvisThemePrincipal;
	
	    /// <summary>
	    /// Selection1Label
	    /// </summary>
        private string _Selection1Label;
	
	    /// <summary>
	    /// Selection2Label
	    /// </summary>
        private string _Selection2Label;
	
	    /// <summary>
	    /// Selection3Label
	    /// </summary>
        private string _Selection3Label;
	
	    /// <summary>
	    /// FormattedDateForView
	    /// </summary>
        private string _FormattedDateForView;
	
	    /// <summary>
	    /// FormattedDateForDetailView
	    /// </summary>
        private string _FormattedDateForDetailView;

	    /// <summary>
	    /// Objet encapsulé par l'association AvisThemePrincipal
	    /// </summary>
        private SolvoVio.Common.Models.Avis _AvisThemePrincipalEncapsulation;
		
		#endregion

        #region Properties

        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get
            {
                // The value is read from the wrapped record through the accessor, not from the _Id
                // field, so it reflects any change made directly to the record.
                return GetValue<int>(AvisThemePrincipalEncapsulation_Id_GetValue);
            }
            set
            {
                // The getter, the setter, the property name and the before and after hooks are
                // handed to SetValue. Comparison with the old value, the write and the
                // notification are left to SetValue.
                SetValue<int>(
                                AvisThemePrincipalEncapsulation_Id_GetValue,
                                AvisThemePrincipalEncapsulation_Id_SetValue,
                                value,
                                Id_PROPERTYNAME,
                                DoIdBeforeSet,
                                DoIdAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Id.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Id.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Id.
        /// </summary>
        private void NotifyIdDependencies()
        {
            // This guard comes first so that no dependent notification is raised before
            // initialization. No dependent property is listed yet, so adding one means appending
            // its notification after this line.
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// Contenu
        /// </summary>
        public string Contenu
        {
            get
            {
                // Reads go through the wrapped record and throw when none is set.
                return GetValue<string>(AvisThemePrincipalEncapsulation_Contenu_GetValue);
            }
            set
            {
                // The before hook receives the old and new text and the after hook receives them
                // again once SetValue has run. Both hooks are currently empty.
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_Contenu_GetValue,
                                AvisThemePrincipalEncapsulation_Contenu_SetValue,
                                value,
                                Contenu_PROPERTYNAME,
                                DoContenuBeforeSet,
                                DoContenuAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Contenu.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoContenuBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Contenu.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoContenuAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Contenu.
        /// </summary>
        private void NotifyContenuDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// Reponse
        /// </summary>
        public string Reponse
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_Reponse_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_Reponse_GetValue,
                                AvisThemePrincipalEncapsulation_Reponse_SetValue,
                                value,
                                Reponse_PROPERTYNAME,
                                DoReponseBeforeSet,
                                DoReponseAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Reponse.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoReponseBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Reponse.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoReponseAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Reponse.
        /// </summary>
        private void NotifyReponseDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// CreationDate
        /// </summary>
        public string CreationDate
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_CreationDate_GetValue);
            }
            set
            {
                // CreationDate and CreationDateFormat are separate strings stored on the record.
                // Setting one does not recompute the other or either formatted date.
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_CreationDate_GetValue,
                                AvisThemePrincipalEncapsulation_CreationDate_SetValue,
                                value,
                                CreationDate_PROPERTYNAME,
                                DoCreationDateBeforeSet,
                                DoCreationDateAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de CreationDate.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoCreationDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de CreationDate.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoCreationDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété CreationDate.
        /// </summary>
        private void NotifyCreationDateDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// CreationDateFormat
        /// </summary>
        public string CreationDateFormat
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_CreationDateFormat_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_CreationDateFormat_GetValue,
                                AvisThemePrincipalEncapsulation_CreationDateFormat_SetValue,
                                value,
                                CreationDateFormat_PROPERTYNAME,
                                DoCreationDateFormatBeforeSet,
                                DoCreationDateFormatAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de CreationDateFormat.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoCreationDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de CreationDateFormat.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoCreationDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété CreationDateFormat.
        /// </summary>
        private void NotifyCreationDateFormatDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// AvisStatut
        /// </summary>
        public SolvoVio.Common.Models.AvisStatut AvisStatut
        {
            get
            {
                return GetValue<SolvoVio.Common.Models.AvisStatut>(AvisThemePrincipalEncapsulation_AvisStatut_GetValue);
            }
            set
            {
                SetValue<SolvoVio.Common.Models.AvisStatut>(
                                AvisThemePrincipalEncapsulation_AvisStatut_GetValue,
                                AvisThemePrincipalEncapsulation_AvisStatut_SetValue,
                                value,
                                AvisStatut_PROPERTYNAME,
                                DoAvisStatutBeforeSet,
                                DoAvisStatutAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de AvisStatut.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisStatutBeforeSet(string p_PropertyName, SolvoVio.Common.Models.AvisStatut p_OldValue, SolvoVio.Common.Models.AvisStatut p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de AvisStatut.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisStatutAfterSet(string p_PropertyName, SolvoVio.Common.Models.AvisStatut p_OldValue, SolvoVio.Common.Models.AvisStatut p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété AvisStatut.
        /// </summary>
        private void NotifyAvisStatutDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// AvisTendance
        /// </summary>
        public SolvoVio.Common.Models.AvisTendance AvisTendance
        {
            get
            {
                return GetValue<SolvoVio.Common.Models.AvisTendance>(AvisThemePrincipalEncapsulation_AvisTendance_GetValue);
            }
            set
            {
                SetValue<SolvoVio.Common.Models.AvisTendance>(
                                AvisThemePrincipalEncapsulation_AvisTendance_GetValue,
                                AvisThemePrincipalEncapsulation_AvisTendance_SetValue,
                                value,
                                AvisTendance_PROPERTYNAME,
                                DoAvisTendanceBeforeSet,
                                DoAvisTendanceAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de AvisTendance.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisTendanceBeforeSet(string p_PropertyName, SolvoVio.Common.Models.AvisTendance p_OldValue, SolvoVio.Common.Models.AvisTendance p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de AvisTendance.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisTendanceAfterSet(string p_PropertyName, SolvoVio.Common.Models.AvisTendance p_OldValue, SolvoVio.Common.Models.AvisTendance p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété AvisTendance.
        /// </summary>
        private void NotifyAvisTendanceDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// AvisThemePrincipal
        /// </summary>
        public SolvoVio.Common.Models.AvisThemePrincipal AvisThemePrincipal
        {
            get
            {
                return GetValue<SolvoVio.Common.Models.AvisThemePrincipal>(AvisThemePrincipalEncapsulation_AvisThemePrincipal_GetValue);
            }
            set
            {
                SetValue<SolvoVio.Common.Models.AvisThemePrincipal>(
                                AvisThemePrincipalEncapsulation_AvisThemePrincipal_GetValue,
                                AvisThemePrincipalEncapsulation_AvisThemePrincipal_SetValue,
                                value,
                                AvisThemePrincipal_PROPERTYNAME,
                                DoAvisThemePrincipalBeforeSet,
                                DoAvisThemePrincipalAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de AvisThemePrincipal.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisThemePrincipalBeforeSet(string p_PropertyName, SolvoVio.Common.Models.AvisThemePrincipal p_OldValue, SolvoVio.Common.Models.AvisThemePrincipal p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de AvisThemePrincipal.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoAvisThemePrincipalAfterSet(string p_PropertyName, SolvoVio.Common.Models.AvisThemePrincipal p_OldValue, SolvoVio.Common.Models.AvisThemePrincipal p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété AvisThemePrincipal.
        /// </summary>
        private void NotifyAvisThemePrincipalDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// Selection1Label
        /// </summary>
        public string Selection1Label
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_Selection1Label_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_Selection1Label_GetValue,
                                AvisThemePrincipalEncapsulation_Selection1Label_SetValue,
                                value,
                                Selection1Label_PROPERTYNAME,
                                DoSelection1LabelBeforeSet,
                                DoSelection1LabelAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Selection1Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection1LabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Selection1Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection1LabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Selection1Label.
        /// </summary>
        private void NotifySelection1LabelDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// Selection2Label
        /// </summary>
        public string Selection2Label
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_Selection2Label_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_Selection2Label_GetValue,
                                AvisThemePrincipalEncapsulation_Selection2Label_SetValue,
                                value,
                                Selection2Label_PROPERTYNAME,
                                DoSelection2LabelBeforeSet,
                                DoSelection2LabelAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Selection2Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection2LabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Selection2Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection2LabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Selection2Label.
        /// </summary>
        private void NotifySelection2LabelDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// Selection3Label
        /// </summary>
        public string Selection3Label
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_Selection3Label_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_Selection3Label_GetValue,
                                AvisThemePrincipalEncapsulation_Selection3Label_SetValue,
                                value,
                                Selection3Label_PROPERTYNAME,
                                DoSelection3LabelBeforeSet,
                                DoSelection3LabelAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de Selection3Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection3LabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de Selection3Label.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoSelection3LabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété Selection3Label.
        /// </summary>
        private void NotifySelection3LabelDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// FormattedDateForView
        /// </summary>
        public string FormattedDateForView
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_FormattedDateForView_GetValue);
            }
            set
            {
                // FormattedDateForView is stored and set like any other value. Changing
                // CreationDate does not refresh it, because NotifyCreationDateDependencies raises
                // nothing.
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_FormattedDateForView_GetValue,
                                AvisThemePrincipalEncapsulation_FormattedDateForView_SetValue,
                                value,
                                FormattedDateForView_PROPERTYNAME,
                                DoFormattedDateForViewBeforeSet,
                                DoFormattedDateForViewAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de FormattedDateForView.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoFormattedDateForViewBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de FormattedDateForView.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoFormattedDateForViewAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété FormattedDateForView.
        /// </summary>
        private void NotifyFormattedDateForViewDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        /// <summary>
        /// FormattedDateForDetailView
        /// </summary>
        public string FormattedDateForDetailView
        {
            get
            {
                return GetValue<string>(AvisThemePrincipalEncapsulation_FormattedDateForDetailView_GetValue);
            }
            set
            {
                SetValue<string>(
                                AvisThemePrincipalEncapsulation_FormattedDateForDetailView_GetValue,
                                AvisThemePrincipalEncapsulation_FormattedDateForDetailView_SetValue,
                                value,
                                FormattedDateForDetailView_PROPERTYNAME,
                                DoFormattedDateForDetailViewBeforeSet,
                                DoFormattedDateForDetailViewAfterSet);
            }
        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement avant la modification de FormattedDateForDetailView.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoFormattedDateForDetailViewBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Permet de prendre d'effectuer un traitement après la modification de FormattedDateForDetailView.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Ancienne valeur</param>
        /// <param name="p_NewValue">Nouvelle valeur</param>
        private void DoFormattedDateForDetailViewAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {

        }

        /// <summary>
        /// Cette méthode permet d'executer les NotifyPropertyChanged pour les propriétés
        /// qui dépendent de la propriété FormattedDateForDetailView.
        /// </summary>
        private void NotifyFormattedDateForDetailViewDependencies()
        {
            if(this.IsInitialized == false) return;
        }

        #endregion

        #region Associations functions

        /// <summary>
        /// Cette fonction permet d'accéder à l'objet contenu dans l'association AvisThemePrincipal.
        /// </summary>
        /// <returns>L'objet encapsulé</returns>
        public SolvoVio.Common.Models.Avis GetAvisThemePrincipalEncapsulation()
        {
            // Returns the wrapped record itself, not a copy. Writing through the properties of
            // this view model changes this same object, and so does a direct change made by the
            // caller. A direct change made by the caller raises no change event.
            return _AvisThemePrincipalEncapsulation;
        }

        /// <summary>
        /// Cette fonction permet de mettre à jour l'encapsulation dans le viewModel.
        /// </summary>
        /// <param name="p_Value">Nouvelle valeur de l'encapsulation</param>
        /// <returns></returns>
        public AvisItemViewModel SetAvisThemePrincipalEncapsulation(SolvoVio.Common.Models.Avis p_Value)
        {
            
            // Each previous value is read only when a record is wrapped and the view model is
            // initialized, because the property getters throw when no record is wrapped. In every
            // other case the default of the type is recorded as the old value, for example 0 for
            // Id and null for the strings.
            int l_Id_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(int) : this.Id;
            string l_Contenu_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.Contenu;
            string l_Reponse_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.Reponse;
            string l_CreationDate_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.CreationDate;
            string l_CreationDateFormat_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.CreationDateFormat;
            SolvoVio.Common.Models.AvisStatut l_AvisStatut_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(SolvoVio.Common.Models.AvisStatut) : this.AvisStatut;
            SolvoVio.Common.Models.AvisTendance l_AvisTendance_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(SolvoVio.Common.Models.AvisTendance) : this.AvisTendance;
            SolvoVio.Common.Models.AvisThemePrincipal l_AvisThemePrincipal_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(SolvoVio.Common.Models.AvisThemePrincipal) : this.AvisThemePrincipal;
            string l_Selection1Label_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.Selection1Label;
            string l_Selection2Label_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.Selection2Label;
            string l_Selection3Label_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.Selection3Label;
            string l_FormattedDateForView_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.FormattedDateForView;
            string l_FormattedDateForDetailView_LastValue = (_AvisThemePrincipalEncapsulation == null || this.IsInitialized == false) ? default(string) : this.FormattedDateForDetailView;
            
            // The record is swapped before the new values are read, so the new values come from
            // p_Value and the old values from the record it replaces. Passing null detaches the
            // view model; any later property read or write then throws until a record is set
            // again.
            _AvisThemePrincipalEncapsulation = p_Value;

            // Before initialization the record is still stored, but no change event is raised and
            // no dependency hook runs. The method returns this as AvisItemViewModel, which is null
            // when the instance is another subclass of AvisItemViewModelBase.
            if(this.IsInitialized == false) return this as AvisItemViewModel;

            // When p_Value is null, each new value falls back to the default of its type instead
            // of calling the getter, which would throw.
            int l_Id_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(int) : this.Id;
            string l_Contenu_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.Contenu;
            string l_Reponse_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.Reponse;
            string l_CreationDate_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.CreationDate;
            string l_CreationDateFormat_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.CreationDateFormat;
            SolvoVio.Common.Models.AvisStatut l_AvisStatut_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(SolvoVio.Common.Models.AvisStatut) : this.AvisStatut;
            SolvoVio.Common.Models.AvisTendance l_AvisTendance_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(SolvoVio.Common.Models.AvisTendance) : this.AvisTendance;
            SolvoVio.Common.Models.AvisThemePrincipal l_AvisThemePrincipal_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(SolvoVio.Common.Models.AvisThemePrincipal) : this.AvisThemePrincipal;
            string l_Selection1Label_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.Selection1Label;
            string l_Selection2Label_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.Selection2Label;
            string l_Selection3Label_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.Selection3Label;
            string l_FormattedDateForView_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.FormattedDateForView;
            string l_FormattedDateForDetailView_NewValue = (_AvisThemePrincipalEncapsulation == null) ? default(string) : this.FormattedDateForDetailView;

            // One change event is raised for every property, in the order the constants are
            // declared, even when the old and new values are equal. Each event carries the name,
            // the old value and the new value, and is followed by that property's dependency hook.
            // A listener that reads another property inside its handler may see that property's
            // event arrive later in the sequence.
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, l_Id_LastValue, l_Id_NewValue));
            NotifyIdDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Contenu_PROPERTYNAME, l_Contenu_LastValue, l_Contenu_NewValue));
            NotifyContenuDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Reponse_PROPERTYNAME, l_Reponse_LastValue, l_Reponse_NewValue));
            NotifyReponseDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CreationDate_PROPERTYNAME, l_CreationDate_LastValue, l_CreationDate_NewValue));
            NotifyCreationDateDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CreationDateFormat_PROPERTYNAME, l_CreationDateFormat_LastValue, l_CreationDateFormat_NewValue));
            NotifyCreationDateFormatDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(AvisStatut_PROPERTYNAME, l_AvisStatut_LastValue, l_AvisStatut_NewValue));
            NotifyAvisStatutDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(AvisTendance_PROPERTYNAME, l_AvisTendance_LastValue, l_AvisTendance_NewValue));
            NotifyAvisTendanceDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(AvisThemePrincipal_PROPERTYNAME, l_AvisThemePrincipal_LastValue, l_AvisThemePrincipal_NewValue));
            NotifyAvisThemePrincipalDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Selection1Label_PROPERTYNAME, l_Selection1Label_LastValue, l_Selection1Label_NewValue));
            NotifySelection1LabelDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Selection2Label_PROPERTYNAME, l_Selection2Label_LastValue, l_Selection2Label_NewValue));
            NotifySelection2LabelDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Selection3Label_PROPERTYNAME, l_Selection3Label_LastValue, l_Selection3Label_NewValue));
            NotifySelection3LabelDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(FormattedDateForView_PROPERTYNAME, l_FormattedDateForView_LastValue, l_FormattedDateForView_NewValue));
            NotifyFormattedDateForViewDependencies();
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(FormattedDateForDetailView_PROPERTYNAME, l_FormattedDateForDetailView_LastValue, l_FormattedDateForDetailView_NewValue));
            NotifyFormattedDateForDetailViewDependencies();

            // Returns the same instance so calls can be chained. The as cast gives null when the
            // runtime type is not AvisItemViewModel.
            return this as AvisItemViewModel;
        }

        #endregion

        #region Encapsulation functions

        private int AvisThemePrincipalEncapsulation_Id_GetValue()
        {
            // Every accessor in this region throws when no record is wrapped. Reading or writing
            // any public property before SetAvisThemePrincipalEncapsulation has received a
            // non-null record therefore fails.
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Id;
        }

        private void AvisThemePrincipalEncapsulation_Id_SetValue(int p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));}
            // The value is written straight into the wrapped record. The view model keeps no copy,
            // so the record always holds the current value.
            _AvisThemePrincipalEncapsulation.Id = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_Contenu_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Contenu_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Contenu;
        }

        private void AvisThemePrincipalEncapsulation_Contenu_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Contenu_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.Contenu = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_Reponse_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Reponse_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Reponse;
        }

        private void AvisThemePrincipalEncapsulation_Reponse_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Reponse_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.Reponse = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_CreationDate_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", CreationDate_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.CreationDate;
        }

        private void AvisThemePrincipalEncapsulation_CreationDate_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", CreationDate_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.CreationDate = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_CreationDateFormat_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", CreationDateFormat_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.CreationDateFormat;
        }

        private void AvisThemePrincipalEncapsulation_CreationDateFormat_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", CreationDateFormat_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.CreationDateFormat = p_Value;
        }

        private SolvoVio.Common.Models.AvisStatut AvisThemePrincipalEncapsulation_AvisStatut_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", AvisStatut_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.AvisStatut;
        }

        private void AvisThemePrincipalEncapsulation_AvisStatut_SetValue(SolvoVio.Common.Models.AvisStatut p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", AvisStatut_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.AvisStatut = p_Value;
        }

        private SolvoVio.Common.Models.AvisTendance AvisThemePrincipalEncapsulation_AvisTendance_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", AvisTendance_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.AvisTendance;
        }

        private void AvisThemePrincipalEncapsulation_AvisTendance_SetValue(SolvoVio.Common.Models.AvisTendance p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", AvisTendance_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.AvisTendance = p_Value;
        }

        private SolvoVio.Common.Models.AvisThemePrincipal AvisThemePrincipalEncapsulation_AvisThemePrincipal_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", AvisThemePrincipal_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.AvisThemePrincipal;
        }

        private void AvisThemePrincipalEncapsulation_AvisThemePrincipal_SetValue(SolvoVio.Common.Models.AvisThemePrincipal p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", AvisThemePrincipal_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.AvisThemePrincipal = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_Selection1Label_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Selection1Label_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Selection1Label;
        }

        private void AvisThemePrincipalEncapsulation_Selection1Label_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Selection1Label_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.Selection1Label = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_Selection2Label_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Selection2Label_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Selection2Label;
        }

        private void AvisThemePrincipalEncapsulation_Selection2Label_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Selection2Label_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.Selection2Label = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_Selection3Label_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Selection3Label_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.Selection3Label;
        }

        private void AvisThemePrincipalEncapsulation_Selection3Label_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Selection3Label_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.Selection3Label = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_FormattedDateForView_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", FormattedDateForView_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.FormattedDateForView;
        }

        private void AvisThemePrincipalEncapsulation_FormattedDateForView_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", FormattedDateForView_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.FormattedDateForView = p_Value;
        }

        private string AvisThemePrincipalEncapsulation_FormattedDateForDetailView_GetValue()
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", FormattedDateForDetailView_PROPERTYNAME));}
            return _AvisThemePrincipalEncapsulation.FormattedDateForDetailView;
        }

        private void AvisThemePrincipalEncapsulation_FormattedDateForDetailView_SetValue(string p_Value)
        {
            if(_AvisThemePrincipalEncapsulation == null){throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", FormattedDateForDetailView_PROPERTYNAME));}
            _AvisThemePrincipalEncapsulation.FormattedDateForDetailView = p_Value;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor sets no record, so the wrapped record stays null until
        /// SetAvisThemePrincipalEncapsulation is called.
        /// </summary>
        protected AvisItemViewModelBase():base(){}
        
        #endregion

    }    
} 
