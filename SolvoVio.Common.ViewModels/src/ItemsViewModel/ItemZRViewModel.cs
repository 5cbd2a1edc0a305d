using Mivetia;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
  /// <summary>
  /// Concrete view model in the ItemsViewModel namespace; all members come from
  /// ItemZRViewModelBase.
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
