using System;
using System.Linq;
using Stubs;
using Xunit;
using Xunit.Abstractions;

namespace SolvoVio.Tests
{
    [Collection("App")]
    public class MenuTests
    {
        readonly ITestOutputHelper Output;
        public MenuTests(ITestOutputHelper output) { Output = output; }

        [Fact]
        public void Debug_SignIn()
        {
            AppDriver.Start();
            var s = AppDriver.SignIn();
            System.Threading.Thread.Sleep(3000);
            Output.WriteLine(Phone.Screen);
            Output.WriteLine(string.Join("\n", Phone.Log));
            Output.WriteLine(string.Join("\n----\n", Phone.Errors.Select(e => e.ToString())));
        }
    }
}
