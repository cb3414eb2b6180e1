namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// AboutUs view model class for in app Page.
    /// </summary>
    public class AboutUsPageViewModel : AboutUsViewModel
    {
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutUsPageViewModel"/> class
        /// </summary>
        /// <param name="navigator">navigation provider</param>
        /// <param name="languageProvider">Language provider</param>
        /// <param name="session">session</param>
        public AboutUsPageViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session)
            : base(navigator, session)
        {
            _languageProvider = languageProvider;
            // Only the page variant sets a title. The dialog variant leaves PageTitle as the base
            // class sets it.
            PageTitle = _languageProvider["AboutUsPageTitle"];
        }
    }
}
