/*
 * UI tests that drive the app from its start screen through sign-up, adding a site and creating
 * child menus. They act only through AppDriver and Phone commands, then check both the rendered
 * screen text and the backend state in AppDriver.State. A screen is recognised by its "====
 * ViewName" marker and a picker by its "{index: label}" listing. OpenStepTwo reaches step two of
 * the sign-up on a searched site, FillStepTwo fills every field but the company, and each test
 * adds the remaining fields. The Collection attribute places the class in xUnit's "App"
 * collection, whose tests never run in parallel with each other.
 */
using System.Linq;
using Backend;
using Mivetia;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Creating an account in three steps, adding a site, and the school child menus, done from the
    /// program's start on the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class AccountCreationTests
    {
        /// <summary>
        /// Sends "pick", the number Phone.Number gives for the label, and a zero-based item index,
        /// then returns Phone.Do's result as screen text. For example, Pick("Civilité", 1) chooses
        /// Monsieur from {0: Madame, 1: Monsieur}.
        /// </summary>
        static string Pick(string label, int index) => Phone.Do("pick " + Phone.Number(label) + " " + index);

        /// <summary>Waits until the screen no longer shows the text (a message that goes by itself).</summary>
        static void WaitGone(string text)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Polls every 100 ms. After AppDriver.Timeout it returns quietly even if the text is
            // still shown; it never fails the test itself.
            while (Phone.Screen.Contains(text) && watch.Elapsed < AppDriver.Timeout)
                System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// FirstOrDefault gives null when no user has the address, which the tests assert to prove
        /// that no account was stored.
        /// </summary>
        static User UserOf(string mail) => AppDriver.State.Users.FirstOrDefault(u => u.Mail == mail);

        /// <summary>From the sign-in screen to step 2 of the sign-up, on the site found by the text.</summary>
        static string OpenStepTwo(string search, string site, string menuSource = null)
        {
            AppDriver.Start();
            // Writes msdlv straight into site 2's seed JsonObject, which Site.Data holds by
            // reference, so the service sees the new menu source from then on. Single throws if
            // there is no site 2.
            if (menuSource != null)
                AppDriver.State.Sites.Single(s => s.Id == 2).Data["msdlv"] = menuSource;
            AppDriver.Wait("Créer un compte");
            AppDriver.Tap("Créer un compte");
            AppDriver.Wait("==== Creation1View");
            AppDriver.Type("Nom de l'entreprise", search);
            AppDriver.Tap("Rechercher");
            AppDriver.Tap(site);
            // Returns the step-two screen so that callers can check which fields it offers.
            return AppDriver.Wait("==== Creation2View");
        }

        /// <summary>Fills step 2 as a user does: e-mail, title, names, password, conditions.</summary>
        static void FillStepTwo(string mail, string nom, string prenom)
        {
            AppDriver.Type("Votre adresse e-mail", mail);
            Pick("Civilité", 1);
            AppDriver.Type("Votre nom", nom);
            AppDriver.Type("Votre prénom", prenom);
            AppDriver.Type("Votre mot de passe", "Secret123");
            // Ticks the conditions box, shown as "[ ]" while unticked. It is the seventh mandatory
            // field counted in the validation test.
            AppDriver.Tap("[ ]");
        }

        [Fact]
        public void CreateAccount_WithABadge_SignsInOnTheHomeWithItsBalance()
        {
            AppDriver.Start();
            AppDriver.Wait("Créer un compte");
            AppDriver.Tap("Créer un compte");
            AppDriver.Wait("==== Creation1View");
            // Around the phone's position (Paris): the nearest site first.
            AppDriver.Tap("Autour de moi");
            var screen = AppDriver.Wait("Tour Équinoxe");
            Assert.Contains("position", string.Join("\n", Phone.Log));
            // Waiting for "Tour Équinoxe", the last expected entry, lets the whole list appear
            // before the order is checked. The screen is passed as the failure message.
            Assert.True(screen.IndexOf("Campus Horizon") < screen.IndexOf("Val de Loire") && screen.IndexOf("Val de Loire") < screen.IndexOf("Tour Équinoxe"), screen);
            AppDriver.Tap("Campus Horizon");
            screen = AppDriver.Wait("==== Creation2View");
            Assert.Contains("{0: Madame, 1: Monsieur}", screen);
            Assert.Contains("{0: Valmont Assurances, 1: Valmont Digital, 2: Cabinet Roussel & Associés, 3: Prestataires et visiteurs}", screen);
            FillStepTwo("paul.leroy@exemple.fr", "Leroy", "Paul");
            // On Campus Horizon, company index 1 is stored as CompanyId 12, as asserted below.
            // Index 0 gives 11 in the other tests.
            Pick("Société", 1);
            AppDriver.Tap("Suivant");
            AppDriver.Wait("==== Creation3View");
            AppDriver.Type("Votre numéro de badge", "100527");

            AppDriver.Tap("Valider");
            // The home balance of badge 100527: 41 formatted "0.00" in fr-FR plus " €" gives
            // "41,00 €", as Prix does.
            screen = AppDriver.Wait("41,00 €");

            Assert.Contains("==== HomeView", screen);
            Assert.Contains("Menu Le Panorama", screen);
            // Assert.Single checks that there is exactly one membership and returns it for the
            // field checks.
            var site = Assert.Single(UserOf("paul.leroy@exemple.fr").Sites);
            Assert.Equal(1, site.ClientId);
            Assert.Equal(12, site.CompanyId);
            Assert.Equal("100527", site.Badge);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void StepTwo_ShowsTheMessageOfEachMissingOrWrongField_AndAKnownAddressOpensSignIn()
        {
            OpenStepTwo("horizon", "Campus Horizon");
            var screen = AppDriver.Tap("conditions générales");
            Assert.Contains("==== ConditionsGeneralView", screen);
            Assert.Contains("campus-horizon/cgu.html", screen);
            Phone.Do("back");

            // Tapping Suivant with nothing filled. Splitting on the message yields one more piece
            // than it occurs, so Length - 1 counts the messages.
            screen = AppDriver.Tap("Suivant");
            Assert.Contains("==== Creation2View", screen);
            // E-mail, title, last name, first name, password, company, conditions.
            Assert.Equal(7, screen.Split("* Champ obligatoire").Length - 1);

            // An address with no dot after the @ is rejected as soon as it is typed.
            screen = AppDriver.Type("Votre adresse e-mail", "paul.leroy@exemple");
            Assert.Contains("* Adresse e-mail non valide", screen);
            Pick("Civilité", 1);
            AppDriver.Type("Votre nom", "Leroy");
            AppDriver.Type("Votre prénom", "Paul");
            AppDriver.Type("Votre mot de passe", "Secret123");
            Pick("Société", 0);
            AppDriver.Tap("[ ]");
            // Everything else is now filled, so only the e-mail error keeps the sign-up on step
            // two and no user is stored.
            screen = AppDriver.Tap("Suivant");
            Assert.Contains("==== Creation2View", screen);
            Assert.Contains("* Adresse e-mail non valide", screen);
            Assert.DoesNotContain("* Champ obligatoire", screen);
            Assert.Null(UserOf("paul.leroy@exemple"));
            // A top-level domain of four letters or more is valid.
            Assert.DoesNotContain("* Adresse e-mail non valide", AppDriver.Type("Votre adresse e-mail", "paul.leroy@exemple.info"));

            screen = AppDriver.Type("Votre adresse e-mail", "julien.bernard@exemple.fr");
            if (!screen.Contains("==== SecondConnectionView"))
                screen = AppDriver.Wait("==== SecondConnectionView");
            // The sign-in form opens with the typed address already in its field.
            Assert.Contains("[julien.bernard@exemple.fr]", screen);
        }

        [Fact]
        public void StepThree_ChecksTheBadgeNameAndNumber_BeforeCreatingTheAccount()
        {
            OpenStepTwo("horizon", "Campus Horizon");
            FillStepTwo("paul.leroy@exemple.fr", "Leroy", "Paul");
            Pick("Société", 0);
            AppDriver.Tap("Suivant");
            AppDriver.Wait("==== Creation3View");

            // Valider with an empty badge number marks the field as mandatory.
            var screen = AppDriver.Tap("Valider");
            Assert.Contains("* Champ obligatoire", screen);

            // The number of another holder's badge.
            AppDriver.Type("Votre numéro de badge", "100774");
            AppDriver.Tap("Valider");
            // Badge 100774 exists but belongs to another holder. The step stays open and still no
            // account is stored.
            screen = AppDriver.Wait("Ce badge n'est pas valide.");
            Assert.Contains("==== Creation3View", screen);
            Assert.Null(UserOf("paul.leroy@exemple.fr"));
            WaitGone("Ce badge n'est pas valide.");

            // Without a badge, the account is created on the site alone.
            AppDriver.Tap("[x]");
            AppDriver.Tap("Valider");
            AppDriver.Wait("==== HomeView");
            var site = Assert.Single(UserOf("paul.leroy@exemple.fr").Sites);
            Assert.Null(site.Badge);
            // Company index 0 on Campus Horizon is stored as CompanyId 11.
            Assert.Equal(11, site.CompanyId);

            // The sign-up screens under the new home are gone with it: after a sign-out, a new sign-up opens.
            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Déconnexion");
            // Confirms the sign-out question.
            Phone.Do("yes");
            AppDriver.Wait("Créer un compte");
            AppDriver.Tap("Créer un compte");
            AppDriver.Wait("==== Creation1View");
        }

        [Fact]
        public void AddSite_FromTheAccountPage_LinksTheSiteAndShowsItInTheMenu()
        {
            AppDriver.Start();
            AppDriver.SignIn("julien.bernard@exemple.fr", "Cantine#75");
            AppDriver.Wait("Menu Le Panorama");
            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Mes informations personnelles");
            AppDriver.Tap("Mes sites");
            AppDriver.Tap("Ajouter un site");
            AppDriver.Wait("==== UpdateSiteView");
            AppDriver.Type("Nom de l'entreprise", "Équinoxe");
            AppDriver.Tap("Rechercher");
            AppDriver.Tap("Tour Équinoxe");
            AppDriver.Wait("==== UpdateBadgeView");
            // On this screen the company is required even when no badge is given.
            Assert.Contains("* Champ obligatoire", AppDriver.Tap("Valider"));
            Pick("Société", 0);

            AppDriver.Tap("Valider");
            var screen = AppDriver.Wait("Menu Le Belvédère");

            Assert.Contains("Tour Équinoxe", screen);
            // Site 3 is Tour Équinoxe, where company index 0 is stored as 31.
            Assert.Equal(31, UserOf("julien.bernard@exemple.fr").Sites.Single(s => s.ClientId == 3).CompanyId);
            // Opens the side menu, whose site switcher must now list both sites.
            Phone.Do("menu");
            screen = AppDriver.Tap("Changer de site");
            Assert.Contains("Campus Horizon", screen);
            Assert.Contains("Tour Équinoxe", screen);
        }

        [Fact]
        public void AddSite_ForAUserWithNoSite_SavesTheBadge_ThenMoreSitesCanBeAdded()
        {
            AppDriver.Start();
            AppDriver.Wait("Me connecter");
            AppDriver.Tap("Me connecter");
            AppDriver.Type("Votre adresse e-mail", "sophie.petit@exemple.fr");
            AppDriver.Type("Votre mot de passe", "Motdepasse1");
            // Signed in without a site, the user is asked for one.
            var screen = AppDriver.Wait("==== UpdateSiteView");
            Assert.Contains("Nom de l'entreprise ou de la commune", screen);
            // Read on the UI thread through Phone.OnUi. The app is in add-site mode and holds no
            // site token yet.
            Assert.True(Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.IsAddSite));
            Assert.Empty(Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.ListTokens));
            AppDriver.Type("Nom de l'entreprise", "horizon");
            AppDriver.Tap("Rechercher");
            AppDriver.Tap("Campus Horizon");
            AppDriver.Wait("==== UpdateBadgeView");
            Pick("Société", 0);
            AppDriver.Type("Votre numéro de badge", "100527");
            // The keyboard's return key on the last field validates.
            AppDriver.Type("Nom inscrit sur le badge", "Leroy");
            // The same badge 100527 as the first test, now linked to this user, shows its 41,00 €
            // balance on the home screen.
            AppDriver.Wait("41,00 €");
            Assert.Equal("100527", Assert.Single(UserOf("sophie.petit@exemple.fr").Sites).Badge);

            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Mes informations personnelles");
            AppDriver.Tap("Mon badge");
            // The badge screen opens with the saved number in its field.
            Assert.Contains("[100527]", AppDriver.Wait("==== UpdateBadgeView"));
            Phone.Do("back");
            AppDriver.Tap("Mes sites");
            AppDriver.Tap("Ajouter un site");
            AppDriver.Type("Nom de l'entreprise", "Équinoxe");
            AppDriver.Tap("Rechercher");
            AppDriver.Tap("Tour Équinoxe");
            AppDriver.Wait("==== UpdateBadgeView");
            Pick("Société", 0);
            // The second site is added with a company but no badge, and the membership count
            // becomes 2.
            AppDriver.Tap("Valider");
            AppDriver.Wait("Menu Le Belvédère");
            Assert.Equal(2, UserOf("sophie.petit@exemple.fr").Sites.Count);
        }

        [Fact]
        public void ChildMenus_CreatedWithTheAccount_GiveAHomeTile_AndAreRemovedFromTheAccountPage()
        {
            var screen = OpenStepTwo("loire", "Restauration scolaire du Val de Loire");
            // A school site has no company to choose.
            Assert.DoesNotContain("Société", screen);
            FillStepTwo("marie.dubois@exemple.fr", "Dubois", "Marie");
            // On the school site, Valider on step two leads straight to the child form, with no
            // badge step.
            AppDriver.Tap("Valider");
            AppDriver.Wait("==== CreationEnfantsView");
            AppDriver.Type("Prénom de l'enfant", "Léo");
            Pick("Commune", 0);
            Pick("École", 0);
            Pick("Type de menu", 1);
            AppDriver.Tap("( Ajouter )");
            // Type index 1 is "Menu sans viande", stored below as TypeMenuId 2.
            AppDriver.Wait("Menu sans viande");

            AppDriver.Tap("Valider");
            screen = AppDriver.Wait("Menu Léo");
            var menu = Assert.Single(UserOf("marie.dubois@exemple.fr").Menus);
            // Town 0, school 0 and type 1 give school E1, menu type 2 and zone 803.
            Assert.Equal(("E1", 2, "803"), (menu.EcoleId, menu.TypeMenuId, menu.ZoneRestaurationId));

            AppDriver.Tap("Menu Léo");
            // Tapping the home tile opens the child's menu screen.
            AppDriver.Wait("==== MenuSelfItemView");
            Phone.Do("back");
            AppDriver.Wait("Menu Léo");
            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Mes informations personnelles");
            AppDriver.Tap("Mes menus");
            screen = AppDriver.Wait("École maternelle Les Tilleuls");
            AppDriver.Tap("Supprimer");
            // Confirms the deletion, after which the stored menu list is empty.
            Phone.Do("yes");
            Assert.Empty(UserOf("marie.dubois@exemple.fr").Menus);

            // A menu added here is saved at once, and deleting it right away removes it by its new id.
            AppDriver.Type("Prénom de l'enfant", "Zoé");
            Pick("Commune", 1);
            Pick("Type de menu", 0);
            AppDriver.Tap("( Ajouter )");
            AppDriver.Wait("Groupe scolaire Marie-Curie");
            Assert.Equal("Zoé", Assert.Single(UserOf("marie.dubois@exemple.fr").Menus).Nom);
            AppDriver.Tap("Supprimer");
            Phone.Do("yes");
            Assert.Empty(UserOf("marie.dubois@exemple.fr").Menus);
            Phone.Do("back");
            Phone.Do("back");
            // Back on the home screen, the deleted Léo tile is gone and only the add-menu tile is
            // left.
            screen = AppDriver.Wait("> Ajouter un menu");
            Assert.DoesNotContain("Menu Léo", screen);
        }

        [Fact]
        public void ChildForm_AsksForWhatTheMenuSourceOfTheSiteNeeds()
        {
            OpenStepTwo("loire", "Restauration scolaire du Val de Loire");
            FillStepTwo("marie.dubois@exemple.fr", "Dubois", "Marie");
            AppDriver.Tap("Valider");
            AppDriver.Wait("==== CreationEnfantsView");
            AppDriver.Type("Prénom de l'enfant", "Léo");
            // The only school of the town is taken with it, and its menu types are offered once.
            var screen = Pick("Commune", 1);
            Assert.Contains("{0: Groupe scolaire Marie-Curie}", screen);
            // A town with one school picks it automatically, and its menu types appear once each.
            Assert.Contains("{0: Menu élémentaire, 1: Menu sans viande}", screen);

            // Town, school and menu type: the menu type is still missing.
            screen = AppDriver.Tap("( Ajouter )");
            // Exactly one mandatory message, for the menu type, and no child row was added, since
            // no remove button is shown.
            Assert.Equal(1, screen.Split("* Champ obligatoire").Length - 1);
            Assert.DoesNotContain("( Supprimer )", screen);

            // A SOLWEB site asks for a restaurant and a kind of diner instead.
            OpenStepTwo("loire", "Restauration scolaire du Val de Loire", "SOLWEB");
            // OpenStepTwo has just started the app again, and the same address is entered for a
            // second sign-up.
            FillStepTwo("marie.dubois@exemple.fr", "Dubois", "Marie");
            AppDriver.Tap("Valider");
            screen = AppDriver.Wait("==== CreationEnfantsView");
            // With the SOLWEB source, the form has no town picker.
            Assert.DoesNotContain("Commune", screen);
            AppDriver.Type("Prénom de l'enfant", "Léo");
            screen = AppDriver.Tap("( Ajouter )");
            // Two mandatory messages, for the restaurant and the kind of diner.
            Assert.Equal(2, screen.Split("* Champ obligatoire").Length - 1);
            Pick("Restaurant", 1);
            Pick("Menu: ", 1);
            AppDriver.Tap("( Ajouter )");
            AppDriver.Tap("Valider");
            AppDriver.Wait("Menu Léo");
            var menu = Assert.Single(UserOf("marie.dubois@exemple.fr").Menus);
            // Restaurant index 1 and diner index 1 are stored as zone 802 and convive C2.
            Assert.Equal(("802", "C2"), (menu.ZoneRestaurationId, menu.ConviveId));
        }
    }
}
