namespace PeltaLio.Shared.Helpers
{
    /// <summary>
    /// A platform culture name such as "en-ES"; LanguageCode is the part before the first dash.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString) => LanguageCode = platformCultureString.Split('-')[0];

        public string LanguageCode { get; }
    }
}
