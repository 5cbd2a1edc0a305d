/*
 * Builds a white popup panel, entirely in code, for changing the stock of the selected article.
 * Every label, the two-digit numeric entry and the button get their values through bindings to the
 * inherited BindingContext, so this view holds no state of its own. Typed digits flow into
 * TypedNumber, and the button runs UpdateStockCommand against that context.
 */
namespace Mivetia.ContentViews
{
    using Xamarin.Forms;
    using Mivetia.Controls;

    /// <summary>
    /// Content view to modify the stock of the selected material
    /// </summary>
    public class ModifierStockContentView : ContentView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mivetia.ContentViews.ModifierStockContentView"/> class.
        /// </summary>
        public ModifierStockContentView()
        {
            // The view fills its parent, with 20 units of horizontal padding on each side and none
            // above or below.
            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.Padding = new Thickness(20,0);

            var titlePopin = new Label();
            // Styles are looked up by resource key at runtime and reapplied if the resource
            // changes. If the key is absent, no style is applied.
            titlePopin.SetDynamicResource(VisualElement.StyleProperty, "TitlePopinStyle");
            titlePopin.SetBinding(Label.TextProperty, "HeadTitleStockLabel");

            var desigPopin = new Label();
            desigPopin.SetDynamicResource(VisualElement.StyleProperty, "PopinContentTextStyle");
            // This dotted path goes through StockArticleSelected, so the label updates whenever
            // the selected article changes.
            desigPopin.SetBinding(Label.TextProperty, "StockArticleSelected.LibelleCommercial");

            var techPopin = new Label();
            techPopin.SetDynamicResource(VisualElement.StyleProperty, "PopinContentTextStyle");
            techPopin.SetBinding(Label.TextProperty, "StockArticleSelected.LibelleTechnique");

            var labelMaterial = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 5,
                Children ={desigPopin,techPopin}
            };

            // The numeric keyboard plus MaxLength 2 caps the input at two characters, for example
            // "99". The placeholder shows those two slots.
            var stockEntry = new CustomEntry
            {                
                TextColor = Color.Black,
                Placeholder = "_ _",
                PlaceholderColor = Color.Black,
                Keyboard = Keyboard.Numeric,
                Font = Font.SystemFontOfSize(70),
                FontSize = 70,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Center,
                StyleId="StockEntry",
                MaxLength = 2,
            };
            // Entry.Text binds two-way by default, so each edit is pushed into TypedNumber.
            stockEntry.SetBinding(Entry.TextProperty, "TypedNumber");
            // The attached action is invoked on every TextChanged event of the entry.
            EventTrigger triggerstock = new EventTrigger();
            triggerstock.Event = "TextChanged";
            triggerstock.Actions.Add(new Mivetia.Actions.TextLengthValidation());
            stockEntry.Triggers.Add(triggerstock);

            var stackStockEntry = new StackLayout
            {
                Padding = new Thickness(0,20,0,40),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = {stockEntry}
            };

            var addRemoveStock = new RoundedButton
            {
                
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            addRemoveStock.SetDynamicResource(RoundedButton.StyleProperty, "RoundedButtonStyle".ToString());
            addRemoveStock.SetBinding(Button.TextProperty, "ButtonAddRemoveStockText");
            // The button's enabled state follows the bound command's CanExecute.
            addRemoveStock.SetBinding(Button.CommandProperty, "UpdateStockCommand");

            StackLayout addRemoveStackButtonView = new StackLayout
            {
                Padding = new Thickness(60, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children ={ addRemoveStock },
            };

            // The child order sets the vertical order. Device.OnPlatform takes values for iOS,
            // Android and Windows Phone, giving a top padding of 10, 10 and 20.
            var popupStock = new StackLayout
            { 
               Padding = new Thickness(10, Device.OnPlatform(10,10,20), 10, 20),
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 15,
                Children ={ titlePopin,labelMaterial,stockEntry,addRemoveStackButtonView},
            };

            // Content view
            this.Content = popupStock;            
        }
    }
}
