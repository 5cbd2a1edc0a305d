/*
 * Exposes localized UI text, stored in the embedded resource set named
 * SolvoVio.Common.Views.Properties.Resources, as static string properties. Each string property
 * passes its own key to one lazily created ResourceManager, together with the shared
 * resourceCulture, so every read goes through the ResourceManager getter and uses whichever
 * Culture was last assigned. No call has to come first: the first property read builds the
 * manager, and Culture can be set at any time to change the language of later reads. A key that is
 * absent from every culture in the fallback chain yields null rather than an exception.
 */
namespace SolvoVio.Common.Views.Properties {
    using System.Reflection;
    
    
    /// <summary>
    /// Marks the class as output of the strongly typed resource generator. Edits made here are
    /// replaced when the class is regenerated from its resource file, so new or changed strings
    /// belong in that file. Regeneration then adds or updates the matching property here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        /// <summary>
        /// Cached manager. It is null until the ResourceManager getter first runs; after that, the
        /// same instance serves every lookup, so the resource sets it has already loaded for a
        /// culture are reused rather than reread from the assembly.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString call. It starts as null, and a null culture makes
        /// ResourceManager resolve each read against the current thread's CurrentUICulture at the
        /// moment of that read, not at the moment the class was first used.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// No instance is needed because every member is static. The constructor is internal, so
        /// code outside this assembly cannot create an instance, and the attribute suppresses the
        /// analyzer rule about private code that is never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// Hidden from IntelliSense listings by default but still callable, so code can look up
        /// keys that have no property here through ResourceManager.GetString or GetObject.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals tests for null without invoking any overloaded equality
                // operator. It is true only before the first build, so later reads go straight to
                // the return.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded .resources file
                    // in the assembly that holds this class. If they differ, construction still
                    // succeeds here, but each later GetString throws
                    // MissingManifestResourceException because the neutral resources cannot be
                    // found. GetTypeInfo is the extension method from the System.Reflection
                    // import, and it is used here to reach the Assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolvoVio.Common.Views.Properties.Resources", typeof(Resources).GetTypeInfo().Assembly);
                    // Once the field is set, the null check above fails on every later call, and
                    // the getter returns this same instance.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Language override shared by all properties in the class. Because it is static, setting
        /// it from any caller changes the language of every later read by all callers, not only by
        /// the caller that set it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until something assigns a culture. Null means "follow the thread's
                // CurrentUICulture", not the invariant culture.
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read; strings that callers already hold keep
                // their old language. Assigning null again restores resolution per thread through
                // CurrentUICulture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every string property has this shape: the getter passes a key string identical to the
        /// property name, plus resourceCulture, to GetString. For example, with resourceCulture
        /// null and a UI culture of fr-CA, GetString searches an fr-CA satellite, then fr, then the
        /// neutral resources embedded with this assembly. It returns the first match, or null when
        /// no set has the key.
        /// </summary>
        public static string AcceptedMarketingConditions_Label {
            get {
                // The lookup uses the literal string, not the property name. Renaming the property
                // alone still works; changing this literal without renaming the entry in the
                // resource file makes the getter return null.
                return ResourceManager.GetString("AcceptedMarketingConditions_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively because IgnoreCase on the manager is never set. An
        /// entry whose casing differs from this literal would not be found.
        /// </summary>
        public static string ACTUALITESLISTVIEW_Label_Header {
            get {
                // GetString throws InvalidOperationException if the entry under this key holds a
                // non-string object, such as an image. Every getter here assumes its entry is
                // text.
                return ResourceManager.GetString("ACTUALITESLISTVIEW_Label_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// No per-property cache exists in this class, so each read calls GetString again. The
        /// manager serves these repeated calls from the resource set it already loaded for that
        /// culture.
        /// </summary>
        public static string ACTUALITIES_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("ACTUALITIES_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string ACUEIL_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("ACUEIL_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// AFFLUENCE_Label_Picker_Header, Label_Affluence and MANAGEACCOUNT_Affluence_Label are
        /// three separate entries. Each can hold different text per culture, and changing one
        /// leaves the others untouched.
        /// </summary>
        public static string AFFLUENCE_Label_Picker_Header {
            get {
                return ResourceManager.GetString("AFFLUENCE_Label_Picker_Header", resourceCulture);
            }
        }
        
        public static string Annuler_Commande_Text {
            get {
                return ResourceManager.GetString("Annuler_Commande_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three APROPOS_ keys are read independently. If only one entry is absent across the
        /// whole fallback chain, only that getter returns null.
        /// </summary>
        public static string APROPOS_Label_ConcuDeveloper {
            get {
                return ResourceManager.GetString("APROPOS_Label_ConcuDeveloper", resourceCulture);
            }
        }
        
        public static string APROPOS_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("APROPOS_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever text the entry holds is returned as is; nothing here inserts a number, so any
        /// value shown next to this label is supplied by the caller.
        /// </summary>
        public static string APROPOS_Label_Version {
            get {
                return ResourceManager.GetString("APROPOS_Label_Version", resourceCulture);
            }
        }
        
        public static string AVIS_Button_submit {
            get {
                return ResourceManager.GetString("AVIS_Button_submit", resourceCulture);
            }
        }
        
        /// <summary>
        /// AVIS_Header_Label1 and AVIS_Header_Label2 are distinct keys; the digit is part of each
        /// name, and this class imposes no order or pairing between them.
        /// </summary>
        public static string AVIS_Header_Label1 {
            get {
                return ResourceManager.GetString("AVIS_Header_Label1", resourceCulture);
            }
        }
        
        public static string AVIS_Header_Label2 {
            get {
                return ResourceManager.GetString("AVIS_Header_Label2", resourceCulture);
            }
        }
        
        public static string AVIS_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("AVIS_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string AVIS_Label_Tendance {
            get {
                return ResourceManager.GetString("AVIS_Label_Tendance", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four AVIS_Placeholder_ entries resolve separately, so a culture that has only some
        /// of them falls back per key. For example, with UI culture fr-CA, one entry can come from
        /// an fr satellite while another comes from the neutral set.
        /// </summary>
        public static string AVIS_Placeholder_AvisContenu {
            get {
                return ResourceManager.GetString("AVIS_Placeholder_AvisContenu", resourceCulture);
            }
        }
        
        public static string AVIS_Placeholder_AvisDetail {
            get {
                return ResourceManager.GetString("AVIS_Placeholder_AvisDetail", resourceCulture);
            }
        }
        
        public static string AVIS_Placeholder_AvisSousTheme {
            get {
                return ResourceManager.GetString("AVIS_Placeholder_AvisSousTheme", resourceCulture);
            }
        }
        
        public static string AVIS_Placeholder_AvisThemePrincipal {
            get {
                return ResourceManager.GetString("AVIS_Placeholder_AvisThemePrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Avis_PopUp_Header_Label uses a different prefix casing from the AVIS_PopUp_ keys that
        /// follow. Because lookups are case-sensitive here, this literal must keep exactly this
        /// casing to match its entry.
        /// </summary>
        public static string Avis_PopUp_Header_Label {
            get {
                return ResourceManager.GetString("Avis_PopUp_Header_Label", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_Commentaire {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_Commentaire", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_Date {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_Date", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_Detail {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_Detail", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_SousTheme {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_SousTheme", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_Tendance {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_Tendance", resourceCulture);
            }
        }
        
        public static string AVIS_PopUp_Label_Theme {
            get {
                return ResourceManager.GetString("AVIS_PopUp_Label_Theme", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three BADGE_Auth_Badge_ entries are independent strings. This class does not select
        /// among them, so the caller decides which one applies.
        /// </summary>
        public static string BADGE_Auth_Badge_Invalid {
            get {
                return ResourceManager.GetString("BADGE_Auth_Badge_Invalid", resourceCulture);
            }
        }
        
        public static string BADGE_Auth_Badge_NotVerified {
            get {
                return ResourceManager.GetString("BADGE_Auth_Badge_NotVerified", resourceCulture);
            }
        }
        
        public static string BADGE_Auth_Badge_Valid {
            get {
                return ResourceManager.GetString("BADGE_Auth_Badge_Valid", resourceCulture);
            }
        }
        
        public static string BADGE_Auth_Notif_header_Label {
            get {
                return ResourceManager.GetString("BADGE_Auth_Notif_header_Label", resourceCulture);
            }
        }
        
        public static string BADGE_Button_Recharger {
            get {
                return ResourceManager.GetString("BADGE_Button_Recharger", resourceCulture);
            }
        }
        
        public static string BADGE_Label_AddCard {
            get {
                return ResourceManager.GetString("BADGE_Label_AddCard", resourceCulture);
            }
        }
        
        /// <summary>
        /// BADGE_Label_Currency returns plain text from the resources. Nothing in this class
        /// formats numbers or amounts, so callers that format a value must apply a culture
        /// themselves.
        /// </summary>
        public static string BADGE_Label_Currency {
            get {
                return ResourceManager.GetString("BADGE_Label_Currency", resourceCulture);
            }
        }
        
        public static string BADGE_Label_Historique {
            get {
                return ResourceManager.GetString("BADGE_Label_Historique", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label text and BADGE_PlaceHolder_Montant are separate entries; reading one never
        /// reads the other.
        /// </summary>
        public static string BADGE_Label_Montant {
            get {
                return ResourceManager.GetString("BADGE_Label_Montant", resourceCulture);
            }
        }
        
        public static string BADGE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("BADGE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string BADGE_Label_NoHistory {
            get {
                return ResourceManager.GetString("BADGE_Label_NoHistory", resourceCulture);
            }
        }
        
        public static string BADGE_Label_SaveCard {
            get {
                return ResourceManager.GetString("BADGE_Label_SaveCard", resourceCulture);
            }
        }
        
        public static string BADGE_PlaceHolder_Montant {
            get {
                return ResourceManager.GetString("BADGE_PlaceHolder_Montant", resourceCulture);
            }
        }
        
        /// <summary>
        /// Badge_Popup_Label_Body_Line1, Line3, Line3Opt and Line4 are each their own key. The
        /// class draws no link between Line3 and Line3Opt, so any choice between them is made by
        /// the caller.
        /// </summary>
        public static string Badge_Popup_Label_Body_Line1 {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Body_Line1", resourceCulture);
            }
        }
        
        public static string Badge_Popup_Label_Body_Line3 {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Body_Line3", resourceCulture);
            }
        }
        
        public static string Badge_Popup_Label_Body_Line3Opt {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Body_Line3Opt", resourceCulture);
            }
        }
        
        public static string Badge_Popup_Label_Body_Line4 {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Body_Line4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Succesful and Unsuccesful header keys are spelled exactly as these literals; a
        /// resource entry spelled any other way would not match, and the getter would return null.
        /// </summary>
        public static string Badge_Popup_Label_Header_Succesful {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Header_Succesful", resourceCulture);
            }
        }
        
        public static string Badge_Popup_Label_Header_Unsuccesful {
            get {
                return ResourceManager.GetString("Badge_Popup_Label_Header_Unsuccesful", resourceCulture);
            }
        }
        
        public static string BURGER_AddSite {
            get {
                return ResourceManager.GetString("BURGER_AddSite", resourceCulture);
            }
        }
        
        public static string BURGER_Label_Header_Site {
            get {
                return ResourceManager.GetString("BURGER_Label_Header_Site", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads here are synchronous and come from the assembly's embedded resources, so a getter
        /// can be called while other UI work is in progress without any network access.
        /// </summary>
        public static string Button_ActivityIndicator_Label {
            get {
                return ResourceManager.GetString("Button_ActivityIndicator_Label", resourceCulture);
            }
        }
        
        public static string Button_Allergene_Label {
            get {
                return ResourceManager.GetString("Button_Allergene_Label", resourceCulture);
            }
        }
        
        public static string Button_Text_VALIDATE {
            get {
                return ResourceManager.GetString("Button_Text_VALIDATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CAMPAIGNPREFERENCE_ group follows the same per-key lookup. Each header or block
        /// string comes from its own entry and falls back on its own.
        /// </summary>
        public static string CAMPAIGNPREFERENCE_Header_Label {
            get {
                return ResourceManager.GetString("CAMPAIGNPREFERENCE_Header_Label", resourceCulture);
            }
        }
        
        public static string CAMPAIGNPREFERENCE_Label_Block1 {
            get {
                return ResourceManager.GetString("CAMPAIGNPREFERENCE_Label_Block1", resourceCulture);
            }
        }
        
        public static string CAMPAIGNPREFERENCE_Label_BlockNotifications {
            get {
                return ResourceManager.GetString("CAMPAIGNPREFERENCE_Label_BlockNotifications", resourceCulture);
            }
        }
        
        public static string CAMPAIGNPREFERENCE_Label_ListViewPreferences_Header {
            get {
                return ResourceManager.GetString("CAMPAIGNPREFERENCE_Label_ListViewPreferences_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The COMMAND_ header keys are separate from the Commande_ and HISTODETAIL_ keys below;
        /// matching on the key prefix has no effect on lookup, which compares whole keys only.
        /// </summary>
        public static string COMMAND_ENCOURS_Header {
            get {
                return ResourceManager.GetString("COMMAND_ENCOURS_Header", resourceCulture);
            }
        }
        
        public static string COMMAND_HISTORY_DETAIL_Header {
            get {
                return ResourceManager.GetString("COMMAND_HISTORY_DETAIL_Header", resourceCulture);
            }
        }
        
        public static string COMMAND_HISTORY_Header {
            get {
                return ResourceManager.GetString("COMMAND_HISTORY_Header", resourceCulture);
            }
        }
        
        public static string Commande_Label_NoCommande {
            get {
                return ResourceManager.GetString("Commande_Label_NoCommande", resourceCulture);
            }
        }
        
        public static string COMPLETENIGHTMEALVIEW_Label_Title {
            get {
                return ResourceManager.GetString("COMPLETENIGHTMEALVIEW_Label_Title", resourceCulture);
            }
        }
        
        public static string CONDITION_GENERAL_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CONDITION_GENERAL_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// CONDITION_GENERAL_Source_Link is read like every other entry and returned as plain text;
        /// this class does no URI parsing or checking on it.
        /// </summary>
        public static string CONDITION_GENERAL_Source_Link {
            get {
                return ResourceManager.GetString("CONDITION_GENERAL_Source_Link", resourceCulture);
            }
        }
        
        public static string CONDITION_GENERAL_VENDRE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CONDITION_GENERAL_VENDRE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// CONNECTION_Popup_Labeel_header has this exact spelling in both the property name and the
        /// key. Editing only one side leaves the lookup pointing at a key the resource file does
        /// not hold, so the getter returns null.
        /// </summary>
        public static string CONNECTION_Popup_Labeel_header {
            get {
                return ResourceManager.GetString("CONNECTION_Popup_Labeel_header", resourceCulture);
            }
        }
        
        public static string CONNECTION_Popup_Label_Close {
            get {
                return ResourceManager.GetString("CONNECTION_Popup_Label_Close", resourceCulture);
            }
        }
        
        public static string CONNECTION2_Button_Connecter {
            get {
                return ResourceManager.GetString("CONNECTION2_Button_Connecter", resourceCulture);
            }
        }
        
        public static string CONNECTION2_Button_Forgot_Password {
            get {
                return ResourceManager.GetString("CONNECTION2_Button_Forgot_Password", resourceCulture);
            }
        }
        
        public static string CONNECTION2_Label_Email {
            get {
                return ResourceManager.GetString("CONNECTION2_Label_Email", resourceCulture);
            }
        }
        
        public static string CONNECTION2_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CONNECTION2_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// CONNECTION2_Label_Notifocation, like the entry above, resolves only while the literal
        /// and the resource entry agree character for character.
        /// </summary>
        public static string CONNECTION2_Label_Notifocation {
            get {
                return ResourceManager.GetString("CONNECTION2_Label_Notifocation", resourceCulture);
            }
        }
        
        public static string CONNECTION2_Label_Password {
            get {
                return ResourceManager.GetString("CONNECTION2_Label_Password", resourceCulture);
            }
        }
        
        public static string CONTACT_Label_Header {
            get {
                return ResourceManager.GetString("CONTACT_Label_Header", resourceCulture);
            }
        }
        
        public static string CONTACT_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CONTACT_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CREATION_Enfant_ button keys are independent entries. Ajouter, Modifier and Valider
        /// each return their own text, and the class keeps no state about which mode the caller is
        /// in.
        /// </summary>
        public static string CREATION_Enfant_Button_Ajouter {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Ajouter", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Button_Annuler {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Annuler", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Button_Fermer {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Fermer", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Button_Modifier {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Modifier", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Button_Passer_Etape {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Passer_Etape", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Button_Valider {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Button_Valider", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Ecole {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Ecole", resourceCulture);
            }
        }
        
        /// <summary>
        /// CREATION_Enfant_Label_Form_Header, _Add and _Edit are three keys. Each is looked up on
        /// its own, and none is a fallback for another; a missing _Edit entry yields null even when
        /// _Add exists.
        /// </summary>
        public static string CREATION_Enfant_Label_Form_Header {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Form_Header", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Form_Header_Add {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Form_Header_Add", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Form_Header_Edit {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Form_Header_Edit", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_MenuType {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_MenuType", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Prenom {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Prenom", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Restaurant {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Restaurant", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_TypeMenu2 {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_TypeMenu2", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Label_Ville {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Label_Ville", resourceCulture);
            }
        }
        
        public static string CREATION_Enfant_Placeholder_Prenom {
            get {
                return ResourceManager.GetString("CREATION_Enfant_Placeholder_Prenom", resourceCulture);
            }
        }
        
        /// <summary>
        /// CREATION_Placeholder_Email is one of several email label and placeholder entries,
        /// alongside CREATION2_Label_Email, HOMEPAGE_Placeholder_Email, MOTPASSE_Placeholder_Email
        /// and UPDATEBASIC_Placeholder_Email. Because each resolves separately, their texts can
        /// differ within one culture.
        /// </summary>
        public static string CREATION_Placeholder_Email {
            get {
                return ResourceManager.GetString("CREATION_Placeholder_Email", resourceCulture);
            }
        }
        
        public static string CREATION1_Button_Recherche {
            get {
                return ResourceManager.GetString("CREATION1_Button_Recherche", resourceCulture);
            }
        }
        
        public static string CREATION1_Button_RechercheMoi {
            get {
                return ResourceManager.GetString("CREATION1_Button_RechercheMoi", resourceCulture);
            }
        }
        
        /// <summary>
        /// CREATION1_Empty_List_Company is returned unchanged; whether it is shown for an empty
        /// list is decided by the caller, since this class never inspects any list.
        /// </summary>
        public static string CREATION1_Empty_List_Company {
            get {
                return ResourceManager.GetString("CREATION1_Empty_List_Company", resourceCulture);
            }
        }
        
        public static string CREATION1_Label_Form_Header {
            get {
                return ResourceManager.GetString("CREATION1_Label_Form_Header", resourceCulture);
            }
        }
        
        public static string CREATION1_Label_Location_Search {
            get {
                return ResourceManager.GetString("CREATION1_Label_Location_Search", resourceCulture);
            }
        }
        
        public static string CREATION1_Label_Location_Search2 {
            get {
                return ResourceManager.GetString("CREATION1_Label_Location_Search2", resourceCulture);
            }
        }
        
        public static string CREATION1_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CREATION1_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string CREATION1_Placeholder_NomEntreprise {
            get {
                return ResourceManager.GetString("CREATION1_Placeholder_NomEntreprise", resourceCulture);
            }
        }
        
        public static string CREATION2_Button_Suivant {
            get {
                return ResourceManager.GetString("CREATION2_Button_Suivant", resourceCulture);
            }
        }
        
        /// <summary>
        /// CREATION2_Label_Conditions_Non_Underline, _Underline, _Underline_Bis, Conditions1 and
        /// Conditions2 are five separate strings. Any joining of them into one sentence, or any
        /// underline styling, happens outside this class.
        /// </summary>
        public static string CREATION2_Label_Conditions_Non_Underline {
            get {
                return ResourceManager.GetString("CREATION2_Label_Conditions_Non_Underline", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Conditions_Underline {
            get {
                return ResourceManager.GetString("CREATION2_Label_Conditions_Underline", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Conditions_Underline_Bis {
            get {
                return ResourceManager.GetString("CREATION2_Label_Conditions_Underline_Bis", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Conditions1 {
            get {
                return ResourceManager.GetString("CREATION2_Label_Conditions1", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Conditions2 {
            get {
                return ResourceManager.GetString("CREATION2_Label_Conditions2", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Email {
            get {
                return ResourceManager.GetString("CREATION2_Label_Email", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CREATION2_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Nom {
            get {
                return ResourceManager.GetString("CREATION2_Label_Nom", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Password {
            get {
                return ResourceManager.GetString("CREATION2_Label_Password", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Prenom {
            get {
                return ResourceManager.GetString("CREATION2_Label_Prenom", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Societe {
            get {
                return ResourceManager.GetString("CREATION2_Label_Societe", resourceCulture);
            }
        }
        
        public static string CREATION2_Label_Title {
            get {
                return ResourceManager.GetString("CREATION2_Label_Title", resourceCulture);
            }
        }
        
        public static string CREATION2_Placeholder_Nom {
            get {
                return ResourceManager.GetString("CREATION2_Placeholder_Nom", resourceCulture);
            }
        }
        
        public static string CREATION2_Placeholder_Password {
            get {
                return ResourceManager.GetString("CREATION2_Placeholder_Password", resourceCulture);
            }
        }
        
        public static string CREATION2_Placeholder_Prenom {
            get {
                return ResourceManager.GetString("CREATION2_Placeholder_Prenom", resourceCulture);
            }
        }
        
        public static string CREATION2_Vos_Informations {
            get {
                return ResourceManager.GetString("CREATION2_Vos_Informations", resourceCulture);
            }
        }
        
        /// <summary>
        /// CREATION3_Button_Passer_Etape and CREATION_Enfant_Button_Passer_Etape are different keys
        /// that share a suffix, so each can be translated on its own.
        /// </summary>
        public static string CREATION3_Button_Passer_Etape {
            get {
                return ResourceManager.GetString("CREATION3_Button_Passer_Etape", resourceCulture);
            }
        }
        
        public static string CREATION3_Button_Valider {
            get {
                return ResourceManager.GetString("CREATION3_Button_Valider", resourceCulture);
            }
        }
        
        public static string CREATION3_Label_Badge {
            get {
                return ResourceManager.GetString("CREATION3_Label_Badge", resourceCulture);
            }
        }
        
        public static string CREATION3_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("CREATION3_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string CREATION3_Label_Nom {
            get {
                return ResourceManager.GetString("CREATION3_Label_Nom", resourceCulture);
            }
        }
        
        public static string CREATION3_Placeholder_Badge {
            get {
                return ResourceManager.GetString("CREATION3_Placeholder_Badge", resourceCulture);
            }
        }
        
        public static string CREATION3_Placeholder_BadgeName {
            get {
                return ResourceManager.GetString("CREATION3_Placeholder_BadgeName", resourceCulture);
            }
        }
        
        /// <summary>
        /// CultureInfo is a text entry that happens to carry this name. Reading it returns a string
        /// from the resources and does not read or change resourceCulture or the Culture property,
        /// which alone control which language the lookups use.
        /// </summary>
        public static string CultureInfo {
            get {
                return ResourceManager.GetString("CultureInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Devises returns whatever text is stored for the culture; this class does no splitting or
        /// parsing of it.
        /// </summary>
        public static string Devises {
            get {
                return ResourceManager.GetString("Devises", resourceCulture);
            }
        }
        
        /// <summary>
        /// EnfantLabelButtonValidateOnAdd and OnUpdate, and the two EnfantLabelHeader keys after
        /// them, are plain entries; picking the Add or Update variant is left to the caller.
        /// </summary>
        public static string EnfantLabelButtonValidateOnAdd {
            get {
                return ResourceManager.GetString("EnfantLabelButtonValidateOnAdd", resourceCulture);
            }
        }
        
        public static string EnfantLabelButtonValidateOnUpdate {
            get {
                return ResourceManager.GetString("EnfantLabelButtonValidateOnUpdate", resourceCulture);
            }
        }
        
        public static string EnfantLabelHeaderOnAdd {
            get {
                return ResourceManager.GetString("EnfantLabelHeaderOnAdd", resourceCulture);
            }
        }
        
        public static string EnfantLabelHeaderOnUpdate {
            get {
                return ResourceManager.GetString("EnfantLabelHeaderOnUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// ERROR is an ordinary text entry. Its getter behaves like every other getter and neither
        /// raises nor logs anything because of its name.
        /// </summary>
        public static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// ERROR_BEHAVIOR is a key of its own and not a variant of ERROR, so the two can hold
        /// unrelated text.
        /// </summary>
        public static string ERROR_BEHAVIOR {
            get {
                return ResourceManager.GetString("ERROR_BEHAVIOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// GENERAL_Text_Overlay is read fresh on every access, so a Culture change between two
        /// reads returns text in two different languages.
        /// </summary>
        public static string GENERAL_Text_Overlay {
            get {
                return ResourceManager.GetString("GENERAL_Text_Overlay", resourceCulture);
            }
        }
        
        public static string HISTODETAIL_Button_Cancel {
            get {
                return ResourceManager.GetString("HISTODETAIL_Button_Cancel", resourceCulture);
            }
        }
        
        public static string HISTODETAIL_Label_TotalAmount {
            get {
                return ResourceManager.GetString("HISTODETAIL_Label_TotalAmount", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Button_Create_account {
            get {
                return ResourceManager.GetString("HOMEPAGE_Button_Create_account", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Button_MeConnecter {
            get {
                return ResourceManager.GetString("HOMEPAGE_Button_MeConnecter", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Label_Email {
            get {
                return ResourceManager.GetString("HOMEPAGE_Label_Email", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Label_Password {
            get {
                return ResourceManager.GetString("HOMEPAGE_Label_Password", resourceCulture);
            }
        }
        
        /// <summary>
        /// HOMEPAGE_LabeL_Password_Forgotten has an uppercase final L in LabeL. Because lookups
        /// here are case-sensitive, an entry spelled HOMEPAGE_Label_Password_Forgotten would not
        /// match this literal.
        /// </summary>
        public static string HOMEPAGE_LabeL_Password_Forgotten {
            get {
                return ResourceManager.GetString("HOMEPAGE_LabeL_Password_Forgotten", resourceCulture);
            }
        }
        
        /// <summary>
        /// HOMEPAGE_Label_Show_Sondage and HOMEPAGE_Sondage_Question below are independent entries,
        /// even though their names are related.
        /// </summary>
        public static string HOMEPAGE_Label_Show_Sondage {
            get {
                return ResourceManager.GetString("HOMEPAGE_Label_Show_Sondage", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Label_ThemeName {
            get {
                return ResourceManager.GetString("HOMEPAGE_Label_ThemeName", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Placeholder_Email {
            get {
                return ResourceManager.GetString("HOMEPAGE_Placeholder_Email", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Placeholder_Password {
            get {
                return ResourceManager.GetString("HOMEPAGE_Placeholder_Password", resourceCulture);
            }
        }
        
        public static string HOMEPAGE_Sondage_Question {
            get {
                return ResourceManager.GetString("HOMEPAGE_Sondage_Question", resourceCulture);
            }
        }
        
        public static string HomeView_AnimButton_Label_Recharger {
            get {
                return ResourceManager.GetString("HomeView_AnimButton_Label_Recharger", resourceCulture);
            }
        }
        
        /// <summary>
        /// Info_Page_Btn_Text, Inform_Quit and Information are three separate keys with no shared
        /// prefix, so a search for one prefix in the resource file will not find all three.
        /// </summary>
        public static string Info_Page_Btn_Text {
            get {
                return ResourceManager.GetString("Info_Page_Btn_Text", resourceCulture);
            }
        }
        
        public static string Inform_Quit {
            get {
                return ResourceManager.GetString("Inform_Quit", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string Label_Affluence {
            get {
                return ResourceManager.GetString("Label_Affluence", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOADING_Label and Button_ActivityIndicator_Label are different keys, so each context can
        /// show different loading text.
        /// </summary>
        public static string LOADING_Label {
            get {
                return ResourceManager.GetString("LOADING_Label", resourceCulture);
            }
        }
        
        public static string Manage_Favorite_Dishes_Label_NoDishes {
            get {
                return ResourceManager.GetString("Manage_Favorite_Dishes_Label_NoDishes", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Affluence_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Affluence_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_CommunicationPreference_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_CommunicationPreference_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_InformationPersonel_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_InformationPersonel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// MANAGEACCOUNT_Label_Block1_Allergene and its _Validate variant are separate; the class
        /// keeps no selection state that would choose between them.
        /// </summary>
        public static string MANAGEACCOUNT_Label_Block1_Allergene {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block1_Allergene", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_Block1_Allergene_Validate {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block1_Allergene_Validate", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_Block2_header {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block2_header", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys with Param1 in their names are returned as stored. No argument is substituted here;
        /// if the stored text holds a format placeholder, the caller must format it.
        /// </summary>
        public static string MANAGEACCOUNT_Label_Block2_header_Param1 {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block2_header_Param1", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_Block3_header {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block3_header", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_Block3_Param1 {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Block3_Param1", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_ISWorking {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_ISWorking", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_MonBadge_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_MonBadge_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_MyMenus_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_MyMenus_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_MySites_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_MySites_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Password_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Password_Label", resourceCulture);
            }
        }
        
        public static string MANAGEACCOUNT_Society_Label {
            get {
                return ResourceManager.GetString("MANAGEACCOUNT_Society_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// MANAGEALLERGENE_Header_ListView and _HeaderEnd_ListView, and the matching Footer pair,
        /// are four independent entries. Any placing of them before or after list content is done
        /// by callers.
        /// </summary>
        public static string MANAGEALLERGENE_Footer_ListView {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_Footer_ListView", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_FooterEnd_ListView {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_FooterEnd_ListView", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_Header_Label {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_Header_Label", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_Header_ListView {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_Header_ListView", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_HeaderEnd_ListView {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_HeaderEnd_ListView", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_ListView_Header {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_ListView_Header", resourceCulture);
            }
        }
        
        public static string MANAGEALLERGENE_Title_ListView {
            get {
                return ResourceManager.GetString("MANAGEALLERGENE_Title_ListView", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MANAGEFAVORITEDISHES_ entries and Manage_Favorite_Dishes_Label_NoDishes use
        /// different casing and spelling, so they are distinct keys and each must match its own
        /// resource entry exactly.
        /// </summary>
        public static string MANAGEFAVORITEDISHES_Button_Validate {
            get {
                return ResourceManager.GetString("MANAGEFAVORITEDISHES_Button_Validate", resourceCulture);
            }
        }
        
        public static string MANAGEFAVORITEDISHES_Header_Label {
            get {
                return ResourceManager.GetString("MANAGEFAVORITEDISHES_Header_Label", resourceCulture);
            }
        }
        
        public static string MANAGEFAVORITEDISHES_Label_Block1_platfavoris {
            get {
                return ResourceManager.GetString("MANAGEFAVORITEDISHES_Label_Block1_platfavoris", resourceCulture);
            }
        }
        
        public static string MANAGEFAVORITEDISHES_ListView_Header {
            get {
                return ResourceManager.GetString("MANAGEFAVORITEDISHES_ListView_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// MENU_Button_Affichier and MENU_Button_AffichierHide are two separate keys. The class
        /// holds no toggle state, so callers choose which one to read.
        /// </summary>
        public static string MENU_Button_Affichier {
            get {
                return ResourceManager.GetString("MENU_Button_Affichier", resourceCulture);
            }
        }
        
        public static string MENU_Button_AffichierHide {
            get {
                return ResourceManager.GetString("MENU_Button_AffichierHide", resourceCulture);
            }
        }
        
        public static string MENUSELF_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MENUSELF_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MENUSELFENFANT_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MENUSELFENFANT_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MENUSELFITEM_ keys resolve individually. MENUSELFITEM_Label_ISWorking is a separate
        /// entry from MANAGEACCOUNT_Label_ISWorking, so the two texts can differ.
        /// </summary>
        public static string MENUSELFITEM_Label_Date {
            get {
                return ResourceManager.GetString("MENUSELFITEM_Label_Date", resourceCulture);
            }
        }
        
        public static string MENUSELFITEM_Label_ISWorking {
            get {
                return ResourceManager.GetString("MENUSELFITEM_Label_ISWorking", resourceCulture);
            }
        }
        
        public static string MENUSELFITEM_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MENUSELFITEM_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MENUSELFITEM_NoMenuDate {
            get {
                return ResourceManager.GetString("MENUSELFITEM_NoMenuDate", resourceCulture);
            }
        }
        
        public static string MENUSELFITEM_reserveLabel {
            get {
                return ResourceManager.GetString("MENUSELFITEM_reserveLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MODIFIERBADGE_ entries share no lookup with the CREATION3_ badge entries, even where
        /// the labels look alike; each is translated and resolved on its own.
        /// </summary>
        public static string MODIFIERBADGE_Button_Rechercher {
            get {
                return ResourceManager.GetString("MODIFIERBADGE_Button_Rechercher", resourceCulture);
            }
        }
        
        public static string MODIFIERBADGE_Label_Badge {
            get {
                return ResourceManager.GetString("MODIFIERBADGE_Label_Badge", resourceCulture);
            }
        }
        
        public static string MODIFIERBADGE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MODIFIERBADGE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MODIFIERBADGE_Label_Nom {
            get {
                return ResourceManager.GetString("MODIFIERBADGE_Label_Nom", resourceCulture);
            }
        }
        
        public static string MODIFIERBADGE_Label_Societe {
            get {
                return ResourceManager.GetString("MODIFIERBADGE_Label_Societe", resourceCulture);
            }
        }
        
        /// <summary>
        /// MODIFIERENTREPRISE_ ends in an underscore in both the property name and the key.
        /// Dropping it on one side only leaves the getter looking up a key with no entry, so it
        /// returns null.
        /// </summary>
        public static string MODIFIERENTREPRISE_ {
            get {
                return ResourceManager.GetString("MODIFIERENTREPRISE_", resourceCulture);
            }
        }
        
        public static string MODIFIERENTREPRISE_Label_Form_Header {
            get {
                return ResourceManager.GetString("MODIFIERENTREPRISE_Label_Form_Header", resourceCulture);
            }
        }
        
        public static string MODIFIERENTREPRISE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MODIFIERENTREPRISE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MODIFIERSOCIETY_Label_Society {
            get {
                return ResourceManager.GetString("MODIFIERSOCIETY_Label_Society", resourceCulture);
            }
        }
        
        public static string MONEWEB_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MONEWEB_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MOTPASSE_ group resolves like the rest; each getter returns null independently if
        /// its entry is absent in the chosen culture and in every fallback.
        /// </summary>
        public static string MOTPASSE_Button_Validate {
            get {
                return ResourceManager.GetString("MOTPASSE_Button_Validate", resourceCulture);
            }
        }
        
        public static string MOTPASSE_Label_Email {
            get {
                return ResourceManager.GetString("MOTPASSE_Label_Email", resourceCulture);
            }
        }
        
        public static string MOTPASSE_Label_FormHeader {
            get {
                return ResourceManager.GetString("MOTPASSE_Label_FormHeader", resourceCulture);
            }
        }
        
        public static string MOTPASSE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("MOTPASSE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string MOTPASSE_Placeholder_Email {
            get {
                return ResourceManager.GetString("MOTPASSE_Placeholder_Email", resourceCulture);
            }
        }
        
        public static string MYSITE_Block_Header_Label {
            get {
                return ResourceManager.GetString("MYSITE_Block_Header_Label", resourceCulture);
            }
        }
        
        public static string MYSITES_No_Site_Label {
            get {
                return ResourceManager.GetString("MYSITES_No_Site_Label", resourceCulture);
            }
        }
        
        public static string NiceDay_Label {
            get {
                return ResourceManager.GetString("NiceDay_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// NIGHT_MEAL_END_ORDER and NIGHT_MEAL_HEADER are plain entries. Any date or time shown
        /// with them is added by the caller.
        /// </summary>
        public static string NIGHT_MEAL_END_ORDER {
            get {
                return ResourceManager.GetString("NIGHT_MEAL_END_ORDER", resourceCulture);
            }
        }
        
        public static string NIGHT_MEAL_HEADER {
            get {
                return ResourceManager.GetString("NIGHT_MEAL_HEADER", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoConnection_ strings come from resources embedded in the assembly, so they can be read
        /// while the device has no network.
        /// </summary>
        public static string NoConnection_Button_Retry {
            get {
                return ResourceManager.GetString("NoConnection_Button_Retry", resourceCulture);
            }
        }
        
        public static string NoConnection_Label_UserHelp {
            get {
                return ResourceManager.GetString("NoConnection_Label_UserHelp", resourceCulture);
            }
        }
        
        public static string ORDER_BASKET_HEADER_LABEL {
            get {
                return ResourceManager.GetString("ORDER_BASKET_HEADER_LABEL", resourceCulture);
            }
        }
        
        public static string Order_basket_regler {
            get {
                return ResourceManager.GetString("Order_basket_regler", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ORDER_PROCESS_BUTTON_ keys are fixed button texts; the class does not track which
        /// step of an order is active.
        /// </summary>
        public static string ORDER_PROCESS_BUTTON_FINISH {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_BUTTON_FINISH", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_BUTTON_ORDER {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_BUTTON_ORDER", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_BUTTON_RESET_CART {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_BUTTON_RESET_CART", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_BUTTON_VISUALIZE {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_BUTTON_VISUALIZE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORDER_PROCESS_CGV_Source_Link, like CONDITION_GENERAL_Source_Link, is returned as plain
        /// text without any checking here.
        /// </summary>
        public static string ORDER_PROCESS_CGV_Source_Link {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_CGV_Source_Link", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Label_Panier {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_Panier", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORDER_PROCESS_Label_PopopLine1 to Line3, PopopMerci and PopopMessage are five separate
        /// lookups. Reading all of them for one popup costs five GetString calls against the cached
        /// resource set.
        /// </summary>
        public static string ORDER_PROCESS_Label_PopopLine1 {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_PopopLine1", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Label_PopopLine2 {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_PopopLine2", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Label_PopopLine3 {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_PopopLine3", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Label_PopopMerci {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_PopopMerci", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Label_PopopMessage {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Label_PopopMessage", resourceCulture);
            }
        }
        
        public static string ORDER_PROCESS_Plus {
            get {
                return ResourceManager.GetString("ORDER_PROCESS_Plus", resourceCulture);
            }
        }
        
        public static string ORDER_RR_Hyperlink_ici {
            get {
                return ResourceManager.GetString("ORDER_RR_Hyperlink_ici", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORDER_RR_Label_Command_Opt1, _Opt2 and _CommandCaseTwo_Opt1 are independent. The digits
        /// and case names form part of the keys only, and this class attaches no logic to them.
        /// </summary>
        public static string ORDER_RR_Label_Command_Opt1 {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_Command_Opt1", resourceCulture);
            }
        }
        
        public static string ORDER_RR_Label_Command_Opt2 {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_Command_Opt2", resourceCulture);
            }
        }
        
        public static string ORDER_RR_Label_CommandCaseTwo_Opt1 {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_CommandCaseTwo_Opt1", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns the stored text untouched. Any placeholders in entries such as
        /// ORDER_RR_Label_CommandLimit stay unfilled until a caller formats them with its own
        /// values.
        /// </summary>
        public static string ORDER_RR_Label_CommandLimit {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_CommandLimit", resourceCulture);
            }
        }
        
        public static string ORDER_RR_Label_Status {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_Status", resourceCulture);
            }
        }
        
        public static string ORDER_RR_Label_VoirCarte {
            get {
                return ResourceManager.GetString("ORDER_RR_Label_VoirCarte", resourceCulture);
            }
        }
        
        public static string ORDERBASKET_Label_Accept_p1 {
            get {
                return ResourceManager.GetString("ORDERBASKET_Label_Accept_p1", resourceCulture);
            }
        }
        
        public static string ORDERBASKET_Label_Accept_p2 {
            get {
                return ResourceManager.GetString("ORDERBASKET_Label_Accept_p2", resourceCulture);
            }
        }
        
        public static string ORDERBASKET_Label_MaCommande {
            get {
                return ResourceManager.GetString("ORDERBASKET_Label_MaCommande", resourceCulture);
            }
        }
        
        public static string ORDERBASKET_Label_REGLER_MaCommandes {
            get {
                return ResourceManager.GetString("ORDERBASKET_Label_REGLER_MaCommandes", resourceCulture);
            }
        }
        
        public static string ORDERPROCESS_Label_Amount {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        /// ORDERPROCESS_ (without an underscore after ORDER) and ORDER_PROCESS_ are different
        /// prefixes. A key under one is never found by a literal written under the other.
        /// </summary>
        public static string ORDERPROCESS_Label_Command_Opt1 {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Command_Opt1", resourceCulture);
            }
        }
        
        public static string ORDERPROCESS_Label_Command_Opt2 {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Command_Opt2", resourceCulture);
            }
        }
        
        public static string ORDERPROCESS_Label_Command_Opt3 {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Command_Opt3", resourceCulture);
            }
        }
        
        public static string ORDERPROCESS_Label_Condition_Acceptance {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Condition_Acceptance", resourceCulture);
            }
        }
        
        public static string ORDERPROCESS_Label_Empty_Cart {
            get {
                return ResourceManager.GetString("ORDERPROCESS_Label_Empty_Cart", resourceCulture);
            }
        }
        
        /// <summary>
        /// Panier_Horaire_hdr_Label, _HeaderLabel and _pdr_Label are three entries. Their shortened
        /// names are used as they stand, and each must match its resource key exactly.
        /// </summary>
        public static string Panier_Horaire_hdr_Label {
            get {
                return ResourceManager.GetString("Panier_Horaire_hdr_Label", resourceCulture);
            }
        }
        
        public static string Panier_Horaire_HeaderLabel {
            get {
                return ResourceManager.GetString("Panier_Horaire_HeaderLabel", resourceCulture);
            }
        }
        
        public static string Panier_Horaire_pdr_Label {
            get {
                return ResourceManager.GetString("Panier_Horaire_pdr_Label", resourceCulture);
            }
        }
        
        /// <summary>
        /// Panier_PopInType1 to PopInType3 keys are separate strings; the type number in the key
        /// name is not read or interpreted by this class.
        /// </summary>
        public static string Panier_PopInType1_CloseButton_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType1_CloseButton_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType1_Main_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType1_Main_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType2_PaymentChoice_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_PaymentChoice_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Panier_PopInType2_PaymentOption1_Text to PaymentOption4_Text are four separate keys; the
        /// class does not enumerate them, so a caller that shows options reads each property by
        /// name.
        /// </summary>
        public static string Panier_PopInType2_PaymentOption1_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_PaymentOption1_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType2_PaymentOption2_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_PaymentOption2_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType2_PaymentOption3_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_PaymentOption3_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType2_PaymentOption4_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_PaymentOption4_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType2_Reminder_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType2_Reminder_Text", resourceCulture);
            }
        }
        
        public static string Panier_PopInType3_Main_Text {
            get {
                return ResourceManager.GetString("Panier_PopInType3_Main_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PAYMENT_Free_ group follows the same pattern. Each label, placeholder or popup text
        /// is looked up by its own key and can fall back to the neutral resources independently of
        /// the others.
        /// </summary>
        public static string PAYMENT_Free_Button_payment {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Button_payment", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Header_Label1 {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Header_Label1", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Header_Label2 {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Header_Label2", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Label_NoHistory {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Label_NoHistory", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Placeholder_Code_Famile {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Placeholder_Code_Famile", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Placeholder_enfant {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Placeholder_enfant", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Placeholder_montant_regler {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Placeholder_montant_regler", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_Placeholder_ref_facture {
            get {
                return ResourceManager.GetString("PAYMENT_Free_Placeholder_ref_facture", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Header_Label {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Header_Label", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Label_Amount {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Label_Amount", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Label_Commentaire {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Label_Commentaire", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Label_Date {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Label_Date", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Label_Reference {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Label_Reference", resourceCulture);
            }
        }
        
        public static string PAYMENT_Free_PopUp_Label_Status {
            get {
                return ResourceManager.GetString("PAYMENT_Free_PopUp_Label_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// PICKER_SELECT_QTE is returned as stored; this class does not build the picker's list of
        /// values.
        /// </summary>
        public static string PICKER_SELECT_QTE {
            get {
                return ResourceManager.GetString("PICKER_SELECT_QTE", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_avis_label {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_avis_label", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_Favoris_label {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_Favoris_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// RECETTE_DETAIL_INFOS_ALERGENE and RECETTE_DETAIL_NO_INFOS_ALERGENE form a pair, as do
        /// the NUTRITIONAL pair. This class returns either one on request and does not decide which
        /// applies.
        /// </summary>
        public static string RECETTE_DETAIL_INFOS_ALERGENE {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_INFOS_ALERGENE", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_INFOS_NUTRITIONAL {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_INFOS_NUTRITIONAL", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_NO_INFOS_ALERGENE {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_NO_INFOS_ALERGENE", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_NO_INFOS_NUTRITIONAL {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_NO_INFOS_NUTRITIONAL", resourceCulture);
            }
        }
        
        public static string RECETTE_DETAIL_NoFavoris_label {
            get {
                return ResourceManager.GetString("RECETTE_DETAIL_NoFavoris_label", resourceCulture);
            }
        }
        
        /// <summary>
        /// RECETTEDETAIL_ keys, without an underscore after RECETTE, are distinct from the
        /// RECETTE_DETAIL_ keys above.
        /// </summary>
        public static string RECETTEDETAIL_ALLERGENE {
            get {
                return ResourceManager.GetString("RECETTEDETAIL_ALLERGENE", resourceCulture);
            }
        }
        
        public static string RECETTEDETAIL_ATTENTION {
            get {
                return ResourceManager.GetString("RECETTEDETAIL_ATTENTION", resourceCulture);
            }
        }
        
        public static string RECETTEDETAIL_LEFT_MEAL {
            get {
                return ResourceManager.GetString("RECETTEDETAIL_LEFT_MEAL", resourceCulture);
            }
        }
        
        public static string RECETTEDETAIL_TOTAL {
            get {
                return ResourceManager.GetString("RECETTEDETAIL_TOTAL", resourceCulture);
            }
        }
        
        public static string RECETTEDETAILS_ButtonLabel_CustomButton {
            get {
                return ResourceManager.GetString("RECETTEDETAILS_ButtonLabel_CustomButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// RECETTEORDER_CaseCarte_Recette_Added and RECETTEORDERCASECARTE_Label_ComposeBasket have
        /// different prefixes, so they are separate entries and are not grouped in any way at
        /// lookup.
        /// </summary>
        public static string RECETTEORDER_CaseCarte_Recette_Added {
            get {
                return ResourceManager.GetString("RECETTEORDER_CaseCarte_Recette_Added", resourceCulture);
            }
        }
        
        public static string RECETTEORDERCASECARTE_Label_ComposeBasket {
            get {
                return ResourceManager.GetString("RECETTEORDERCASECARTE_Label_ComposeBasket", resourceCulture);
            }
        }
        
        public static string RECHARGEMENT_PSP {
            get {
                return ResourceManager.GetString("RECHARGEMENT_PSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Rechargement_WebView_Header and RECHARGEMENT_PSP differ in casing as well as suffix, and
        /// with case-sensitive lookup each resolves only under its own exact spelling.
        /// </summary>
        public static string Rechargement_WebView_Header {
            get {
                return ResourceManager.GetString("Rechargement_WebView_Header", resourceCulture);
            }
        }
        
        public static string Repas_Label_NoRepas {
            get {
                return ResourceManager.GetString("Repas_Label_NoRepas", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RESERVATION_ keys are fixed labels; the date, time and guest values they label are
        /// not held or formatted here.
        /// </summary>
        public static string RESERVATION_Button_Reserver {
            get {
                return ResourceManager.GetString("RESERVATION_Button_Reserver", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Convives {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Convives", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Date {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Date", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Formule {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Formule", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Heure {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Heure", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Info_Complementaire {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Info_Complementaire", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Lieu {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Lieu", resourceCulture);
            }
        }
        
        public static string RESERVATION_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("RESERVATION_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string RESERVATION_Placeholder_Info_Complementaire {
            get {
                return ResourceManager.GetString("RESERVATION_Placeholder_Info_Complementaire", resourceCulture);
            }
        }
        
        public static string SERVICE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("SERVICE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// String1 is looked up like any other key; its getter works the same way as those of the
        /// descriptively named entries.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text_SMS1, Text_SMS2 and Text_SMS3 are three independent lookups. Whether a caller joins
        /// them is outside this class.
        /// </summary>
        public static string Text_SMS1 {
            get {
                return ResourceManager.GetString("Text_SMS1", resourceCulture);
            }
        }
        
        public static string Text_SMS2 {
            get {
                return ResourceManager.GetString("Text_SMS2", resourceCulture);
            }
        }
        
        public static string Text_SMS3 {
            get {
                return ResourceManager.GetString("Text_SMS3", resourceCulture);
            }
        }
        
        public static string TICKETCAISSE_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("TICKETCAISSE_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string UMEAL_LABEL {
            get {
                return ResourceManager.GetString("UMEAL_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// UpdateBadge_Hyperlink_Here and UPDATEBADGE_Put_Setting differ in prefix casing; each
        /// literal matches only the entry spelled the same way.
        /// </summary>
        public static string UpdateBadge_Hyperlink_Here {
            get {
                return ResourceManager.GetString("UpdateBadge_Hyperlink_Here", resourceCulture);
            }
        }
        
        public static string UPDATEBADGE_Put_Setting {
            get {
                return ResourceManager.GetString("UPDATEBADGE_Put_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UPDATEBASIC_ group resolves per key. UPDATEBASIC_Placeholder_Name and
        /// UPDATEBASIC_Label_Nom are distinct entries despite the similar wording.
        /// </summary>
        public static string UPDATEBASIC_Button_Valider {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Button_Valider", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Label_Email {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Label_Email", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Label_Nom {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Label_Nom", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Label_Prenom {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Label_Prenom", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_PaymentMethods_Header_Label {
            get {
                return ResourceManager.GetString("UPDATEBASIC_PaymentMethods_Header_Label", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Placeholder_Email {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Placeholder_Email", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Placeholder_Name {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Placeholder_Name", resourceCulture);
            }
        }
        
        public static string UPDATEBASIC_Placeholder_Prenom {
            get {
                return ResourceManager.GetString("UPDATEBASIC_Placeholder_Prenom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UPDATEPASSWORD_ texts are labels only; no password value passes through this class.
        /// </summary>
        public static string UPDATEPASSWORD_Button_Valider {
            get {
                return ResourceManager.GetString("UPDATEPASSWORD_Button_Valider", resourceCulture);
            }
        }
        
        public static string UPDATEPASSWORD_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("UPDATEPASSWORD_Label_Navigation_Header", resourceCulture);
            }
        }
        
        public static string UPDATEPASSWORD_Label_NewPass {
            get {
                return ResourceManager.GetString("UPDATEPASSWORD_Label_NewPass", resourceCulture);
            }
        }
        
        public static string UPDATEPASSWORD_Label_OldPass {
            get {
                return ResourceManager.GetString("UPDATEPASSWORD_Label_OldPass", resourceCulture);
            }
        }
        
        /// <summary>
        /// UPDATEPORTAIL_Label_Block2_Param2 and _Param2_subparam are separate keys. The longer
        /// name is its own entry and is not read as a child of the shorter one.
        /// </summary>
        public static string UPDATEPORTAIL_Button_supprimer {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Button_supprimer", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Block1_Param1 {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Block1_Param1", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Block2_header {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Block2_header", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Block2_Param1 {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Block2_Param1", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Block2_Param2 {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Block2_Param2", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Block2_Param2_subparam {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Block2_Param2_subparam", resourceCulture);
            }
        }
        
        public static string UPDATEPORTAIL_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("UPDATEPORTAIL_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VERIFICATION_ entries resolve independently, and VERIFICATION_Label_login and
        /// VERIFICATION_Label_password keep their lowercase endings, which lookup requires to match
        /// exactly.
        /// </summary>
        public static string VERIFICATION_Button_Valider {
            get {
                return ResourceManager.GetString("VERIFICATION_Button_Valider", resourceCulture);
            }
        }
        
        public static string VERIFICATION_Label_Field_Header {
            get {
                return ResourceManager.GetString("VERIFICATION_Label_Field_Header", resourceCulture);
            }
        }
        
        public static string VERIFICATION_Label_login {
            get {
                return ResourceManager.GetString("VERIFICATION_Label_login", resourceCulture);
            }
        }
        
        public static string VERIFICATION_Label_Navigation_Header {
            get {
                return ResourceManager.GetString("VERIFICATION_Label_Navigation_Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter above, a null Culture makes this read follow the calling thread's
        /// CurrentUICulture, so two threads with different UI cultures can get different text from
        /// the same property at the same time.
        /// </summary>
        public static string VERIFICATION_Label_password {
            get {
                return ResourceManager.GetString("VERIFICATION_Label_password", resourceCulture);
            }
        }
    }
}
