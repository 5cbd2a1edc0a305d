using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Status icon: shows DisplayCompletionImage, at full opacity when CorrectStatus is set and
    /// dimmed otherwise.
    /// </summary>
    public class StatusView : ContentView
    {
        public static readonly BindableProperty DisplayCompletionImageProperty = BindableProperty.Create(nameof(DisplayCompletionImage), typeof(ImageSource), typeof(StatusView), null, propertyChanged: (d, o, n) => (d as StatusView)._Image.Source = (ImageSource)n);

        public static readonly BindableProperty CorrectStatusProperty = BindableProperty.Create(nameof(CorrectStatus), typeof(bool), typeof(StatusView), true, propertyChanged: (d, o, n) => (d as StatusView)._Image.Opacity = (bool)n ? 1.0 : 0.5);

        private readonly Image _Image;

        public StatusView()
        {
            _Image = new Image { Aspect = Aspect.AspectFit };
            Content = _Image;
        }

        public ImageSource DisplayCompletionImage
        {
            get { return (ImageSource)GetValue(DisplayCompletionImageProperty); }
            set { SetValue(DisplayCompletionImageProperty, value); }
        }

        public bool CorrectStatus
        {
            get { return (bool)GetValue(CorrectStatusProperty); }
            set { SetValue(CorrectStatusProperty, value); }
        }
    }
}
