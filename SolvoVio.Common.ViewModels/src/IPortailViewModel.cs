/*
 * Lays out what a portal view model exposes to its views: child view models for connexion, both
 * burger menus and account management, the current site, badge and balance-alert values, fluidity
 * pick lists with their indexes, company and user-card lists, and the commands over them. The
 * lists are get-only, so views bind to one collection whose contents change. PreparePage and
 * UpdateAlerteSolde return a Task, so a caller learns they have finished only by awaiting them.
 */
using Mivetia;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public interface IPortailViewModel : IViewModel, IObservableObject
    {
        IConnexionViewModel ConnexionVM { get; set; }

        // Command to delete a site
        IDelegateCommand DeleteSiteCommand { get; }

        // Burger menu view model
        IBurgerViewModel HamBurgerVM { get; set; }

        // Badge menu view model
        SecondBurgerViewModel SecondHamBurgerVM { get; set; }

        // Manage account view model
        IManageAccountViewModel ManageAccountVM { get; set; }

        bool NotifySoldeBadge { get; set; }

        ClientViewModel Site { get; set; }

        // Site's name
        string SiteName { get; set; }

        IDelegateCommand UpdateBadgeCommand { get; }

        IDelegateCommand UpdateCityCommand { get; }

        IDelegateCommand UpdateSiteCommand { get; }

        Task PreparePage(ClientViewModel pClient);

        Task UpdateAlerteSolde();

        double NotifySoldeValue { get; set; }

        bool IsBadgeAvailable { get; set; }

        string SoldeValueString { get; set; }

        double NewNotifySoldeValue { get; set; }

        ObservableCollection<FluidityCreneauViewModel> ListFluidityCreneau { get; }

        ObservableCollection<FluidityZoneTypeViewModel> ListFluidityZoneType { get; }

        /// <summary>
        /// Indexes into ListFluidityCreneau; FluidityCreneauIndexChanged takes no argument, so any
        /// work it does on the choice must read this property.
        /// </summary>
        int SelectedFluidityCreneauIndex { get; set; }

        int SelectedFluidityZoneTypeIndex { get; set; }

        void FluidityCreneauIndexChanged();

        void FluidityZoneTypeIndexChanged();

        bool IsEntreprise { get; set; }

        ObservableCollection<SocieteViewModel> SocieteCollection { get; }

        IDelegateCommand ValidateCompanyCommand { get; }
        

        ObservableCollection<UserCarteViewModel> ListUserCards { get; }

        UserCarteViewModel SelectedUserCard { get; set; }

        IDelegateCommand RemoveCardCommand { get; }

        String SocieteName { get; set; }
    }
}
