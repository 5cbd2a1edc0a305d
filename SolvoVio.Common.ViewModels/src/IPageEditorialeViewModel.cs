using Mivetia;
using System.Collections.ObjectModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for editorial pages organised as a tree of parent and child pages.
    /// </summary>
    public interface IPageEditorialeViewModel
    {
        /// <summary>
        /// Opens the details of SelectedPage.
        /// </summary>
        IDelegateCommand DetailsPageCommand { get; }
        ObservableCollection<PageItemViewModel> ListPages { get; set; }
        PageItemViewModel SelectedPage { get; set; }
        /// <summary>
        /// Editorial page opened from the home page.
        /// </summary>
        PageItemViewModel SelectedPageHome { get; set; }

        /// <summary>
        /// Method to load child pages of a specified (pageId) page
        /// </summary>
        /// <param name="pageId">Parent page id</param>
        /// <returns></returns>
        bool LoadChildsPage(int pageId);

    }
}
