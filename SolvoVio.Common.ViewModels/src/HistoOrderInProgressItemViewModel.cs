/*
 * Adds no members to HistoOrderInProgressItemViewModelBase, inheriting all its behaviour from it.
 */
using Mivetia;
using Mivetia.DAS;

#region USINGS
using SolvoVio.Common.Models;
#endregion

namespace SolvoVio.Common.ViewModels
{
	public class HistoOrderInProgressItemViewModel : HistoOrderInProgressItemViewModelBase
	{	
	    
	}
}
