/*
 * Concrete page map item view model that adds no members of its own to its base.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	public class PageMapItemViewModel : PageMapItemViewModelBase
	{
		#region Constructor
		public PageMapItemViewModel() : base()
		{
		}
		#endregion
	}
}
