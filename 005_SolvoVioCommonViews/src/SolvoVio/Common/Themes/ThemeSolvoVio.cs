using Xamarin.Forms;
using Mivetia;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.Themes
{
    /// <summary>
    /// The "my-mivetia" brand's theme, shaped like ThemeSolvoVio360. It holds no state and only
    /// supplies the callback below.
    /// </summary>
    public class ThemeSolvoVio
    {
        /// <summary>
        /// Writes this brand's values into the given resource dictionary. A new ThemeParameters is
        /// built on every call, so applying the theme again sets the same values again.
        /// </summary>
        public static void ThemeCallback(ResourceDictionary p_ResourceDictionary)
        {
            // The main colour #241C4A is the one ToolsBox.SeletedListViewItemColor gives for this
            // theme, and ThemeExtension the image suffix ToolsBox.ThemeNameToImage gives. Any
            // ThemeParameters property not named here keeps the default of its type. Every colour
            // string must be a hex value that Color.FromHex can parse, and all of them are parsed
            // each time the theme is applied. Values named ...Opacity are fractions between 0 and
            // 1, so 0.75 means three quarters opaque and 1.0 means fully opaque.
            Theme.Apply<ThemeParameters>(p_ResourceDictionary, new ThemeParameters()
            {
                ThemeExtension = "",
                ConnexionText = "SolvoVio",
                CGColor = Color.FromHex("#F07F13"),
                ThemeMaincolor = Color.FromHex("#241C4A"),
                ThemeSecondarycolor = Color.FromHex("#3A2F73"),
                FixedButtoncolor = Color.FromHex("#241C4A"),
                StackOpacity = 1.0,
                HeaderLabelBackgroundColor = Color.Black,
                HeaderUnderBarLabelColor = Color.FromHex("#241C4A"),
                HeaderLabelOpacity = 0.85,
                MainButtonBackgroundColor = Color.FromHex("#3A2F73"),
                TetiaryButtonTextColor = Color.White,
                HomePageLogoBackgroundColor = Color.Transparent,
                HomePageFormBackgroundColor = Color.White,
                CarrouselDividerColor = Color.FromHex("#241C4A"),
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
                NewsUnderImageBarColor = Color.FromHex("#241C4A"),
                BadgeBorderColor = Color.FromHex("#241C4A"),
                BadgeTextColor = Color.FromHex("#241C4A"),
                BadgeStack1Color = Color.Transparent,
                BadgeStack2Color = Color.Transparent,
                BadgeDividerColor = Color.Gray,
                BadgeAmountColor = Color.Black,
                BadgeSelectedAmountColor = Color.White,
                BadgeSelectedBackgroundColor = Color.FromHex("#241C4A"),
                BadgeListSeperatorColor = Color.White,
                FooterImageMultiplier = 1.0,
                ServiceViewHeaderColor = Color.FromHex("#333333"),
                ServiceViewStackOpacity = 0.75,
                ServiceViewHeaderTextColor = Color.White,
                ServiceViewPrimaryColor = Color.Black,
                ServiceViewSecondaryColor = Color.FromHex("#241C4A"),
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
                AltHamburgerButtonColor = Color.FromHex("#241C4A"),
                AltHamburgerSoldeDetailsLabelColor = Color.FromHex("#241C4A"),
                HamburgerAddSiteLabelColor = Color.FromHex("#241C4A"),
                HamburgerHeaderAndOptionsLabelColor = Color.White,
                HamburgerFavorisAndAjouterBackGroundColor = Color.FromHex("#484848"),
                HamburgerFavorisAndAjouterSeperatorColor = Color.Black,
                HamburgerListViewLabelAndLabelColor = Color.White,
                HamburgerSoldeBadgeLabelColor = Color.FromHex("#241C4A"),
                HeaderBarLabelTextColor = Color.White,

                NewsTitleTextColor = Color.FromHex("#241C4A"),

                CreationListViewSeperatorColor = Color.FromHex("#CCCCCC"),
                CreationPageUnderBarLabelBottom = Color.FromHex("#636363"),

                BurgerStatusBarColor = Color.Black,
                UnderLineZrColor = Color.FromHex("#000000"),
                BackGroundHeaderBurgerColor = Color.FromHex("#191919"),

                NewMenuViewMainHeaderColor = Color.FromHex("#424242"),
                NewMenuViewMainHeaderOpacity = 1,
                NewMenuViewSwipeOptionBackgroundColor = Color.FromHex("#241C4A"),
                NewMenuViewSwipeOptionOpacity = 1,
                NewMenuViewDateListViewTextColor = Color.Black,
                NewMenuViewDateListViewSeperatorBackgroundColor = Color.Gray,
                NewMenuViewVoirLaCarteBackgroundColor = Color.FromHex("#241C4A"),
                NewMenuViewButtomNotificationBackgroundColor = Color.FromHex("#333333"),
                NewMenuViewButtomNotificationTextColor = Color.White,

                UnderBarLineColor = Color.FromHex("#241C4A"),
                TypeRecetteColor = Color.FromHex("#FF9900"),

                TypeRecetteLabelStackBackgroundColor = Color.FromHex("#75797D"),
                TypeRecetteListStackBackgroundColor = Color.White,

                OrderNotificationTextColor = Color.FromHex("#241C4A"),
                OrderNotificationBackgroundColor = Color.FromHex("#FF9900"),
                OrderProcessButtonTextColor = Color.White,
                OrderProcessItemHeaderTextColor = Color.Black,
                OrderProcessLabelTextColor = Color.FromHex("#666666"),

                OrderNotificationDateTextColor = Color.White,
                OrderProcessItemPlusTextColor = Color.FromHex("#FF9900"),

                //RecetteDetailPage
                RecetteDetailUnderBarColor = Color.FromHex("#FF9900"),

                RecetteDetailTitleStackBackGroundColor = Color.FromHex("#241C4A"),
                RecetteDetailHeaderTitleColor = Color.White,

                RecetteDetailSectionStackBackGroundColor = Color.FromHex("#75797D"),

                CartButtonBackColor = Color.FromHex("#424242"),

                OrderProcessPopUpHeaderTitleTextColor = Color.FromHex("#241C4A"),

                //Newfunc
                NewFuncBackColor = Color.FromHex("#CEF3FB"),
                NewFuncStackColor = Color.FromHex("#241C4A"),
                NightMealMainHeaderColor = Color.FromHex("#333333"),

                TotalBarColor = Color.FromHex("#424242"),

                RecetteDetailsLabelColor = Color.FromHex("#666666")
            });
        }

    }

}
