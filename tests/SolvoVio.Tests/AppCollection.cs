using Xunit;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Every test runs in this one collection: the tests share one Xamarin.Forms process, so they
    /// must not run in parallel.
    /// </summary>
    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection
    {
    }
}
