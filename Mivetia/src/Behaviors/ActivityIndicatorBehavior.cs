using System;
using Xamarin.Forms;

namespace Mivetia.Behaviors
{
    /// <summary>
    /// Lays a busy overlay over the whole grid while its binding context reports IsWorking: a
    /// running activity indicator and, when set, the Label text under it.
    /// </summary>
    public class ActivityIndicatorBehavior : Behavior<Grid>
    {
        Grid _Overlay;

        public string Label { get; set; }

        protected override void OnAttachedTo(Grid bindable)
        {
            base.OnAttachedTo(bindable);

            var l_Indicator = new ActivityIndicator { Color = Color.White, HorizontalOptions = LayoutOptions.Center };
            l_Indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsWorking") { FallbackValue = false });

            var l_Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Children = { l_Indicator }
            };
            if (!string.IsNullOrEmpty(Label))
            {
                l_Content.Children.Add(new Xamarin.Forms.Label { Text = Label, TextColor = Color.White, HorizontalTextAlignment = TextAlignment.Center });
            }

            _Overlay = new Grid
            {
                BackgroundColor = new Color(0, 0, 0, 0.5),
                IsVisible = false,
                Children = { l_Content }
            };
            // Without an IsWorking on the context the overlay stays hidden.
            _Overlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsWorking") { FallbackValue = false });

            Grid.SetRowSpan(_Overlay, Math.Max(1, bindable.RowDefinitions.Count));
            Grid.SetColumnSpan(_Overlay, Math.Max(1, bindable.ColumnDefinitions.Count));
            bindable.Children.Add(_Overlay);
        }

        protected override void OnDetachingFrom(Grid bindable)
        {
            bindable.Children.Remove(_Overlay);
            _Overlay = null;

            base.OnDetachingFrom(bindable);
        }
    }
}
