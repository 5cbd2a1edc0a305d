namespace SolvoVio.Common.ViewModels
{
    public class RepasSoirItemViewModel : RepasSoirItemViewModelBase
    {
    }
}
