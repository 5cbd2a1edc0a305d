/*
 * Concrete user view model adding no members to UserViewModelBase.
 */
using Mivetia;
using SolvoVio.Common.Models;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels
{
    public class UserViewModel : UserViewModelBase
    {
    }
}
