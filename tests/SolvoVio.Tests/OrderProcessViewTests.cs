using System.Linq;
using System.Text.Json.Nodes;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The tab strip of the order page (formules, à la carte, basket): the page's own rule that maps
    /// a tapped tab to the view model's step, first tab dropped when the day has no formule.
    /// </summary>
    [Collection("App")]
    public class OrderProcessViewTests
    {
        static string EmptyBasket => SolvoVio.Common.Views.Properties.Resources.ORDERPROCESS_Label_Empty_Cart;

        /// <summary>Signs in and opens the order page of Le Comptoir from the home tile.</summary>
        static string OrderPage()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Tap("Restauration rapide Le Comptoir");
            AppDriver.Wait("==== OrderRRView");
            AppDriver.Tap("Voir la carte");
            return AppDriver.Wait("==== OrderProcessView");
        }

        [Fact]
        public void Tabs_ShowTheStepTapped()
        {
            var screen = OrderPage();
            Assert.Contains("> Formules", screen);
            Assert.Contains("> Commander", screen);

            screen = AppDriver.Tap("> Panier");
            Assert.Contains(EmptyBasket, screen);
            Assert.DoesNotContain("Formule Comptoir", screen);

            screen = AppDriver.Tap("> À la carte");
            Assert.Contains("Sandwichs", screen);
            Assert.DoesNotContain(EmptyBasket, screen);
        }

        [Fact]
        public void Tabs_WithoutFormule_DropTheFirstTabAndStillReachTheBasket()
        {
            AppDriver.FreshBackend();
            lock (AppDriver.State)
            {
                var carte = (JsonObject)AppDriver.State.Site(1).Zone("102")["carte"];
                foreach (var day in carte.Select(d => (JsonObject)d.Value))
                    day["formules"] = new JsonArray();
            }
            AppDriver.Start(keepSession: true);
            AppDriver.SignIn();
            AppDriver.Tap("Restauration rapide Le Comptoir");
            AppDriver.Wait("==== OrderRRView");
            AppDriver.Tap("Voir la carte");
            var screen = AppDriver.Wait("==== OrderProcessView");

            Assert.DoesNotContain("> Formules", screen);
            Assert.Contains("Sandwichs", screen);

            // "Panier" is the second cell of the strip here, and still opens the basket.
            screen = AppDriver.Tap("> Panier");
            Assert.Contains(EmptyBasket, screen);
            Assert.DoesNotContain("Sandwichs", screen);
        }
    }
}
