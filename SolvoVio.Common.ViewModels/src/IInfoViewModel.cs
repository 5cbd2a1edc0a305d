using System.Collections.ObjectModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the information carousel overlay.
    /// </summary>
    public interface IInfoViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Slides of the carousel, filled by PrepareVM.
        /// </summary>
        ObservableCollection<ItemInfoViewModel> ItemsCarousel { get; }
        /// <summary>
        /// Theme used for the information view.
        /// </summary>
        string ThemeInfo { get; }
        /// <summary>
        /// Hides the view by clearing IsVisibleView.
        /// </summary>
        IDelegateCommand CloseCommand { get; }
        /// <summary>
        /// Property to know if InfoView is shown or not
        /// </summary>
        bool IsVisibleView { get; set; }
        /// <summary>
        /// Fills ItemsCarousel before the view is shown.
        /// </summary>
        void PrepareVM();

    }
}
