/*
 * Concrete ItemInfoViewModel over ItemInfoViewModelBase, adding nothing to the inherited
 * properties.
 */
using SolvoVio.Common.Models;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Services;

using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.ViewModels
{
    public class ItemInfoViewModel : ItemInfoViewModelBase
    {

    }
}
