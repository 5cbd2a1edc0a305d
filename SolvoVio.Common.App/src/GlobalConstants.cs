/*
 * String constants for the app: names that OnStart assigns to AppName for each theme, along with
 * other named values such as a configuration hash key.
 */
namespace SolvoVio.Common
{
    public class GlobalConstants
    {
        public const string SolvoVio = "solvovio";
        public const string SolvoVio360 = "My360";
        public const string Inspirations = "MyInspirations";
        public const string SoHappy = "SoHappy";
        public const string InspirationMivetia = "SolvoVioInspirations";
        public const string Score = "MyScore";

        public const string ConfigHashKey = "CONFIG_HASH_KEY_PLACEHOLDER";
        public const string SolvoVioConst = "solvoVio";
    }
}
