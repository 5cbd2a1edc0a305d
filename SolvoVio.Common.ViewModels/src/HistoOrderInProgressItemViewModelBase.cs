/*
 * Wraps one HistoriqueCommande model object and exposes thirty of its members as view-model
 * properties that read and write straight through to that model. Each property routes its get
 * through GetValue and its set through SetValue from the Mivetia.ViewModel base, handing over a
 * getter lambda, a setter lambda, its name constant and a pair of before/after callbacks. The
 * model is attached or swapped with SetHistoriqueCommandeEncapsulation. Once the view model
 * reports IsInitialized, that method snapshots all thirty values, swaps the model, rereads them
 * and raises one change notification per property. While no model is attached the private accessor
 * helpers throw, so a model must be set before any property is read or written.
 */
using System;
using System.Collections.Generic;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract base for the item view model. SetHistoriqueCommandeEncapsulation hands back this
    /// instance through an as-cast to HistoOrderInProgressItemViewModel, so on an instance of any
    /// other subclass that return value is null.
    /// </summary>
    public abstract class HistoOrderInProgressItemViewModelBase : Mivetia.ViewModel
    {
        /// <summary>
        /// Name constants, one per property. Each is passed to SetValue in its property's setter
        /// and to the AdvancedPropertyChangeEventArgs raised by SetHistoriqueCommandeEncapsulation.
        /// A constant that no longer matches its property's name would announce changes under a
        /// name that no property carries.
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
        public const string DateCreationFormat_PROPERTYNAME = "DateCreationFormat";
        public const string DateEffectiveFormat_PROPERTYNAME = "DateEffectiveFormat";
        public const string Prix_PROPERTYNAME = "Prix";
        public const string PrixFormat_PROPERTYNAME = "PrixFormat";
        public const string CommandeMoyenPaiementLibelle_PROPERTYNAME = "CommandeMoyenPaiementLibelle";
        public const string StatutLogicValue_PROPERTYNAME = "StatutLogicValue";
        public const string StatutLibelleConvive_PROPERTYNAME = "StatutLibelleConvive";
        public const string StatutCourantDateFormat_PROPERTYNAME = "StatutCourantDateFormat";
        public const string ZoneRestaurationId_PROPERTYNAME = "ZoneRestaurationId";
        public const string ZoneRestaurationLabel_PROPERTYNAME = "ZoneRestaurationLabel";
        public const string ZoneRestaurationHoraireLimiteAnnulationFormat_PROPERTYNAME = "ZoneRestaurationHoraireLimiteAnnulationFormat";
        public const string Articles_PROPERTYNAME = "Articles";
        public const string IsAnnulable_PROPERTYNAME = "IsAnnulable";
        public const string ImageNameFormatted_PROPERTYNAME = "ImageNameFormatted";
        public const string DateFormat_PROPERTYNAME = "DateFormat";
        public const string LabelHistoFormatted_PROPERTYNAME = "LabelHistoFormatted";
        public const string MoyenPaiementLogicValue_PROPERTYNAME = "MoyenPaiementLogicValue";
        public const string ClientId_PROPERTYNAME = "ClientId";
        public const string UserId_PROPERTYNAME = "UserId";
        public const string CommandeTitle_PROPERTYNAME = "CommandeTitle";
        public const string CommandeDetailTitle_PROPERTYNAME = "CommandeDetailTitle";
        public const string TextHoraire_PROPERTYNAME = "TextHoraire";
        public const string TextMoyenPayement_PROPERTYNAME = "TextMoyenPayement";
        public const string DateFormatToOnlyDayMonth_PROPERTYNAME = "DateFormatToOnlyDayMonth";
        public const string ZRCommandeRetraitInfos_PROPERTYNAME = "ZRCommandeRetraitInfos";
        public const string ZRCommandeRetraitHoraireDebutFormat_PROPERTYNAME = "ZRCommandeRetraitHoraireDebutFormat";
        public const string ZRCommandeRetraitHoraireFinFormat_PROPERTYNAME = "ZRCommandeRetraitHoraireFinFormat";
        public const string ZoneRestaurationCommandeRetraitInfosFull_PROPERTYNAME = "ZoneRestaurationCommandeRetraitInfosFull";
        public const string InformationRetraitCommande_PROPERTYNAME = "InformationRetraitCommande";
    
        private int _Id;
        private string _DateCreationFormat;
        private string _DateEffectiveFormat;
        private double _Prix;
        private string _PrixFormat;
        private string _CommandeMoyenPaiementLibelle;
        private string _StatutLogicValue;
        private string _StatutLibelleConvive;
        private string _StatutCourantDateFormat;
        private int _ZoneRestaurationId;
        private string _ZoneRestaurationLabel;
        private string _ZoneRestaurationHoraireLimiteAnnulationFormat;
        private System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> _Articles;
        private bool _IsAnnulable;
        private string _ImageNameFormatted;
        private string _DateFormat;
        private string _LabelHistoFormatted;
        private string _MoyenPaiementLogicValue;
        private string _ClientId;
        private string _UserId;
        private string _CommandeTitle;
        private string _CommandeDetailTitle;
        private string _TextHoraire;
        private string _TextMoyenPayement;
        private string _DateFormatToOnlyDayMonth;
        private string _ZRCommandeRetraitInfos;
        private string _ZRCommandeRetraitHoraireDebutFormat;
        private string _ZRCommandeRetraitHoraireFinFormat;
        private string _ZoneRestaurationCommandeRetraitInfosFull;
        private string _InformationRetraitCommande;
		#region Model d'Encapsulation
        /// <summary>
        /// The wrapped model is where every property value actually lives: each public property
        /// reads and writes it through its HistoriqueCommandeEncapsulation_*_GetValue and _SetValue
        /// helpers. It starts null, and only SetHistoriqueCommandeEncapsulation assigns it.
        /// </summary>
        private SolvoVio.Common.Models.HistoriqueCommande _HistoriqueCommandeEncapsulation;
		#endregion
        /// <summary>
        /// Integer key of the wrapped order, stored only in the model's Id member. A read passes
        /// GetValue a lambda around the Id get helper. A write passes SetValue that same getter,
        /// the model setter, the value, the name constant and both callbacks.
        /// </summary>
        public int Id
        {
            get
            {
            	return GetValue<int>(() => HistoriqueCommandeEncapsulation_Id_GetValue());
            }
            set
            {
                // SetValue gets the getter next to the setter, so the current model value is
                // reachable when the before and after callbacks are called with their name, old
                // value and new value arguments.
                SetValue(() => HistoriqueCommandeEncapsulation_Id_GetValue(), (x) => HistoriqueCommandeEncapsulation_Id_SetValue(x), value, Id_PROPERTYNAME, (x, y, z) => DoIdBeforeSet(x, y, z), (x, y, z) => DoIdAfterSet(x, y, z));
            }
        }
        #region Id Property callback methods

        /// <summary>
        /// Before-set hook passed to SetValue for Id. It takes the name constant, the current Id
        /// and the incoming Id, and its body adds no behaviour to the write.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        #endregion

        #region Id Notify dependency properties methods
        /// <summary>
        /// Runs right after the Id notification in SetHistoriqueCommandeEncapsulation.
        /// Notifications for values computed from Id would go inside the IsInitialized block, which
        /// raises nothing.
        /// </summary>
        private void NotifyIdDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// String taken as-is from the model's DateCreationFormat. No formatting happens in this
        /// class, so whatever text the model holds is what a reader of this property receives.
        /// </summary>
        public string DateCreationFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_DateCreationFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_DateCreationFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_DateCreationFormat_SetValue(x), value, DateCreationFormat_PROPERTYNAME, (x, y, z) => DoDateCreationFormatBeforeSet(x, y, z), (x, y, z) => DoDateCreationFormatAfterSet(x, y, z));
            }
        }
        #region DateCreationFormat Property callback methods

        /// <summary>
        /// Receives the old and new DateCreationFormat strings, either of which may be null. The
        /// body leaves the write unchanged.
        /// </summary>
        private void DoDateCreationFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateCreationFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region DateCreationFormat Notify dependency properties methods
        /// <summary>
        /// Called second in the notification sequence, right after the DateCreationFormat event.
        /// Its IsInitialized block is empty.
        /// </summary>
        private void NotifyDateCreationFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Read-through string for the model's DateEffectiveFormat.
        /// SetHistoriqueCommandeEncapsulation announces it third, with null standing in for the old
        /// or the new value whenever no model is on that side of the swap.
        /// </summary>
        public string DateEffectiveFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_DateEffectiveFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_DateEffectiveFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_DateEffectiveFormat_SetValue(x), value, DateEffectiveFormat_PROPERTYNAME, (x, y, z) => DoDateEffectiveFormatBeforeSet(x, y, z), (x, y, z) => DoDateEffectiveFormatAfterSet(x, y, z));
            }
        }
        #region DateEffectiveFormat Property callback methods

        private void DoDateEffectiveFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateEffectiveFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region DateEffectiveFormat Notify dependency properties methods
        /// <summary>
        /// Follows the DateEffectiveFormat event. It raises nothing, so no other property is
        /// announced when this one changes.
        /// </summary>
        private void NotifyDateEffectiveFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Double price held by the model. PrixFormat is a separate model member with its own
        /// property, so writing Prix through this setter does not change PrixFormat here.
        /// </summary>
        public double Prix
        {
            get
            {
            	return GetValue<double>(() => HistoriqueCommandeEncapsulation_Prix_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_Prix_GetValue(), (x) => HistoriqueCommandeEncapsulation_Prix_SetValue(x), value, Prix_PROPERTYNAME, (x, y, z) => DoPrixBeforeSet(x, y, z), (x, y, z) => DoPrixAfterSet(x, y, z));
            }
        }
        #region Prix Property callback methods

        /// <summary>
        /// The Prix hooks receive doubles, for example 12.5 as old and 9.9 as new when a write
        /// changes the price. Neither hook touches another property.
        /// </summary>
        private void DoPrixBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void DoPrixAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        #endregion

        #region Prix Notify dependency properties methods
        /// <summary>
        /// Raises nothing inside its IsInitialized block, so a change to Prix alone produces no
        /// PrixFormat notification from this class.
        /// </summary>
        private void NotifyPrixDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Text form of the price, read from the model's PrixFormat. It is kept apart from Prix, so
        /// each gets its own event in SetHistoriqueCommandeEncapsulation, Prix first and PrixFormat
        /// fifth.
        /// </summary>
        public string PrixFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_PrixFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_PrixFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_PrixFormat_SetValue(x), value, PrixFormat_PROPERTYNAME, (x, y, z) => DoPrixFormatBeforeSet(x, y, z), (x, y, z) => DoPrixFormatAfterSet(x, y, z));
            }
        }
        #region PrixFormat Property callback methods

        private void DoPrixFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoPrixFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region PrixFormat Notify dependency properties methods
        /// <summary>
        /// Fifth dependency notifier in the swap sequence, with an empty IsInitialized block.
        /// </summary>
        private void NotifyPrixFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Payment label string read from the model. MoyenPaiementLogicValue and TextMoyenPayement
        /// are separate model members, each with its own property and its own event.
        /// </summary>
        public string CommandeMoyenPaiementLibelle
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_CommandeMoyenPaiementLibelle_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_CommandeMoyenPaiementLibelle_GetValue(), (x) => HistoriqueCommandeEncapsulation_CommandeMoyenPaiementLibelle_SetValue(x), value, CommandeMoyenPaiementLibelle_PROPERTYNAME, (x, y, z) => DoCommandeMoyenPaiementLibelleBeforeSet(x, y, z), (x, y, z) => DoCommandeMoyenPaiementLibelleAfterSet(x, y, z));
            }
        }
        #region CommandeMoyenPaiementLibelle Property callback methods

        private void DoCommandeMoyenPaiementLibelleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCommandeMoyenPaiementLibelleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region CommandeMoyenPaiementLibelle Notify dependency properties methods
        /// <summary>
        /// Called right after the CommandeMoyenPaiementLibelle event. It announces no derived
        /// property.
        /// </summary>
        private void NotifyCommandeMoyenPaiementLibelleDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Status value passed through as a string. No parsing or validation happens here, so any
        /// status text in the model reaches readers of this property unchanged.
        /// </summary>
        public string StatutLogicValue
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_StatutLogicValue_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_StatutLogicValue_GetValue(), (x) => HistoriqueCommandeEncapsulation_StatutLogicValue_SetValue(x), value, StatutLogicValue_PROPERTYNAME, (x, y, z) => DoStatutLogicValueBeforeSet(x, y, z), (x, y, z) => DoStatutLogicValueAfterSet(x, y, z));
            }
        }
        #region StatutLogicValue Property callback methods

        /// <summary>
        /// Both status strings arrive here before the model is written. The body does not check
        /// them.
        /// </summary>
        private void DoStatutLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoStatutLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region StatutLogicValue Notify dependency properties methods
        /// <summary>
        /// Seventh notifier in the swap sequence. It raises nothing, so StatutLibelleConvive is
        /// announced only by its own event.
        /// </summary>
        private void NotifyStatutLogicValueDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Status label string held by the model alongside StatutLogicValue. The two are read and
        /// written independently, so setting one never updates the other here.
        /// </summary>
        public string StatutLibelleConvive
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_StatutLibelleConvive_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_StatutLibelleConvive_GetValue(), (x) => HistoriqueCommandeEncapsulation_StatutLibelleConvive_SetValue(x), value, StatutLibelleConvive_PROPERTYNAME, (x, y, z) => DoStatutLibelleConviveBeforeSet(x, y, z), (x, y, z) => DoStatutLibelleConviveAfterSet(x, y, z));
            }
        }
        #region StatutLibelleConvive Property callback methods

        private void DoStatutLibelleConviveBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoStatutLibelleConviveAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region StatutLibelleConvive Notify dependency properties methods
        /// <summary>
        /// Called right after the StatutLibelleConvive event, with an empty IsInitialized block.
        /// </summary>
        private void NotifyStatutLibelleConviveDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Date text for the current status, passed through from the model's
        /// StatutCourantDateFormat without any parsing in this class.
        /// </summary>
        public string StatutCourantDateFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_StatutCourantDateFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_StatutCourantDateFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_StatutCourantDateFormat_SetValue(x), value, StatutCourantDateFormat_PROPERTYNAME, (x, y, z) => DoStatutCourantDateFormatBeforeSet(x, y, z), (x, y, z) => DoStatutCourantDateFormatAfterSet(x, y, z));
            }
        }
        #region StatutCourantDateFormat Property callback methods

        private void DoStatutCourantDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoStatutCourantDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region StatutCourantDateFormat Notify dependency properties methods
        /// <summary>
        /// Ninth notifier in the swap sequence. Its IsInitialized block is empty.
        /// </summary>
        private void NotifyStatutCourantDateFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Integer restaurant-zone key from the model. When SetHistoriqueCommandeEncapsulation
        /// detaches the model, the event reports 0 as the new value, because the default of int is
        /// used instead of a read.
        /// </summary>
        public int ZoneRestaurationId
        {
            get
            {
            	return GetValue<int>(() => HistoriqueCommandeEncapsulation_ZoneRestaurationId_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZoneRestaurationId_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZoneRestaurationId_SetValue(x), value, ZoneRestaurationId_PROPERTYNAME, (x, y, z) => DoZoneRestaurationIdBeforeSet(x, y, z), (x, y, z) => DoZoneRestaurationIdAfterSet(x, y, z));
            }
        }
        #region ZoneRestaurationId Property callback methods

        /// <summary>
        /// Receives int old and new zone keys, for example 3 and 5 when the zone changes. The body
        /// adds nothing to the write.
        /// </summary>
        private void DoZoneRestaurationIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoZoneRestaurationIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        #endregion

        #region ZoneRestaurationId Notify dependency properties methods
        /// <summary>
        /// Runs after the ZoneRestaurationId event. ZoneRestaurationLabel is not raised from here;
        /// it gets its own event next in the sequence.
        /// </summary>
        private void NotifyZoneRestaurationIdDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Zone label string. It is stored in the model independently of ZoneRestaurationId, so
        /// changing the id through its setter leaves this label as it was.
        /// </summary>
        public string ZoneRestaurationLabel
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZoneRestaurationLabel_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZoneRestaurationLabel_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZoneRestaurationLabel_SetValue(x), value, ZoneRestaurationLabel_PROPERTYNAME, (x, y, z) => DoZoneRestaurationLabelBeforeSet(x, y, z), (x, y, z) => DoZoneRestaurationLabelAfterSet(x, y, z));
            }
        }
        #region ZoneRestaurationLabel Property callback methods

        private void DoZoneRestaurationLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZoneRestaurationLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZoneRestaurationLabel Notify dependency properties methods
        /// <summary>
        /// Eleventh notifier in the swap sequence, with an empty IsInitialized block.
        /// </summary>
        private void NotifyZoneRestaurationLabelDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Cancellation-limit time text for the zone, read verbatim from the model. IsAnnulable is
        /// a separate boolean, so nothing here derives one from the other.
        /// </summary>
        public string ZoneRestaurationHoraireLimiteAnnulationFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZoneRestaurationHoraireLimiteAnnulationFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZoneRestaurationHoraireLimiteAnnulationFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZoneRestaurationHoraireLimiteAnnulationFormat_SetValue(x), value, ZoneRestaurationHoraireLimiteAnnulationFormat_PROPERTYNAME, (x, y, z) => DoZoneRestaurationHoraireLimiteAnnulationFormatBeforeSet(x, y, z), (x, y, z) => DoZoneRestaurationHoraireLimiteAnnulationFormatAfterSet(x, y, z));
            }
        }
        #region ZoneRestaurationHoraireLimiteAnnulationFormat Property callback methods

        private void DoZoneRestaurationHoraireLimiteAnnulationFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZoneRestaurationHoraireLimiteAnnulationFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZoneRestaurationHoraireLimiteAnnulationFormat Notify dependency properties methods
        /// <summary>
        /// Follows the ZoneRestaurationHoraireLimiteAnnulationFormat event and raises nothing
        /// further.
        /// </summary>
        private void NotifyZoneRestaurationHoraireLimiteAnnulationFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// The model's list object itself is returned, not a copy. Adding or removing items through
        /// it changes the model directly, without going through SetValue and without any
        /// notification from this class.
        /// </summary>
        public System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> Articles
        {
            get
            {
            	return GetValue<System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle>>(() => HistoriqueCommandeEncapsulation_Articles_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_Articles_GetValue(), (x) => HistoriqueCommandeEncapsulation_Articles_SetValue(x), value, Articles_PROPERTYNAME, (x, y, z) => DoArticlesBeforeSet(x, y, z), (x, y, z) => DoArticlesAfterSet(x, y, z));
            }
        }
        #region Articles Property callback methods

        /// <summary>
        /// Both list arguments are references to List instances and may be null. The hook only sees
        /// whole-list replacement, never item-level edits.
        /// </summary>
        private void DoArticlesBeforeSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> p_NewValue)
        {
        }

        private void DoArticlesAfterSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> p_NewValue)
        {
        }

        #endregion

        #region Articles Notify dependency properties methods
        /// <summary>
        /// Thirteenth notifier. Article-level changes are not announced here or anywhere else in
        /// this class.
        /// </summary>
        private void NotifyArticlesDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Boolean read from the model. On detach, SetHistoriqueCommandeEncapsulation reports false
        /// as the new value rather than reading the property.
        /// </summary>
        public bool IsAnnulable
        {
            get
            {
            	return GetValue<bool>(() => HistoriqueCommandeEncapsulation_IsAnnulable_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_IsAnnulable_GetValue(), (x) => HistoriqueCommandeEncapsulation_IsAnnulable_SetValue(x), value, IsAnnulable_PROPERTYNAME, (x, y, z) => DoIsAnnulableBeforeSet(x, y, z), (x, y, z) => DoIsAnnulableAfterSet(x, y, z));
            }
        }
        #region IsAnnulable Property callback methods

        /// <summary>
        /// Receives the old and new booleans, for example true then false when an order stops being
        /// cancellable. The body leaves the write unchanged.
        /// </summary>
        private void DoIsAnnulableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsAnnulableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        #endregion

        #region IsAnnulable Notify dependency properties methods
        /// <summary>
        /// Runs after the IsAnnulable event. It raises no dependent property.
        /// </summary>
        private void NotifyIsAnnulableDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Image name string taken from the model's ImageNameFormatted. No path building or
        /// formatting is done in this class.
        /// </summary>
        public string ImageNameFormatted
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ImageNameFormatted_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ImageNameFormatted_GetValue(), (x) => HistoriqueCommandeEncapsulation_ImageNameFormatted_SetValue(x), value, ImageNameFormatted_PROPERTYNAME, (x, y, z) => DoImageNameFormattedBeforeSet(x, y, z), (x, y, z) => DoImageNameFormattedAfterSet(x, y, z));
            }
        }
        #region ImageNameFormatted Property callback methods

        private void DoImageNameFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoImageNameFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ImageNameFormatted Notify dependency properties methods
        /// <summary>
        /// Fifteenth notifier, with an empty IsInitialized block.
        /// </summary>
        private void NotifyImageNameFormattedDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Date text read from the model's DateFormat. DateFormatToOnlyDayMonth is a separate
        /// member, so changing one leaves the other as it was.
        /// </summary>
        public string DateFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_DateFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_DateFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_DateFormat_SetValue(x), value, DateFormat_PROPERTYNAME, (x, y, z) => DoDateFormatBeforeSet(x, y, z), (x, y, z) => DoDateFormatAfterSet(x, y, z));
            }
        }
        #region DateFormat Property callback methods

        private void DoDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region DateFormat Notify dependency properties methods
        /// <summary>
        /// Called after the DateFormat event. DateFormatToOnlyDayMonth is not raised from here; it
        /// is announced twenty-fifth in the sequence.
        /// </summary>
        private void NotifyDateFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// History label text passed through from the model without change.
        /// </summary>
        public string LabelHistoFormatted
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_LabelHistoFormatted_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_LabelHistoFormatted_GetValue(), (x) => HistoriqueCommandeEncapsulation_LabelHistoFormatted_SetValue(x), value, LabelHistoFormatted_PROPERTYNAME, (x, y, z) => DoLabelHistoFormattedBeforeSet(x, y, z), (x, y, z) => DoLabelHistoFormattedAfterSet(x, y, z));
            }
        }
        #region LabelHistoFormatted Property callback methods

        private void DoLabelHistoFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelHistoFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region LabelHistoFormatted Notify dependency properties methods
        /// <summary>
        /// Seventeenth notifier in the swap sequence, raising nothing.
        /// </summary>
        private void NotifyLabelHistoFormattedDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Payment value kept as a string in the model. It is independent of the
        /// CommandeMoyenPaiementLibelle label and of TextMoyenPayement.
        /// </summary>
        public string MoyenPaiementLogicValue
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_MoyenPaiementLogicValue_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_MoyenPaiementLogicValue_GetValue(), (x) => HistoriqueCommandeEncapsulation_MoyenPaiementLogicValue_SetValue(x), value, MoyenPaiementLogicValue_PROPERTYNAME, (x, y, z) => DoMoyenPaiementLogicValueBeforeSet(x, y, z), (x, y, z) => DoMoyenPaiementLogicValueAfterSet(x, y, z));
            }
        }
        #region MoyenPaiementLogicValue Property callback methods

        private void DoMoyenPaiementLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoMoyenPaiementLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region MoyenPaiementLogicValue Notify dependency properties methods
        /// <summary>
        /// Follows the MoyenPaiementLogicValue event, with an empty IsInitialized block.
        /// </summary>
        private void NotifyMoyenPaiementLogicValueDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Client identifier kept as a string, unlike the integer Id. A null string is passed
        /// through unchanged on both read and write.
        /// </summary>
        public string ClientId
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ClientId_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ClientId_GetValue(), (x) => HistoriqueCommandeEncapsulation_ClientId_SetValue(x), value, ClientId_PROPERTYNAME, (x, y, z) => DoClientIdBeforeSet(x, y, z), (x, y, z) => DoClientIdAfterSet(x, y, z));
            }
        }
        #region ClientId Property callback methods

        /// <summary>
        /// Both ClientId arguments are strings, and either may be null. The body adds no logic.
        /// </summary>
        private void DoClientIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoClientIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ClientId Notify dependency properties methods
        /// <summary>
        /// Nineteenth notifier in the swap sequence.
        /// </summary>
        private void NotifyClientIdDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// User identifier string from the model. It is separate from ClientId, and each gets its
        /// own event.
        /// </summary>
        public string UserId
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_UserId_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_UserId_GetValue(), (x) => HistoriqueCommandeEncapsulation_UserId_SetValue(x), value, UserId_PROPERTYNAME, (x, y, z) => DoUserIdBeforeSet(x, y, z), (x, y, z) => DoUserIdAfterSet(x, y, z));
            }
        }
        #region UserId Property callback methods

        private void DoUserIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUserIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region UserId Notify dependency properties methods
        /// <summary>
        /// Runs after the UserId event and raises nothing.
        /// </summary>
        private void NotifyUserIdDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Title text for the order, read and written on the model's CommandeTitle.
        /// CommandeDetailTitle is stored separately.
        /// </summary>
        public string CommandeTitle
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_CommandeTitle_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_CommandeTitle_GetValue(), (x) => HistoriqueCommandeEncapsulation_CommandeTitle_SetValue(x), value, CommandeTitle_PROPERTYNAME, (x, y, z) => DoCommandeTitleBeforeSet(x, y, z), (x, y, z) => DoCommandeTitleAfterSet(x, y, z));
            }
        }
        #region CommandeTitle Property callback methods

        private void DoCommandeTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCommandeTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region CommandeTitle Notify dependency properties methods
        /// <summary>
        /// Twenty-first notifier, with an empty IsInitialized block.
        /// </summary>
        private void NotifyCommandeTitleDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Detail-view title string. It is independent of CommandeTitle, so setting one does not
        /// change the other.
        /// </summary>
        public string CommandeDetailTitle
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_CommandeDetailTitle_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_CommandeDetailTitle_GetValue(), (x) => HistoriqueCommandeEncapsulation_CommandeDetailTitle_SetValue(x), value, CommandeDetailTitle_PROPERTYNAME, (x, y, z) => DoCommandeDetailTitleBeforeSet(x, y, z), (x, y, z) => DoCommandeDetailTitleAfterSet(x, y, z));
            }
        }
        #region CommandeDetailTitle Property callback methods

        private void DoCommandeDetailTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCommandeDetailTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region CommandeDetailTitle Notify dependency properties methods
        /// <summary>
        /// Called right after the CommandeDetailTitle event.
        /// </summary>
        private void NotifyCommandeDetailTitleDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Time-related text passed through from the model's TextHoraire. No time values are
        /// computed here.
        /// </summary>
        public string TextHoraire
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_TextHoraire_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_TextHoraire_GetValue(), (x) => HistoriqueCommandeEncapsulation_TextHoraire_SetValue(x), value, TextHoraire_PROPERTYNAME, (x, y, z) => DoTextHoraireBeforeSet(x, y, z), (x, y, z) => DoTextHoraireAfterSet(x, y, z));
            }
        }
        #region TextHoraire Property callback methods

        private void DoTextHoraireBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTextHoraireAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region TextHoraire Notify dependency properties methods
        /// <summary>
        /// Twenty-third notifier in the swap sequence, raising nothing.
        /// </summary>
        private void NotifyTextHoraireDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Payment text from the model's TextMoyenPayement, used exactly as spelled in the model
        /// member.
        /// </summary>
        public string TextMoyenPayement
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_TextMoyenPayement_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_TextMoyenPayement_GetValue(), (x) => HistoriqueCommandeEncapsulation_TextMoyenPayement_SetValue(x), value, TextMoyenPayement_PROPERTYNAME, (x, y, z) => DoTextMoyenPayementBeforeSet(x, y, z), (x, y, z) => DoTextMoyenPayementAfterSet(x, y, z));
            }
        }
        #region TextMoyenPayement Property callback methods

        private void DoTextMoyenPayementBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTextMoyenPayementAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region TextMoyenPayement Notify dependency properties methods
        /// <summary>
        /// Follows the TextMoyenPayement event, with no dependent notifications.
        /// </summary>
        private void NotifyTextMoyenPayementDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Day-and-month date text held separately from DateFormat. Each has its own model member
        /// and its own event.
        /// </summary>
        public string DateFormatToOnlyDayMonth
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_DateFormatToOnlyDayMonth_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_DateFormatToOnlyDayMonth_GetValue(), (x) => HistoriqueCommandeEncapsulation_DateFormatToOnlyDayMonth_SetValue(x), value, DateFormatToOnlyDayMonth_PROPERTYNAME, (x, y, z) => DoDateFormatToOnlyDayMonthBeforeSet(x, y, z), (x, y, z) => DoDateFormatToOnlyDayMonthAfterSet(x, y, z));
            }
        }
        #region DateFormatToOnlyDayMonth Property callback methods

        private void DoDateFormatToOnlyDayMonthBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateFormatToOnlyDayMonthAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region DateFormatToOnlyDayMonth Notify dependency properties methods
        /// <summary>
        /// Twenty-fifth notifier, with an empty IsInitialized block.
        /// </summary>
        private void NotifyDateFormatToOnlyDayMonthDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Pickup information string from the model's ZRCommandeRetraitInfos. The fuller variant
        /// lives in ZoneRestaurationCommandeRetraitInfosFull and is not built from this one here.
        /// </summary>
        public string ZRCommandeRetraitInfos
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitInfos_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitInfos_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZRCommandeRetraitInfos_SetValue(x), value, ZRCommandeRetraitInfos_PROPERTYNAME, (x, y, z) => DoZRCommandeRetraitInfosBeforeSet(x, y, z), (x, y, z) => DoZRCommandeRetraitInfosAfterSet(x, y, z));
            }
        }
        #region ZRCommandeRetraitInfos Property callback methods

        private void DoZRCommandeRetraitInfosBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZRCommandeRetraitInfosAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZRCommandeRetraitInfos Notify dependency properties methods
        /// <summary>
        /// Runs after the ZRCommandeRetraitInfos event.
        /// </summary>
        private void NotifyZRCommandeRetraitInfosDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Start-time text for the pickup window, read verbatim from the model. It is not compared
        /// with ZRCommandeRetraitHoraireFinFormat anywhere in this class.
        /// </summary>
        public string ZRCommandeRetraitHoraireDebutFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireDebutFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireDebutFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireDebutFormat_SetValue(x), value, ZRCommandeRetraitHoraireDebutFormat_PROPERTYNAME, (x, y, z) => DoZRCommandeRetraitHoraireDebutFormatBeforeSet(x, y, z), (x, y, z) => DoZRCommandeRetraitHoraireDebutFormatAfterSet(x, y, z));
            }
        }
        #region ZRCommandeRetraitHoraireDebutFormat Property callback methods

        /// <summary>
        /// Receives the old and new start-time strings. The body does not check them against the
        /// end time.
        /// </summary>
        private void DoZRCommandeRetraitHoraireDebutFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZRCommandeRetraitHoraireDebutFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZRCommandeRetraitHoraireDebutFormat Notify dependency properties methods
        /// <summary>
        /// Twenty-seventh notifier, raising nothing.
        /// </summary>
        private void NotifyZRCommandeRetraitHoraireDebutFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// End-time text for the pickup window. Its event is raised immediately after the
        /// start-time event, so listeners see the two in that order.
        /// </summary>
        public string ZRCommandeRetraitHoraireFinFormat
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireFinFormat_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireFinFormat_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireFinFormat_SetValue(x), value, ZRCommandeRetraitHoraireFinFormat_PROPERTYNAME, (x, y, z) => DoZRCommandeRetraitHoraireFinFormatBeforeSet(x, y, z), (x, y, z) => DoZRCommandeRetraitHoraireFinFormatAfterSet(x, y, z));
            }
        }
        #region ZRCommandeRetraitHoraireFinFormat Property callback methods

        private void DoZRCommandeRetraitHoraireFinFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZRCommandeRetraitHoraireFinFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZRCommandeRetraitHoraireFinFormat Notify dependency properties methods
        /// <summary>
        /// Called after the ZRCommandeRetraitHoraireFinFormat event, with an empty IsInitialized
        /// block.
        /// </summary>
        private void NotifyZRCommandeRetraitHoraireFinFormatDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Full pickup-information string held by the model. This class does not assemble it from
        /// the shorter pickup fields; it only reads and writes the stored text.
        /// </summary>
        public string ZoneRestaurationCommandeRetraitInfosFull
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_ZoneRestaurationCommandeRetraitInfosFull_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_ZoneRestaurationCommandeRetraitInfosFull_GetValue(), (x) => HistoriqueCommandeEncapsulation_ZoneRestaurationCommandeRetraitInfosFull_SetValue(x), value, ZoneRestaurationCommandeRetraitInfosFull_PROPERTYNAME, (x, y, z) => DoZoneRestaurationCommandeRetraitInfosFullBeforeSet(x, y, z), (x, y, z) => DoZoneRestaurationCommandeRetraitInfosFullAfterSet(x, y, z));
            }
        }
        #region ZoneRestaurationCommandeRetraitInfosFull Property callback methods

        private void DoZoneRestaurationCommandeRetraitInfosFullBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZoneRestaurationCommandeRetraitInfosFullAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region ZoneRestaurationCommandeRetraitInfosFull Notify dependency properties methods
        /// <summary>
        /// Twenty-ninth notifier in the swap sequence.
        /// </summary>
        private void NotifyZoneRestaurationCommandeRetraitInfosFullDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion
        /// <summary>
        /// Last of the thirty properties. Its event is the final one raised by
        /// SetHistoriqueCommandeEncapsulation before that method returns.
        /// </summary>
        public string InformationRetraitCommande
        {
            get
            {
            	return GetValue<string>(() => HistoriqueCommandeEncapsulation_InformationRetraitCommande_GetValue());
            }
            set
            {
                SetValue(() => HistoriqueCommandeEncapsulation_InformationRetraitCommande_GetValue(), (x) => HistoriqueCommandeEncapsulation_InformationRetraitCommande_SetValue(x), value, InformationRetraitCommande_PROPERTYNAME, (x, y, z) => DoInformationRetraitCommandeBeforeSet(x, y, z), (x, y, z) => DoInformationRetraitCommandeAfterSet(x, y, z));
            }
        }
        #region InformationRetraitCommande Property callback methods

        private void DoInformationRetraitCommandeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoInformationRetraitCommandeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        #endregion

        #region InformationRetraitCommande Notify dependency properties methods
        /// <summary>
        /// Final dependency notifier called in the swap sequence. It raises nothing, so the
        /// method's notifications end with the InformationRetraitCommande event.
        /// </summary>
        private void NotifyInformationRetraitCommandeDependencies()
        {
            if (IsInitialized)
            {
            }

        }
        #endregion

    
        /// <summary>
        /// Returns the attached model object itself, or null if none is attached. Edits made
        /// through this reference bypass SetValue and raise no notification from this class.
        /// </summary>
        public SolvoVio.Common.Models.HistoriqueCommande GetHistoriqueCommandeEncapsulation()
        {
            return _HistoriqueCommandeEncapsulation;
        }

        /// <summary>
        /// Attaches p_Value as the model behind every property and, once the view model is
        /// initialized, announces all thirty properties as changed. The steps run in a fixed order:
        /// capture the old values, swap the field, stop if not initialized, read the new values,
        /// then raise the notifications. Passing null detaches the model; the new values then fall
        /// back to type defaults instead of going through the helpers that throw.
        /// </summary>
        public HistoOrderInProgressItemViewModel SetHistoriqueCommandeEncapsulation(SolvoVio.Common.Models.HistoriqueCommande p_Value)
        {
            // Old values must be read before the field is overwritten below. When there is no
            // model yet, or the view model is not initialized, the type default is used instead of
            // reading Id, whose helper would throw on a null model. Example: attaching a first
            // model to an initialized instance gives oldId 0.
            var oldId = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(int) : Id;
            var oldDateCreationFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : DateCreationFormat;
            var oldDateEffectiveFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : DateEffectiveFormat;
            // Same guard for the double: the first model attached yields oldPrix 0.0, and a
            // replaced model yields its current price, for example 12.5.
            var oldPrix = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(double) : Prix;
            var oldPrixFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : PrixFormat;
            var oldCommandeMoyenPaiementLibelle = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : CommandeMoyenPaiementLibelle;
            var oldStatutLogicValue = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : StatutLogicValue;
            var oldStatutLibelleConvive = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : StatutLibelleConvive;
            var oldStatutCourantDateFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : StatutCourantDateFormat;
            var oldZoneRestaurationId = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(int) : ZoneRestaurationId;
            var oldZoneRestaurationLabel = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZoneRestaurationLabel;
            var oldZoneRestaurationHoraireLimiteAnnulationFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZoneRestaurationHoraireLimiteAnnulationFormat;
            // Captures the old model's list reference, or null when there was none. The event
            // later carries that reference, not a snapshot of its items.
            var oldArticles = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle>) : Articles;
            // A bool default gives false, so a first attach reports IsAnnulable as changing from
            // false.
            var oldIsAnnulable = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(bool) : IsAnnulable;
            var oldImageNameFormatted = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ImageNameFormatted;
            var oldDateFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : DateFormat;
            var oldLabelHistoFormatted = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : LabelHistoFormatted;
            var oldMoyenPaiementLogicValue = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : MoyenPaiementLogicValue;
            var oldClientId = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ClientId;
            var oldUserId = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : UserId;
            var oldCommandeTitle = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : CommandeTitle;
            var oldCommandeDetailTitle = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : CommandeDetailTitle;
            var oldTextHoraire = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : TextHoraire;
            var oldTextMoyenPayement = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : TextMoyenPayement;
            var oldDateFormatToOnlyDayMonth = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : DateFormatToOnlyDayMonth;
            var oldZRCommandeRetraitInfos = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZRCommandeRetraitInfos;
            var oldZRCommandeRetraitHoraireDebutFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZRCommandeRetraitHoraireDebutFormat;
            var oldZRCommandeRetraitHoraireFinFormat = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZRCommandeRetraitHoraireFinFormat;
            var oldZoneRestaurationCommandeRetraitInfosFull = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : ZoneRestaurationCommandeRetraitInfosFull;
            var oldInformationRetraitCommande = _HistoriqueCommandeEncapsulation == null || !IsInitialized ? default(string) : InformationRetraitCommande;
            // From here on every property reads the new model. If a later notification handler
            // throws, the new model is already attached.
            _HistoriqueCommandeEncapsulation = p_Value;
            // Before initialization the swap is silent: no values are reread and no change events
            // are raised, so a model set during construction is in place without any notification.
            if (!IsInitialized)
            {
                return this as HistoOrderInProgressItemViewModel;
            }

            
            // With a null p_Value the new values are defaults rather than property reads, because
            // reading Id would reach the helper that throws on a null model. Example: detaching a
            // model whose Id was 42 yields oldId 42 and newId 0.
            int newId = _HistoriqueCommandeEncapsulation == null ? default(int) : Id;
            string newDateCreationFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : DateCreationFormat;
            string newDateEffectiveFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : DateEffectiveFormat;
            // Example: replacing a model priced 12.5 with one priced 9.9 gives oldPrix 12.5 and
            // newPrix 9.9. Detaching gives newPrix 0.0.
            double newPrix = _HistoriqueCommandeEncapsulation == null ? default(double) : Prix;
            string newPrixFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : PrixFormat;
            string newCommandeMoyenPaiementLibelle = _HistoriqueCommandeEncapsulation == null ? default(string) : CommandeMoyenPaiementLibelle;
            string newStatutLogicValue = _HistoriqueCommandeEncapsulation == null ? default(string) : StatutLogicValue;
            string newStatutLibelleConvive = _HistoriqueCommandeEncapsulation == null ? default(string) : StatutLibelleConvive;
            string newStatutCourantDateFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : StatutCourantDateFormat;
            int newZoneRestaurationId = _HistoriqueCommandeEncapsulation == null ? default(int) : ZoneRestaurationId;
            string newZoneRestaurationLabel = _HistoriqueCommandeEncapsulation == null ? default(string) : ZoneRestaurationLabel;
            string newZoneRestaurationHoraireLimiteAnnulationFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : ZoneRestaurationHoraireLimiteAnnulationFormat;
            // Null when detaching. Otherwise it is the new model's list reference, read through
            // the Articles property.
            System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> newArticles = _HistoriqueCommandeEncapsulation == null ? default(System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle>) : Articles;
            // Detaching reports false here, whatever the old model held.
            bool newIsAnnulable = _HistoriqueCommandeEncapsulation == null? default(bool) : IsAnnulable;
            string newImageNameFormatted = _HistoriqueCommandeEncapsulation == null ? default(string) : ImageNameFormatted;
            string newDateFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : DateFormat;
            string newLabelHistoFormatted = _HistoriqueCommandeEncapsulation == null ? default(string) : LabelHistoFormatted;
            string newMoyenPaiementLogicValue = _HistoriqueCommandeEncapsulation == null ? default(string) : MoyenPaiementLogicValue;
            string newClientId = _HistoriqueCommandeEncapsulation == null ? default(string) : ClientId;
            string newUserId = _HistoriqueCommandeEncapsulation == null ? default(string) : UserId;
            string newCommandeTitle = _HistoriqueCommandeEncapsulation == null ? default(string) : CommandeTitle;
            string newCommandeDetailTitle = _HistoriqueCommandeEncapsulation == null ? default(string) : CommandeDetailTitle;
            string newTextHoraire = _HistoriqueCommandeEncapsulation == null ? default(string) : TextHoraire;
            string newTextMoyenPayement = _HistoriqueCommandeEncapsulation == null ? default(string) : TextMoyenPayement;
            string newDateFormatToOnlyDayMonth = _HistoriqueCommandeEncapsulation == null ? default(string) : DateFormatToOnlyDayMonth;
            string newZRCommandeRetraitInfos = _HistoriqueCommandeEncapsulation == null ? default(string) : ZRCommandeRetraitInfos;
            string newZRCommandeRetraitHoraireDebutFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : ZRCommandeRetraitHoraireDebutFormat;
            string newZRCommandeRetraitHoraireFinFormat = _HistoriqueCommandeEncapsulation == null ? default(string) : ZRCommandeRetraitHoraireFinFormat;
            string newZoneRestaurationCommandeRetraitInfosFull = _HistoriqueCommandeEncapsulation == null ? default(string) : ZoneRestaurationCommandeRetraitInfosFull;
            string newInformationRetraitCommande = _HistoriqueCommandeEncapsulation == null ? default(string) : InformationRetraitCommande;
            // Each event argument carries the property's name with the old and new values captured
            // above. This method does not compare them itself, so reattaching the same model still
            // passes thirty event arguments to NotifyPropertyChanged.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldId, newId));
            // Each dependency notifier runs right after its own property's event, so any dependent
            // announcements would interleave in declaration order.
            NotifyIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(DateCreationFormat_PROPERTYNAME, oldDateCreationFormat, newDateCreationFormat));
            NotifyDateCreationFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(DateEffectiveFormat_PROPERTYNAME, oldDateEffectiveFormat, newDateEffectiveFormat));
            NotifyDateEffectiveFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Prix_PROPERTYNAME, oldPrix, newPrix));
            NotifyPrixDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(PrixFormat_PROPERTYNAME, oldPrixFormat, newPrixFormat));
            NotifyPrixFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CommandeMoyenPaiementLibelle_PROPERTYNAME, oldCommandeMoyenPaiementLibelle, newCommandeMoyenPaiementLibelle));
            NotifyCommandeMoyenPaiementLibelleDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(StatutLogicValue_PROPERTYNAME, oldStatutLogicValue, newStatutLogicValue));
            NotifyStatutLogicValueDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(StatutLibelleConvive_PROPERTYNAME, oldStatutLibelleConvive, newStatutLibelleConvive));
            NotifyStatutLibelleConviveDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(StatutCourantDateFormat_PROPERTYNAME, oldStatutCourantDateFormat, newStatutCourantDateFormat));
            NotifyStatutCourantDateFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZoneRestaurationId_PROPERTYNAME, oldZoneRestaurationId, newZoneRestaurationId));
            NotifyZoneRestaurationIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZoneRestaurationLabel_PROPERTYNAME, oldZoneRestaurationLabel, newZoneRestaurationLabel));
            NotifyZoneRestaurationLabelDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZoneRestaurationHoraireLimiteAnnulationFormat_PROPERTYNAME, oldZoneRestaurationHoraireLimiteAnnulationFormat, newZoneRestaurationHoraireLimiteAnnulationFormat));
            NotifyZoneRestaurationHoraireLimiteAnnulationFormatDependencies();
            // The old and new list references travel in the event. If both sides hold the same
            // list object, they compare equal even when the order's contents differ.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Articles_PROPERTYNAME, oldArticles, newArticles));
            NotifyArticlesDependencies();
            // Event arguments for value types are built from the captured bool pair, for example
            // false and true when a first attached model is cancellable.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(IsAnnulable_PROPERTYNAME, oldIsAnnulable, newIsAnnulable));
            NotifyIsAnnulableDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ImageNameFormatted_PROPERTYNAME, oldImageNameFormatted, newImageNameFormatted));
            NotifyImageNameFormattedDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(DateFormat_PROPERTYNAME, oldDateFormat, newDateFormat));
            NotifyDateFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(LabelHistoFormatted_PROPERTYNAME, oldLabelHistoFormatted, newLabelHistoFormatted));
            NotifyLabelHistoFormattedDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(MoyenPaiementLogicValue_PROPERTYNAME, oldMoyenPaiementLogicValue, newMoyenPaiementLogicValue));
            NotifyMoyenPaiementLogicValueDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ClientId_PROPERTYNAME, oldClientId, newClientId));
            NotifyClientIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(UserId_PROPERTYNAME, oldUserId, newUserId));
            NotifyUserIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CommandeTitle_PROPERTYNAME, oldCommandeTitle, newCommandeTitle));
            NotifyCommandeTitleDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CommandeDetailTitle_PROPERTYNAME, oldCommandeDetailTitle, newCommandeDetailTitle));
            NotifyCommandeDetailTitleDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(TextHoraire_PROPERTYNAME, oldTextHoraire, newTextHoraire));
            NotifyTextHoraireDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(TextMoyenPayement_PROPERTYNAME, oldTextMoyenPayement, newTextMoyenPayement));
            NotifyTextMoyenPayementDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(DateFormatToOnlyDayMonth_PROPERTYNAME, oldDateFormatToOnlyDayMonth, newDateFormatToOnlyDayMonth));
            NotifyDateFormatToOnlyDayMonthDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZRCommandeRetraitInfos_PROPERTYNAME, oldZRCommandeRetraitInfos, newZRCommandeRetraitInfos));
            NotifyZRCommandeRetraitInfosDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZRCommandeRetraitHoraireDebutFormat_PROPERTYNAME, oldZRCommandeRetraitHoraireDebutFormat, newZRCommandeRetraitHoraireDebutFormat));
            NotifyZRCommandeRetraitHoraireDebutFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZRCommandeRetraitHoraireFinFormat_PROPERTYNAME, oldZRCommandeRetraitHoraireFinFormat, newZRCommandeRetraitHoraireFinFormat));
            NotifyZRCommandeRetraitHoraireFinFormatDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(ZoneRestaurationCommandeRetraitInfosFull_PROPERTYNAME, oldZoneRestaurationCommandeRetraitInfosFull, newZoneRestaurationCommandeRetraitInfosFull));
            NotifyZoneRestaurationCommandeRetraitInfosFullDependencies();
            // Last event of the sequence. Listeners that wait for the whole swap to finish can
            // treat this name as its end.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(InformationRetraitCommande_PROPERTYNAME, oldInformationRetraitCommande, newInformationRetraitCommande));
            NotifyInformationRetraitCommandeDependencies();

            // Same as-cast as the early return, so a chained call continues on the derived type,
            // or meets null if the instance is another subclass.
            return this as HistoOrderInProgressItemViewModel;

        }

        /// <summary>
        /// Reads the model's Id. With no model attached it throws System.Exception, so reading Id
        /// on a freshly constructed instance fails until SetHistoriqueCommandeEncapsulation
        /// supplies a model.
        /// </summary>
        private int HistoriqueCommandeEncapsulation_Id_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", Id_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.Id;
        }

        /// <summary>
        /// Writes straight into the model object, so every other reference to the same
        /// HistoriqueCommande sees the new Id. It throws the same way when no model is attached.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_Id_SetValue(int p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", Id_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.Id = p_Value;
        }
        /// <summary>
        /// Throws when the model field is null. Otherwise it returns the model's string, which may
        /// itself be null.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_DateCreationFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", DateCreationFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.DateCreationFormat;
        }

        /// <summary>
        /// Assigns the model member directly. A null value is stored as null, since no check is
        /// made here.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_DateCreationFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", DateCreationFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.DateCreationFormat = p_Value;
        }
        /// <summary>
        /// Guarded read of DateEffectiveFormat. A detached view model throws instead of returning
        /// null.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_DateEffectiveFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", DateEffectiveFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.DateEffectiveFormat;
        }

        /// <summary>
        /// Guarded write. The value lands on the shared model object, not on a field of this class.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_DateEffectiveFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", DateEffectiveFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.DateEffectiveFormat = p_Value;
        }
        /// <summary>
        /// Returns the stored double as is, with no rounding or formatting. A missing model throws.
        /// </summary>
        private double HistoriqueCommandeEncapsulation_Prix_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", Prix_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.Prix;
        }

        /// <summary>
        /// Stores the price on the model. PrixFormat on the same model is not recomputed by this
        /// write.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_Prix_SetValue(double p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", Prix_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.Prix = p_Value;
        }
        /// <summary>
        /// Guarded read of the price text. It is the source for the PrixFormat getter and for the
        /// old and new values captured during a swap.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_PrixFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", PrixFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.PrixFormat;
        }

        /// <summary>
        /// Writes the price text to the model. Prix is left as it was.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_PrixFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", PrixFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.PrixFormat = p_Value;
        }
        /// <summary>
        /// Reads the payment label from the model, throwing System.Exception when none is attached.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_CommandeMoyenPaiementLibelle_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", CommandeMoyenPaiementLibelle_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.CommandeMoyenPaiementLibelle;
        }

        /// <summary>
        /// Writes the label on the attached model and throws when there is none.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_CommandeMoyenPaiementLibelle_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", CommandeMoyenPaiementLibelle_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.CommandeMoyenPaiementLibelle = p_Value;
        }
        /// <summary>
        /// Guarded read of the status string. The value is returned exactly as the model holds it.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_StatutLogicValue_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", StatutLogicValue_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.StatutLogicValue;
        }

        /// <summary>
        /// Writes the raw status string. Any text, including null, is accepted here.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_StatutLogicValue_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", StatutLogicValue_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.StatutLogicValue = p_Value;
        }
        /// <summary>
        /// Reads the status label. Calling it before a model is attached throws.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_StatutLibelleConvive_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", StatutLibelleConvive_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.StatutLibelleConvive;
        }

        /// <summary>
        /// Stores the status label on the model. StatutLogicValue is unaffected.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_StatutLibelleConvive_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", StatutLibelleConvive_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.StatutLibelleConvive = p_Value;
        }
        /// <summary>
        /// Guarded read of the current-status date text.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_StatutCourantDateFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", StatutCourantDateFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.StatutCourantDateFormat;
        }

        /// <summary>
        /// Writes the current-status date text to the model, throwing when none is attached.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_StatutCourantDateFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", StatutCourantDateFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.StatutCourantDateFormat = p_Value;
        }
        /// <summary>
        /// Returns the model's integer zone key. A missing model throws rather than yielding 0.
        /// </summary>
        private int HistoriqueCommandeEncapsulation_ZoneRestaurationId_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationId_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZoneRestaurationId;
        }

        /// <summary>
        /// Stores the zone key. The zone label on the model is not touched.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZoneRestaurationId_SetValue(int p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationId_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZoneRestaurationId = p_Value;
        }
        /// <summary>
        /// Guarded read of the zone label.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZoneRestaurationLabel_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationLabel_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZoneRestaurationLabel;
        }

        /// <summary>
        /// Writes the zone label to the model and throws when none is attached.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZoneRestaurationLabel_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationLabel_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZoneRestaurationLabel = p_Value;
        }
        /// <summary>
        /// Reads the cancellation-limit text, throwing System.Exception with no model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZoneRestaurationHoraireLimiteAnnulationFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationHoraireLimiteAnnulationFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZoneRestaurationHoraireLimiteAnnulationFormat;
        }

        /// <summary>
        /// Stores the cancellation-limit text. IsAnnulable is not updated from it.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZoneRestaurationHoraireLimiteAnnulationFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationHoraireLimiteAnnulationFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZoneRestaurationHoraireLimiteAnnulationFormat = p_Value;
        }
        /// <summary>
        /// Returns the model's list reference. Callers that modify it change the model in place.
        /// </summary>
        private System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> HistoriqueCommandeEncapsulation_Articles_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", Articles_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.Articles;
        }

        /// <summary>
        /// Replaces the model's list reference with p_Value, which may be null. The previous list
        /// object is simply dropped from the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_Articles_SetValue(System.Collections.Generic.List<SolvoVio.Common.Models.HistoCommandeArticle> p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", Articles_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.Articles = p_Value;
        }
        /// <summary>
        /// Guarded read of the cancellable flag. It throws rather than returning false when no
        /// model is attached.
        /// </summary>
        private bool HistoriqueCommandeEncapsulation_IsAnnulable_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", IsAnnulable_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.IsAnnulable;
        }

        /// <summary>
        /// Writes the flag on the model and throws with no model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_IsAnnulable_SetValue(bool p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", IsAnnulable_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.IsAnnulable = p_Value;
        }
        /// <summary>
        /// Reads the image name text from the attached model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ImageNameFormatted_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ImageNameFormatted_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ImageNameFormatted;
        }

        /// <summary>
        /// Stores the image name text on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ImageNameFormatted_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ImageNameFormatted_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ImageNameFormatted = p_Value;
        }
        /// <summary>
        /// Guarded read of DateFormat. DateFormatToOnlyDayMonth is read by its own helper.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_DateFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", DateFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.DateFormat;
        }

        /// <summary>
        /// Writes DateFormat only, leaving the day-and-month text as it was.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_DateFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", DateFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.DateFormat = p_Value;
        }
        /// <summary>
        /// Reads the history label and throws with no model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_LabelHistoFormatted_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", LabelHistoFormatted_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.LabelHistoFormatted;
        }

        /// <summary>
        /// Stores the history label on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_LabelHistoFormatted_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", LabelHistoFormatted_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.LabelHistoFormatted = p_Value;
        }
        /// <summary>
        /// Guarded read of the payment value string.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_MoyenPaiementLogicValue_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", MoyenPaiementLogicValue_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.MoyenPaiementLogicValue;
        }

        /// <summary>
        /// Writes the payment value. The payment label and payment text are not changed.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_MoyenPaiementLogicValue_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", MoyenPaiementLogicValue_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.MoyenPaiementLogicValue = p_Value;
        }
        /// <summary>
        /// Reads the client identifier string. A missing model throws.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ClientId_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ClientId_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ClientId;
        }

        /// <summary>
        /// Stores the client identifier on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ClientId_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ClientId_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ClientId = p_Value;
        }
        /// <summary>
        /// Guarded read of the user identifier.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_UserId_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", UserId_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.UserId;
        }

        /// <summary>
        /// Writes the user identifier and throws with no model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_UserId_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", UserId_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.UserId = p_Value;
        }
        /// <summary>
        /// Reads the order title from the attached model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_CommandeTitle_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", CommandeTitle_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.CommandeTitle;
        }

        /// <summary>
        /// Stores the order title. CommandeDetailTitle is unaffected.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_CommandeTitle_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", CommandeTitle_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.CommandeTitle = p_Value;
        }
        /// <summary>
        /// Guarded read of the detail title.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_CommandeDetailTitle_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", CommandeDetailTitle_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.CommandeDetailTitle;
        }

        /// <summary>
        /// Writes the detail title on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_CommandeDetailTitle_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", CommandeDetailTitle_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.CommandeDetailTitle = p_Value;
        }
        /// <summary>
        /// Reads the time text, throwing System.Exception with no model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_TextHoraire_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", TextHoraire_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.TextHoraire;
        }

        /// <summary>
        /// Stores the time text on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_TextHoraire_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", TextHoraire_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.TextHoraire = p_Value;
        }
        /// <summary>
        /// Guarded read of the payment text.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_TextMoyenPayement_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", TextMoyenPayement_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.TextMoyenPayement;
        }

        /// <summary>
        /// Writes the payment text to the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_TextMoyenPayement_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", TextMoyenPayement_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.TextMoyenPayement = p_Value;
        }
        /// <summary>
        /// Reads the day-and-month date text from the model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_DateFormatToOnlyDayMonth_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", DateFormatToOnlyDayMonth_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.DateFormatToOnlyDayMonth;
        }

        /// <summary>
        /// Stores the day-and-month text. DateFormat is left as it was.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_DateFormatToOnlyDayMonth_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", DateFormatToOnlyDayMonth_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.DateFormatToOnlyDayMonth = p_Value;
        }
        /// <summary>
        /// Guarded read of the short pickup information.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZRCommandeRetraitInfos_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitInfos_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZRCommandeRetraitInfos;
        }

        /// <summary>
        /// Writes the short pickup information. The full variant is not updated.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZRCommandeRetraitInfos_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitInfos_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZRCommandeRetraitInfos = p_Value;
        }
        /// <summary>
        /// Reads the pickup start-time text and throws with no model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireDebutFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitHoraireDebutFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZRCommandeRetraitHoraireDebutFormat;
        }

        /// <summary>
        /// Stores the start-time text without checking it against the end time.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireDebutFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitHoraireDebutFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZRCommandeRetraitHoraireDebutFormat = p_Value;
        }
        /// <summary>
        /// Guarded read of the pickup end-time text.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireFinFormat_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitHoraireFinFormat_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZRCommandeRetraitHoraireFinFormat;
        }

        /// <summary>
        /// Writes the end-time text on the model.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZRCommandeRetraitHoraireFinFormat_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZRCommandeRetraitHoraireFinFormat_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZRCommandeRetraitHoraireFinFormat = p_Value;
        }
        /// <summary>
        /// Reads the full pickup-information text from the model.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_ZoneRestaurationCommandeRetraitInfosFull_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationCommandeRetraitInfosFull_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.ZoneRestaurationCommandeRetraitInfosFull;
        }

        /// <summary>
        /// Stores the full pickup-information text. The shorter pickup fields are untouched.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_ZoneRestaurationCommandeRetraitInfosFull_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ZoneRestaurationCommandeRetraitInfosFull_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.ZoneRestaurationCommandeRetraitInfosFull = p_Value;
        }
        /// <summary>
        /// Guarded read for the last property. It follows the same throw-when-detached rule as
        /// every other helper here.
        /// </summary>
        private string HistoriqueCommandeEncapsulation_InformationRetraitCommande_GetValue()
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", InformationRetraitCommande_PROPERTYNAME));
            }
            return _HistoriqueCommandeEncapsulation.InformationRetraitCommande;
        }

        /// <summary>
        /// Writes the last property's text to the model and throws when none is attached.
        /// </summary>
        private void HistoriqueCommandeEncapsulation_InformationRetraitCommande_SetValue(string p_Value)
        {
            if (_HistoriqueCommandeEncapsulation == null)
            {
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", InformationRetraitCommande_PROPERTYNAME));
            }
                    _HistoriqueCommandeEncapsulation.InformationRetraitCommande = p_Value;
        }
    	
        /// <summary>
        /// Protected, so only subclasses construct it. The model stays null, so every property
        /// access throws until SetHistoriqueCommandeEncapsulation attaches one.
        /// </summary>
        protected HistoOrderInProgressItemViewModelBase() {
		




		}	
    }
}
