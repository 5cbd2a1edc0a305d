/*
 * Declares an evening meal ordering contract that starts from a restaurant zone through
 * PrepareOrderVM. It exposes meal and recipe component lists, a count of ordered items, and the
 * selected date and recipe. It also offers async calls to order, to show recipe details and to
 * move between a first and a second page.
 */
using System.Runtime.CompilerServices;
using Mivetia;
using SolvoVio.Common.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public interface IDinnerOrderViewModel : IViewModel, IObservableObject
    {
        IDelegateCommand ShowInfosCommand { get; }
        IDelegateCommand FinalizeMyOrderCommand { get; }
        ObservableCollection<ComposanteRecetteViewModel> ListComposantesRecettes { get; }
        ObservableCollection<RepasSoirItemViewModel> ListRepasSoir { get; }
        int NumberOfOrderedItems { get; set; }
        OrderDatesViewModel SelectedDate { get; set; }
        RecetteViewModel SelectedRecette { get; set; }
        IInfoViewModel InfoVM { get; set; }
        HomeZRViewModel SelectedZr { get; set; }
        bool NoRepas { get; set; }
        bool IsCaseNoCompeletePageRepas { get; set; }
        Task<bool> PrepareOrderVM(HomeZRViewModel selectedZR);
        Task GetInfoRecetteClick(string recetteId);
        /// <summary>
        /// Both order calls take a recipe id and a quantity; the second one is the variant used on
        /// the second page.
        /// </summary>
        Task RecetteOrderByIdClick(string recetteId, int numberOfOrders);
        Task<int> PrepareCompleteCommandPage ();
        Task RecetteOrderByIdClickForSecondPage(string recetteId, int numberOfOrders);
        Task BackBtnClick();
        bool UpdateAfterDelete { get; set; }


        Task UpdateDataOfSecondPage();
        bool IsFromFirstPage { get; set; }
    }
}
