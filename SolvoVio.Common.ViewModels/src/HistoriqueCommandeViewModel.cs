/*
 * A concrete form of HistoriqueCommandeViewModelBase with no members, and the type returned by
 * SetHistoriqueCommandeEncapsulation.
 */
using Mivetia;
using Mivetia.DAS;

#region USINGS
using SolvoVio.Common.Models;
#endregion

namespace SolvoVio.Common.ViewModels
{
	public class HistoriqueCommandeViewModel : HistoriqueCommandeViewModelBase
	{	
	    
	}
}
