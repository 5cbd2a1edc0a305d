/*
 * Drives the app from its start screen through AppDriver and checks the outcome against two sides:
 * the app's saved configuration, read on the UI thread, and AppDriver.State, which holds the stub
 * server's known tokens and sent mails. AppDriver calls return the current screen as text, so
 * assertions search that text for labels and view markers such as "==== HomeView". Each test
 * begins with AppDriver.Start; passing keepSession: true restarts while keeping the saved tokens.
 * The xUnit collection attribute makes these tests run one after another, so they do not overlap
 * on the shared app and stub.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Stubs;
using Xamarin.Forms;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Sign in, forgotten password, start with a saved session, sign out, switch site, themes, sleep
    /// and resume, done from the program's start on the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class SessionTests
    {
        /// <summary>
        /// The property is evaluated on each access, so every read fetches the configuration afresh
        /// on the UI thread instead of keeping a copy from earlier in the test.
        /// </summary>
        static GlobalConfigModel Config => Phone.OnUi(() => Framework.Services.GlobalConfigService().Data);

        /// <summary>
        /// The token values are copied into a new list, so a list taken before an action can still
        /// be compared with one taken after it.
        /// </summary>
        static List<string> SavedTokens() => Phone.OnUi(() => Config.ListTokens.Select(t => t.TokenVal).ToList());

        /// <summary>
        /// The as cast gives null when the resource is not a string, so an assertion on it fails
        /// with a clear mismatch instead of a cast exception.
        /// </summary>
        static string Resource(string key) => Phone.OnUi(() => Application.Current.Resources[key] as string);

        /// <summary>Sends the app to sleep, as if it had slept that long, with tokens of that age, then wakes it.</summary>
        static void SleepAndResume(TimeSpan asleep, TimeSpan tokensAge)
        {
            // Everything runs in one UI-thread call, so no other UI work can run between sleep,
            // the date changes and resume.
            Phone.OnUi(() =>
            {
                Phone.App.SendSleep();
                // Both dates are written after SendSleep and before SendResume, so resume reads
                // these backdated values; for example, asleep of 30 minutes sets DateWhenOnSleep
                // to 30 minutes before now.
                Config.DateWhenOnSleep = DateTime.Now - asleep;
                Config.TokensDate = DateTime.Now - tokensAge;
                Phone.App.SendResume();
            });
        }

        [Fact]
        public void SignIn_OpensTheHomeOfTheSiteAndSavesTheTokens()
        {
            AppDriver.Start();
            var screen = AppDriver.SignIn();

            Assert.Contains("Campus Horizon", screen);
            Assert.Contains("Menu Le Panorama", screen);
            var tokens = SavedTokens();
            // A sign-in saves two tokens, and each one must also be known to the stub server.
            Assert.Equal(2, tokens.Count);
            Assert.All(tokens, t => Assert.True(AppDriver.State.Tokens.ContainsKey(t)));
            // The favourite token belongs to client 1, the site whose home shows "Campus Horizon".
            Assert.Equal(1, Config.TokenFavori.ClientId);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void SignIn_WithAnEmptyFieldOrAWrongPassword_StaysOnTheFormWithTheMessage()
        {
            AppDriver.Start();
            AppDriver.Wait("Me connecter");
            AppDriver.Tap("Me connecter");

            // Tapping with both fields empty leaves the form open and shows the required-field
            // message.
            var screen = AppDriver.Tap("Se connecter");
            Assert.Contains("* Champ obligatoire", screen);

            AppDriver.Type("Votre adresse e-mail", "claire.martin@exemple.fr");
            AppDriver.Type("Votre mot de passe", "Soleil2023!");
            // Waits for the rejection message, then checks that the form is still shown and that
            // no token exists in the app or on the stub.
            screen = AppDriver.Wait("Identifiant ou mot de passe incorrect.");
            Assert.Contains("==== ConnexionView", screen);
            Assert.Contains("( Se connecter )", screen);
            Assert.Empty(SavedTokens());
            Assert.Empty(AppDriver.State.Tokens);
        }

        [Fact]
        public void ForgottenPassword_SendsTheMailAndReturnsToSignIn()
        {
            AppDriver.Start();
            AppDriver.Wait("Me connecter");
            AppDriver.Tap("Me connecter");
            AppDriver.Tap("Mot de passe oublié");
            AppDriver.Wait("==== MotDePasseOublieView");

            // Validating with an empty address shows the required-field message and sends no mail.
            var screen = AppDriver.Tap("Valider");
            Assert.Contains("* Champ obligatoire", screen);
            Assert.Empty(AppDriver.State.Mails);

            AppDriver.Type("Votre adresse e-mail", "julien.bernard@exemple.fr");
            AppDriver.Wait("Un e-mail pour réinitialiser votre mot de passe vous a été envoyé.");
            // After the confirmation the app returns to sign in; exactly one mail must exist,
            // addressed to the typed address.
            AppDriver.Wait("==== ConnexionView");
            Assert.Equal("julien.bernard@exemple.fr", Assert.Single(AppDriver.State.Mails).To);
        }

        [Fact]
        public void StartWithASavedSession_RefreshesTheTokensAndOpensTheHome()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            var before = SavedTokens();

            // Start may return before the home is shown, so the test waits for it only when the
            // returned screen lacks the marker.
            var screen = AppDriver.Start(keepSession: true);
            if (!screen.Contains("==== HomeView"))
                screen = AppDriver.Wait("==== HomeView");

            Assert.Contains("Menu Le Panorama", screen);
            Assert.DoesNotContain("Me connecter", screen);
            var after = SavedTokens();
            Assert.Equal(2, after.Count);
            // The refresh replaces every token: none of the new values matches an old one, and the
            // old ones are gone from the stub.
            Assert.Empty(after.Intersect(before));
            Assert.All(after, t => Assert.True(AppDriver.State.Tokens.ContainsKey(t)));
            Assert.All(before, t => Assert.False(AppDriver.State.Tokens.ContainsKey(t)));
        }

        [Fact]
        public void StartWithASavedSession_WhoseTokenTheServerNoLongerKnows_ClearsItAndShowsSignIn()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            // Emptying the stub's token table makes the saved session unknown to the server before
            // the restart.
            AppDriver.State.Tokens.Clear();

            AppDriver.Start(keepSession: true);
            AppDriver.Wait("Me connecter");

            Assert.Empty(SavedTokens());
            Assert.Null(Config.TokenFavori);
        }

        [Fact]
        public void SignOut_ClearsTheTokensAndShowsSignIn()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            var tokens = SavedTokens();

            AppDriver.Tap("Mon compte");
            var screen = AppDriver.Tap("Déconnexion");
            Assert.Contains("Voulez-vous vraiment vous déconnecter ?", screen);
            // Answers yes to the confirmation dialog.
            Phone.Do("yes");

            screen = AppDriver.Wait("Me connecter");
            Assert.Contains("==== ConnexionView", screen);
            Assert.Empty(SavedTokens());
            Assert.Null(Config.TokenFavori);
            Assert.All(tokens, t => Assert.False(AppDriver.State.Tokens.ContainsKey(t)));
        }

        [Fact]
        public void SwitchSite_ReloadsTheHomeForTheOtherSite()
        {
            AppDriver.Start();
            AppDriver.SignIn();

            // Opens the side menu, which holds the site switch entry.
            Phone.Do("menu");
            AppDriver.Tap("Changer de site");
            AppDriver.Tap("Restauration scolaire du Val de Loire");

            // "Menu Léa" is a tile of the school site, so its presence shows that the new home has
            // loaded.
            var screen = AppDriver.Wait("Menu Léa");
            Assert.Contains("==== HomeView", screen);
            // The school home: a tile per child menu, the news and editorial tiles, no balance.
            Assert.Contains("> Menu Hugo", screen);
            Assert.Contains("> Actualités", screen);
            Assert.Contains("> La restauration scolaire", screen);
            Assert.DoesNotContain("Menu Le Panorama", screen);
            // The balance amount of the first site must not appear on the school home.
            Assert.DoesNotContain("23,45 €", screen);
            Assert.Equal(2, Config.TokenFavori.ClientId);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void RefreshOfTheTokens_KeepsTheFavouriteSite()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            Phone.Do("menu");
            AppDriver.Tap("Changer de site");
            AppDriver.Tap("Restauration scolaire du Val de Loire");
            AppDriver.Wait("Menu Léa");
            // Keeps the favourite token value so the restart can be shown to replace it.
            var before = Config.TokenFavori.TokenVal;

            AppDriver.Start(keepSession: true);
            var screen = AppDriver.Wait("Menu Léa");

            Assert.Contains("Restauration scolaire du Val de Loire", screen);
            Assert.Equal(2, Config.TokenFavori.ClientId);
            // The favourite token changes value, yet the stub still maps the new value to client
            // 2, so the refresh kept the chosen site.
            Assert.NotEqual(before, Config.TokenFavori.TokenVal);
            Assert.Equal(2, AppDriver.State.Tokens[Config.TokenFavori.TokenVal].ClientId);
        }

        [Fact]
        public void Theme_OfTheStartApplies_ThenTheSiteThemeAfterSignIn()
        {
            var screen = AppDriver.Start(theme: "so-happy-mivetia");
            if (!screen.Contains("Me connecter"))
                screen = AppDriver.Wait("Me connecter");

            Assert.Contains("Suivez la restauration scolaire de vos enfants", screen);
            // Before sign-in the resources and app name come from the theme passed to Start.
            Assert.Equal("So Happy", Resource("ConnexionText"));
            Assert.Equal("SoHappy", Config.AppName);

            AppDriver.SignIn();
            // After sign-in the site's theme replaces the start theme, as the resource, the theme
            // name and the menu show.
            Assert.Equal("SolvoVio", Resource("ConnexionText"));
            Assert.Equal("my-mivetia", Config.Theme);
            Assert.Contains("My Mivetia", Phone.Do("menu"));
        }

        [Fact]
        public void Resume_AfterThirtyMinutes_StartsAgainAndRefreshesTokensOlderThanTwelveHours()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            var before = SavedTokens();

            // 30 minutes asleep with tokens 13 hours old crosses both limits, so resume must
            // restart and leave no old token saved.
            SleepAndResume(TimeSpan.FromMinutes(30), TimeSpan.FromHours(13));
            var screen = AppDriver.Wait("==== HomeView");

            Assert.Contains("Menu Le Panorama", screen);
            Assert.Empty(SavedTokens().Intersect(before));
        }

        [Fact]
        public void Resume_BeforeThirtyMinutes_KeepsTheSession()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            var before = SavedTokens();

            // 29 minutes asleep keeps the tokens unchanged even though they are 13 hours old, so
            // the test expects the sleep time to decide before token age.
            SleepAndResume(TimeSpan.FromMinutes(29), TimeSpan.FromHours(13));
            var screen = AppDriver.Wait("==== HomeView");

            Assert.Contains("Menu Le Panorama", screen);
            Assert.Equal(before, SavedTokens());
        }

        [Fact]
        public void Resume_AfterThirtyMinutes_KeepsTokensYoungerThanTwelveHours()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            var before = SavedTokens();

            // 45 minutes asleep but tokens only 11 hours old: the app restarts, yet the test
            // expects the same tokens as before.
            SleepAndResume(TimeSpan.FromMinutes(45), TimeSpan.FromHours(11));
            var screen = AppDriver.Wait("==== HomeView");

            Assert.Contains("Menu Le Panorama", screen);
            Assert.Equal(before, SavedTokens());
        }
    }
}
