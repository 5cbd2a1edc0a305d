/*
 * Concrete, empty subclass returned by the base's chaining Company setter.
 */
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
public class SocieteViewModel : SocieteViewModelBase
{
}
}
