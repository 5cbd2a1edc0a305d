using System.Linq;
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
        [Fact]
        public void Contact_OfAZoneTileOpensItsManager()
        {
            AppDriver.Start();
            AppDriver.SignIn();

            var screen = Phone.Do("tap " + (Phone.Number("Menu Le Panorama") + 1));

            System.Console.WriteLine(screen + string.Join("\n", Phone.Log) + string.Join("\n", Phone.Errors));
            Assert.Contains("==== ContactView", screen);
            Assert.Contains("Benali", screen);
            Assert.Empty(Phone.Errors);
        }
    }
}
