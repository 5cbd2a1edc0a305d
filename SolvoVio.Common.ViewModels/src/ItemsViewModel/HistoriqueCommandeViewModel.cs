/*
 * Concrete subclass of HistoriqueCommandeViewModelBase with no members, declared in the
 * ItemsViewModel namespace.
 */
using Mivetia;
using Mivetia.DAS;

#region USINGS
using SolvoVio.Common.Models;
#endregion

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	public class HistoriqueCommandeViewModel : HistoriqueCommandeViewModelBase
	{	
	    
	}
}
