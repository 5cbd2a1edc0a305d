using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The sign-in page's own rule for the back key: with the sign-in pop-up open it closes the
    /// pop-up and clears what was typed instead of leaving the page.
    /// </summary>
    [Collection("App")]
    public class ConnexionViewTests
    {
        [Fact]
        public void Back_WithThePopupOpen_ClosesItAndClearsTheFields()
        {
            AppDriver.Start();
            AppDriver.Wait("Me connecter");
            AppDriver.Tap("Me connecter");
            AppDriver.Type("Votre adresse e-mail", "claire.martin@exemple.fr");

            var screen = Phone.Do("back");

            Assert.Contains("==== ConnexionView", screen);
            Assert.DoesNotContain("Se connecter", screen);
            screen = AppDriver.Tap("Me connecter");
            Assert.Contains("Votre adresse e-mail: []", screen);
        }
    }
}
