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

            System.Console.WriteLine("DBG " + Phone.OnUi(() => {
                var sb = new System.Text.StringBuilder();
                void Walk(Xamarin.Forms.Element e, int d) {
                    if (e is Xamarin.Forms.View v) foreach (var g in v.GestureRecognizers.OfType<Xamarin.Forms.TapGestureRecognizer>()) sb.AppendLine(new string(' ', d) + v.GetType().Name + " cmd=" + (g.Command == null ? "null" : g.Command.GetType().Name) + " param=" + g.CommandParameter + " ctx=" + v.BindingContext);
                    foreach (var c in ((Xamarin.Forms.IElementController)e).LogicalChildren) Walk(c, d + 1);
                }
                Walk(Phone.App.MainPage, 0);
                return sb.ToString();
            }));
            var screen = Phone.Do("tap " + (Phone.Number("Menu Le Panorama") + 1));

            System.Console.WriteLine(screen + string.Join("\n", Phone.Log) + string.Join("\n", Phone.Errors));
            Assert.Contains("==== ContactView", screen);
            Assert.Contains("Benali", screen);
            Assert.Empty(Phone.Errors);
        }
    }
}
