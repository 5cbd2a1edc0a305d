/*
 * Instantiable subclass of FormuleSimpleComposanteViewModelBase that declares no members of its
 * own.
 */
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
	public class FormuleSimpleComposanteViewModel : FormuleSimpleComposanteViewModelBase
    {
        public FormuleSimpleComposanteViewModel()
		{
		}
    }
}
