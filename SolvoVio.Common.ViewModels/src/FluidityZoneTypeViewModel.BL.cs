/*
 * The concrete view model for FluidityZoneType; it inherits all of its behaviour and adds nothing.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public class FluidityZoneTypeViewModel : FluidityZoneTypeViewModelBase
  {
    #region constructor
    public FluidityZoneTypeViewModel()
    {
    }
    #endregion
  }
}
