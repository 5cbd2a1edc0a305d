/*
 * Sets up a page with the shared BackGroundImage dynamic resource and a back button that closes
 * the page through the interaction service by its runtime type name.
 */
using System;
using Mivetia;
using Mivetia.Controls;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Navigation;
using Xamarin.Forms;
using Xamarin;


namespace SolvoVio.Common.Views
{
    public partial class MoneWebView : ContentPage, IMoneWebView
    {
        public MoneWebView()
        {
            InitializeComponent();
            // A dynamic resource is looked up by key, so the background follows later changes to
            // that entry in the resource dictionaries.
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += (s, e) =>
            {
                Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name);
            };

            var label = new Label();
            var formattedString = new FormattedString();

            formattedString.Spans.Add(new Span { Text = "Red, ", ForegroundColor=Color.Red, FontSize=20,FontAttributes = FontAttributes.Italic});
            formattedString.Spans.Add(new Span { Text = " blue, ", ForegroundColor = Color.Blue, FontSize = 32 });
            formattedString.Spans.Add(new Span { Text = " and green!", ForegroundColor = Color.Green, FontSize = 12 });

            label.FormattedText = formattedString;
       }
    }
}
