using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// One news item as a web page; its context is the FluxInfoViewModel opened, whose LinkUrl is
    /// set just before.
    /// </summary>
    public partial class ActualitiesView : ContentPage, IActualitiesView
    {
        public ActualitiesView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name);
        }
    }
}
