/*
 * Lays out the restaurant-zone view model: get-only collections of zones, self items and child
 * zones, the zone and detail items last clicked with a command for each kind of click, and
 * LoadZRInformations, which returns a Task to await. The clicked properties are settable, so they
 * can be assigned directly.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public interface IRestaurantZoneViewModel : IViewModel, IObservableObject
    {
        ContextLogicViewModel ContextViewModel { get; set; }

        HomeZRViewModel CurrentZrClicked { get; set; }

        IDelegateCommand ZrItemClickedCommand { get; }

        ItemZRViewModel DetailCurrentZrClicked { get; set; }

        ZrEnfantViewModel DetailCurrentChildClicked { get; set; }

        IDelegateCommand DetailZrItemClickedCommand { get; }

        ObservableCollection<HomeZRViewModel> HomeZrCollection { get; }

        ObservableCollection<ItemZRViewModel> SelfZrCollection { get; }

        ObservableCollection<ZrEnfantViewModel> ZrEnfantCollection { get; }

        Task LoadZRInformations();

        string UMealURL { get; set; }
    }
}
