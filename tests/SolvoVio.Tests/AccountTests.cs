/*
 * Drives the app through AppDriver and Phone by tapping and typing on the text the screen shows,
 * then checks both that text and the server-side records in AppDriver.State. Each test starts the
 * app itself, and the account and payment tests reach their page through the two helper methods
 * below. The Claire property reads the user record again on every use, so an assertion sees the
 * state left by the action just done. The class shares the "App" xUnit collection with
 * MivetiaFormsTests, so their tests do not run in parallel against the same app.
 */
using System.Linq;
using System.Threading;
using Backend;
using Com.Batch.Android;
using Mivetia;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Managing the account, campaign preferences and balance alert, free payment of bills and push
    /// notifications, done from the program's start on the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class AccountTests
    {
        /// <summary>
        /// Evaluated on each access, so every assertion reads the record as it is now; First throws
        /// if no user has this login.
        /// </summary>
        static User Claire => AppDriver.State.Users.First(u => u.Login == "cmartin");

        /// <summary>Claire's account page, from the second menu.</summary>
        internal static string OpenAccountPage()
        {
            // Each Tap follows a Wait for its text, because a tap only works once the menu item
            // has been drawn.
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Mon compte");
            AppDriver.Wait("Mes informations personnelles");
            AppDriver.Tap("Mes informations personnelles");
            // Returns the screen text found by the wait, so callers can assert on the page they
            // landed on.
            return AppDriver.Wait("==== ManageAccountView");
        }

        /// <summary>Claire's bill payment page, from the second menu.</summary>
        static string OpenPaymentPage()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Mon compte");
            AppDriver.Wait("Payer mes factures");
            AppDriver.Tap("Payer mes factures");
            return AppDriver.Wait("==== PaymentFreeView");
        }

        /// <summary>
        /// Used where the test waits for text to disappear or a flag to flip, which Wait cannot
        /// express; SpinUntil returns false after AppDriver.Timeout and the assertion then fails.
        /// </summary>
        static void WaitUntil(System.Func<bool> condition) => Assert.True(SpinWait.SpinUntil(condition, AppDriver.Timeout));

        [Fact]
        public void PersonalInformation_Saved_ReachesTheServerAndTheSecondMenu()
        {
            OpenAccountPage();
            AppDriver.Tap("Informations personnelles");
            AppDriver.Wait("==== UpdateBasicInfoView");
            // Both titles are tapped, and only the last one, Monsieur, is expected to be saved,
            // which the test checks as TitleId 2.
            AppDriver.Tap("> Madame");
            AppDriver.Tap("> Monsieur");
            AppDriver.Type("Votre prénom", "Clara");
            AppDriver.Type("Votre nom", "Martin-Roy");
            // Toggles the switch whose line shows "switch: on", which turns the opt-in off; this
            // is checked below as OptIn being false.
            Phone.Do("toggle " + Phone.Number("switch: on"));

            // Return in the e-mail field taps Valider.
            AppDriver.Type("Votre adresse e-mail", "claire.martin@exemple.info");
            // Phone.Do("yes") accepts this dialog, and the app then returns to ManageAccountView.
            AppDriver.Wait("Vos informations personnelles ont bien été mises à jour.");
            Phone.Do("yes");

            AppDriver.Wait("==== ManageAccountView");
            // These values come from the server's user record, not from the screen.
            Assert.Equal("Clara", Claire.FirstName);
            Assert.Equal("Martin-Roy", Claire.LastName);
            Assert.Equal(2, Claire.TitleId);
            Assert.Equal("claire.martin@exemple.info", Claire.Mail);
            Assert.False(Claire.OptIn);
            // Back on the home page, the second menu must show the new first name.
            Phone.Do("back");
            AppDriver.Wait("==== HomeView");
            AppDriver.Tap("Mon compte");
            AppDriver.Wait("Clara");
        }

        [Fact]
        public void PersonalInformation_WithTheMailOfAnotherAccount_ShowsTheMessageAndSavesNothing()
        {
            OpenAccountPage();
            AppDriver.Tap("Informations personnelles");
            AppDriver.Wait("==== UpdateBasicInfoView");
            AppDriver.Type("Votre prénom", "Clara");
            // The address is typed in capitals, and the test expects it to be refused as already
            // in use.
            AppDriver.Type("Votre adresse e-mail", "JULIEN.BERNARD@exemple.fr");

            AppDriver.Tap("Valider");

            AppDriver.Wait("Cette adresse e-mail est déjà utilisée.");
            // Phone.Screen is read directly because the message is already shown and the form must
            // still be open.
            Assert.Contains("==== UpdateBasicInfoView", Phone.Screen);
            // The first name typed before the refusal must not be saved either.
            Assert.Equal("Claire", Claire.FirstName);
            Assert.Equal("claire.martin@exemple.fr", Claire.Mail);
        }

        [Fact]
        public void SavedCard_Removed_LeavesTheListAndTheAccount()
        {
            OpenAccountPage();
            AppDriver.Tap("Informations personnelles");
            AppDriver.Wait("Visa •••• 4242");

            // The cards are listed in order: the first "Supprimer" is the Visa card's.
            AppDriver.Tap("Supprimer");
            AppDriver.Wait("Voulez-vous vraiment supprimer cette carte bancaire ?");
            Phone.Do("yes");

            // Waits for the removed card to leave the list; the other card must stay.
            WaitUntil(() => !Phone.Screen.Contains("Visa •••• 4242"));
            Assert.Contains("Mastercard •••• 5454", Phone.Screen);
            // Only card 2 is left on the account on the server.
            Assert.Equal(new[] { 2 }, Claire.Cartes.Select(c => c.Id));
        }

        [Fact]
        public void Password_Changed_SignsInWithTheNewOne()
        {
            OpenAccountPage();
            AppDriver.Tap("Mot de passe");
            AppDriver.Wait("==== UpdatePasswordView");
            AppDriver.Type("Ancien mot de passe", "Soleil2024!");
            AppDriver.Type("Nouveau mot de passe", "Nouveau2025!");
            // Typing in the last field can already submit the form, so Valider is tapped only when
            // the result message is not yet on screen, which avoids a second submission.
            if (!Phone.Screen.Contains("Votre mot de passe a bien été modifié."))
                AppDriver.Tap("Valider");

            AppDriver.Wait("Votre mot de passe a bien été modifié.");
            AppDriver.Wait("==== ManageAccountView");
            Assert.Equal("Nouveau2025!", Claire.Password);
        }

        [Fact]
        public void Password_WithAWrongOldOne_ShowsTheMessageAndKeepsThePassword()
        {
            OpenAccountPage();
            AppDriver.Tap("Mot de passe");
            AppDriver.Wait("==== UpdatePasswordView");
            AppDriver.Type("Ancien mot de passe", "Soleil2023!");
            AppDriver.Type("Nouveau mot de passe", "Nouveau2025!");
            // Same guard as in the successful change: tap Valider only if typing did not already
            // submit.
            if (!Phone.Screen.Contains("L'ancien mot de passe est incorrect."))
                AppDriver.Tap("Valider");

            var screen = AppDriver.Wait("L'ancien mot de passe est incorrect.");
            Assert.Contains("==== UpdatePasswordView", screen);
            // The stored password is unchanged.
            Assert.Equal("Soleil2024!", Claire.Password);
        }

        [Fact]
        public void Company_Changed_IsSavedForTheSite()
        {
            OpenAccountPage();
            AppDriver.Tap("Société");
            AppDriver.Wait("==== UpdateSocietyView");
            AppDriver.Tap("> Société");
            AppDriver.Wait("Valmont Digital");
            AppDriver.Tap("Valmont Digital");

            AppDriver.Tap("Valider");

            AppDriver.Wait("Votre société a bien été modifiée.");
            AppDriver.Wait("==== ManageAccountView");
            // The chosen company is saved on the record returned by Site(1).
            Assert.Equal(12, Claire.Site(1).CompanyId);
        }

        [Fact]
        public void MySites_AnotherSiteDeleted_LeavesTheAccountAndTheSavedTokens()
        {
            OpenAccountPage();
            AppDriver.Tap("Mes sites");
            var screen = AppDriver.Wait("==== MySitesView");
            // The list shows one of the account's sites but not the other, so the page holds a
            // single Supprimer button.
            Assert.Contains("Restauration scolaire du Val de Loire", screen);
            Assert.DoesNotContain("Campus Horizon", screen);

            AppDriver.Tap("Supprimer");
            AppDriver.Wait("Voulez-vous vraiment supprimer ce site ?");
            Phone.Do("yes");

            AppDriver.Wait("Vous n'avez aucun autre site.");
            // The server keeps only client 1 for the account.
            Assert.Equal(new[] { 1 }, Claire.Sites.Select(s => s.ClientId));
            // The global config is read through Phone.OnUi, on the UI thread.
            var tokens = Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.ListTokens.Select(t => t.ClientId).ToList());
            Assert.Equal(new[] { 1 }, tokens);
            Assert.Equal(1, Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.TokenFavori.ClientId));
            // Saved too: the settings read again from their file hold only the kept site.
            var config = Phone.OnUi(() => Framework.Services.GlobalConfigService());
            // LoadConfig reads the settings file again, and RunSync blocks until it ends, so the
            // assertion that follows checks what was written to disk.
            Phone.OnUi(() => AsyncHelpers.RunSync(() => config.LoadConfig()));
            Assert.Equal(new[] { 1 }, config.Data.ListTokens.Select(t => t.ClientId));
        }

        [Fact]
        public void CampaignPreferencesAndBalanceAlert_Saved_ShowAgainOnTheNextVisit()
        {
            OpenAccountPage();
            AppDriver.Tap("Préférences de communication");
            var screen = AppDriver.Wait("==== CampaignPreferencesView");
            // The balance alert threshold field starts at 10.
            Assert.Contains(": [10]", screen);

            // The last campaign (the badge balance) goes from e-mail to notification.
            var lines = screen.Split('\n').Select(l => l.Trim()).ToList();
            // Lines are trimmed and start with their number in brackets, so Substring(1,
            // IndexOf(']') - 1) takes the digits: "[27] ( ) | Notification" gives "27".
            var push = lines.Last(l => l.EndsWith("( ) | Notification"));
            Phone.Do("tap " + push.Substring(1, push.IndexOf(']') - 1));
            // Phone.Number finds the field whose line shows ": [10]" and replaces its value with
            // 15.
            Phone.Do("type " + Phone.Number(": [10]") + " 15");
            AppDriver.Tap("( Valider )");

            AppDriver.Wait("Vos préférences ont bien été enregistrées.");
            AppDriver.Wait("==== ManageAccountView");
            // Campaign ids are sorted before comparing, because the order in which the server
            // stores them is not under test.
            Assert.Equal(new[] { 11, 12, 32 }, Claire.Campagnes.OrderBy(r => r));
            Assert.True(Claire.HasMailSolde);
            Assert.Equal(15, Claire.MailSeuilSolde);

            AppDriver.Tap("Préférences de communication");
            screen = AppDriver.Wait("==== CampaignPreferencesView");
            Assert.Contains("15 €", screen);
            Assert.Contains(": [15]", screen);
            // Only numbered lines are kept. The last campaign's E-mail and Notification options
            // are the third- and second-from-last of them, because one more numbered line follows
            // them.
            lines = screen.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("[")).ToList();
            Assert.EndsWith("( ) | E-mail", lines[lines.Count - 3]);
            Assert.EndsWith("(x) | Notification", lines[lines.Count - 2]);
        }

        [Fact]
        public void FreePayment_WithASavedCard_IsPaidAndListed()
        {
            var screen = OpenPaymentPage();
            // The saved card is selected by default.
            Assert.Contains("(x) | Visa •••• 4242", screen);
            // The count is taken first, so the test can check that exactly one payment is added.
            int before = AppDriver.State.PaiementsLibres.Count;

            AppDriver.Type("Référence de la facture", "FACT-2025-01");
            AppDriver.Type("Nom de l'enfant", "Léa");
            AppDriver.Type("Montant à régler", "12.50");
            AppDriver.Tap("( Payer )");
            AppDriver.Wait("Confirmez-vous le paiement de 12.50 € ?");
            Phone.Do("yes");

            // The amount is typed with a point but listed with a comma, so this line comes from
            // the new list entry and not from the confirmation.
            screen = AppDriver.Wait("FACT-2025-01 | 12,50 €");
            Assert.DoesNotContain("Aucun paiement effectué.", screen);
            Assert.Equal(before + 1, AppDriver.State.PaiementsLibres.Count);
            var paid = AppDriver.State.PaiementsLibres.Last();
            // The tuple compares every field at once: the child's name is stored as the payer's
            // comment, and the family code comes from the account, not from the form.
            Assert.Equal((1, 1, 12.5, 1, "FACT-2025-01", "F1001", "Léa"),
                (paid.UserId, paid.ClientId, paid.Montant, paid.UserCarteId, paid.ReferenceConvive, paid.FamilleCode, paid.CommentaireConvive));
            // Its detail shows the status by its label.
            Assert.Contains("Payé", AppDriver.Tap("FACT-2025-01 |"));
        }

        [Fact]
        public void FreePayment_WithoutASavedCard_OpensThePaymentPage()
        {
            OpenPaymentPage();
            int before = AppDriver.State.PaiementsLibres.Count;

            // Choosing to add a card instead of the saved one sends the payment to a web page.
            AppDriver.Tap("Ajouter une carte");
            AppDriver.Type("Référence de la facture", "FACT-2025-02");
            AppDriver.Type("Nom de l'enfant", "Hugo");
            AppDriver.Type("Montant à régler", "20");
            AppDriver.Tap("( Payer )");
            AppDriver.Wait("Confirmez-vous le paiement de 20 € ?");
            Phone.Do("yes");

            var screen = AppDriver.Wait("==== WebView");
            // The web page address carries the reference, family code, child's name and amount as
            // query parameters.
            Assert.Contains("e=webview.freepayment&token=", screen);
            Assert.Contains("&rc=FACT-2025-02&fc=F1001&cc=Hugo&montant=20&", screen);
            // No payment is recorded on the server by this path.
            Assert.Equal(before, AppDriver.State.PaiementsLibres.Count);
        }

        [Fact]
        public void FreePayment_WithoutReference_StaysOnThePageAndPaysNothing()
        {
            OpenPaymentPage();
            int before = AppDriver.State.PaiementsLibres.Count;

            AppDriver.Type("Nom de l'enfant", "Léa");
            AppDriver.Type("Montant à régler", "12.50");
            // Tap returns the screen at once; the missing-field marker shows and no confirmation
            // is asked.
            var screen = AppDriver.Tap("( Payer )");

            Assert.Contains("* Champ obligatoire", screen);
            Assert.DoesNotContain("Confirmez-vous", screen);
            Assert.Equal(before, AppDriver.State.PaiementsLibres.Count);
        }

        [Fact]
        public void Push_AtStartTheServiceStartsWithTheServerKey_AndSignInRegistersTheUser()
        {
            AppDriver.Start();
            var batch = Phone.OnUi(() => Framework.Services.Container().Resolve<IBatchNotificationService>());
            // The push service starts on its own at launch, before any sign-in.
            WaitUntil(() => batch.HasBatchStarted);
            // The key given to the push library must be the "nbcak" value of the server's
            // "notificationBatchConfig".
            Assert.Equal((string)AppDriver.State.Seed["notificationBatchConfig"]["nbcak"], Batch.ApiKey);
            // No push registration exists before the user signs in.
            Assert.False(Claire.PushRegistered);

            AppDriver.SignIn();

            WaitUntil(() => Claire.PushRegistered);
            // The push user identifier is the NotificationId the server holds for the user.
            Assert.Equal(Claire.NotificationId, Batch.User.Identifier);
        }

        [Fact]
        public void Push_PayloadGivenAtStart_OpensItsViewOnItsSite()
        {
            // The payload names a view and ClientID 2 and carries an empty token, so the app
            // starts signed out and asks for a login first.
            AppDriver.Start(dataFromNotification: "{\"ViewName\":\"IAvisView\",\"Token\":\"\",\"ClientID\":2}");
            AppDriver.Wait("Me connecter");
            AppDriver.Tap("Me connecter");
            AppDriver.Type("Votre adresse e-mail", "claire.martin@exemple.fr");
            // No tap on a submit button follows: typing the password submits the sign-in form.
            AppDriver.Type("Votre mot de passe", "Soleil2024!");

            AppDriver.Wait("==== AvisView");
            // Opening the payload's view also makes its client the favourite site.
            Assert.Equal(2, Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.TokenFavori.ClientId));
            Phone.Do("tap " + Phone.Number("( X )"));
            // After the view is closed, the home page shows the name of site 2.
            Assert.Contains("Restauration scolaire du Val de Loire", AppDriver.Wait("==== HomeView"));
        }
    }
}
