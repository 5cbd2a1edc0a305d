/*
 * Drives the home page and the menu screens end to end. SignedIn starts the app on a fresh web
 * service and signs in the default account; SchoolHome and ToSchoolAndBack switch sites from the
 * side menu, and the round trip reloads the home page. Some tests read view models on the UI
 * thread through Phone.OnUi and the container; others poll AppDriver.State, since some answers
 * reach the web service only after a delay. One test changes Phone.TimerSpeed and puts it back in
 * a finally block, because every test shares one process.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Backend;
using Mivetia;
using SolvoVio.Common.ViewModels;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The home page, its survey, the news feed, the editorial pages and the other screens of the
    /// home and the menu, done from the program's start on the phone against the web service
    /// stand-in.
    /// </summary>
    [Collection("App")]
    public class HomeTests
    {
        /// <summary>
        /// Returns the home screen as SignIn waited for it.
        /// </summary>
        static string SignedIn()
        {
            AppDriver.Start();
            return AppDriver.SignIn();
        }

        /// <summary>Signs in, then switches to the school site from the menu.</summary>
        static string SchoolHome()
        {
            SignedIn();
            Phone.Do("menu");
            AppDriver.Tap("Changer de site");
            AppDriver.Tap("Restauration scolaire du Val de Loire");
            // A tile title that only the school site's home shows.
            return AppDriver.Wait("Menu Léa");
        }

        static void ToSchoolAndBack()
        {
            // Each pass opens the menu and picks a site by its name; ending on site 1 leaves the
            // app on that site's home.
            foreach (var site in new[] { "Restauration scolaire du Val de Loire", "Campus Horizon" })
            {
                Phone.Do("menu");
                AppDriver.Tap("Changer de site");
                AppDriver.Tap(site);
            }
        }

        /// <summary>
        /// Read live from the current state, so changing Solde here changes what the web service
        /// returns next.
        /// </summary>
        static BadgeAccount Badge100245 => AppDriver.State.Sites.First(s => s.Id == 1).Badges.First(b => b.Matricule == "100245");

        [Fact]
        public void Home_ShowsTheSiteItsBalanceAndATilePerZoneType()
        {
            var screen = SignedIn();

            Assert.Contains("Campus Horizon – Groupe Valmont", screen);
            Assert.Contains("23,45 €", screen);
            Assert.Contains("> Menu Le Panorama", screen);
            Assert.Contains("> Restauration rapide Le Comptoir", screen);
            Assert.Contains("> Repas du soir", screen);
            Assert.Contains("> Brasserie L'Horizon", screen);
            Assert.Contains("> Nos engagements", screen);
            Assert.Contains("> Infos pratiques", screen);
            // Resolved on the UI thread and cast to the concrete class to read its logo
            // properties; the cast throws if the container returns another type.
            var home = Phone.OnUi(() => (HomeViewModel)Framework.Services.Container().Resolve<IHomeViewModel>(null, true));
            Assert.True(home.IsClientLogo);
            // The logo path is expected with a "uri|" prefix before the address.
            Assert.Equal("uri|https://static.cateringportal.example/logos/campus-horizon.png", home.ClientLogoPath);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void Home_ReloadsTheBalanceOnItsTimer()
        {
            // Raised so the home page's balance timer fires within the wait; the finally puts it
            // back to 1 even when the wait times out, since later tests run with the same setting.
            Phone.TimerSpeed = 600;
            try
            {
                SignedIn();
                // Changed on the web service after sign-in, so only a reload by the timer can show
                // 31,50 €.
                Badge100245.Solde = 31.5;

                AppDriver.Wait("31,50 €");
            }
            finally
            {
                Phone.TimerSpeed = 1;
            }
        }

        [Fact]
        public void Survey_AnswerIsSentAndTheQuestionGoes()
        {
            SignedIn();

            AppDriver.Tap("Oui");

            // The answer leaves after the poll's three-second fade.
            for (int i = 0; i < 100 && AppDriver.State.Reponses.Count == 0; i++)
                System.Threading.Thread.Sleep(100);
            // The loop waits at most 100 × 100 ms, 10 seconds, for the answer.
            Assert.DoesNotContain("Avez-vous apprécié", Phone.Screen);
            var answer = Assert.Single(AppDriver.State.Reponses);
            // The answer is expected for survey 1 with the value "1" for "Oui", from zone "101".
            Assert.Equal(1, answer.SondageId);
            Assert.Equal("1", answer.Valeur);
            Assert.Equal("101", answer.ZoneId);
        }

        [Fact]
        public void Survey_DoNotShowHidesTheQuestionWithoutAnswering()
        {
            SignedIn();

            AppDriver.Tap("Ne plus afficher");

            Assert.DoesNotContain("Avez-vous apprécié", Phone.Screen);
            Assert.Empty(AppDriver.State.Reponses);
            // Skipping without answering records survey 1 in the saved configuration.
            Assert.Contains(1, Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.ListTokensAndQuestions));
        }

        [Fact]
        public void Survey_OnceTheQuestionIsPut_TheHomeShowsTheVote_AndSendsTheChosenProposition()
        {
            SignedIn();
            AppDriver.Tap("Ne plus afficher");

            // Going to the other site and back loads the home again.
            ToSchoolAndBack();
            // With the first question set aside, the reloaded home shows survey 2 as a vote with
            // its propositions.
            var screen = AppDriver.Wait("Quel plat voulez-vous voir revenir vendredi prochain ?");
            Assert.Contains("> Lasagnes maison", screen);

            AppDriver.Tap("Couscous royal");

            for (int i = 0; i < 100 && AppDriver.State.Reponses.Count == 0; i++)
                System.Threading.Thread.Sleep(100);
            var answer = Assert.Single(AppDriver.State.Reponses);
            Assert.Equal(2, answer.SondageId);
            // The expected value for the chosen proposition is "22".
            Assert.Equal("22", answer.Valeur);
        }

        [Fact]
        public void News_CarouselItemOpensWithItsPage_AndALikeIsSentAndShown()
        {
            SignedIn();

            // The first numbered "(BoxView)" line is the carousel item that opens the news page.
            var screen = AppDriver.Tap("(BoxView)");
            Assert.Contains("==== ActualitiesView", screen);
            Assert.Contains("Semaine du goût : la cuisine des régions", screen);
            Assert.Contains("e=webview.news&token=", screen);
            Assert.Contains("ficid=NEWS_1", screen);

            screen = AppDriver.Tap("J'aime");

            // A "| ✓" after a label marks the reaction chosen; choosing the other one below must
            // move the mark and replace LIKE with DISLIKE on the web service.
            Assert.Contains("J'aime | ✓", screen);
            var claire = AppDriver.State.Users.First(u => u.Mail == "claire.martin@exemple.fr");
            Assert.Equal("LIKE", claire.Reactions["NEWS_1"]);

            screen = AppDriver.Tap("Je n'aime pas");

            Assert.Contains("Je n'aime pas | ✓", screen);
            Assert.DoesNotContain("J'aime | ✓", screen);
            Assert.Equal("DISLIKE", claire.Reactions["NEWS_1"]);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void NewsList_FromTheMenuShowsTheHistory_FilteredByType()
        {
            SignedIn();
            Phone.Do("menu");

            var screen = AppDriver.Tap("Actualités");
            Assert.Contains("==== ActualitiesListView", screen);
            Assert.Contains("Votez pour le plat de vendredi", screen);

            // Picks the filter entry of that type, which keeps only its items.
            screen = AppDriver.Tap("> Animation");

            Assert.Contains("Semaine du goût : la cuisine des régions", screen);
            Assert.DoesNotContain("Le Panorama passe au zéro plastique", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void NewsList_LoadedAgainListsEachItemOnce()
        {
            SignedIn();

            var news = Phone.OnUi(() => (InfosLogicViewModel)Framework.Services.Container().Resolve<IInfosLogicViewModel>(null, true));
            // Only the call is made on the UI thread; Result blocks the test thread, leaving the
            // UI thread free for the work the load posts back.
            Assert.True(Phone.OnUi(() => news.LoadNewsHistorique()).Result);
            Assert.True(Phone.OnUi(() => news.LoadNewsHistorique()).Result);

            // Five items after two loads shows the second load replaced the list instead of
            // appending to it.
            Assert.Equal(5, Phone.OnUi(() => news.ListInfoFluxForView.Count));
        }

        [Fact]
        public void EditorialTile_WithSubPagesOpensTheirList_ThenAPage()
        {
            SignedIn();

            var screen = AppDriver.Tap("Nos engagements");
            Assert.Contains("==== PageEditorialListView", screen);
            Assert.Contains("Lutte contre le gaspillage", screen);

            screen = AppDriver.Tap("Produits locaux et de saison");

            Assert.Contains("==== PageEditorialView", screen);
            Assert.Contains("e=webview.page&token=", screen);
            Assert.Contains("&id=11", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void EditorialTile_WithoutSubPagesOpensThePage()
        {
            SignedIn();

            var screen = AppDriver.Tap("Infos pratiques");

            Assert.Contains("==== PageEditorialView", screen);
            // The closing parenthesis ends the address in the screen text, so "&id=2)" does not
            // match an address ending in "&id=21)".
            Assert.Contains("&id=2)", screen);
        }

        [Fact]
        public void Menu_ListsTheTopAndBottomPages_AndOpensThem()
        {
            SignedIn();
            var screen = Phone.Do("menu");
            Assert.Contains("Qui sommes-nous ?", screen);

            screen = AppDriver.Tap("Mentions légales");

            Assert.Contains("==== PageEditorialView", screen);
            Assert.Contains("Mentions légales", screen);
            Assert.Contains("&id=4)", screen);
        }

        [Fact]
        public void UmealTile_OpensItsWebView()
        {
            SchoolHome();

            var screen = AppDriver.Tap("UMEAL");

            Assert.Contains("==== UMealWebView", screen);
            Assert.Contains("e=webview.umeal&token=", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void MenuHelp_OpensAbout()
        {
            SignedIn();
            Phone.Do("menu");

            var screen = AppDriver.Tap("Aide");

            Assert.Contains("==== AproposView", screen);
            Assert.Contains("3.9.1", screen);
        }

        [Fact]
        public void Start_WithTheServerUnreachable_ShowsNoConnection()
        {
            SignedIn();
            // Taking a free port and stopping the listener leaves an address where nothing
            // answers.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("SOLVOVIO_SERVER_URI", "http://127.0.0.1:" + port + "/ws/");

            // With keepSession and a running web service, Start skips FreshBackend, so the saved
            // session stays and the server address set above is not reset.
            AppDriver.Start(keepSession: true);

            // Wait returns the screen once the retry button shows.
            Assert.Contains("==== NoConnectionView", AppDriver.Wait("Réessayer"));
        }
    }
}
