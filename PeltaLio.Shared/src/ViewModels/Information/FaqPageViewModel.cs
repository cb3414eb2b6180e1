namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// Faq view model class for app faq page.
    /// </summary>
    public class FaqPageViewModel : FaqViewModel
    {
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="FaqPageViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="languageProvider">Language provider.</param>
        /// <param name="session">session.</param>
        public FaqPageViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session)
            : base(navigator, session)
        {
            _languageProvider = languageProvider;
            // Only the page variant sets a title. The dialog variant keeps whatever the base class
            // sets.
            PageTitle = _languageProvider["FaqPageTitle"];
        }
    }
}
