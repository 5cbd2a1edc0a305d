/*
 * Holds one theme's settings as a flat set of mutable properties (colours, doubles, strings and
 * styles), plus string constants for image resource names. The class has no logic beyond its
 * constructor, so nothing here reads, checks or applies these values. The font sizes come from
 * property initializers, the constructor then sets two colours, and all the rest keep their type
 * default until a caller assigns them. Because every setter is public, any holder of the instance
 * can change the theme after it is built.
 */
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Themes {

    /// <summary>
    /// Plain holder of theme values with public setters. Only the two colours set in the
    /// constructor have defaults; every other Color stays default(Color) and every double but the
    /// font sizes StyleNN stays 0 until assigned.
    /// </summary>
    public class ThemeParameters {

        /// <summary>
        /// Private, so only code inside this class can reach this marker text; no property here
        /// starts out with it as its value.
        /// </summary>
        private const string ND = "[NOT DEFINED]";

        // Path relatif des images d'application
        public const string ImageDirectory = "SolvoVio.Common.Views.";
        /// <summary>
        /// Resolves to "SolvoVio.Common.Views.Images.BackGroundImage": dotted segments, no
        /// slashes, no file extension.
        /// </summary>
        public const string BackgroundImageLocation = ImageDirectory + "Images" + ".BackGroundImage";
        /// <summary>
        /// These six names are constants, so other assemblies compile the literal text into
        /// themselves, and changing a value means rebuilding those callers as well.
        /// </summary>
        public const string Logo = "Logo";
        public const string BurgerFooter = "BurgerFooter";
        public const string Back = "back";
        public const string Menu = "Menu";
        public const string News = "News";
        public const string CreerBars = "CreerBars";

        /// <summary>
        /// The StyleNN initializers have already run when this body starts, and any
        /// object-initializer assignments run after it, so a caller can still override these two
        /// defaults at creation.
        /// </summary>
        public ThemeParameters() {
            // Pre-Definition des Configs standard
            this.HeaderLabelBackgroundColor = Color.Black;
            this.ThemeMaincolor = Color.White;
        }

        /// <summary>
        /// Null until assigned; the constructor gives it no default.
        /// </summary>
        public string ThemeExtension { set; get; }

        // -- Couleurs de fond --
        public Color TypeRecetteColor { set; get; }
        public Color TypeRecetteLabelStackBackgroundColor { set; get; }
        public Color TypeRecetteListStackBackgroundColor { set; get; }

        /// <summary>
        /// Starts as white from the constructor, while ThemeSecondarycolor next to it has no such
        /// default.
        /// </summary>
        public Color ThemeMaincolor { set; get; }
        public Color ThemeSecondarycolor { set; get; }
        public Color CartButtonBackColor { set; get; }

        /// <summary>
        /// Couleur des lignes située sous les restaurants
        /// </summary>
        public Color UnderLineZrColor { get; set; }

        /// <summary>
        /// Texte affiché en bas du menu sandwich
        /// </summary>
        public string ConnexionText { set; get; }
        /// <summary>
        /// Image affichée sur le coté du menu sandwich
        /// </summary>
        public string MenuListSideImage { set; get; }
        /// <summary>
        /// Couleur de l'image en haut a gauche des pages
        /// </summary>
        public Color HeaderLabelBackgroundColor { set; get; }

        /// <summary>
        /// Couleur de fond de la ligne du bas du Header
        /// </summary>
		public Color HeaderUnderBarLabelColor { set; get; }
        /// <summary>
        /// Couleur de fond des pages principales
        /// </summary>
        public Color HomePageFormBackgroundColor { set; get; }
        /// <summary>
        /// The four carousel colours have no default, so each must be set by the theme that uses
        /// them.
        /// </summary>
        public Color CarrouselDividerColor { set; get; }
        public Color CarrouselOverlayColor { set; get; }
        public Color CarrouselOverlayHeaderTextColor { set; get; }
        public Color CarrouselOverlayDetailTextColor { set; get; }

        /// <summary>
        /// Typed as string rather than Color, unlike the carousel colours above, so it is null
        /// until assigned and no colour conversion happens in this class.
        /// </summary>
        public string CarouselHorlogeColor { set; get; }

        /// <summary>
        /// Couleur du texte de la ligne située sous le header partout dans l'application 
        ///</summary>
        public Color HeaderBarLabelTextColor { set; get; }
        public Color NewsTitleTextColor { set; get; }
        public Color OtherPageFormBackgroundColor { set; get; }

        public Color HomePageLogoBackgroundColor { set; get; }
        public Color SecbuttonBackgroundColor { set; get; }

        public Color MainButtonBackgroundColor { set; get; }
        public Color MenuScrollViewBackgroundColor { set; get; }
        /// <summary>
        /// A double next to a Color: it stays 0 until assigned, so a theme that leaves it out gets
        /// 0, not full opacity.
        /// </summary>
        public double MenuScrollViewBackgroundColorOpacity { set; get; }

        public Color TetiaryButtonTextColor { set; get; }

        public Color TextColor { set; get; }
        public Color EntryTextColor { set; get; }

        public Color ListViewTextColor { set; get; }

        public Color CreationPageUnderBarLabel { get; set; }
        public Color CreationPageUnderBarLabelBottom { get; set; }

        /// <summary>
        /// Has the same name as the dynamic resource key "BackGroundImage" that the views pass to
        /// SetDynamicResource for their page background; it is null until assigned.
        /// </summary>
        public string BackGroundImage { get; set; }
        /// <summary>
        /// Stays 0 until assigned, like every opacity value in this class.
        /// </summary>
        public double StackOpacity { get; set; }
        public Color ListBackGroundColor { get; set; }
        /// <summary>
        /// Stays 0 until assigned; no neutral multiplier of 1 is set by default.
        /// </summary>
        public double FooterImageMultiplier { get; set; }
        /// <summary>
        /// Stays 0 until assigned, even though HeaderLabelBackgroundColor already defaults to black
        /// from the constructor.
        /// </summary>
        public double HeaderLabelOpacity { get; set; }
        public Color BadgeStack1Color { get; set; }
        public Color BadgeStack2Color { get; set; }
        public Color NewsUnderImageBarColor{ get; set; }

        public Color BadgeAmountColor { get; set; }

        public Color BadgeTextColor { get; set; }

        public Color BadgeSelectedAmountColor { get; set; }
        public Color BadgeSelectedBackgroundColor { get; set; }

        public Color BadgeDividerColor { get; set; }

        public Color BadgeListSeperatorColor { get; set; }

        public Color ParameterDividerLabelColor { get; set; }

        public Color ServiceViewHeaderColor { get; set; }

        /// <summary>
        /// Stays 0 until assigned, like the other opacity values here.
        /// </summary>
        public double ServiceViewStackOpacity { get; set; }

        public Color ServiceViewHeaderTextColor { get; set; }

        public Color ServiceViewPrimaryColor { get; set; }

        public Color ServiceViewSecondaryColor { get; set; }

        public Color MenuViewMainHeaderColor { get; set; }

        /// <summary>
        /// Stays 0 until assigned; the same holds for the two NewMenuView opacities further down.
        /// </summary>
        public double MenuViewMainHeaderOpacity { get; set; }

        public Color MenuViewRecetteNomColor { get; set; }

        public Color l_ComposanteLayoutColor { get; set; }

        public Color AllergeneTextColor { get; set; }

        public Color BadgeBorderColor { get; set; }

        public Color HamburgerFavorisAndAjouterBackGroundColor { get; set; }

        public Color HamburgerFavorisAndAjouterSeperatorColor { get; set; }

        public Color HamburgerListViewLabelAndLabelColor {get ; set ;}

        public Color CreationListViewSeperatorColor {get;set;}

        public Color BurgerStatusBarColor {get;set;}

        public Color BackGroundHeaderBurgerColor {get;set;}

        public Color HamburgerHeaderAndOptionsLabelColor {get;set;}

        public Color HamburgerSoldeBadgeLabelColor {get;set;}

        public Color HamburgerHeaderColor { get; set; }

        public Color HamburgerBackGroundColor {get;set;}

        public Color AltHamburgerButtonColor {get;set;}

        public Color AltHamburgerSoldeDetailsLabelColor {get;set;}

        public Color HamburgerAddSiteLabelColor {get;set;}

        /// <summary>
        /// Style is a reference type, so this holds null until assigned, and after that every
        /// reader gets the same Style object rather than a copy.
        /// </summary>
        public Style BurgerFullStackStyle {get;set;}

        /// <summary>
        /// Also null until assigned, and independent of BurgerFullStackStyle: setting one does not
        /// fill in the other.
        /// </summary>
        public Style AltBurgerFullStackStyle {get;set;}

        // Menu du Jour

        public Color NewMenuViewMainHeaderColor { get; set; }

        /// <summary>
        /// Stays 0 until assigned, like MenuViewMainHeaderOpacity above.
        /// </summary>
        public double NewMenuViewMainHeaderOpacity { get; set; }

        public Color NewMenuViewSwipeOptionBackgroundColor { get; set; }

        /// <summary>
        /// Stays 0 until assigned, like the other opacity values in this class.
        /// </summary>
        public double NewMenuViewSwipeOptionOpacity { get; set; }

        public Color UnderBarLineColor {get; set;}

        public Color NewMenuViewDateListViewTextColor { get; set; }

        public Color NewMenuViewDateListViewStatusTextColor { get; set; }

        public Color NewMenuViewDateListViewSeperatorBackgroundColor { get; set; }

        public Color NewMenuViewVoirLaCarteBackgroundColor { get; set; }

        public Color NewMenuViewButtomNotificationBackgroundColor { get; set; }

        public Color NewMenuViewButtomNotificationTextColor { get; set; }

        public Color OrderNotificationTextColor { get; set; }

        public Color OrderNotificationDateTextColor { get; set; }

        public Color OrderProcessButtonTextColor { get; set; }

        public Color OrderProcessItemHeaderTextColor { get; set; }

        public Color OrderProcessPopUpHeaderTitleTextColor { get; set; }

        public Color OrderProcessItemPlusTextColor { get; set; }

        public Color OrderProcessLabelTextColor { get; set; }

        public Color OrderNotificationBackgroundColor { get; set; }

        // Recette Detail //

        public Color RecetteDetailUnderBarColor { get; set; }

        public Color RecetteDetailTitleStackBackGroundColor { get; set; }

        public Color RecetteDetailHeaderTitleColor { get; set; }

        public Color RecetteDetailSectionStackBackGroundColor { get; set; }

        public Color allergenConcerneColor { get; set; }

        public Color allergenNonConcerneColor { get; set; }

        // New Func
        public Color NewFuncBackColor { get; set; }

        public Color NewFuncStackColor { get; set; }

        // Repas de ce Soir

        public Color NightMealMainHeaderColor { get; set; }

        public Color TotalBarColor { get; set; }

        public Color CGColor { get; set; }

        public Color RecetteDetailsLabelColor { get; set; }

        public Color FixedButtoncolor { get; set; }

        // -- Tailles de police : la ressource "StyleNN" vaut NN pixels de maquette, soit NN / 2 --
        public double Style28 { get; set; } = 14;
        /// <summary>
        /// The names jump from 28 to 30, from 36 to 40, and from 46 to 86, so only these ten sizes
        /// exist here; a new size needs a new property that keeps the NN / 2 rule.
        /// </summary>
        public double Style30 { get; set; } = 15;
        public double Style31 { get; set; } = 15.5;
        public double Style32 { get; set; } = 16;
        public double Style33 { get; set; } = 16.5;
        public double Style34 { get; set; } = 17;
        public double Style36 { get; set; } = 18;
        public double Style40 { get; set; } = 20;
        public double Style46 { get; set; } = 23;
        /// <summary>
        /// The largest size: 86 / 2 gives 43.
        /// </summary>
        public double Style86 { get; set; } = 43;

    }
}
