/*
 * Declares the side menu view model contract: an option list with its current option, a site list
 * with its current site and visibility flags, commands to pick either or add a site, and void
 * loaders for the sites and an editorial page.
 */
using Mivetia;
using SolvoVio.Common.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.ViewModels
{
    public interface IBurgerViewModel : IViewModel, IObservableObject
    {
        HumBurgerOptionsViewModel CurrentOption { get; set; }
        ClientViewModel CurrentSite { get; set; }
        IDelegateCommand SelectOptionsCommand { get;}
        IDelegateCommand CurrentSiteSelectedCommand { get;}
        IDelegateCommand AddSiteCommand { get;}
        void GetSitesList();
        ObservableCollection<HumBurgerOptionsViewModel> ListesOptions { get; }
        ObservableCollection<ClientViewModel> ListSites { get; }
        bool ShowListSites { get; set; }
        bool HasListSites { get; set; }
        bool HasEditorialPage { get; set; }
        void GetPageEditorial();
        bool IsBurgerPresented { get; set; }
    }
}
