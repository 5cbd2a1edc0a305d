using Mivetia.Themes;
using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// Intégration du framework avec Xamarin.Forms.
    /// </summary>
    public static class FrameworkXamarinForms
    {
        /// <summary>
        /// Registers the Xamarin.Forms services: the interaction service (one instance, resolvable
        /// as IInteractionService and as NavigationPageInteractionService) and the theme service.
        /// Registrations made before are kept.
        /// </summary>
        public static void Initialize()
        {
            var l_Container = Framework.Services.Container();

            var l_InteractionService = new SingletonInstanceManager();
            l_Container.Register<IInteractionService, NavigationPageInteractionService>(l_InteractionService, RegisterBehavior.RegisterOrReplace);
            l_Container.Register<NavigationPageInteractionService, NavigationPageInteractionService>(l_InteractionService, RegisterBehavior.RegisterOrReplace);

            var l_ThemeService = new SingletonInstanceManager();
            l_Container.Register<IThemeService, ThemeService>(l_ThemeService, RegisterBehavior.RegisterOrReplace);
            l_Container.Register<IThemeServiceXamarin, ThemeService>(l_ThemeService, RegisterBehavior.RegisterOrReplace);
        }
    }

    /// <summary>
    /// Gestes tactiles de la plateforme sur une vue.
    /// </summary>
    public interface IGestureService
    {
        /// <summary>
        /// Branche la détection des gestes de la plateforme sur la vue.
        /// </summary>
        void Hook(View p_View);
    }
}
