/*
 * Holds app-wide settings in one GlobalConfigModel, loaded from a local file through IFileService
 * and written back on demand. The constructor resolves the file service and then blocks until
 * LoadConfig finishes, so Data is filled by the time the constructor returns. Callers read and
 * change Data in place, then call SaveConfig to persist it. ThemeName lives in a separate field
 * outside Data and is never written to the file. An extension method in the Mivetia namespace
 * resolves the service from the container.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    internal class GlobalConfigService : IGlobalConfigService
    {
        #region members

        IFileService FileService;
        /// <summary>
        /// LoadConfig and SaveConfig both use this fixed name, so changing it leaves any existing
        /// file unread.
        /// </summary>
        String ConfigFileName = "CONFIG_12F15BDD5BDA4FB79E66FB027AA02786.config";

        private String l_ThemeNameValue;

        #endregion

        #region ctor

        public GlobalConfigService()
        {
            this.FileService = Mivetia.Framework.Services.Container().Resolve<IFileService>(null, true);

            // RunSync blocks the constructing thread on the async load, so the first resolution of
            // this service waits for file I/O.
            Mivetia.AsyncHelpers.RunSync(() => LoadConfig()); 
        }       

        #endregion


        #region properties
        private GlobalConfigModel _Data;
        /// <summary>
        /// Read-only reference with no setter. Changes are made on the returned model and only
        /// reach disk through SaveConfig.
        /// </summary>
        public GlobalConfigModel Data
        {
            get { return this._Data; }
        }

        public async Task LoadConfig()
        {
            // Missing or unreadable file: create defaults in memory only; nothing is written until
            // SaveConfig runs.
            if (await this.FileService.ExistAsync(this.ConfigFileName))
            {
                try
                {
                    _Data = await this.FileService.LoadObjectAsync<GlobalConfigModel>(this.ConfigFileName, null);

                    // If LoadObjectAsync hands back null, this dereference throws. The catch below
                    // then deletes the file, and the defaults are built instead.
                    if (_Data.ListTokensAndQuestions == null)
                    {
                        _Data.ListTokensAndQuestions = new List<int>();
                    }

                    if (_Data.ListFluidityBySite == null)
                    {
                        _Data.ListFluidityBySite = new List<FluidityBySite>();
                    }

                    if (_Data.ServiceInteractionViewsList == null)
                    {
                        _Data.ServiceInteractionViewsList = new List<string>();
                    }

                    if (_Data.ListRecetteIdsCaseFormule == null)
                    {
                        _Data.ListRecetteIdsCaseFormule = new List<string>();
                    }
                    
                    if(_Data.ListTokenForRepasSoirInfo == null)
                    {
                        _Data.ListTokenForRepasSoirInfo = new List<TokenForInfoRepasSoir>();
                    }

                    // These two are replaced after every successful load, so whatever was saved
                    // for them is dropped: the views list starts empty and all three badge flags
                    // start false.
                    _Data.ServiceInteractionViewsList = new List<String>();
                    _Data.VerificationBadgeProcess = new VerificationBadgeProcess
                    {
                        IsBadgeOk = false,
                        IsFromRepasSoir = false,
                        IsFromRR = false
                    };
                }
                catch (Exception)
                {
                    // A file that cannot be read or deserialized is deleted; _Data then stays as
                    // it was, or gets the defaults below when there is none.
                    this.FileService.Delete(this.ConfigFileName);
                }
            }

            // Reached when the file is missing or the load failed before assigning _Data. Every
            // list, including ListTokens, is created empty so later code can add to them without
            // null checks.
            if (_Data == null)
            {
                _Data = new GlobalConfigModel();
                _Data.ListTokens = new List<Token>();
                _Data.ShowAllergene = false;
                _Data.NoNetwork = false;
                _Data.ListTokensAndQuestions = new List<int>();
                _Data.ListFluidityBySite = new List<FluidityBySite>();
                _Data.ServiceInteractionViewsList = new List<string>();
                _Data.NumberItemsToOrder = 0;
                _Data.ListRecetteIdsCaseFormule = new List<string>();
                _Data.ListTokenForRepasSoirInfo = new List<TokenForInfoRepasSoir>();
                _Data.VerificationBadgeProcess = new VerificationBadgeProcess
                {
                    IsBadgeOk = false,
                    IsFromRepasSoir = false,
                    IsFromRR = false
                };
            }
        }
                  
        public void SaveConfig()
        {
            // Writes the whole model, including the views list and badge state that the next
            // LoadConfig resets.
            this.FileService.SaveObject<GlobalConfigModel>(this.ConfigFileName, _Data);
        }

       
        /// <summary>
        /// Kept only in memory: it is not part of _Data, so it is lost when the app restarts.
        /// </summary>
        public string ThemeName 
        {
            get => this.l_ThemeNameValue;
            set { this.l_ThemeNameValue = value; }
        }
        
        #endregion
    }
}

namespace Mivetia
{
    public static class GlobalConfigServiceExtension
    {
        /// <summary>
        /// Resolves IGlobalConfigService with the same Resolve(null, true) arguments the
        /// constructor uses for IFileService; the p_Service receiver only makes the method callable
        /// as an extension.
        /// </summary>
        public static SolvoVio.Common.Services.IGlobalConfigService GlobalConfigService(this IService p_Service)
        {
            return Framework.Services.Container().Resolve<SolvoVio.Common.Services.IGlobalConfigService>(null, true);
        }
    }
}
