using Mivetia;
using SolvoVio.Common;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Vue modèle de la classe de modèle <see cref="Page" />.
	/// </summary>
	public class PageItemViewModel : PageItemViewModelBase
	{
		#region Constructor
		/// <summary>
		/// Adds nothing to PageItemViewModelBase; it only exposes a public constructor.
		/// </summary>
		public PageItemViewModel() : base()
		{
		}
		#endregion
	}
}
