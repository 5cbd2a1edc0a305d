/*
 * Declares an empty CommandeViewModel that takes all its behaviour from CommandeViewModelBase.
 */
namespace SolvoVio.Common.ViewModels
{
	public class CommandeViewModel : CommandeViewModelBase
	{
	}
}
