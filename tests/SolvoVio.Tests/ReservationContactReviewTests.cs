using System;
using System.Linq;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Reserve a table, contact a restaurant and post a review, done from the program's start on
    /// the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class ReservationContactReviewTests
    {
        const string Required = "* Champ obligatoire";

        /// <summary>
        /// Chooses entry index in the picker whose number is found from the label.
        /// </summary>
        static string Pick(string label, int index) => Phone.Do("pick " + Phone.Number(label) + " " + index);

        /// <summary>
        /// Counts the screen lines that contain the text, which is how the required markers are
        /// counted.
        /// </summary>
        static int Count(string screen, string text) => screen.Split('\n').Count(l => l.Contains(text));

        /// <summary>Signs in and opens the reservation of the brasserie's business lunch.</summary>
        static string BusinessLunchReservation()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Brasserie L'Horizon");
            AppDriver.Wait("Déjeuner d'affaires");
            // Taps the first "Réserver", the one for the business lunch.
            AppDriver.Tap("Réserver");
            return AppDriver.Wait("==== ReservationView");
        }

        /// <summary>Signs in and opens the reviews from the second menu.</summary>
        static string ReviewsFromTheSecondMenu()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Mon compte");
            AppDriver.Tap("Mes suggestions");
            return AppDriver.Wait("==== AvisView");
        }

        [Fact]
        public void ReserveATable_BooksTheItemAndShowsTheConfirmation()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Brasserie L'Horizon");
            var screen = AppDriver.Wait("==== ServiceView");
            Assert.Contains("Brasserie L'Horizon", screen);
            Assert.Contains("12:00 - 14:30", screen);
            Assert.Contains("Buffet de réunion", screen);
            Assert.Contains("Carte de la brasserie", screen);
            // The service lists two items that can be reserved.
            Assert.Equal(2, Count(screen, "( Réserver )"));

            AppDriver.Tap("Réserver");
            AppDriver.Wait("==== ReservationView");
            // The asserts below show what these picks mean: date 2 is today plus two days, hour 18
            // is 12:30, and guest entry 3 is 4 people.
            Pick("Date:", 2);
            Pick("Heure:", 18);
            Pick("Nombre de convives:", 3);
            AppDriver.Type("Précisez votre demande", "Table près de la fenêtre");
            AppDriver.Tap("Réserver");

            screen = AppDriver.Wait("Votre demande de réservation a bien été envoyée.");
            // Single checks that there is exactly one reservation and returns it.
            var reservation = Assert.Single(AppDriver.State.Reservations);
            Assert.Equal("105", reservation.ZoneId);
            Assert.Equal(501, reservation.ItemId);
            Assert.Equal(DateTime.Today.AddDays(2).AddHours(12.5), reservation.Date);
            Assert.Equal(4, reservation.Personnes);
            Assert.Equal("Table près de la fenêtre", reservation.Message);

            AppDriver.Tap("OK");
            AppDriver.Wait("==== ServiceView");
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void ReserveATable_WithAChoiceMissing_ShowsTheMessageAndBooksNothing()
        {
            var screen = BusinessLunchReservation();
            Assert.DoesNotContain(Required, screen);

            Pick("Date:", 1);
            Pick("Heure:", 20);
            screen = AppDriver.Tap("Réserver");

            Assert.Equal(1, Count(screen, Required));
            // The only marker comes after the guest count label, on the picker that was left
            // unset.
            Assert.True(screen.IndexOf(Required) > screen.IndexOf("Nombre de convives:"));
            Assert.DoesNotContain("Votre demande de réservation a bien été envoyée.", screen);
            Assert.Empty(AppDriver.State.Reservations);
        }

        [Fact]
        public void Contact_ShowsTheManagerAndMailsAndCallsThroughThePhone()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Contact");

            var screen = AppDriver.Wait("==== ContactView");
            Assert.Contains("Le Panorama", screen);
            Assert.Contains("11:30 - 14:00", screen);
            Assert.Contains("Nadia", screen);
            Assert.Contains("Benali", screen);

            AppDriver.Tap("nadia.benali@cateringportal.example");
            AppDriver.Tap("01 46 92 11 20");
            // Tapping the mail and the phone number goes through the phone itself, and the dialled
            // number is logged without its spaces.
            Assert.Contains(Phone.Log, l => l.StartsWith("[phone] mail to nadia.benali@cateringportal.example"));
            Assert.Contains("[phone] call 0146921120", Phone.Log);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void PostAReview_ListsItAsWaitingForAnAnswer()
        {
            var screen = ReviewsFromTheSecondMenu();
            // The past review, with its status and the restaurant's reply.
            Assert.Contains("Goût | " + DateTime.Today.AddDays(-6).ToString("dd/MM") + " | Le Panorama", screen);
            AppDriver.Tap("Goût");
            screen = AppDriver.Wait("Réponse du restaurant");
            Assert.Contains("Le curry revient au menu chaque mercredi", screen);
            AppDriver.Tap("Fermer");

            AppDriver.Tap("Thème principal");
            AppDriver.Tap("Le restaurant");
            AppDriver.Tap("Sous-thème");
            AppDriver.Tap("Ambiance");
            AppDriver.Tap("Précisez votre avis");
            AppDriver.Tap("Brasserie L'Horizon");
            // The neutral image sets the tendency, which the assert below expects to be NEUTRE.
            AppDriver.Tap("neutre.png");
            AppDriver.Type("Votre message", "La salle est très agréable et calme.");
            AppDriver.Tap("Envoyer");

            string row = "Ambiance | " + DateTime.Today.ToString("dd/MM") + " | Brasserie L'Horizon";
            AppDriver.Wait(row);
            // The newest review is the one with the highest Id.
            var avis = AppDriver.State.Avis.OrderBy(a => a.Id).Last();
            Assert.Equal("NEUTRE", avis.Tendance);
            Assert.Equal("La salle est très agréable et calme.", avis.Contenu);
            Assert.Equal(3, avis.ThemePrincipalId);
            Assert.Equal(31, avis.ThemeSecondaireId);
            // Zone 105 is the brasserie, the same zone used for the reservation.
            Assert.Equal("105", avis.ZoneId);

            // The next review is checked as the first was: without its main theme, nothing is posted.
            int posted = AppDriver.State.Avis.Count;
            // After a post, the form starts over without a main theme, so this second review must
            // be refused.
            AppDriver.Tap("content.png");
            AppDriver.Type("Votre message", "Encore un avis.");
            AppDriver.Tap("Envoyer");
            AppDriver.Wait("* Champ obligatoire");
            Assert.Equal(posted, AppDriver.State.Avis.Count);

            // Opening the new row shows its detail, which is still waiting for an answer.
            AppDriver.Tap(row);
            screen = AppDriver.Wait("En attente de réponse");
            Assert.Contains("La salle est très agréable et calme.", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void PostAReview_WithAnEmptyText_ShowsTheMessageAndPostsNothing()
        {
            ReviewsFromTheSecondMenu();
            int before = AppDriver.State.Avis.Count;
            AppDriver.Tap("Thème principal");
            AppDriver.Tap("Le service");
            AppDriver.Tap("content.png");

            var screen = AppDriver.Tap("Envoyer");

            Assert.Equal(1, Count(screen, Required));
            // The marker comes after the message field, so it flags the empty text.
            Assert.True(screen.IndexOf(Required) > screen.IndexOf("Votre message"));
            Assert.Equal(before, AppDriver.State.Avis.Count);
        }
    }
}
