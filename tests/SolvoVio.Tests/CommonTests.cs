/*
 * Checks the shared service layer without the UI. StartServices starts a fresh web service, which
 * also points HOME at an emptied temp folder, creates the Documents folder there, sets up the
 * framework container and runs the app's registrations; Resolve then takes services from that
 * container. Connect signs in through IAuthService and returns the account's tokens, and a token's
 * TokenVal is what the badge call takes. StartServices must run first in each test, since the
 * container, the server address and the documents folder all come from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// The services of SolvoVio.Common (003) as the app sets them up at start (Framework.Initialize,
    /// then Services.Initializer.RegisterAll), against the web service stand-in.
    /// </summary>
    [Collection("App")]
    public class CommonTests
    {
        /// <summary>
        /// A fresh web service and an empty documents folder, then the start's registrations.
        /// </summary>
        static void StartServices()
        {
            // Also points SOLVOVIO_SERVER_URI at the new web service and HOME at an emptied temp
            // folder.
            AppDriver.FreshBackend();
            // The documents folder a phone always has; FileService saves the settings file there.
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents"));
            Framework.Initialize();
            // IFileService is mapped to FileService here; RegisterAll adds the other services
            // afterwards.
            Framework.Services.Container().Register<IFileService, FileService>(new SingletonInstanceManager());
            Initializer.RegisterAll();
        }

        static T Resolve<T>() => Framework.Services.Container().Resolve<T>(null, true);

        static List<Token> Connect()
        {
            var l_Result = Resolve<IAuthService>().ConnectAsync(new ConnectRequest
            {
                LoginOrMail = "claire.martin@exemple.fr",
                Pwd = "Soleil2024!",
                Locale = "fr_FR",
                Os = "Android",
                AppVersion = "3.9.1",
                AppName = "SolvoVio"
            }).GetAwaiter().GetResult();
            // On failure the service's exception message becomes the assertion message.
            Assert.True(l_Result.Success, l_Result.ExceptionMessage);
            return l_Result.Data;
        }

        [Fact]
        public void GlobalConfigService_KeepsTheTokensAndTheFavouriteAcrossANewStart()
        {
            StartServices();
            var l_First = Framework.Services.GlobalConfigService();
            l_First.Data.ListTokens.Add(new Token { ClientId = 1, UserId = 1, TokenVal = "t-campus", ClientNom = "Campus Horizon", ConfigLogicValue = "ENTREPRISE" });
            l_First.Data.ListTokens.Add(new Token { ClientId = 2, UserId = 1, TokenVal = "t-ecoles", ClientNom = "Val de Loire", ConfigLogicValue = "SCOLAIRE" });
            // The favourite is the second token, so the checks below show the saved favourite
            // rather than the first entry.
            l_First.Data.TokenFavori = l_First.Data.ListTokens[1];
            l_First.Data.ServiceInteractionViewsList.Add("IContactView");
            l_First.SaveConfig();

            // The app registers its services again on every start; the new instance reads the file.
            Initializer.RegisterAll();
            var l_Second = Framework.Services.GlobalConfigService();

            Assert.NotSame(l_First, l_Second);
            Assert.Equal(new[] { "t-campus", "t-ecoles" }, l_Second.Data.ListTokens.Select(t => t.TokenVal));
            Assert.Equal(new[] { 1, 2 }, l_Second.Data.ListTokens.Select(t => t.ClientId));
            Assert.Equal("SCOLAIRE", l_Second.Data.ListTokens[1].ConfigLogicValue);
            Assert.Equal("t-ecoles", l_Second.Data.TokenFavori.TokenVal);
            Assert.Equal(2, l_Second.Data.TokenFavori.ClientId);
            // The views opened in the last run are not restored.
            Assert.Empty(l_Second.Data.ServiceInteractionViewsList);
        }

        [Fact]
        public void AListAndOneObject_ReachTheModelsWithTheirValues()
        {
            StartServices();
            var l_Tokens = Connect();

            // Sorted before comparing, so the order in which the web service lists the clients
            // does not matter.
            Assert.Equal(new[] { 1, 2 }, l_Tokens.Select(t => t.ClientId).OrderBy(i => i));
            var l_Campus = l_Tokens.Single(t => t.ClientId == 1);
            Assert.Equal("ENTREPRISE", l_Campus.ConfigLogicValue);
            Assert.Equal("Campus Horizon – Groupe Valmont", l_Campus.ClientNom);
            Assert.False(string.IsNullOrEmpty(l_Campus.TokenVal));

            // The balance is asked with the site 1 token, whose seeded balance is 23.45.
            var l_Solde = Resolve<IBadgeService>().GetSoldeAsync(l_Campus.TokenVal).GetAwaiter().GetResult();
            Assert.True(l_Solde.Success, l_Solde.ExceptionMessage);
            Assert.Equal(23.45, l_Solde.Data.SoldeMontant);
            Assert.False(string.IsNullOrEmpty(l_Solde.Data.SoldeUpdateDateFormat));
        }
    }
}
