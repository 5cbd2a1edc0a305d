using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  /// <summary>
  /// Concrete menu label view model; SetDateMenusEncapsulation returns instances of this type for
  /// chaining.
  /// </summary>
  public class MenuLabelItemViewModel
    : MenuLabelItemViewModelBase
  {

    /// <summary>
    /// Initializes an empty instance of <see cref="MenuLabelItemViewModel"/>.
    /// </summary>
    public MenuLabelItemViewModel()
    {
    }

  }
}
