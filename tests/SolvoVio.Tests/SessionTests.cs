using System.Linq;
using Mivetia;
using SolvoVio.Common.Services;
using SolvoVio.Common.Models;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Sign in, forgotten password, start with a saved session, sign out, switch site and themes,
    /// done from the program's start on the phone against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class SessionTests
    {
        static GlobalConfigModel Config => Phone.OnUi(() => Framework.Services.GlobalConfigService().Data);

        [Fact]
        public void SignIn_OpensTheHomeOfTheSiteAndSavesTheTokens()
        {
            AppDriver.Start();
            var screen = AppDriver.SignIn();

            Assert.Contains("Menu Le Panorama", screen);
            var tokens = Phone.OnUi(() => Framework.Services.GlobalConfigService().Data.ListTokens.Select(t => t.TokenVal).ToList());
            Assert.Equal(2, tokens.Count);
            Assert.All(tokens, t => Assert.True(AppDriver.State.Tokens.ContainsKey(t)));
            Assert.Empty(Phone.Errors);
        }
    }
}
