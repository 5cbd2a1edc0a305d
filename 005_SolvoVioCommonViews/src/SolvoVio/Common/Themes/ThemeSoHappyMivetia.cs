using Xamarin.Forms;
using Mivetia;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.Themes
{
    /// <summary>
    /// The "so-happy-mivetia" brand's theme, shaped like ThemeSolvoVio360. It holds no state and only
    /// supplies the callback below.
    /// </summary>
    public class ThemeSoHappyMivetia
    {
        /// <summary>
        /// Writes this brand's values into the given resource dictionary. A new ThemeParameters is
        /// built on every call, so applying the theme again sets the same values again.
        /// </summary>
        public static void ThemeCallback(ResourceDictionary p_ResourceDictionary)
        {
            // The main colour #786754 is the one ToolsBox.SeletedListViewItemColor gives for this
            // theme, and ThemeExtension the image suffix ToolsBox.ThemeNameToImage gives. Any
            // ThemeParameters property not named here keeps the default of its type. Every colour
            // string must be a hex value that Color.FromHex can parse, and all of them are parsed
            // each time the theme is applied. Values named ...Opacity are fractions between 0 and
            // 1, so 0.75 means three quarters opaque and 1.0 means fully opaque.
            Theme.Apply<ThemeParameters>(p_ResourceDictionary, new ThemeParameters()
            {
                ThemeExtension = "Shsxo",
                ConnexionText = "So Happy",
                CGColor = Color.FromHex("#F07F13"),
                ThemeMaincolor = Color.FromHex("#786754"),
                ThemeSecondarycolor = Color.FromHex("#5E5042"),
                FixedButtoncolor = Color.FromHex("#786754"),
                StackOpacity = 1.0,
                HeaderLabelBackgroundColor = Color.Black,
                HeaderUnderBarLabelColor = Color.FromHex("#786754"),
                HeaderLabelOpacity = 0.85,
                MainButtonBackgroundColor = Color.FromHex("#5E5042"),
                TetiaryButtonTextColor = Color.White,
                HomePageLogoBackgroundColor = Color.Transparent,
                HomePageFormBackgroundColor = Color.White,
                CarrouselDividerColor = Color.FromHex("#786754"),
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
                NewsUnderImageBarColor = Color.FromHex("#786754"),
                BadgeBorderColor = Color.FromHex("#786754"),
                BadgeTextColor = Color.FromHex("#786754"),
                BadgeStack1Color = Color.Transparent,
                BadgeStack2Color = Color.Transparent,
                BadgeDividerColor = Color.Gray,
                BadgeAmountColor = Color.Black,
                BadgeSelectedAmountColor = Color.White,
                BadgeSelectedBackgroundColor = Color.FromHex("#786754"),
                BadgeListSeperatorColor = Color.White,
                FooterImageMultiplier = 1.0,
                ServiceViewHeaderColor = Color.FromHex("#333333"),
                ServiceViewStackOpacity = 0.75,
                ServiceViewHeaderTextColor = Color.White,
                ServiceViewPrimaryColor = Color.Black,
                ServiceViewSecondaryColor = Color.FromHex("#786754"),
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
                AltHamburgerButtonColor = Color.FromHex("#786754"),
                AltHamburgerSoldeDetailsLabelColor = Color.FromHex("#786754"),
                HamburgerAddSiteLabelColor = Color.FromHex("#786754"),
                HamburgerHeaderAndOptionsLabelColor = Color.White,
                HamburgerFavorisAndAjouterBackGroundColor = Color.FromHex("#484848"),
                HamburgerFavorisAndAjouterSeperatorColor = Color.Black,
                HamburgerListViewLabelAndLabelColor = Color.White,
                HamburgerSoldeBadgeLabelColor = Color.FromHex("#786754"),
                HeaderBarLabelTextColor = Color.White,

                NewsTitleTextColor = Color.FromHex("#786754"),

                CreationListViewSeperatorColor = Color.FromHex("#CCCCCC"),
                CreationPageUnderBarLabelBottom = Color.FromHex("#636363"),

                BurgerStatusBarColor = Color.Black,
                UnderLineZrColor = Color.FromHex("#000000"),
                BackGroundHeaderBurgerColor = Color.FromHex("#191919"),

                NewMenuViewMainHeaderColor = Color.FromHex("#424242"),
                NewMenuViewMainHeaderOpacity = 1,
                NewMenuViewSwipeOptionBackgroundColor = Color.FromHex("#786754"),
                NewMenuViewSwipeOptionOpacity = 1,
                NewMenuViewDateListViewTextColor = Color.Black,
                NewMenuViewDateListViewSeperatorBackgroundColor = Color.Gray,
                NewMenuViewVoirLaCarteBackgroundColor = Color.FromHex("#786754"),
                NewMenuViewButtomNotificationBackgroundColor = Color.FromHex("#333333"),
                NewMenuViewButtomNotificationTextColor = Color.White,

                UnderBarLineColor = Color.FromHex("#786754"),
                TypeRecetteColor = Color.FromHex("#FF9900"),

                TypeRecetteLabelStackBackgroundColor = Color.FromHex("#75797D"),
                TypeRecetteListStackBackgroundColor = Color.White,

                OrderNotificationTextColor = Color.FromHex("#786754"),
                OrderNotificationBackgroundColor = Color.FromHex("#FF9900"),
                OrderProcessButtonTextColor = Color.White,
                OrderProcessItemHeaderTextColor = Color.Black,
                OrderProcessLabelTextColor = Color.FromHex("#666666"),

                OrderNotificationDateTextColor = Color.White,
                OrderProcessItemPlusTextColor = Color.FromHex("#FF9900"),

                //RecetteDetailPage
                RecetteDetailUnderBarColor = Color.FromHex("#FF9900"),

                RecetteDetailTitleStackBackGroundColor = Color.FromHex("#786754"),
                RecetteDetailHeaderTitleColor = Color.White,

                RecetteDetailSectionStackBackGroundColor = Color.FromHex("#75797D"),

                CartButtonBackColor = Color.FromHex("#424242"),

                OrderProcessPopUpHeaderTitleTextColor = Color.FromHex("#786754"),

                //Newfunc
                NewFuncBackColor = Color.FromHex("#CEF3FB"),
                NewFuncStackColor = Color.FromHex("#786754"),
                NightMealMainHeaderColor = Color.FromHex("#333333"),

                TotalBarColor = Color.FromHex("#424242"),

                RecetteDetailsLabelColor = Color.FromHex("#666666")
            });
        }

    }

}
