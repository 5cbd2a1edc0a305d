/*
 * Drives the app from its start through AppDriver and Phone, reading the phone screen as text
 * lines in which tappable elements carry a "[n]" number. The helpers locate a number by finding a
 * label line and then the numbered line below or above it, so each step names what it taps by
 * visible text. Each fact then checks the result on screen and in AppDriver.State, the shared
 * backend data, reading or changing it under a lock on AppDriver.State. Facts that need particular
 * data call FreshBackend, seed or change the state, and then start the app with keepSession.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Backend;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Ordering a meal at Le Comptoir (set menu, à la carte, basket, pickup, payment), the dinner
    /// order, and the order history with its cancelling, done from the program's start on the phone
    /// against the web service stand-in, as Claire (badge 100245, verified).
    /// </summary>
    [Collection("App")]
    public class OrderTests
    {
        /// <summary>
        /// The account whose balance the payment and cancel facts check; callers read it inside the
        /// state lock.
        /// </summary>
        static BadgeAccount ClaireBadge => AppDriver.State.Site(1).Badges.First(b => b.Matricule == "100245");

        /// <summary>
        /// Re-read on every use, so each helper sees the current screen, split into trimmed lines.
        /// </summary>
        static string[] Lines => Phone.Screen.Split('\n').Select(l => l.Trim()).ToArray();

        /// <summary>
        /// A numbered line starts with "[n]". For "[12] &gt; 3", IndexOf(']') is 3, and
        /// Substring(1, 2) gives "12", which parses to 12.
        /// </summary>
        static int NumberOf(string line) => int.Parse(line.Substring(1, line.IndexOf(']') - 1));

        /// <summary>The number of the skip-th numbered line holding what, below the first line holding text.</summary>
        static int NumberAfter(string text, string what = "", int skip = 0)
        {
            var lines = Lines;
            // If the text is missing, FindIndex gives -1 and the search below covers the whole
            // screen; First throws when no numbered line matches.
            int start = Array.FindIndex(lines, l => l.Contains(text));
            // With skip 1 and an empty filter, this returns the second numbered line below the
            // label, which PickUp uses to reach the first slot once the picker is open.
            return NumberOf(lines.Skip(start + 1).Where(l => l.StartsWith("[") && l.Contains(what)).Skip(skip).First());
        }

        /// <summary>The last numbered line above the line showing the text (the quantity picker of a basket line).</summary>
        static int NumberBefore(string text)
        {
            var lines = Lines;
            int end = Array.FindIndex(lines, l => l.Contains(text));
            // Last throws when there is no numbered line above the text.
            return NumberOf(lines.Take(end).Last(l => l.StartsWith("[")));
        }

        static string Tap(int number) => Phone.Do("tap " + number);

        /// <summary>Chooses a quantity for the dish: its "+" opens the quantities, then the one wanted.</summary>
        static string Quantity(string dish, int quantity)
        {
            // The "(image)" line below the dish opens a list headed "Quantité". The second tap
            // picks the line ending "] > n" below that heading; for quantity 2 that is "[k] > 2".
            Tap(NumberAfter("> " + dish, "(image)"));
            return Tap(NumberAfter("Quantité", "] > " + quantity));
        }

        static string OpenComptoir()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Restauration rapide Le Comptoir");
            return AppDriver.Wait("==== OrderRRView");
        }

        /// <summary>Opens the card of the n-th day offered (0: the first).</summary>
        static string OpenDay(int day = 0)
        {
            // Days are listed as "[n] - …" lines below the heading, and skip selects the n-th of
            // them.
            Tap(NumberAfter("Choisissez le jour", "] - ", day));
            return AppDriver.Wait("==== OrderProcessView");
        }

        /// <summary>Adds dishes of a course of the card (its tile, then each dish and quantity), and comes back to the basket tab.</summary>
        static string AddFromCard(string course, params (string dish, int quantity)[] dishes)
        {
            AppDriver.Tap("> À la carte");
            // The course tile is the first "(StackLayout)" line below the course name.
            Tap(NumberAfter(course, "(StackLayout)"));
            AppDriver.Wait("==== RecetteOrderCaseCarteView");
            foreach (var (dish, quantity) in dishes)
                Quantity(dish, quantity);
            AppDriver.Tap("Retour");
            AppDriver.Wait("==== OrderProcessView");
            return AppDriver.Tap("> Panier");
        }

        /// <summary>Chooses the pickup point, then the first slot it offers.</summary>
        static string PickUp(string point)
        {
            Tap(NumberAfter("Point de retrait"));
            AppDriver.Tap(point);
            Tap(NumberAfter("Heure de retrait"));
            return Tap(NumberAfter("Heure de retrait", "", 1));
        }

        /// <summary>Accepts the terms of sale and orders.</summary>
        static string Order()
        {
            // Phone.Number locates the terms switch, which is toggled before tapping Commander.
            Phone.Do("toggle " + Phone.Number("switch:"));
            return AppDriver.Tap("( Commander )");
        }

        static int OrderNumber(string screen)
        {
            var lines = screen.Split('\n').Select(l => l.Trim()).ToList();
            // The order number is the line right after the confirmation message; the facts use it
            // as the Id in State.Orders.
            return int.Parse(lines[lines.FindIndex(l => l.Contains("Votre commande a bien été enregistrée")) + 1]);
        }

        static Basket LiveBasket(string zone)
        {
            lock (AppDriver.State)
                return AppDriver.State.Baskets.SingleOrDefault(b => b.UserId == 1 && b.ZoneId == zone);
        }

        [Fact]
        public void OrderMeal_SetMenuPaidByBadge_ShowsTheNumberAndTheOrderInProgress()
        {
            // The set menu is built course by course: each dish tapped makes the next course
            // appear, and the facts wait for it.
            OpenComptoir();
            OpenDay();
            AppDriver.Tap("> Commander");
            AppDriver.Wait("> Sandwich jambon-beurre");
            Tap(NumberAfter("> Sandwich jambon-beurre", "(image)"));
            AppDriver.Wait("> Tarte aux pommes");
            Tap(NumberAfter("> Tarte aux pommes", "(image)"));
            AppDriver.Wait("> Eau minérale 50 cl");
            Tap(NumberAfter("> Eau minérale 50 cl", "(image)"));
            // The set-menu line appears once sandwich, dessert and drink are all chosen.
            var screen = AppDriver.Wait("Formule Comptoir");
            Assert.Contains("Total", screen);

            PickUp("Comptoir du hall A");
            Order();
            AppDriver.Wait("Choisissez votre moyen de paiement");
            screen = AppDriver.Tap("Badge (débit immédiat)");
            int number = OrderNumber(AppDriver.Wait("Votre commande a bien été enregistrée"));

            lock (AppDriver.State)
            {
                var order = AppDriver.State.Orders.Single(o => o.Id == number);
                // Total 7.5 paid by immediate badge debit at pickup point 1, the point chosen; the
                // three recipes are stored in the order the courses were picked.
                Assert.Equal(("BADGE_IMMEDIAT", 7.5, 1), (order.MoyenPaiement, order.Total, order.RetraitPointId));
                Assert.Equal(new[] { "R501", "R401", "R521" }, order.Lignes.Single().Recettes);
                // Worked: 23.45 − 7.5 = 15.95, taking 23.45 as the balance the card-paid and
                // cancel facts expect.
                Assert.Equal(15.95, ClaireBadge.Solde);
            }

            AppDriver.Tap("( Terminer )");
            screen = AppDriver.Wait("==== CommandEnCoursView");
            Assert.Contains("#" + number, screen);
            // The in-progress page lists the menu followed by its three dishes in parentheses.
            Assert.Contains("Formule Comptoir (Sandwich jambon-beurre, Tarte aux pommes, Eau minérale 50 cl)", screen);
        }

        [Fact]
        public void DinnerOrder_DishWithASide_PaidByCard()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Repas du soir");
            // The dish is read from the screen rather than fixed, so the fact holds whatever dish
            // the evening offers.
            var lines = AppDriver.Wait("==== NightMealView").Split('\n').Select(l => l.Trim()).ToList();
            // The first dish offered: the line above the first price.
            var dish = lines[lines.FindIndex(l => l.EndsWith(" €")) - 1];
            dish = dish.Substring(dish.IndexOf("> ") + 2);
            // Finishing with nothing chosen is refused.
            AppDriver.Tap("Terminer ma commande");
            AppDriver.Wait("Veuillez choisir au moins un plat.");
            Quantity(dish, 1);
            // Choosing a dish moves to the page of sides, where two yogurts are added.
            AppDriver.Wait("==== CompleteNightMealView");
            Quantity("Yaourt nature bio", 2);
            AppDriver.Tap("Terminer ma commande");
            var screen = AppDriver.Wait("==== OrderBasketView");
            Assert.Contains(dish, screen);
            Assert.Contains("1,80 €", screen);

            // The dinner zone has one pickup point: it is chosen already, the slot is left.
            Tap(NumberAfter("Heure de retrait"));
            Tap(NumberAfter("Heure de retrait", "", 1));
            Tap(NumberAfter("Total", "(image)"));
            AppDriver.Tap("Régler");
            AppDriver.Wait("Choisissez votre moyen de paiement");
            AppDriver.Tap("Carte bancaire");
            AppDriver.Wait("Visa •••• 4242");
            // "Régler" below "Mes moyens de paiement" pays with the card already saved and goes
            // straight to the confirmation, unlike "Ajouter une carte" in the CBWebView fact.
            Tap(NumberAfter("Mes moyens de paiement", "Régler"));
            int number = OrderNumber(AppDriver.Wait("Votre commande a bien été enregistrée"));

            lock (AppDriver.State)
            {
                var order = AppDriver.State.Orders.Single(o => o.Id == number);
                // Zone 103 is the dinner zone, and pickup point 3 is its single point, chosen
                // without a tap.
                Assert.Equal(("103", "CB", 1, 3), (order.ZoneId, order.MoyenPaiement, order.UserCarteId, order.RetraitPointId));
                // OrderBy puts the dish line before the yogurt line, so the check does not depend
                // on the order of the stored lines.
                Assert.Equal(new[] { (dish, 1), ("Yaourt nature bio", 2) }, order.Lignes.Select(l => (l.Libelle, l.Quantite)).OrderBy(l => l.Item1 == dish ? 0 : 1));
                // A card payment leaves the badge balance unchanged at 23.45.
                Assert.Equal(23.45, ClaireBadge.Solde);
            }
            // Placing the order removes the zone-103 basket.
            Assert.Null(LiveBasket("103"));
        }

        [Fact]
        public void CancelOrder_FromTheHistory_ChangesItsStatusAndRefundsTheBadge()
        {
            // A fresh backend keeps the seeded order and balance from being disturbed by earlier
            // facts.
            AppDriver.FreshBackend();
            int id;
            lock (AppDriver.State)
            {
                id = AppDriver.State.Next();
                // The seeded order is dated two days ahead and paid by immediate badge debit; its
                // total is 2 × 4.2 = 8.4.
                AppDriver.State.Orders.Add(new Order
                {
                    Id = id, UserId = 1, ClientId = 1, ZoneId = "102", Date = DateTime.Today.AddDays(2), Creation = DateTime.Now,
                    MoyenPaiement = "BADGE_IMMEDIAT", RetraitPointId = 1, RetraitHoraireId = 101, Total = 8.4, Badge = "100245",
                    Lignes = { new OrderLine { Id = "R501", Libelle = "Sandwich jambon-beurre", Quantite = 2, PrixUnitaire = 4.2 } },
                });
                // Worked: 15.05 + the refund of 8.4 = 23.45, the balance asserted at the end.
                ClaireBadge.Solde = 15.05;
            }
            AppDriver.Start(keepSession: true);
            AppDriver.SignIn();
            AppDriver.Tap("Mon compte");
            AppDriver.Wait("Historique des commandes");
            AppDriver.Tap("Historique des commandes");
            var screen = AppDriver.Wait("==== CommandHistoryView");
            Assert.Contains("#" + id + " - En cours", screen);
            Assert.Contains("Terminée", screen);

            AppDriver.Tap("#" + id);
            screen = AppDriver.Wait("==== CommandHistoryDetailView");
            Assert.Contains("Sandwich jambon-beurre", screen);
            AppDriver.Tap("Annuler la commande");
            AppDriver.Wait("Voulez-vous vraiment annuler cette commande ?");
            Phone.Do("yes");
            // After the cancellation the app returns to the history list, where the order now
            // shows as "Annulée".
            screen = AppDriver.Wait("#" + id + " - Annulée");

            Assert.Contains("==== CommandHistoryView", screen);
            lock (AppDriver.State)
            {
                Assert.True(AppDriver.State.Orders.Single(o => o.Id == id).Annulee);
                Assert.Equal(23.45, ClaireBadge.Solde);
            }
        }

        [Fact]
        public void Basket_ChangedQuantityAndDeletedLine_ChangeTheTotal()
        {
            OpenComptoir();
            OpenDay();
            // Juice costs 2.50, so two juices give "5,00 €" and, with a 1.00 water, a total of
            // "6,00 €".
            var screen = AddFromCard("Boissons", ("Eau minérale 50 cl", 1), ("Jus d'orange pressé 25 cl", 2));
            Assert.Contains("5,00 €", screen);
            Assert.Contains("6,00 €", screen);

            // NumberBefore finds the quantity picker shown above the juice line.
            Tap(NumberBefore("Jus d'orange pressé 25 cl"));
            screen = Tap(NumberAfter("Quantité", "] > 3"));
            // Three juices give 7,50 € and a total of 8,50 €.
            Assert.Contains("7,50 €", screen);
            Assert.Contains("8,50 €", screen);

            // The "(StackLayout)" below the water line removes it after a confirmation.
            Tap(NumberAfter("Eau minérale 50 cl", "(StackLayout)"));
            AppDriver.Wait("Voulez-vous vraiment retirer cet article de votre panier ?");
            Phone.Do("yes");
            screen = AppDriver.Wait("Total");
            Assert.DoesNotContain("Eau minérale 50 cl", screen);
            var lines = screen.Split('\n').Select(l => l.Trim()).ToList();
            // Without the water, the total is the 7,50 € of juice alone.
            Assert.Equal("7,50 €", lines[lines.IndexOf("Total") + 1]);

            var basket = LiveBasket("102");
            // The stored basket keeps only R522, the juice, at quantity 3.
            Assert.Equal(new[] { ("R522", 3) }, basket.Articles.Select(a => (a.RecetteId, a.Quantite)));
        }

        [Fact]
        public void QuantityChoice_GoesUpToTheDishLimit_OrToTheStockLeft()
        {
            AppDriver.FreshBackend();
            lock (AppDriver.State)
                AppDriver.State.Recettes["R502"]["rd"] = 2;
            AppDriver.Start(keepSession: true);
            AppDriver.SignIn();
            AppDriver.Tap("Restauration rapide Le Comptoir");
            AppDriver.Wait("==== OrderRRView");
            OpenDay();
            AppDriver.Tap("> À la carte");
            Tap(NumberAfter("Sandwichs", "(StackLayout)"));
            AppDriver.Wait("==== RecetteOrderCaseCarteView");

            string Choices(string dish)
            {
                var screen = Tap(NumberAfter("> " + dish, "(image)"));
                // Choices are read from the last "Quantité" heading down: the text after "> " on
                // each numbered line.
                var choices = screen.Substring(screen.LastIndexOf("Quantité")).Split('\n').Where(l => l.StartsWith("[")).Select(l => l.Substring(l.IndexOf("> ") + 2).Trim()).ToList();
                // The dark background closes the choices.
                Tap(Phone.Number("(BoxView)"));
                return string.Join(" ", choices);
            }

            Assert.Equal("0 1 2 3", Choices("Sandwich jambon-beurre"));
            Assert.Equal("0 1 2", Choices("Sandwich poulet-crudités"));
        }

        [Fact]
        public void Payment_WaitsForThePickupSlot_AndTheSlotsFollowThePoint()
        {
            OpenComptoir();
            OpenDay(1);
            AddFromCard("Boissons", ("Eau minérale 50 cl", 1));
            Tap(NumberAfter("Point de retrait"));
            // Choosing a point brings up the slot picker.
            var screen = AppDriver.Tap("Casiers connectés – niveau 2");
            Assert.Contains("Heure de retrait", screen);

            // Without a slot the order goes no further.
            screen = Order();
            Assert.DoesNotContain("Choisissez votre moyen de paiement", screen);

            screen = Tap(NumberAfter("Heure de retrait"));
            // The slots offered depend on the point: 12h00 - 12h30 is listed here, 11h45 - 12h00
            // is not.
            Assert.Contains("12h00 - 12h30", screen);
            Assert.DoesNotContain("11h45 - 12h00", screen);
            AppDriver.Tap("13h00 - 13h30");
            AppDriver.Tap("( Commander )");
            AppDriver.Wait("Choisissez votre moyen de paiement");
            AppDriver.Tap("Sur place");
            int number = OrderNumber(AppDriver.Wait("Votre commande a bien été enregistrée"));

            lock (AppDriver.State)
            {
                var order = AppDriver.State.Orders.Single(o => o.Id == number);
                // Point 2 and slot 203, the "13h00 - 13h30" tapped, paid on site.
                Assert.Equal(("SurPlace", 2, 203), (order.MoyenPaiement, order.RetraitPointId, order.RetraitHoraireId));
            }
        }

        [Fact]
        public void CardPayment_WithANewCard_OpensThePaymentPage()
        {
            OpenComptoir();
            OpenDay();
            AddFromCard("Boissons", ("Eau minérale 50 cl", 1));
            PickUp("Casiers connectés – niveau 2");
            Order();
            AppDriver.Wait("Choisissez votre moyen de paiement");
            AppDriver.Tap("Carte bancaire");
            AppDriver.Wait("Mastercard •••• 5454");
            AppDriver.Tap("Ajouter une carte");
            // With "Ajouter une carte" selected, "Régler" opens CBWebView instead of placing the
            // order.
            AppDriver.Tap("> Régler");
            var screen = AppDriver.Wait("==== CBWebView");

            Assert.Contains("e=webview.paycommande&token=", screen);
            // The query carries 102, CB, 201 and 2, the values of the zone, the card mode and the
            // pickup choices made here.
            Assert.Contains("&zrid=102&zrmplv=CB&iar=False&rhi=201&rpi=2", screen);
            lock (AppDriver.State)
                Assert.DoesNotContain(AppDriver.State.Orders, o => o.UserId == 1 && o.Date >= DateTime.Today);
        }

        [Fact]
        public void OtherDay_WithABasket_IsOpenedOnlyOnceTheBasketIsDropped()
        {
            OpenComptoir();
            OpenDay();
            AddFromCard("Boissons", ("Eau minérale 50 cl", 1));
            // The basket's date is kept so a later switch of day can be seen as a new basket.
            var first = LiveBasket("102").Date;
            AppDriver.Tap("Retour");
            AppDriver.Wait("==== OrderRRView");

            // Opening another day while a basket exists asks for confirmation first.
            Tap(NumberAfter("Choisissez le jour", "] - ", 1));
            AppDriver.Wait("Voulez-vous continuer ?");
            var screen = Phone.Do("no");
            Assert.Contains("==== OrderRRView", screen);
            // Answering "no" keeps the basket as it was: same date and one water.
            Assert.Equal((first, 1), (LiveBasket("102").Date, LiveBasket("102").Articles.Single().Quantite));

            Tap(NumberAfter("Choisissez le jour", "] - ", 1));
            AppDriver.Wait("Voulez-vous continuer ?");
            Phone.Do("yes");
            AppDriver.Wait("==== OrderProcessView");
            var basket = LiveBasket("102");
            // Answering "yes" drops the basket; the other day opens with a new, empty basket dated
            // later.
            Assert.True(basket.Date > first);
            Assert.Empty(basket.Articles);
        }

        [Fact]
        public void DinnerBasket_GoingBack_DropsIt()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Repas du soir");
            var lines = AppDriver.Wait("==== NightMealView").Split('\n').Select(l => l.Trim()).ToList();
            var dish = lines[lines.FindIndex(l => l.EndsWith(" €")) - 1];
            Quantity(dish.Substring(dish.IndexOf("> ") + 2), 1);
            AppDriver.Wait("==== CompleteNightMealView");
            // Choosing a single dish already creates the zone-103 basket.
            Assert.NotNull(LiveBasket("103"));

            AppDriver.Tap("Retour");
            AppDriver.Wait("Votre panier sera vidé. Voulez-vous continuer ?");
            Phone.Do("yes");
            AppDriver.Wait("==== NightMealView");
            // Confirming the warning on going back removes that basket.
            Assert.Null(LiveBasket("103"));
        }
    }
}
