/*
 * Drives a one-time informational carousel for the favourite client. PrepareVM picks the theme,
 * then checks a saved per-client flag list in the global config: a client already in the list gets
 * the flag's opposite as visibility, and a new client is added with the flag set and the config
 * saved, so only that first call shows the view. OnInitialize and PrepareVM both look up the same
 * two services, so PrepareVM does not depend on initialization having run first.
 */
using SolvoVio.Common.ViewModels;
using Mivetia;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    public class InfoViewModel : InfoViewModelBase, IInfoViewModel
    {
        SolvoVio.Common.Services.IGlobalConfigService GlobalConfigService;
        IContextLogicViewModel ContextViewModel;

        protected override void OnInitialize()
        {
            base.OnInitialize();
            GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
            ContextViewModel = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>();
        }

        public void PrepareVM()
        {
            GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
            ContextViewModel = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>();
            // Context data wins when present; otherwise the app-wide theme name is used.
            ThemeInfo = ContextViewModel.ContextDataVM != null ? ContextViewModel.ContextDataVM.ThemeMobile : GlobalConfigService.ThemeName;
            // Matches on the favourite token's ClientId and takes the first entry, so duplicate
            // entries for one client are ignored after the first.
            SolvoVio.Common.Models.TokenForInfoRepasSoir InfosByUser = GlobalConfigService.Data.ListTokenForRepasSoirInfo.Where(x => x.ClientId == GlobalConfigService.Data.TokenFavori.ClientId).FirstOrDefault();
            if (InfosByUser != null)
            {
                IsVisibleView = !(InfosByUser.IsAlreadyDisplayedInfo);
            }
            else
            {
                // The entry is stored already marked as displayed and saved at once, so a later
                // PrepareVM for the same client finds it and sets IsVisibleView to false.
                GlobalConfigService.Data.ListTokenForRepasSoirInfo.Add(new SolvoVio.Common.Models.TokenForInfoRepasSoir
                {
                    ClientId =GlobalConfigService.Data.TokenFavori.ClientId,
                    IsAlreadyDisplayedInfo = true
                });
                GlobalConfigService.SaveConfig();
                IsVisibleView = true;
            }

            // The view is shown only on the first showing for the client, with one image added.
            if (IsVisibleView)
            {
                var l_item = new ItemInfoViewModel
                {
                    ImageBackground = "res|SolvoVio.Common.Views.Images.NICEDAY1.jpg",
                };
                ItemsCarousel.Add(l_item);
            }
        }

        /// <summary>
        /// Only hides the view; the carousel items and the saved flag are left as they are.
        /// </summary>
        protected override void OnCloseCommand_Execute(object p_Parameter)
        {
            IsVisibleView = false;
        }
    }
}
