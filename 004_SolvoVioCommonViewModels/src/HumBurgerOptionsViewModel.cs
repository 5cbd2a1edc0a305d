using System.Collections.Async;
using SolvoVio.Common.Models;
using SolvoVio.Common.BLServices;
using SolvoVio.Common.DAOServices.Choices;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Concrete menu entry view model; extend it here.
    /// </summary>
    public class HumBurgerOptionsViewModel : HumBurgerOptionsViewModelBase
    {

    }
}
