using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Detail of one order, like CommandHistoryDetailView: the order is SelectedCommandeInHisto of
    /// the order history view model given as context.
    /// </summary>
    public partial class MesCommandsItemDetailView : ContentPage, IMesCommandsItemDetailView
    {
        public MesCommandsItemDetailView()
        {
            InitializeComponent();
            this.SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += (s, e) => Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name, false);
        }
    }
}
