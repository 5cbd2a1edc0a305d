/*
 * Shows a service page whose carousel displays the view model's ImageList as full-size images. On
 * iOS the carousel declared in XAML is removed from its stack during construction and replaced by
 * one built in code, bound to ImageList and Theme. The back and second burger buttons work as on
 * the reservation page: they close the page by its type name or open the home view model's menu,
 * and that menu is removed when the page disappears.
 */
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class ServiceView : IServiceView
    {

        public ServiceView()
        {
            InitializeComponent();

            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;

                //We remove the Xam carousel
				if(Device.OS == TargetPlatform.iOS)
				{
					// Only iOS takes this path; other platforms keep the XAML carousel zrCarousel
					// unchanged.
					carouselStack.Children.Remove(zrCarousel);
					//And we dynamically create the carousel again
					BuildCarousel();
				}
        }

		public void BuildCarousel()
		{
			Carousel carousel = new Carousel()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ItemTemplate = new DataTemplate(() =>
				{
					//Create grid that holds the image
					var entie = new Grid()
					{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.FillAndExpand,
						RowSpacing = 0,
						Padding = 0,
						RowDefinitions =
						{
							new RowDefinition {Height = GridLength.Star}
						},
					};

					//Create image object, and specify where the content is going to be located within the grid
					var image = new Image
					{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.FillAndExpand,
						Aspect = Aspect.AspectFill,
					};	
					// The path "." binds Source to the item itself, so each ImageList entry must
					// be usable as an image source.
					image.SetBinding(Image.SourceProperty, ".");
					Grid.SetRow(image, 0);
					//Add the image to the grid
					entie.Children.Add(image);
					
					// Each item is a one-row grid whose star row fills the cell, holding the image
					// cropped to fill by AspectFill.
					return entie;
				})
			};
			// Both bindings resolve against the page's binding context; the carousel is then
			// appended after whatever children remain in carouselStack.
			carousel.SetBinding(Carousel.ItemsSourceProperty, "ImageList");
			carousel.SetBinding(Carousel.ThemeParameterProperty, "Theme");
			//Add carousel to screen
			carouselStack.Children.Add(carousel);
		}

        void backButton_Clicked(object sender, System.EventArgs e)
        {
            Framework.Services.InteractionService().Close(GetType().Name, false);
        }

        void secondBurgerButton_Clicked(object sender, System.EventArgs e)
        {
            var vm = Framework.Services.Container().Resolve<IHomeViewModel>();
			Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Called unconditionally, so the menu registered for this page is removed on every
            // disappearance.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }
}
