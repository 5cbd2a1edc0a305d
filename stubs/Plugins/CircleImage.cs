// Stands in for ImageCircle's CircleImage (ImageCircle.Forms.Plugin), which no registry here
// serves: an Image with a border thickness, drawn as a plain image.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(int), typeof(CircleImage), 0);

        public int BorderThickness
        {
            get { return (int)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
    }
}

namespace ImageCircle.Plugin.Abstractions
{
    /// <summary>The same image under the plugin's older namespace, which two views still import.</summary>
    public class CircleImage : ImageCircle.Forms.Plugin.Abstractions.CircleImage
    {
    }
}
