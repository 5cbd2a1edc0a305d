/*
 * Declares a news feed contract: a list of feed items with a selected item and index, like and
 * dislike commands with their removals, detail commands, a completion flag, and separate loaders
 * for home and history news.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public interface IInfosLogicViewModel : IViewModel, IObservableObject
    {
        IDelegateCommand AddDislikeNewsCommand { get; }
        IDelegateCommand AddLikeNewsCommand { get; }
        IDelegateCommand DetailNewsCommand { get; }
        IDelegateCommand SelectedTypeInfoCommand { get; }
        /// <summary>
        /// Indique si le chargement de la liste des infos est teminée
        /// </summary>
        bool EndTraitement { get; set; }

        ObservableCollection<FluxInfoViewModel> ListInfoFlux { get; }
        IDelegateCommand RemoveDislikeNewsCommand { get; }
        IDelegateCommand RemoveLikeNewsCommand { get; }
        FluxInfoViewModel SelectedNews { get; set; }

        int SelectedNewsIndex { get; set; }
        IDelegateCommand ShowNewsDetailsCommand { get; }
        /// <summary>
        /// Both loaders return only a bool, so the news items are never the return value.
        /// </summary>
        Task<bool> LoadNewsHome();
        Task<bool> LoadNewsHistorique();
    }
}
