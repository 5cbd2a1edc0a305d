using System.Linq;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Stack with a header (HeaderTitle) over its children; tapping the header hides or shows the
    /// children.
    /// </summary>
    public class ExpanderStack : StackLayout
    {
        public static readonly BindableProperty HeaderTitleProperty = BindableProperty.Create(nameof(HeaderTitle), typeof(string), typeof(ExpanderStack), null, propertyChanged: (d, o, n) => (d as ExpanderStack)._Header.Text = (string)n);

        private readonly Label _Header;
        private readonly ContentView _HeaderRow;
        private bool _IsExpanded = true;

        public ExpanderStack()
        {
            _Header = new Label { FontAttributes = FontAttributes.Bold };
            _HeaderRow = new ContentView { Content = _Header };
            _HeaderRow.GestureRecognizers.Add(new TapGestureRecognizer(v => Toggle()));
            Children.Add(_HeaderRow);
        }

        public string HeaderTitle
        {
            get { return (string)GetValue(HeaderTitleProperty); }
            set { SetValue(HeaderTitleProperty, value); }
        }

        private void Toggle()
        {
            _IsExpanded = !_IsExpanded;
            foreach (var i_Child in Children.Where(c => c != _HeaderRow))
            {
                i_Child.IsVisible = _IsExpanded;
            }
        }
    }
}
