/*
 * Builds the shared brand palette and applies the default brand's theme through it.
 * BrandParameters turns four brand-specific values (image suffix, sign-in text, main colour,
 * secondary colour) into a full ThemeParameters, filling everything else with values common to
 * these brands. ThemeCallback passes the result for this brand, with the dictionary it receives,
 * to Theme.Apply, and the CityLights, InspirationEntreprise, Score and SoHappy classes do the same
 * with their own four values. The main colour drives many entries, such as buttons, underlines,
 * badges, burger labels and news titles. The secondary colour only sets ThemeSecondarycolor and
 * MainButtonBackgroundColor, so for Score "#B30015" colours just those two.
 */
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
        /// Each call builds a new ThemeParameters through BrandParameters before handing it to
        /// Theme.Apply, so no parameters are kept between calls. Two dictionaries themed one after
        /// the other each get their own object.
        /// </summary>
        public static void ThemeCallback(ResourceDictionary p_ResourceDictionary)
        {
            // The main colour #241C4A is the one ToolsBox.SeletedListViewItemColor gives for this
            // theme, and the extension the image suffix ToolsBox.ThemeNameToImage gives.
            Theme.Apply<ThemeParameters>(p_ResourceDictionary, BrandParameters("", "SolvoVio", "#241C4A", "#3A2F73"));
        }

        /// <summary>
        /// The parameters of a brand shaped like ThemeSolvoVio360: the brand's image suffix, name,
        /// main and secondary colours; the other values are shared by the brands built here.
        /// </summary>
        public static ThemeParameters BrandParameters(string p_Extension, string p_ConnexionText, string p_MainColor, string p_SecondaryColor)
        {
            // Any ThemeParameters property not named here keeps the default of its type. Every colour
            // string must be a hex value that Color.FromHex can parse, and all of them are parsed
            // each time the theme is applied. Values named ...Opacity are fractions between 0 and
            // 1, so 0.75 means three quarters opaque and 1.0 means fully opaque.
            return new ThemeParameters()
            {
                ThemeExtension = p_Extension,
                ConnexionText = p_ConnexionText,
                CGColor = Color.FromHex("#F07F13"),
                ThemeMaincolor = Color.FromHex(p_MainColor),
                ThemeSecondarycolor = Color.FromHex(p_SecondaryColor),
                FixedButtoncolor = Color.FromHex(p_MainColor),
                StackOpacity = 1.0,
                HeaderLabelBackgroundColor = Color.Black,
                HeaderUnderBarLabelColor = Color.FromHex(p_MainColor),
                HeaderLabelOpacity = 0.85,
                MainButtonBackgroundColor = Color.FromHex(p_SecondaryColor),
                TetiaryButtonTextColor = Color.White,
                HomePageLogoBackgroundColor = Color.Transparent,
                HomePageFormBackgroundColor = Color.White,
                CarrouselDividerColor = Color.FromHex(p_MainColor),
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
                NewsUnderImageBarColor = Color.FromHex(p_MainColor),
                BadgeBorderColor = Color.FromHex(p_MainColor),
                BadgeTextColor = Color.FromHex(p_MainColor),
                BadgeStack1Color = Color.Transparent,
                BadgeStack2Color = Color.Transparent,
                BadgeDividerColor = Color.Gray,
                BadgeAmountColor = Color.Black,
                BadgeSelectedAmountColor = Color.White,
                BadgeSelectedBackgroundColor = Color.FromHex(p_MainColor),
                BadgeListSeperatorColor = Color.White,
                FooterImageMultiplier = 1.0,
                ServiceViewHeaderColor = Color.FromHex("#333333"),
                ServiceViewStackOpacity = 0.75,
                ServiceViewHeaderTextColor = Color.White,
                ServiceViewPrimaryColor = Color.Black,
                ServiceViewSecondaryColor = Color.FromHex(p_MainColor),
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
                AltHamburgerButtonColor = Color.FromHex(p_MainColor),
                AltHamburgerSoldeDetailsLabelColor = Color.FromHex(p_MainColor),
                HamburgerAddSiteLabelColor = Color.FromHex(p_MainColor),
                BurgerFullStackStyle = new Style(typeof(StackLayout)),
                AltBurgerFullStackStyle = new Style(typeof(StackLayout)),
                HamburgerHeaderAndOptionsLabelColor = Color.White,
                HamburgerFavorisAndAjouterBackGroundColor = Color.FromHex("#484848"),
                HamburgerFavorisAndAjouterSeperatorColor = Color.Black,
                HamburgerListViewLabelAndLabelColor = Color.White,
                HamburgerSoldeBadgeLabelColor = Color.FromHex(p_MainColor),
                HeaderBarLabelTextColor = Color.White,

                NewsTitleTextColor = Color.FromHex(p_MainColor),

                CreationListViewSeperatorColor = Color.FromHex("#CCCCCC"),
                CreationPageUnderBarLabelBottom = Color.FromHex("#636363"),

                BurgerStatusBarColor = Color.Black,
                UnderLineZrColor = Color.FromHex("#000000"),
                BackGroundHeaderBurgerColor = Color.FromHex("#191919"),

                NewMenuViewMainHeaderColor = Color.FromHex("#424242"),
                NewMenuViewMainHeaderOpacity = 1,
                NewMenuViewSwipeOptionBackgroundColor = Color.FromHex(p_MainColor),
                NewMenuViewSwipeOptionOpacity = 1,
                NewMenuViewDateListViewTextColor = Color.Black,
                NewMenuViewDateListViewSeperatorBackgroundColor = Color.Gray,
                NewMenuViewVoirLaCarteBackgroundColor = Color.FromHex(p_MainColor),
                NewMenuViewButtomNotificationBackgroundColor = Color.FromHex("#333333"),
                NewMenuViewButtomNotificationTextColor = Color.White,

                UnderBarLineColor = Color.FromHex(p_MainColor),
                TypeRecetteColor = Color.FromHex("#FF9900"),

                TypeRecetteLabelStackBackgroundColor = Color.FromHex("#75797D"),
                TypeRecetteListStackBackgroundColor = Color.White,

                OrderNotificationTextColor = Color.FromHex(p_MainColor),
                OrderNotificationBackgroundColor = Color.FromHex("#FF9900"),
                OrderProcessButtonTextColor = Color.White,
                OrderProcessItemHeaderTextColor = Color.Black,
                OrderProcessLabelTextColor = Color.FromHex("#666666"),

                OrderNotificationDateTextColor = Color.White,
                OrderProcessItemPlusTextColor = Color.FromHex("#FF9900"),

                //RecetteDetailPage
                RecetteDetailUnderBarColor = Color.FromHex("#FF9900"),

                RecetteDetailTitleStackBackGroundColor = Color.FromHex(p_MainColor),
                RecetteDetailHeaderTitleColor = Color.White,

                RecetteDetailSectionStackBackGroundColor = Color.FromHex("#75797D"),

                CartButtonBackColor = Color.FromHex("#424242"),

                OrderProcessPopUpHeaderTitleTextColor = Color.FromHex(p_MainColor),

                //Newfunc
                NewFuncBackColor = Color.FromHex("#CEF3FB"),
                NewFuncStackColor = Color.FromHex(p_MainColor),
                NightMealMainHeaderColor = Color.FromHex("#333333"),

                TotalBarColor = Color.FromHex("#424242"),

                RecetteDetailsLabelColor = Color.FromHex("#666666")
            };
        }

    }

}
