using System.Linq;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The communication preferences page's own rules: a channel tapped becomes the only one ticked
    /// in its campaign, and unticking the balance alert puts back the saved threshold.
    /// </summary>
    [Collection("App")]
    public class CampaignPreferencesViewTests
    {
        static string PreferencesPage()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Mon compte");
            AppDriver.Wait("Mes informations personnelles");
            AppDriver.Tap("Mes informations personnelles");
            AppDriver.Wait("==== ManageAccountView");
            AppDriver.Tap("Préférences de communication");
            return AppDriver.Wait("==== CampaignPreferencesView");
        }

        /// <summary>The lines of the numbered things, in screen order, without their numbers.</summary>
        static string[] Actions(string screen) =>
            screen.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("[")).Select(l => l.Substring(l.IndexOf(']') + 2)).ToArray();

        [Fact]
        public void Receivers_TheOneTapped_IsTheOnlyOneTickedInItsCampaign()
        {
            PreferencesPage();

            var screen = AppDriver.Tap("( ) | SMS");

            var lines = Actions(screen);
            int sms = System.Array.IndexOf(lines, "> (x) | SMS");
            Assert.True(sms >= 2, screen);
            Assert.Equal("> ( ) | E-mail", lines[sms - 2]);
            Assert.Equal("> ( ) | Notification", lines[sms - 1]);
            // The channels of the other campaigns keep their choice.
            Assert.Contains("> (x) | E-mail", lines.Skip(sms + 1));
        }

        [Fact]
        public void BalanceAlert_Unticked_PutsBackTheSavedThreshold()
        {
            PreferencesPage();
            AppDriver.Type("Seuil d'alerte", "25");

            var screen = AppDriver.Tap("[x] | Notifications");
            Assert.DoesNotContain("Seuil d'alerte", screen);

            screen = AppDriver.Tap("[ ] | Notifications");
            Assert.Contains("Seuil d'alerte: [10]", screen);
        }
    }
}
