/*
 * Concrete, empty subclass making the abstract retrait point wrapper instantiable.
 */
namespace SolvoVio.Common.ViewModels
{
    public class ZoneRestaurationRetraitPointItemViewModel : ZoneRestaurationRetraitPointItemViewModelBase
    {
    }
}
