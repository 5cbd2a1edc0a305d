using SolvoVio.Common.Models;
using SolvoVio.Common.Services.ItemsServices;
using SolvoVio.Common.Services.BusinessServices;

namespace SolvoVio.Common.ViewModels
{
/// <summary>
/// Concrete type returned by SetSocieteViewModelEncapsulation. It adds nothing to the base.
/// </summary>
public class SocieteViewModel : SocieteViewModelBase
{
}
}
