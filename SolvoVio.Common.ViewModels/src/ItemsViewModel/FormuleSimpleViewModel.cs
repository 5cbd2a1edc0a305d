/*
 * Instantiable FormuleSimpleViewModelBase subclass in the ItemsViewModel namespace; its
 * constructor does nothing.
 */
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class FormuleSimpleViewModel : FormuleSimpleViewModelBase
    {
        public FormuleSimpleViewModel()
        {
        }
    }
}
