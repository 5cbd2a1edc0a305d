using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Backend;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Menus by day, dish details and likes, crowd level, allergies and favourite dishes, done from
    /// the program's start on the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class MenuTests
    {
        /// <summary>
        /// Read again at every use; the callers below hold the lock on State while they read from
        /// it.
        /// </summary>
        static User Claire => AppDriver.State.User(1);

        static string SignedIn()
        {
            AppDriver.Start();
            return AppDriver.SignIn();
        }

        /// <summary>Opens the SELF tile of the home (one zone: straight to its menu).</summary>
        static string OpenMenu()
        {
            // The site has a single self zone, so its tile opens that zone's menu directly.
            AppDriver.Tap("Menu Le Panorama");
            return AppDriver.Wait("==== MenuSelfItemView");
        }

        /// <summary>Taps the first date tab of that weekday and waits for one of its dishes.</summary>
        static string ShowDay(string weekday, string dish)
        {
            AppDriver.Tap("> " + weekday + " ");
            return AppDriver.Wait(dish);
        }

        /// <summary>Opens an entry of the second menu ("Mon compte" of the home).</summary>
        static string OpenAccountEntry(string entry)
        {
            AppDriver.Tap("Mon compte");
            AppDriver.Wait(entry);
            // Returns the screen text as it is right after the tap.
            return AppDriver.Tap(entry);
        }

        /// <summary>The numbered line that follows the line showing exactly the label (a switch under its label).</summary>
        static int NumberUnder(string label)
        {
            var lines = Phone.Screen.Split('\n').Select(l => l.Trim()).ToList();
            // If the label is not on screen, IndexOf gives -1 and the search starts from the top.
            // For the lines "Lait" and "[5] switch: off", the result is 5.
            var line = lines.Skip(lines.IndexOf(label) + 1).First(l => l.StartsWith("["));
            return int.Parse(line.Substring(1, line.IndexOf(']') - 1));
        }

        /// <summary>The crowding curves of Le Panorama, open all day, so the reading does not follow the clock.</summary>
        static void CrowdAllDay(JsonObject curves)
        {
            // The zone is edited under the same lock on State that the reads in this class take,
            // so those reads never see a half-made change.
            lock (AppDriver.State)
            {
                var zone = AppDriver.State.Site(1).Zone("101");
                // Together with the closing hour below, this covers the whole day.
                zone["zrho"] = "00:00";
                // To the last second, so no minute of the day (23:59 itself) reads as closed.
                zone["zrhf"] = "23:59:59";
                // A null curves argument stores a null node, and the app then has no crowd level
                // to show.
                zone["fluidite"] = curves;
            }
        }

        static bool Liked(string recetteId)
        {
            // Returns true if any of the user's likes is for this recipe id.
            lock (AppDriver.State)
                return Claire.Likes.Any(l => l.RecetteId == recetteId);
        }

        /// <summary>Waits for a state the app sets without waiting for it (a call not awaited).</summary>
        static void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // Checks the condition every 100 ms until it holds or the timeout passes. The last
            // assert checks it once more, so a state that arrives just at the end still passes.
            while (!condition() && watch.Elapsed < AppDriver.Timeout)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        /// <summary>
        /// Rounds down to a quarter hour: 12:44 is 764 minutes, 764 / 15 = 50.9, floored to 50, and
        /// 50 × 15 = 750, which gives 12:30.
        /// </summary>
        static string Quarter(DateTime at) => at.Date.AddMinutes(Math.Floor(at.TimeOfDay.TotalMinutes / 15) * 15).ToString("HH:mm");

        [Fact]
        public void Menu_ShowsTheZoneDayByDay_WithoutWeekends_WithCoursesDishesAndAllergens()
        {
            SignedIn();
            var screen = OpenMenu();
            Assert.Contains("Le Panorama", screen);
            Assert.Contains("11:30 - 14:00", screen);
            // Weekend days without a menu get no tab.
            Assert.Contains("> lundi ", screen);
            Assert.DoesNotContain("> samedi ", screen);
            Assert.DoesNotContain("> dimanche ", screen);

            screen = ShowDay("mercredi", "Bœuf bourguignon");
            Assert.Contains("Plats", screen);
            Assert.Contains("Desserts", screen);
            Assert.Contains("Céleri, Sulfites", screen);

            screen = ShowDay("jeudi", "Blanquette de veau à l'ancienne");
            Assert.DoesNotContain("Bœuf bourguignon", screen);
            // Exactly one line reads "BIO :" on that day.
            Assert.Single(screen.Split('\n'), l => l.Trim() == "BIO :");
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void ChildMenu_NamesEachMenuOfTheDayByItsType()
        {
            SignedIn();
            // Opens the side menu, which is where the site can be changed.
            Phone.Do("menu");
            AppDriver.Tap("Changer de site");
            AppDriver.Tap("Restauration scolaire du Val de Loire");
            AppDriver.Wait("Menu Léa");
            AppDriver.Tap("Menu Léa");
            AppDriver.Wait("==== MenuSelfItemView");

            var screen = ShowDay("lundi", "Goûter de l'après-midi");
            Assert.Contains("Menu du déjeuner", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void Menu_OfASiteWithSeveralSelfZones_FirstListsThemToPickOne()
        {
            AppDriver.Start();
            lock (AppDriver.State)
            {
                var site = AppDriver.State.Site(1);
                // DeepClone is needed because a JsonNode can have only one parent, so adding the
                // same object to the array a second time would throw.
                var terrasse = site.Zone("101").DeepClone().AsObject();
                terrasse["zrid"] = "106";
                terrasse["zrn"] = "La Terrasse";
                site.Data["zones"].AsArray().Add(terrasse);
            }
            // The zone is added before sign-in, so the app loads two self zones and the home shows
            // a list tile in place of a single menu.
            AppDriver.SignIn();

            AppDriver.Tap("Menus du restaurant");
            var screen = AppDriver.Wait("==== MenuSelfView");
            Assert.Contains("Le Panorama", screen);
            AppDriver.Tap("La Terrasse");
            screen = AppDriver.Wait("==== MenuSelfItemView");
            Assert.Contains("La Terrasse", screen);
            ShowDay("jeudi", "Blanquette de veau à l'ancienne");
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void Dish_ShowsItsDetails_AndALikeIsSentThenTakenBack()
        {
            SignedIn();
            OpenMenu();
            ShowDay("mardi", "Œuf mayonnaise");
            AppDriver.Tap("Œuf mayonnaise");
            var screen = AppDriver.Wait("==== RecetteDetailView");
            Assert.Contains("210 kcal", screen);
            Assert.Contains("Œufs, Moutarde", screen);
            Assert.Contains("Énergie", screen);
            // The user already has one like, so liking this dish brings the count to 2.
            Assert.False(Liked("R104"));

            AppDriver.Tap("Ajouter à mes favoris");
            AppDriver.Wait("Dans mes favoris");
            Until(() => Liked("R104"));
            lock (AppDriver.State)
                Assert.Equal(2, Claire.Likes.Count);

            AppDriver.Tap("Dans mes favoris");
            AppDriver.Wait("Ajouter à mes favoris");
            Until(() => !Liked("R104"));
            lock (AppDriver.State)
                Assert.Single(Claire.Likes);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void CrowdLevel_ShowsOnTheTileAndTheMenu_AndTheNextReadingUsesTheSavedChoice()
        {
            AppDriver.Start();
            // The dining room reads as fluid and the tills as saturated. The first readings use
            // the dining room's curve.
            CrowdAllDay(new JsonObject { ["SALLE"] = new JsonObject { ["00:00"] = "FLUID" }, ["CAISSES"] = new JsonObject { ["00:00"] = "SATURATED" } });
            var screen = AppDriver.SignIn();
            Assert.Contains("Menu Le Panorama | 00:00 - 23:59 | Fluide - ", screen);
            screen = OpenMenu();
            Assert.Contains("Fluide - ", screen);
            Phone.Do("back");

            OpenAccountEntry("Mes informations personnelles");
            AppDriver.Tap("( Affluence )");
            AppDriver.Tap("Sélectionnez un restaurant");
            AppDriver.Tap("Files d'attente aux caisses");
            AppDriver.Tap("> Affluence");
            AppDriver.Tap("Dans 30 minutes");
            AppDriver.Tap("Valider");
            AppDriver.Wait("==== ManageAccountView");

            // The quarter is taken before and after the restart, because the clock may cross a
            // quarter hour in between, and either time is accepted.
            var before = Quarter(DateTime.Now.AddMinutes(30));
            // Restarts without signing in again, so the saved crowd choice is used when the next
            // reading is made.
            AppDriver.Start(keepSession: true);
            screen = AppDriver.Wait("==== HomeView");
            var after = Quarter(DateTime.Now.AddMinutes(30));
            Assert.True(screen.Contains("Menu Le Panorama | 00:00 - 23:59 | Saturée - " + before)
                || screen.Contains("Menu Le Panorama | 00:00 - 23:59 | Saturée - " + after), screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void CrowdLevel_UnknownShowsNothing()
        {
            AppDriver.Start();
            CrowdAllDay(null);
            var screen = AppDriver.SignIn();
            var tile = screen.Split('\n').First(l => l.Contains("Menu Le Panorama")).Trim();
            // With no curves, the tile ends with the hours and shows no level.
            Assert.EndsWith("Menu Le Panorama | 00:00 - 23:59", tile);
        }

        [Fact]
        public void Allergies_ListTheUsersTicked_AndTheSavedOnesShowInTheMenu()
        {
            SignedIn();
            OpenMenu();
            ShowDay("mercredi", "Crème brûlée");
            Assert.Contains("Œufs, Lait", Phone.Screen);
            Phone.Do("back");

            OpenAccountEntry("Mes allergies");
            AppDriver.Wait("==== ManageAllergeneView");
            // The line below each label shows its switch state: on for Fruits à coque and off for
            // Lait before the change.
            Assert.Contains("switch: on", Phone.Screen.Split('\n').SkipWhile(l => l.Trim() != "Fruits à coque").Skip(1).First());
            Assert.Contains("switch: off", Phone.Screen.Split('\n').SkipWhile(l => l.Trim() != "Lait").Skip(1).First());
            Phone.Do("toggle " + NumberUnder("Lait"));
            AppDriver.Tap("Valider mes allergènes");
            AppDriver.Wait("==== HomeView");
            lock (AppDriver.State)
                Assert.Equal(new[] { "7", "8" }, Claire.Allergenes.OrderBy(a => a));

            OpenMenu();
            var screen = ShowDay("mercredi", "Crème brûlée");
            // Once Lait is saved as an allergy, the dish's allergens are drawn in a different way
            // from before.
            Assert.Contains("Lait, | Œufs", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void FavouriteDishes_ListTheLikedOnes_AndOneIsRemoved()
        {
            SignedIn();
            OpenAccountEntry("Mes plats favoris");
            var screen = AppDriver.Wait("Poulet rôti au thym");
            Assert.Contains("Mes plats favoris", screen);

            // Taps the image control of the only favourite dish to remove it.
            AppDriver.Tap("(image)");
            AppDriver.Wait("Voulez-vous vraiment retirer ce plat de vos favoris ?");
            screen = Phone.Do("yes");
            screen = AppDriver.Wait("Vous n'avez pas encore de plat favori.");
            Assert.DoesNotContain("Poulet rôti au thym", screen);
            lock (AppDriver.State)
                Assert.Empty(Claire.Likes);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void FavouriteDishes_RemovalNotConfirmed_KeepsTheDish()
        {
            SignedIn();
            OpenAccountEntry("Mes plats favoris");
            AppDriver.Wait("Poulet rôti au thym");

            AppDriver.Tap("(image)");
            AppDriver.Wait("Voulez-vous vraiment retirer ce plat de vos favoris ?");
            // Answering no closes the dialog and keeps the dish, both on the screen and on the
            // server.
            var screen = Phone.Do("no");
            Assert.Contains("Poulet rôti au thym", screen);
            lock (AppDriver.State)
                Assert.Single(Claire.Likes);
        }
    }
}
