/*
 * Exposes a settable header and details text pair for binding.
 */
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public interface IStartInfoViewModel : IViewModel, IObservableObject
    {
        string Header { get; set; }

        string Details { get; set; }
    }
}
