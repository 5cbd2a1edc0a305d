using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views.Helper
{
    /// <summary>
    /// Page helpers shared by the views. Not the view models' ToolsBox, which maps theme names.
    /// </summary>
    public static class ToolBox
    {
        /// <summary>
        /// Shows or hides a busy overlay over the whole page grid. The overlay is built on the first
        /// show and handed back through p_ActivityMonitorGrid, so the caller keeps it and passes it
        /// again to hide it. Hiding with a null grid does nothing.
        /// </summary>
        public static void ShowActivityMonitorOnView(Grid p_PageGrid, ref Grid p_ActivityMonitorGrid, bool p_IsBusy, double p_Opacity)
        {
            if (p_IsBusy)
            {
                if (p_ActivityMonitorGrid == null)
                {
                    p_ActivityMonitorGrid = new Grid
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Black.MultiplyAlpha(p_Opacity),
                        Children =
                        {
                            new ActivityIndicator
                            {
                                IsRunning = true,
                                Color = Color.White,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center
                            }
                        }
                    };
                }

                // The overlay covers every row and column the page grid has.
                if (p_ActivityMonitorGrid.Parent == null)
                {
                    Grid.SetRowSpan(p_ActivityMonitorGrid, p_PageGrid.RowDefinitions.Count > 0 ? p_PageGrid.RowDefinitions.Count : 1);
                    Grid.SetColumnSpan(p_ActivityMonitorGrid, p_PageGrid.ColumnDefinitions.Count > 0 ? p_PageGrid.ColumnDefinitions.Count : 1);
                    p_PageGrid.Children.Add(p_ActivityMonitorGrid);
                }
            }
            else if (p_ActivityMonitorGrid != null)
            {
                p_PageGrid.Children.Remove(p_ActivityMonitorGrid);
            }
        }

        /// <summary>
        /// The child pages list cities, schools, menu types, restaurants and diners, while the
        /// child keeps only their ids: the picked item gives its id to the child, whose view model
        /// then reloads the lists that depend on it. No item (a list being reloaded) changes
        /// nothing.
        /// </summary>
        public static void SetEnfantChoice(IEnfantViewModel p_Enfant, object p_Item)
        {
            if (p_Enfant == null)
            {
                return;
            }

            switch (p_Item)
            {
                case VilleViewModel l_Ville:
                    p_Enfant.VilleId = l_Ville.Id;
                    break;
                case EtablissementViewModel l_Etablissement:
                    p_Enfant.EtablissementId = l_Etablissement.Id;
                    break;
                case TypeMenuViewModel l_TypeMenu:
                    p_Enfant.TypeMenuId = l_TypeMenu.Id;
                    break;
                case ItemZRViewModel l_ZoneRestauration:
                    p_Enfant.ZoneRestaurationId = l_ZoneRestauration.Id;
                    break;
                case ConviveViewModel l_Convive:
                    p_Enfant.ConviveId = l_Convive.Id;
                    break;
            }
        }
    }
}
