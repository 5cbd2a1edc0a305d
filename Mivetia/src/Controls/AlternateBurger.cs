using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Side menu whose content is built from ItemTemplate and takes the menu's binding context.
    /// </summary>
    public class AlternateBurger : ContentView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(AlternateBurger), null, propertyChanged: (d, o, n) => (d as AlternateBurger).Content = (n as DataTemplate)?.CreateContent() as View);

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
    }
}
