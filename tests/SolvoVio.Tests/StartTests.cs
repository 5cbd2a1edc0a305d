using System;
using System.IO;
using Stubs;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The program's start: the splash, then the sign-in screen when no session is saved.
    /// </summary>
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void Start_ShowsTheSplash_ThenTheSignInScreen()
        {
            Assert.Contains("Version 3.9.1", AppDriver.Start());

            var screen = AppDriver.Wait("Créer un compte");
            Assert.Contains("ConnexionView", screen);
            Assert.Contains("Me connecter", screen);
            Assert.Empty(Phone.Errors);
        }

        [Fact]
        public void Start_WithASavedSettingsFileThatCannotBeRead_ShowsTheSignInScreen()
        {
            AppDriver.Start();
            AppDriver.Wait("Créer un compte");
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents", "CONFIG_12F15BDD5BDA4FB79E66FB027AA02786.config"), "{");

            AppDriver.Start(keepSession: true);

            Assert.Contains("ConnexionView", AppDriver.Wait("Créer un compte"));
            Assert.Empty(Phone.Errors);
        }
    }
}
