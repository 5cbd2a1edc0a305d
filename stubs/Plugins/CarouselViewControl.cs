// Stands in for the CarouselView.FormsPlugin package, which no registry here serves. Two views
// import its namespace and use nothing from it; its control is declared so that the namespace exists.
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
    public class CarouselViewControl : View
    {
    }
}
