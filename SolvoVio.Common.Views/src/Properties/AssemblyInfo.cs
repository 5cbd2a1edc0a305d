using Xamarin.Forms.Xaml;

// The pages' XAML is compiled at build time (XamlC), so a XAML fault shows in the build.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
