/*
 * A concrete FluidityCreneauViewModel in the item view model namespace, adding no members.
 */
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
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
