using Mivetia;
using SolvoVio.Common;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Vue modèle de la classe de modèle <see cref="PageMap" />.
	/// </summary>
	public class PageMapItemViewModel : PageMapItemViewModelBase
	{
		#region Constructor
		/// <summary>
		/// Has the same name as the class in the ItemsViewModel namespace, which is the type
		/// SetPageMapEncapsulation returns. Files that import both namespaces must qualify the
		/// name.
		/// </summary>
		public PageMapItemViewModel() : base()
		{
		}
		#endregion
	}
}
