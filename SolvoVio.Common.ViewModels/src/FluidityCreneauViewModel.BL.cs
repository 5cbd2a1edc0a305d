/*
 * The concrete view model for FluidityCreneau; it inherits all of its behaviour and adds nothing.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public class FluidityCreneauViewModel : FluidityCreneauViewModelBase
  {
    #region constructor
    public FluidityCreneauViewModel()
    {
    }
    #endregion
  }
}
