/*
 * Concrete type that SetFormuleSimpleEncapsulation returns by casting the base instance with "as".
 */
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
	public class FormuleSimpleViewModel : FormuleSimpleViewModelBase
    {
        public FormuleSimpleViewModel()
		{
		}
    }
}
