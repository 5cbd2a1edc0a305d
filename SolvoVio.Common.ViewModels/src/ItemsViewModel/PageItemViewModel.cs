/*
 * Concrete page item view model that adds no members of its own to its base.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	public class PageItemViewModel : PageItemViewModelBase
	{
		#region Constructor
		public PageItemViewModel() : base()
		{
		}
		#endregion
	}
}
