/*
 * The concrete view model for a Date model; all of its behaviour comes from
 * DateMenusViewModelBase.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
  public class DateMenusViewModel : DateMenusViewModelBase
  {
    #region constructor
    public DateMenusViewModel()
    {
    }
    #endregion

  }
}
