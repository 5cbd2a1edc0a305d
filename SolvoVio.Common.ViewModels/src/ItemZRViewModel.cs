using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  /// <summary>
  /// Concrete view model in the ViewModels namespace; all members come from ItemZRViewModelBase.
  /// </summary>
  public class ItemZRViewModel
    : ItemZRViewModelBase
  {

    /// <summary>
    /// Initializes an empty instance of <see cref="ItemZRViewModel"/>.
    /// </summary>
    public ItemZRViewModel()
    {
    }

  }
}
