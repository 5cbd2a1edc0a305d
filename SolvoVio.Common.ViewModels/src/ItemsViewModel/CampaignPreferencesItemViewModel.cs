/*
 * Declares a second derived view model with the same class name, in a nested namespace.
 */
namespace SolvoVio.Common.ViewModels.ItemsViewModel
{
    public class CampaignPreferencesItemViewModel : CampaignPreferencesItemViewModelBase
    {
    }
}
