/*
 * A concrete subclass of AutreZRItemViewModelBase with an empty constructor and no members.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
  public class AutreZRItemViewModel : AutreZRItemViewModelBase
  {
    public AutreZRItemViewModel()
    {

    }
  }
}
