/*
 * Wraps one SolvoVio.Common.Models.PaiementLibre model and exposes eleven of its properties
 * through a Mivetia.ViewModel. Each public property reaches the model only through a private pair
 * of accessor methods, which throw System.Exception while no model is attached. The property
 * passes that pair, together with before and after hooks, to the inherited GetValue and SetValue.
 * SetPaiementLibreEncapsulation swaps the wrapped model. Once the view model is initialized, it
 * snapshots all eleven values before and after the swap and raises one
 * AdvancedPropertyChangeEventArgs per property, each followed by that property's dependency
 * method.
 */
#region Creation d'un Item d'un Paiement Libre [SolvoVio.Common.Models.PaiementLibre] Header

using System;
using Mivetia.MicroFramework;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Starts with no wrapped model; SetPaiementLibreEncapsulation attaches one, and it may be
    /// called again to replace the model or to detach it with null.
    /// </summary>
    public abstract class PaymentFreeItemViewModelBase : Mivetia.ViewModel
    {
        #region Definition Model d'encapsulation de base

        #region Id

        #region PropertyName Id_PROPERTYNAME

        /// <summary>
        /// Equals the property's own name; the Id setter passes it to SetValue and
        /// SetPaiementLibreEncapsulation puts it in the Id change notification, so the string and
        /// the property name stay in step only if both are edited together.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL Id [Int32]

        private int _Id;

        #endregion //VARIABLES LOCAL Id

        #region PROPRIETE Id  [Int32]

        /// <summary>
        /// The value lives in the wrapped model, not in this object: reads and writes go through
        /// PaiementLibreEncapsulation_Id_GetValue and PaiementLibreEncapsulation_Id_SetValue, so
        /// replacing the model changes what Id returns.
        /// </summary>
        public int Id
        {
            get { 
                // GetValue receives the accessor delegate instead of a value; that accessor throws
                // while no model is attached.
                return GetValue<int>(PaiementLibreEncapsulation_Id_GetValue);
            }
            set {
                // SetValue receives the read and write accessors, the new value, the name used for
                // notification and the two hooks; whatever checks and notifications follow are
                // done by the inherited Mivetia.ViewModel, not here.
                SetValue<int>(
                    getter: PaiementLibreEncapsulation_Id_GetValue,
                    setter: PaiementLibreEncapsulation_Id_SetValue,
                    newValue: value,
                    propertyName: Id_PROPERTYNAME,
                    doBeforeSet: DoIdBeforeSet,
                    doAfterSet: DoIdAfterSet); 
            }
        }

        #endregion //PROPRIETE Id


        #region Notification de modification de l'attribut Id du modele PaiementLibre

        /// <summary>
        /// Passed to SetValue as doBeforeSet, with the property name and the old and new Id; it
        /// holds no statements, so code added here runs at the before-write point of every Id set.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Passed to SetValue as doAfterSet with the same three arguments; it also holds no
        /// statements.
        /// </summary>
        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// In this class it is called only from SetPaiementLibreEncapsulation, right after the Id
        /// notification; the Id setter does not call it.
        /// </summary>
        private void NotifyIdDependencies()
        {

            // On that path the guard never returns early, since SetPaiementLibreEncapsulation has
            // already returned when not initialized; past the guard nothing else runs.
            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut Id du modele PaiementLibre

        #endregion // Id

        #region Montant

        #region PropertyName Montant_PROPERTYNAME

        /// <summary>
        /// Name of the Montant property, used like the Id name by the setter and by the swap
        /// notification.
        /// </summary>
        public const string Montant_PROPERTYNAME = "Montant";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL Montant [Double]

        private double _Montant;

        #endregion //VARIABLES LOCAL Montant

        #region PROPRIETE Montant  [Double]

        /// <summary>
        /// Amount held as a double in the wrapped model; a swap to a null model reports 0.0 as its
        /// new value.
        /// </summary>
        public double Montant
        {
            get { 
                return GetValue<double>(PaiementLibreEncapsulation_Montant_GetValue);
            }
            set {
                SetValue<double>(
                    getter: PaiementLibreEncapsulation_Montant_GetValue,
                    setter: PaiementLibreEncapsulation_Montant_SetValue,
                    newValue: value,
                    propertyName: Montant_PROPERTYNAME,
                    doBeforeSet: DoMontantBeforeSet,
                    doAfterSet: DoMontantAfterSet); 
            }
        }

        #endregion //PROPRIETE Montant


        #region Notification de modification de l'attribut Montant du modele PaiementLibre

        /// <summary>
        /// The Montant hooks receive the old and new double values and, like the Id hooks, contain
        /// no statements.
        /// </summary>
        private void DoMontantBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void DoMontantAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        /// <summary>
        /// Reached only after the Montant notification in SetPaiementLibreEncapsulation; beyond the
        /// IsInitialized guard it does nothing.
        /// </summary>
        private void NotifyMontantDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut Montant du modele PaiementLibre

        #endregion // Montant

        #region MontantFormat

        #region PropertyName MontantFormat_PROPERTYNAME

        public const string MontantFormat_PROPERTYNAME = "MontantFormat";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL MontantFormat [String]

        private string _MontantFormat;

        #endregion //VARIABLES LOCAL MontantFormat

        #region PROPRIETE MontantFormat  [String]

        /// <summary>
        /// String kept in the wrapped model next to Montant; the getter returns null whenever the
        /// model holds null, and a swap to a null model reports null.
        /// </summary>
        public string MontantFormat
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_MontantFormat_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_MontantFormat_GetValue,
                    setter: PaiementLibreEncapsulation_MontantFormat_SetValue,
                    newValue: value,
                    propertyName: MontantFormat_PROPERTYNAME,
                    doBeforeSet: DoMontantFormatBeforeSet,
                    doAfterSet: DoMontantFormatAfterSet); 
            }
        }

        #endregion //PROPRIETE MontantFormat


        #region Notification de modification de l'attribut MontantFormat du modele PaiementLibre

        private void DoMontantFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoMontantFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Dependency step for MontantFormat; it holds only the IsInitialized guard.
        /// </summary>
        private void NotifyMontantFormatDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut MontantFormat du modele PaiementLibre

        #endregion // MontantFormat

        #region ReferenceConvive

        #region PropertyName ReferenceConvive_PROPERTYNAME

        public const string ReferenceConvive_PROPERTYNAME = "ReferenceConvive";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL ReferenceConvive [String]

        private string _ReferenceConvive;

        #endregion //VARIABLES LOCAL ReferenceConvive

        #region PROPRIETE ReferenceConvive  [String]

        /// <summary>
        /// String taken from the wrapped model's ReferenceConvive; the set accessor handed to
        /// SetValue throws while no model is attached.
        /// </summary>
        public string ReferenceConvive
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_ReferenceConvive_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_ReferenceConvive_GetValue,
                    setter: PaiementLibreEncapsulation_ReferenceConvive_SetValue,
                    newValue: value,
                    propertyName: ReferenceConvive_PROPERTYNAME,
                    doBeforeSet: DoReferenceConviveBeforeSet,
                    doAfterSet: DoReferenceConviveAfterSet); 
            }
        }

        #endregion //PROPRIETE ReferenceConvive


        #region Notification de modification de l'attribut ReferenceConvive du modele PaiementLibre

        /// <summary>
        /// Before-set hook for ReferenceConvive with no statements; its old and new strings may
        /// each be null.
        /// </summary>
        private void DoReferenceConviveBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoReferenceConviveAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyReferenceConviveDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut ReferenceConvive du modele PaiementLibre

        #endregion // ReferenceConvive

        #region CommentaireConvive

        #region PropertyName CommentaireConvive_PROPERTYNAME

        public const string CommentaireConvive_PROPERTYNAME = "CommentaireConvive";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL CommentaireConvive [String]

        private string _CommentaireConvive;

        #endregion //VARIABLES LOCAL CommentaireConvive

        #region PROPRIETE CommentaireConvive  [String]

        /// <summary>
        /// Read from and written to the wrapped model's CommentaireConvive; null is accepted, and
        /// null is the value reported after a swap to a null model.
        /// </summary>
        public string CommentaireConvive
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_CommentaireConvive_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_CommentaireConvive_GetValue,
                    setter: PaiementLibreEncapsulation_CommentaireConvive_SetValue,
                    newValue: value,
                    propertyName: CommentaireConvive_PROPERTYNAME,
                    doBeforeSet: DoCommentaireConviveBeforeSet,
                    doAfterSet: DoCommentaireConviveAfterSet); 
            }
        }

        #endregion //PROPRIETE CommentaireConvive


        #region Notification de modification de l'attribut CommentaireConvive du modele PaiementLibre

        private void DoCommentaireConviveBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCommentaireConviveAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Dependency step for CommentaireConvive, called only from the swap.
        /// </summary>
        private void NotifyCommentaireConviveDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut CommentaireConvive du modele PaiementLibre

        #endregion // CommentaireConvive

        #region CreationDate

        #region PropertyName CreationDate_PROPERTYNAME

        public const string CreationDate_PROPERTYNAME = "CreationDate";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL CreationDate [String]

        private string _CreationDate;

        #endregion //VARIABLES LOCAL CreationDate

        #region PROPRIETE CreationDate  [String]

        /// <summary>
        /// Typed as string, not DateTime, both here and in the wrapped model, so this class does no
        /// parsing or formatting of the date.
        /// </summary>
        public string CreationDate
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_CreationDate_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_CreationDate_GetValue,
                    setter: PaiementLibreEncapsulation_CreationDate_SetValue,
                    newValue: value,
                    propertyName: CreationDate_PROPERTYNAME,
                    doBeforeSet: DoCreationDateBeforeSet,
                    doAfterSet: DoCreationDateAfterSet); 
            }
        }

        #endregion //PROPRIETE CreationDate


        #region Notification de modification de l'attribut CreationDate du modele PaiementLibre

        /// <summary>
        /// The CreationDate hooks see the raw string values around the write to the model's
        /// CreationDate.
        /// </summary>
        private void DoCreationDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCreationDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyCreationDateDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut CreationDate du modele PaiementLibre

        #endregion // CreationDate

        #region CreationDateFormat

        #region PropertyName CreationDateFormat_PROPERTYNAME

        public const string CreationDateFormat_PROPERTYNAME = "CreationDateFormat";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL CreationDateFormat [String]

        private string _CreationDateFormat;

        #endregion //VARIABLES LOCAL CreationDateFormat

        #region PROPRIETE CreationDateFormat  [String]

        /// <summary>
        /// Stored and notified apart from CreationDate; nothing in this class links the two, so
        /// setting one leaves the other as it was.
        /// </summary>
        public string CreationDateFormat
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_CreationDateFormat_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_CreationDateFormat_GetValue,
                    setter: PaiementLibreEncapsulation_CreationDateFormat_SetValue,
                    newValue: value,
                    propertyName: CreationDateFormat_PROPERTYNAME,
                    doBeforeSet: DoCreationDateFormatBeforeSet,
                    doAfterSet: DoCreationDateFormatAfterSet); 
            }
        }

        #endregion //PROPRIETE CreationDateFormat


        #region Notification de modification de l'attribut CreationDateFormat du modele PaiementLibre

        private void DoCreationDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCreationDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyCreationDateFormatDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut CreationDateFormat du modele PaiementLibre

        #endregion // CreationDateFormat

        #region UpdateDate

        #region PropertyName UpdateDate_PROPERTYNAME

        public const string UpdateDate_PROPERTYNAME = "UpdateDate";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL UpdateDate [String]

        private string _UpdateDate;

        #endregion //VARIABLES LOCAL UpdateDate

        #region PROPRIETE UpdateDate  [String]

        /// <summary>
        /// String copy of the model's UpdateDate; like CreationDate, it is neither parsed nor
        /// checked here.
        /// </summary>
        public string UpdateDate
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_UpdateDate_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_UpdateDate_GetValue,
                    setter: PaiementLibreEncapsulation_UpdateDate_SetValue,
                    newValue: value,
                    propertyName: UpdateDate_PROPERTYNAME,
                    doBeforeSet: DoUpdateDateBeforeSet,
                    doAfterSet: DoUpdateDateAfterSet); 
            }
        }

        #endregion //PROPRIETE UpdateDate


        #region Notification de modification de l'attribut UpdateDate du modele PaiementLibre

        private void DoUpdateDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUpdateDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Dependency step for UpdateDate, run after its notification in the swap.
        /// </summary>
        private void NotifyUpdateDateDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut UpdateDate du modele PaiementLibre

        #endregion // UpdateDate

        #region UpdateDateFormat

        #region PropertyName UpdateDateFormat_PROPERTYNAME

        public const string UpdateDateFormat_PROPERTYNAME = "UpdateDateFormat";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL UpdateDateFormat [String]

        private string _UpdateDateFormat;

        #endregion //VARIABLES LOCAL UpdateDateFormat

        #region PROPRIETE UpdateDateFormat  [String]

        /// <summary>
        /// Named after UpdateDate but independent of it in this class; each is read and written on
        /// its own.
        /// </summary>
        public string UpdateDateFormat
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_UpdateDateFormat_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_UpdateDateFormat_GetValue,
                    setter: PaiementLibreEncapsulation_UpdateDateFormat_SetValue,
                    newValue: value,
                    propertyName: UpdateDateFormat_PROPERTYNAME,
                    doBeforeSet: DoUpdateDateFormatBeforeSet,
                    doAfterSet: DoUpdateDateFormatAfterSet); 
            }
        }

        #endregion //PROPRIETE UpdateDateFormat


        #region Notification de modification de l'attribut UpdateDateFormat du modele PaiementLibre

        private void DoUpdateDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUpdateDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyUpdateDateFormatDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut UpdateDateFormat du modele PaiementLibre

        #endregion // UpdateDateFormat

        #region Statut

        #region PropertyName Statut_PROPERTYNAME

        public const string Statut_PROPERTYNAME = "Statut";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL Statut [PaiementLibreStatut]

        private SolvoVio.Common.Models.PaiementLibreStatut _Statut;

        #endregion //VARIABLES LOCAL Statut

        #region PROPRIETE Statut  [PaiementLibreStatut]

        /// <summary>
        /// Holds a PaiementLibreStatut from the wrapped model; when no model was or is attached,
        /// SetPaiementLibreEncapsulation reports default(PaiementLibreStatut) for it.
        /// </summary>
        public SolvoVio.Common.Models.PaiementLibreStatut Statut
        {
            get { 
                return GetValue<SolvoVio.Common.Models.PaiementLibreStatut>(PaiementLibreEncapsulation_Statut_GetValue);
            }
            set {
                SetValue<SolvoVio.Common.Models.PaiementLibreStatut>(
                    getter: PaiementLibreEncapsulation_Statut_GetValue,
                    setter: PaiementLibreEncapsulation_Statut_SetValue,
                    newValue: value,
                    propertyName: Statut_PROPERTYNAME,
                    doBeforeSet: DoStatutBeforeSet,
                    doAfterSet: DoStatutAfterSet); 
            }
        }

        #endregion //PROPRIETE Statut


        #region Notification de modification de l'attribut Statut du modele PaiementLibre

        /// <summary>
        /// The Statut hooks take the old and new PaiementLibreStatut values and contain no
        /// statements.
        /// </summary>
        private void DoStatutBeforeSet(string p_PropertyName, SolvoVio.Common.Models.PaiementLibreStatut p_OldValue, SolvoVio.Common.Models.PaiementLibreStatut p_NewValue)
        {
        }

        private void DoStatutAfterSet(string p_PropertyName, SolvoVio.Common.Models.PaiementLibreStatut p_OldValue, SolvoVio.Common.Models.PaiementLibreStatut p_NewValue)
        {
        }

        private void NotifyStatutDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut Statut du modele PaiementLibre

        #endregion // Statut

        #region FormattedDateForView

        #region PropertyName FormattedDateForView_PROPERTYNAME

        public const string FormattedDateForView_PROPERTYNAME = "FormattedDateForView";

        #endregion //PropertyName Attache au PaiementLibre

        #region VARIABLES LOCAL FormattedDateForView [String]

        private string _FormattedDateForView;

        #endregion //VARIABLES LOCAL FormattedDateForView

        #region PROPRIETE FormattedDateForView  [String]

        /// <summary>
        /// A string stored in the wrapped model; nothing here derives it from CreationDate or
        /// UpdateDate, so it is read and written as given.
        /// </summary>
        public string FormattedDateForView
        {
            get { 
                return GetValue<string>(PaiementLibreEncapsulation_FormattedDateForView_GetValue);
            }
            set {
                SetValue<string>(
                    getter: PaiementLibreEncapsulation_FormattedDateForView_GetValue,
                    setter: PaiementLibreEncapsulation_FormattedDateForView_SetValue,
                    newValue: value,
                    propertyName: FormattedDateForView_PROPERTYNAME,
                    doBeforeSet: DoFormattedDateForViewBeforeSet,
                    doAfterSet: DoFormattedDateForViewAfterSet); 
            }
        }

        #endregion //PROPRIETE FormattedDateForView


        #region Notification de modification de l'attribut FormattedDateForView du modele PaiementLibre

        private void DoFormattedDateForViewBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoFormattedDateForViewAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Last dependency step called by the swap; like the others, it stops at the IsInitialized
        /// guard.
        /// </summary>
        private void NotifyFormattedDateForViewDependencies()
        {

            if (!IsInitialized)
                return;
        }

        #endregion Notification de modification de l'attribut FormattedDateForView du modele PaiementLibre

        #endregion // FormattedDateForView

        #region Objet Encapsulé de type PaiementLibre

        #region VARIABLES LOCAL
        /// <summary>
        /// The wrapped model and the source of every public property value; null until
        /// SetPaiementLibreEncapsulation supplies one, and it can be set back to null.
        /// </summary>
        private SolvoVio.Common.Models.PaiementLibre _PaiementLibreEncapsulation = null;
        #endregion

        #region GET
        /// <summary>
        /// Returns the wrapped model itself, or null if none is attached; changes made directly on
        /// it bypass SetValue and the hooks of this class.
        /// </summary>
        public SolvoVio.Common.Models.PaiementLibre GetPaiementLibreEncapsulation()
        {
            return this._PaiementLibreEncapsulation;
        }
        #endregion

        #region SET
        /// <summary>
        /// Stores p_Value and, once the view model is initialized, announces every property. Before
        /// initialization, passing model A only stores it and raises nothing. After initialization,
        /// passing null reads the old values from A and raises eleven events, such as Id from A.Id
        /// to 0, Montant from A.Montant to 0.0 and ReferenceConvive from A.ReferenceConvive to
        /// null. The result is this cast with as to
        /// SolvoVio.Common.ViewModels.PaymentFreeItemViewModel, so it is null for any other derived
        /// type.
        /// </summary>
        public PaymentFreeItemViewModel SetPaiementLibreEncapsulation(SolvoVio.Common.Models.PaiementLibre p_Value)
        {

            //CAPTURE DES VALEURS ACTUELLE POUR COMPARAISON APRES AFFECTATION
                int oldId = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(int) : this.Id;
                // Old values are read through the public properties only when a model is attached,
                // because the accessors throw on null. They are also read only when initialized,
                // because otherwise the method returns before using them. In every other case the
                // type default is recorded instead.
                double oldMontant = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(double) : this.Montant;
                string oldMontantFormat = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.MontantFormat;
                string oldReferenceConvive = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.ReferenceConvive;
                string oldCommentaireConvive = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.CommentaireConvive;
                string oldCreationDate = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.CreationDate;
                string oldCreationDateFormat = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.CreationDateFormat;
                string oldUpdateDate = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.UpdateDate;
                string oldUpdateDateFormat = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.UpdateDateFormat;
                // default(PaiementLibreStatut) is what listeners receive as the old Statut when
                // the previous model was null.
                SolvoVio.Common.Models.PaiementLibreStatut oldStatut = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(SolvoVio.Common.Models.PaiementLibreStatut) : this.Statut;
                string oldFormattedDateForView = (_PaiementLibreEncapsulation == null || !IsInitialized) ? default(string) : this.FormattedDateForView;

            //AFFECTATION DE L'ENCAPSULATION
            this._PaiementLibreEncapsulation = p_Value;

            //SI LE ITEM VIEWMODEL N'EST PAS INITIALISE ON QUITTE LA METHODE, LES VALEURS DOUVANT ETRE RAZ
            if (!IsInitialized)
                return this as PaymentFreeItemViewModel;

            //MAJ DE COMPARAISON DES VALEURS APRES AFFECTATION DE L'ENCAPSULATION
                int newId = (_PaiementLibreEncapsulation == null) ? default(int) : this.Id;
                // Read after the assignment, so these values come from p_Value. IsInitialized is
                // known to be true here, so only the null test remains, sparing the throwing
                // accessors. With p_Value null, each new value is its type's default: 0, 0.0, null
                // or default(PaiementLibreStatut).
                double newMontant = (_PaiementLibreEncapsulation == null) ? default(double) : this.Montant;
                string newMontantFormat = (_PaiementLibreEncapsulation == null) ? default(string) : this.MontantFormat;
                string newReferenceConvive = (_PaiementLibreEncapsulation == null) ? default(string) : this.ReferenceConvive;
                string newCommentaireConvive = (_PaiementLibreEncapsulation == null) ? default(string) : this.CommentaireConvive;
                string newCreationDate = (_PaiementLibreEncapsulation == null) ? default(string) : this.CreationDate;
                string newCreationDateFormat = (_PaiementLibreEncapsulation == null) ? default(string) : this.CreationDateFormat;
                string newUpdateDate = (_PaiementLibreEncapsulation == null) ? default(string) : this.UpdateDate;
                string newUpdateDateFormat = (_PaiementLibreEncapsulation == null) ? default(string) : this.UpdateDateFormat;
                SolvoVio.Common.Models.PaiementLibreStatut newStatut = (_PaiementLibreEncapsulation == null) ? default(SolvoVio.Common.Models.PaiementLibreStatut) : this.Statut;
                string newFormattedDateForView = (_PaiementLibreEncapsulation == null) ? default(string) : this.FormattedDateForView;

            //NOTIFICATION DE MODIFICATION POUR INDIQUER LE CHANGEMENT DE VALEUR
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldId, newId));
            // Each notification is followed by its own dependency method, in the order the
            // properties are declared; every value already comes from the new model when the first
            // event fires.
            NotifyIdDependencies();
            // Nothing compares old and new before notifying, so Montant is announced even when
            // both models hold the same amount, for example 12.5 and 12.5.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Montant_PROPERTYNAME, oldMontant, newMontant));
            NotifyMontantDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(MontantFormat_PROPERTYNAME, oldMontantFormat, newMontantFormat));
            NotifyMontantFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ReferenceConvive_PROPERTYNAME, oldReferenceConvive, newReferenceConvive));
            NotifyReferenceConviveDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CommentaireConvive_PROPERTYNAME, oldCommentaireConvive, newCommentaireConvive));
            NotifyCommentaireConviveDependencies();
            // The old and new CreationDate are the raw strings from each model, passed on without
            // parsing.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CreationDate_PROPERTYNAME, oldCreationDate, newCreationDate));
            NotifyCreationDateDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CreationDateFormat_PROPERTYNAME, oldCreationDateFormat, newCreationDateFormat));
            NotifyCreationDateFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(UpdateDate_PROPERTYNAME, oldUpdateDate, newUpdateDate));
            NotifyUpdateDateDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(UpdateDateFormat_PROPERTYNAME, oldUpdateDateFormat, newUpdateDateFormat));
            NotifyUpdateDateFormatDependencies();
            // The Statut event carries PaiementLibreStatut values rather than strings.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Statut_PROPERTYNAME, oldStatut, newStatut));
            NotifyStatutDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(FormattedDateForView_PROPERTYNAME, oldFormattedDateForView, newFormattedDateForView));
            // Final dependency step; the method then returns the cast reference described at its
            // start.
            NotifyFormattedDateForViewDependencies();

            //return this to follow the fluent form
            return this as PaymentFreeItemViewModel;
        }
        #endregion

        #region DEFINITION PROPERTY D'ENCAPSULATION

        #region Id

        /// <summary>
        /// Reads Id from the wrapped model. With no model it throws System.Exception, and the
        /// message text is the same for every property and does not include its name.
        /// </summary>
        private int PaiementLibreEncapsulation_Id_GetValue()
        {

            // This null test is what makes any Id read fail before a model is attached.
            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", Id_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.Id;
        }

        /// <summary>
        /// Writes Id into the wrapped model, so any other holder of that same model object sees the
        /// change; it throws the same way when no model is attached.
        /// </summary>
        private void PaiementLibreEncapsulation_Id_SetValue(int p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", Id_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.Id = p_Value;
        }
        #endregion

        #region Montant

        /// <summary>
        /// Montant read accessor; it throws System.Exception while no model is attached.
        /// </summary>
        private double PaiementLibreEncapsulation_Montant_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", Montant_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.Montant;
        }

        /// <summary>
        /// Montant write accessor; it stores the double directly in the wrapped model.
        /// </summary>
        private void PaiementLibreEncapsulation_Montant_SetValue(double p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", Montant_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.Montant = p_Value;
        }
        #endregion

        #region MontantFormat

        /// <summary>
        /// MontantFormat read accessor; it returns null when the model holds null.
        /// </summary>
        private string PaiementLibreEncapsulation_MontantFormat_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", MontantFormat_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.MontantFormat;
        }

        /// <summary>
        /// Writes MontantFormat to the model as given, null included.
        /// </summary>
        private void PaiementLibreEncapsulation_MontantFormat_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", MontantFormat_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.MontantFormat = p_Value;
        }
        #endregion

        #region ReferenceConvive

        /// <summary>
        /// ReferenceConvive read accessor; it throws when no model is attached.
        /// </summary>
        private string PaiementLibreEncapsulation_ReferenceConvive_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", ReferenceConvive_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.ReferenceConvive;
        }

        /// <summary>
        /// Stores ReferenceConvive on the wrapped model with no checks on the string.
        /// </summary>
        private void PaiementLibreEncapsulation_ReferenceConvive_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", ReferenceConvive_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.ReferenceConvive = p_Value;
        }
        #endregion

        #region CommentaireConvive

        /// <summary>
        /// CommentaireConvive read accessor guarded by the same null test.
        /// </summary>
        private string PaiementLibreEncapsulation_CommentaireConvive_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", CommentaireConvive_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.CommentaireConvive;
        }

        /// <summary>
        /// Writes CommentaireConvive straight into the model, null included.
        /// </summary>
        private void PaiementLibreEncapsulation_CommentaireConvive_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", CommentaireConvive_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.CommentaireConvive = p_Value;
        }
        #endregion

        #region CreationDate

        /// <summary>
        /// Returns the model's CreationDate string unchanged.
        /// </summary>
        private string PaiementLibreEncapsulation_CreationDate_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", CreationDate_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.CreationDate;
        }

        /// <summary>
        /// Stores the CreationDate string as given; no date validation happens here.
        /// </summary>
        private void PaiementLibreEncapsulation_CreationDate_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", CreationDate_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.CreationDate = p_Value;
        }
        #endregion

        #region CreationDateFormat

        /// <summary>
        /// CreationDateFormat read accessor; it throws while no model is attached.
        /// </summary>
        private string PaiementLibreEncapsulation_CreationDateFormat_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", CreationDateFormat_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.CreationDateFormat;
        }

        /// <summary>
        /// Writes CreationDateFormat to the model without touching CreationDate.
        /// </summary>
        private void PaiementLibreEncapsulation_CreationDateFormat_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", CreationDateFormat_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.CreationDateFormat = p_Value;
        }
        #endregion

        #region UpdateDate

        /// <summary>
        /// Returns the model's UpdateDate string unchanged.
        /// </summary>
        private string PaiementLibreEncapsulation_UpdateDate_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", UpdateDate_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.UpdateDate;
        }

        /// <summary>
        /// Stores the UpdateDate string as given, with no date validation.
        /// </summary>
        private void PaiementLibreEncapsulation_UpdateDate_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", UpdateDate_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.UpdateDate = p_Value;
        }
        #endregion

        #region UpdateDateFormat

        /// <summary>
        /// UpdateDateFormat read accessor under the same null test.
        /// </summary>
        private string PaiementLibreEncapsulation_UpdateDateFormat_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", UpdateDateFormat_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.UpdateDateFormat;
        }

        /// <summary>
        /// Writes UpdateDateFormat to the model without touching UpdateDate.
        /// </summary>
        private void PaiementLibreEncapsulation_UpdateDateFormat_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", UpdateDateFormat_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.UpdateDateFormat = p_Value;
        }
        #endregion

        #region Statut

        /// <summary>
        /// Returns the model's PaiementLibreStatut; it throws when no model is attached.
        /// </summary>
        private SolvoVio.Common.Models.PaiementLibreStatut PaiementLibreEncapsulation_Statut_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", Statut_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.Statut;
        }

        /// <summary>
        /// Writes the PaiementLibreStatut value directly into the wrapped model.
        /// </summary>
        private void PaiementLibreEncapsulation_Statut_SetValue(SolvoVio.Common.Models.PaiementLibreStatut p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", Statut_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.Statut = p_Value;
        }
        #endregion

        #region FormattedDateForView

        /// <summary>
        /// Last read accessor; it returns FormattedDateForView exactly as the model holds it.
        /// </summary>
        private string PaiementLibreEncapsulation_FormattedDateForView_GetValue()
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur PaiementLibreEncapsulation.", FormattedDateForView_PROPERTYNAME)); 

            return  _PaiementLibreEncapsulation.FormattedDateForView;
        }

        /// <summary>
        /// Last write accessor; it stores FormattedDateForView on the model and throws, like all
        /// the others, when no model is attached.
        /// </summary>
        private void PaiementLibreEncapsulation_FormattedDateForView_SetValue(string p_Value)
        {

            if (_PaiementLibreEncapsulation == null) 
                        throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur PaiementLibreEncapsulation.", FormattedDateForView_PROPERTYNAME)); 

            _PaiementLibreEncapsulation.FormattedDateForView = p_Value;
        }
        #endregion

        #endregion

        #endregion

        #endregion ////Definition Model de base d'encapsulation
    }
}

#endregion
