/*
 * Gives the abstract item view model base a concrete, instantiable type with no added members.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;    



    

    

    public class AutreZRItemViewModel 
        : AutreZRItemViewModelBase
    {
    }
}
