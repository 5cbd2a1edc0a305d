/*
 * Supplies the "360" theme as a callback that fills a resource dictionary. The callback builds a
 * fresh ThemeParameters object holding colors, opacities, a connection text, an image name, a
 * multiplier and two styles, and hands it with the dictionary to Theme.Apply, which does the
 * writing. Nothing is cached between calls: each call parses the hex strings and creates new Style
 * instances again.
 */
using Xamarin.Forms;
using Mivetia;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.Themes
{
    /// <summary>
    /// Holds no state; the class only groups the static callback, so the theme can be used without
    /// creating an instance.
    /// </summary>
    public class ThemeSolvoVio360
    {
        /// <summary>
        /// Being static with a single ResourceDictionary parameter and no return value, the method
        /// fits wherever a delegate of that shape is expected. It reads nothing but the dictionary
        /// it passes on, so two calls on the same dictionary hand Theme.Apply equal values each
        /// time; whether the second call overwrites or adds entries is up to Theme.Apply.
        /// </summary>
        public static void ThemeCallback(ResourceDictionary p_ResourceDictionary)
        {
            // Properties are set by an object initializer, so any ThemeParameters member not named
            // here keeps whatever value its constructor or field initializers give it. Colors come
            // mostly from Color.FromHex strings, parsed on every call, mixed with named constants
            // such as Color.White and Color.Transparent. The opacity values here range from 0.75
            // to 1.0. BurgerFullStackStyle and AltBurgerFullStackStyle are new Style objects
            // targeting StackLayout with no setters, so they change no property on a StackLayout
            // they are applied to.
            Theme.Apply<ThemeParameters>(p_ResourceDictionary, new ThemeParameters()
            {
                ThemeExtension = "360",
                ConnexionText = "My 360",
                CGColor = Color.FromHex("#F07F13"),
                ThemeMaincolor = Color.FromHex("#00ABBF"),
                ThemeSecondarycolor = Color.FromHex("#00A89E"),
                FixedButtoncolor = Color.FromHex("#00ABBF"),
                StackOpacity = 1.0,
                HeaderLabelBackgroundColor = Color.Black,
                HeaderUnderBarLabelColor = Color.FromHex("#00ABBF"),
                HeaderLabelOpacity = 0.85,
                MainButtonBackgroundColor = Color.FromHex("#00A89E"),
                TetiaryButtonTextColor = Color.White,
                HomePageLogoBackgroundColor = Color.Transparent,
                HomePageFormBackgroundColor = Color.White,
                CarrouselDividerColor = Color.FromHex("#00ABBF"),
                CarrouselOverlayColor = Color.Black,
                CarrouselOverlayHeaderTextColor = Color.White,
                CarrouselOverlayDetailTextColor = Color.White,
                CarouselHorlogeColor = "",
                SecbuttonBackgroundColor = Color.Black,
                OtherPageFormBackgroundColor = Color.White,
                TextColor = Color.Black,
                EntryTextColor = Color.Black,
                ListViewTextColor = Color.Black,
                CreationPageUnderBarLabel = Color.FromHex("#6E6E6E"),
                MenuListSideImage = "waiter",
                ListBackGroundColor = Color.Black,
                NewsUnderImageBarColor = Color.FromHex("#00ABBF"),
                BadgeBorderColor = Color.FromHex("#00ABBF"),
                BadgeTextColor = Color.FromHex("#00ABBF"),
                BadgeStack1Color = Color.Transparent,
                BadgeStack2Color = Color.Transparent,
                BadgeDividerColor = Color.Gray,
                BadgeAmountColor = Color.Black,
                BadgeSelectedAmountColor = Color.White,
                BadgeSelectedBackgroundColor = Color.FromHex("#00ABBF"),
                BadgeListSeperatorColor = Color.White,
                FooterImageMultiplier = 1.0,
                ServiceViewHeaderColor = Color.FromHex("#333333"),
                ServiceViewStackOpacity = 0.75,
                ServiceViewHeaderTextColor = Color.White,
                ServiceViewPrimaryColor = Color.Black,
                ServiceViewSecondaryColor = Color.FromHex("#00ABBF"),
                ParameterDividerLabelColor = Color.FromHex("#A9A9A9"),
                MenuViewMainHeaderColor = Color.White,
                MenuViewMainHeaderOpacity = 1.0,
                MenuViewRecetteNomColor = Color.White,
                MenuScrollViewBackgroundColor = Color.FromHex("#333333"),
                MenuScrollViewBackgroundColorOpacity = 0.75,

                l_ComposanteLayoutColor = Color.Transparent,

                AllergeneTextColor = Color.FromHex("#F07F13"),

                //burger
                HamburgerHeaderColor = Color.FromHex("#191919"),
                HamburgerBackGroundColor = Color.FromHex("#333333"),
                AltHamburgerButtonColor = Color.FromHex("#00ABBF"),
                AltHamburgerSoldeDetailsLabelColor = Color.FromHex("#00ABBF"),
                HamburgerAddSiteLabelColor = Color.FromHex("#00ABBF"),
                BurgerFullStackStyle = new Style(typeof(StackLayout)),
                AltBurgerFullStackStyle = new Style(typeof(StackLayout)),
                HamburgerHeaderAndOptionsLabelColor = Color.White,
                HamburgerFavorisAndAjouterBackGroundColor = Color.FromHex("#484848"),
                HamburgerFavorisAndAjouterSeperatorColor = Color.Black,
                HamburgerListViewLabelAndLabelColor = Color.White,
                HamburgerSoldeBadgeLabelColor = Color.FromHex("#03ACC0"),
                HeaderBarLabelTextColor = Color.White,

                NewsTitleTextColor = Color.FromHex("#03ACC0"),

                CreationListViewSeperatorColor = Color.FromHex("#CCCCCC"),
                CreationPageUnderBarLabelBottom = Color.FromHex("#636363"),

                BurgerStatusBarColor = Color.Black,
                UnderLineZrColor = Color.FromHex("#000000"),
                BackGroundHeaderBurgerColor = Color.FromHex("#191919"),

                NewMenuViewMainHeaderColor = Color.FromHex("#424242"),
                NewMenuViewMainHeaderOpacity = 1,
                NewMenuViewSwipeOptionBackgroundColor = Color.FromHex("#0094A4"),
                NewMenuViewSwipeOptionOpacity = 1,
                NewMenuViewDateListViewTextColor = Color.Black,
                NewMenuViewDateListViewSeperatorBackgroundColor = Color.Gray,
                NewMenuViewVoirLaCarteBackgroundColor = Color.FromHex("#0094A4"),
                NewMenuViewButtomNotificationBackgroundColor = Color.FromHex("#333333"),
                NewMenuViewButtomNotificationTextColor = Color.White,

                UnderBarLineColor = Color.FromHex("#00ABBF"),
                TypeRecetteColor = Color.FromHex("#FF9900"),

                TypeRecetteLabelStackBackgroundColor = Color.FromHex("#75797D"),
                TypeRecetteListStackBackgroundColor = Color.White,

                OrderNotificationTextColor = Color.FromHex("#00ABBF"),
                OrderNotificationBackgroundColor = Color.FromHex("#FF9900"),
                OrderProcessButtonTextColor = Color.White,
                OrderProcessItemHeaderTextColor = Color.Black,
                OrderProcessLabelTextColor = Color.FromHex("#666666"),

                OrderNotificationDateTextColor = Color.White,
                OrderProcessItemPlusTextColor = Color.FromHex("#FF9900"),

                //RecetteDetailPage
                RecetteDetailUnderBarColor = Color.FromHex("#FF9900"),

                RecetteDetailTitleStackBackGroundColor = Color.FromHex("#00ABBF"),
                RecetteDetailHeaderTitleColor = Color.White,

                RecetteDetailSectionStackBackGroundColor = Color.FromHex("#75797D"),

                CartButtonBackColor = Color.FromHex("#424242"),

                OrderProcessPopUpHeaderTitleTextColor = Color.FromHex("0094A4"),

                //Newfunc
                NewFuncBackColor = Color.FromHex("#CEF3FB"),
                NewFuncStackColor = Color.FromHex("#00ABBF"),
                NightMealMainHeaderColor = Color.FromHex("#333333"),

                TotalBarColor = Color.FromHex("#424242"),

                RecetteDetailsLabelColor = Color.FromHex("#666666")
            });
        }

    }

}
