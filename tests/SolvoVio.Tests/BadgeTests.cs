using System.Linq;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    [Collection("App")]
    public class BadgeTests
    {
        [Fact]
        public void Debug()
        {
            AppDriver.Start();
            AppDriver.SignIn();
            AppDriver.Wait("Recharger");
            System.Console.WriteLine("DBG " + Phone.OnUi(() => {
                var sb = new System.Text.StringBuilder();
                void Walk(Xamarin.Forms.Element e, int d) {
                    if (e is Xamarin.Forms.View v) foreach (var g in v.GestureRecognizers.OfType<Xamarin.Forms.TapGestureRecognizer>()) sb.AppendLine(new string(' ', d) + v.GetType().Name + " cmd=" + (g.Command == null ? "null" : g.Command.GetType().Name + g.Command.CanExecute(null)) + " param=" + g.CommandParameter + " ctx=" + v.BindingContext);
                    foreach (var c in ((Xamarin.Forms.IElementController)e).LogicalChildren) Walk(c, d + 1);
                }
                Walk(Phone.App.MainPage, 0);
                return sb.ToString();
            }));
            System.Console.WriteLine("VM " + Phone.OnUi(() => { var h = (SolvoVio.Common.ViewModels.HomeViewModel)Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<SolvoVio.Common.ViewModels.IHomeViewModel>(); return h.IsInitialized + " cmd=" + (h.BadgeServiceCommand != null) + " hash=" + h.GetHashCode(); }));
            var screen = AppDriver.Tap("Recharger");
            System.Threading.Thread.Sleep(3000);
            System.Console.WriteLine(Phone.Screen + string.Join("\n", Phone.Log) + string.Join("\n", Phone.Errors));
        }
    }
}
