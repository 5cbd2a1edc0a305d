/*
 * Drives the badge screens end to end: each test calls AppDriver.Start, which starts a fresh
 * in-process web service from the seed and wipes the saved session, then signs in, taps and types
 * by on-screen text. Results are checked on the screen and in the web service's state. The static
 * helpers read that state live through AppDriver.State, so they see what the app sent. Because
 * Start replaces the state, a test that changes site data or a membership must do it after Start
 * and before the sign-in that makes the app read it.
 */
using System.Linq;
using Backend;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The badge: balance and history, wallet reload, adding or updating the badge, and the badge
    /// check before ordering, done from the program's start on the phone against the web service
    /// stand-in.
    /// </summary>
    [Collection("App")]
    public class BadgeTests
    {
        /// <summary>
        /// Looked up again on every access, so after a new Start it refers to site 1 of the new
        /// state; First throws when the site is missing.
        /// </summary>
        static Site Campus => AppDriver.State.Sites.First(s => s.Id == 1);

        /// <summary>
        /// The badge account on site 1 with the given number; First throws
        /// InvalidOperationException when no account has it.
        /// </summary>
        static BadgeAccount Badge(string matricule) => Campus.Badges.First(b => b.Matricule == matricule);

        /// <summary>
        /// The site 1 membership of the second seeded account, read live so its Badge and
        /// BadgeVerified show what the app stored.
        /// </summary>
        static Membership Julien => AppDriver.State.Users.First(u => u.Login == "jbernard").Site(1);

        /// <summary>Claire's badge page, opened from the badge tile of the home page.</summary>
        static string OpenBadgePage()
        {
            AppDriver.SignIn();
            // Tap looks the text up on the current screen, so waiting until the tile shows the
            // loaded balance comes first; without it the tile may still show another label.
            AppDriver.Wait("23,45 € | Recharger");
            AppDriver.Tap("23,45 € | Recharger");
            return AppDriver.Wait("==== BadgeView");
        }

        [Fact]
        public void BalanceAndHistory_ShowOnTheBadgePage_AndATicketOpens()
        {
            AppDriver.Start();
            var screen = OpenBadgePage();

            Assert.Contains("23,45 €", screen);
            Assert.Contains("Mis à jour le", screen);
            Assert.Contains("Restaurant Le Panorama", screen);
            Assert.Contains("-6,85 €", screen);
            Assert.Contains("+30,00 €", screen);

            // The first numbered line holding "(StackLayout)" is tapped; the assertions expect it
            // to be a history row, because it opens the ticket web page whose address carries a
            // token and the ticket id.
            screen = AppDriver.Tap("(StackLayout)");
            Assert.Contains("==== TicketCaisseWebView", screen);
            Assert.Contains("e=webview.ticket&token=", screen);
            Assert.Contains("&tid=T88412", screen);
        }

        /// <summary>Taps the reload entry of the second menu (the home tile above also reads "Recharger").</summary>
        static string TapSecondMenuReload()
        {
            AppDriver.Tap("Mon compte");
            // Anchored with Multiline, the pattern only matches a line made of the number, "> "
            // and "Recharger", so "[7] > Recharger" gives 7 while the home tile's line, where
            // "Recharger" follows the balance, is skipped.
            var l_Line = System.Text.RegularExpressions.Regex.Match(Phone.Screen, @"^\[(\d+)\] > Recharger\s*$", System.Text.RegularExpressions.RegexOptions.Multiline);
            return Phone.Do("tap " + l_Line.Groups[1].Value);
        }

        [Fact]
        public void BadgePage_OpenedTwiceFromTheSecondMenu_ShowsEachOperationOnce()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Wait("23,45 € | Recharger");
            TapSecondMenuReload();
            AppDriver.Wait("==== BadgeView");
            // Going back to the home page and opening the badge page again loads its history a
            // second time.
            AppDriver.Tap("Retour");
            AppDriver.Wait("==== HomeView");
            TapSecondMenuReload();
            var screen = AppDriver.Wait("==== BadgeView");

            // Assert.Single with a predicate needs exactly one trimmed line equal to the amount,
            // so a history appended on each opening would fail with two.
            Assert.Single(screen.Split('\n'), l => l.Trim() == "-6,85 €");
        }

        [Fact]
        public void Reload_WithASavedCard_CreditsTheBadge()
        {
            AppDriver.Start();
            OpenBadgePage();

            AppDriver.Tap("( 40 € )");
            var screen = AppDriver.Tap("( Recharger )");
            Assert.Contains("Confirmez-vous le rechargement de 40 € ?", screen);
            // Answers the confirmation dialog shown by the previous tap.
            Phone.Do("yes");
            AppDriver.Wait("Rechargement réussi");
            AppDriver.Tap("( OK )");
            // The new balance is 23.45 + 40 = 63.45.
            screen = AppDriver.Wait("63,45 €");

            Assert.Contains("Rechargement par carte bancaire Visa •••• 4242", screen);
            Assert.Contains("+40,00 €", screen);
            // The precision 2 compares both values rounded to two decimals, so binary rounding of
            // 63.45 does not fail the check.
            Assert.Equal(63.45, Badge("100245").Solde, 2);
        }

        [Fact]
        public void Reload_WithANewCard_OpensTheReloadPage()
        {
            AppDriver.Start();
            OpenBadgePage();

            AppDriver.Tap("Ajouter une carte");
            var screen = AppDriver.Tap("( Recharger )");

            // With a new card the payment happens in the web page, so the stored balance stays
            // 23.45; the address carries the suggested amount, 30.
            Assert.Contains("==== WebViewRechargementBadge", screen);
            Assert.Contains("e=webview.reload&token=", screen);
            Assert.Contains("&montant=30&", screen);
            Assert.Equal(23.45, Badge("100245").Solde, 2);
        }

        [Fact]
        public void Reload_OnASiteReloadingBySms_SendsTheSms()
        {
            AppDriver.Start();
            // Set before OpenBadgePage so the sign-in loads the site with SMS reloading.
            Campus.Data["rmlv"] = "SMS";
            Campus.Data["recharge"]["rsn"] = "38123";
            Campus.Data["recharge"]["rsmt"] = "RECHARGE 100245 {amount}";
            OpenBadgePage();

            AppDriver.Tap("( 20 € )");
            AppDriver.Tap("( Recharger )");

            // The {amount} placeholder of the template is replaced by the chosen amount: with 20 €
            // the message becomes "RECHARGE 100245 20".
            Assert.Contains("[phone] SMS to 38123: RECHARGE 100245 20", Phone.Log);
        }

        [Fact]
        public void Reload_OffersOnlyTheSiteLimits_AndWithoutAnAllowedAmountShowsTheMessage()
        {
            AppDriver.Start();
            // Claire's suggested amount (30 €) is above this maximum, so nothing is chosen.
            Campus.Data["rmam"] = 20;
            var screen = OpenBadgePage();

            // With a maximum of 20 only the 10 € and 20 € choices are offered.
            Assert.Contains("( 10 € )", screen);
            Assert.Contains("( 20 € )", screen);
            Assert.DoesNotContain("( 30 € )", screen);
            // Nothing is chosen, so this tap must give the message and leave the balance
            // unchanged.
            AppDriver.Tap("( Recharger )");

            AppDriver.Wait("Veuillez choisir ou saisir un montant de rechargement autorisé.");
            Assert.Equal(23.45, Badge("100245").Solde, 2);
        }

        [Fact]
        public void Reload_HashedWithAnotherKey_IsRefusedAndTheBalanceStays()
        {
            AppDriver.Start();
            // Only the web service's key is changed, after Start, so the hash the app sends with
            // the reload no longer matches and the request is refused.
            AppDriver.State.Seed["hashKeys"]["reloadWallet"] = "ANOTHER_KEY";
            OpenBadgePage();

            AppDriver.Tap("( 40 € )");
            AppDriver.Tap("( Recharger )");
            // The yes returns at once; the refusal arrives later, hence the wait below.
            var screen = Phone.Do("yes");

            screen = AppDriver.Wait("La demande de rechargement n'a pas pu être authentifiée.");
            Assert.DoesNotContain("Rechargement réussi", screen);
            Assert.Equal(23.45, Badge("100245").Solde, 2);
        }

        [Fact]
        public void AddBadge_WithItsNameAndNumber_LinksItAndShowsItsBalance()
        {
            AppDriver.Start();
            AppDriver.SignIn("julien.bernard@exemple.fr", "Cantine#75");
            // This account has no badge linked, so its tile shows no balance and leads to the
            // badge form.
            AppDriver.Wait("Solde indisponible | Recharger");
            AppDriver.Tap("Solde indisponible | Recharger");
            AppDriver.Wait("==== UpdateBadgeView");

            AppDriver.Type("numéro de badge", "100318");
            AppDriver.Tap("Valider");

            // After linking, the tile shows that badge's balance, 8,20 €.
            AppDriver.Wait("8,20 € | Recharger");
            Assert.Equal("100318", Julien.Badge);
        }

        [Fact]
        public void AddBadge_WithAnotherHoldersNumber_ShowsTheMessageAndLinksNothing()
        {
            AppDriver.Start();
            AppDriver.SignIn("julien.bernard@exemple.fr", "Cantine#75");
            AppDriver.Wait("Solde indisponible | Recharger");
            AppDriver.Tap("Solde indisponible | Recharger");
            AppDriver.Wait("==== UpdateBadgeView");

            // This is the first account's badge number, which the web service refuses for this
            // holder.
            AppDriver.Type("numéro de badge", "100245");
            AppDriver.Tap("Valider");

            AppDriver.Wait("Ce badge n'est pas valide. Vérifiez votre nom et votre numéro de badge.");
            Assert.Contains("==== UpdateBadgeView", Phone.Screen);
            Assert.Null(Julien.Badge);
        }

        [Fact]
        public void Ordering_WithoutABadge_ValidatesThenVerifiesItAndGoesOn()
        {
            AppDriver.Start();
            AppDriver.SignIn("julien.bernard@exemple.fr", "Cantine#75");
            AppDriver.Wait("Le Comptoir");
            AppDriver.Tap("Le Comptoir");
            // Ordering from this restaurant tile needs a verified badge, so the app opens the
            // badge check instead of the order page.
            AppDriver.Wait("==== BadgeAuthenticationView");
            AppDriver.Wait("rattachez votre badge à votre compte puis vérifiez-le");

            AppDriver.Type("Votre numéro de badge", "100318");
            AppDriver.Tap("Valider");
            AppDriver.Wait("Saisissez les identifiants de votre badge pour le vérifier.");
            AppDriver.Type("Identifiant", "100318");
            // The password's Enter sends the form.
            AppDriver.Type("Mot de passe", "1357");

            AppDriver.Wait("==== OrderRRView");
            Assert.Equal("100318", Julien.Badge);
            Assert.True(Julien.BadgeVerified);
        }

        [Fact]
        public void VerifyBadge_FromTheAccount_LetsTheOrderGoOn()
        {
            AppDriver.Start();
            // Linked on the web service before sign-in, so the app starts with a badge that is not
            // yet verified.
            Julien.Badge = "100318";
            AppDriver.SignIn("julien.bernard@exemple.fr", "Cantine#75");
            AppDriver.Wait("8,20 € | Recharger");
            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Mes informations personnelles");
            AppDriver.Wait("==== ManageAccountView");
            AppDriver.Tap("Mon badge");
            AppDriver.Wait("Vérifiez votre badge");
            // Sent again unchanged, the own badge is taken.
            AppDriver.Tap("Valider");
            AppDriver.Wait("==== ManageAccountView");
            AppDriver.Tap("Mon badge");
            AppDriver.Wait("Vérifiez votre badge");
            AppDriver.Tap("Vérifiez votre badge");
            AppDriver.Wait("==== VerifyBadgeView");

            AppDriver.Type("Identifiant", "100318");
            // The password's Enter sends the form.
            AppDriver.Type("Mot de passe", "1357");
            AppDriver.Wait("Votre badge est vérifié dans");
            Assert.True(Julien.BadgeVerified);

            // Two backs return from the verification page and the account page to the home page.
            AppDriver.Tap("Retour");
            AppDriver.Tap("Retour");
            AppDriver.Wait("Le Comptoir");
            AppDriver.Tap("Le Comptoir");
            AppDriver.Wait("==== OrderRRView");
        }
    }
}
