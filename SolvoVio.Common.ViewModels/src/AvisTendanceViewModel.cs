/*
 * Instantiable form of AvisTendanceViewModelBase; it adds only a public parameterless constructor.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using Mivetia.ExceptionManagement;
    
    public class AvisTendanceViewModel : AvisTendanceViewModelBase
    {
        public AvisTendanceViewModel() : base()
        {
        }
    }
}
