/*
 * Declares a derived view model that adds nothing to CampaignPreferencesItemViewModelBase.
 */
namespace SolvoVio.Common.ViewModels
{
    public class CampaignPreferencesItemViewModel : CampaignPreferencesItemViewModelBase
    {
    }
}
