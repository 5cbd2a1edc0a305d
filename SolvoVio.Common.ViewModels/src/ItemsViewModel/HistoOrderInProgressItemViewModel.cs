/*
 * Adds no members to HistoOrderInProgressItemViewModelBase; it is declared separately in the
 * ItemsViewModel namespace.
 */
using Mivetia;
using Mivetia.DAS;

#region USINGS
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
#endregion

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
	public class HistoOrderInProgressItemViewModel : HistoOrderInProgressItemViewModelBase
	{	
	    
	}
}
