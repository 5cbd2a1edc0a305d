/*
 * A concrete FluidityZoneTypeViewModel in the item view model namespace, adding no members.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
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
