/*
 * Declares an empty CommandeViewModel in ItemsViewModel that inherits all of
 * CommandeViewModelBase.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	public class CommandeViewModel : CommandeViewModelBase
	{
	}
}
