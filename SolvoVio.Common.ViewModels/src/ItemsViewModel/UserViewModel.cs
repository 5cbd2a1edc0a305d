using Mivetia;
using Plugin.Permissions.Abstractions;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services.ItemsServices;


namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	/// <summary>
	/// Voir la classe parente afin de voir les modifications faites dans le concepteur
	/// </summary>
	public class UserViewModel : UserViewModelBase
	{
	}
}
