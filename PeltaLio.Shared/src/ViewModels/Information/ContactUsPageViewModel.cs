namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Language;


    /// <summary>
    /// Contact us view model class for in app Page.
    /// </summary>
    public class ContactUsPageViewModel : ContactUsViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IConfigurationProvider _configurationProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactUsPageViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="languageProvider">Language provider.</param>
        /// <param name="session">session.</param>
        /// <param name="configurationProvider">Configuration Provider</param>
        public ContactUsPageViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session, IConfigurationProvider configurationProvider)
            : base(navigator, session, languageProvider)
        {
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["ContactAndSupport_PageTitle"];
            // The command is bound to an empty handler, so in this variant it does nothing.
            NavigateToCommand = CreateCommand(OpenAppointmentPage);
            _configurationProvider = configurationProvider;
        }

        /// <summary>
        /// Gets a value indicating whether app feedback is visible.
        /// </summary>
        public bool IsAppFeedbackVisible
        {
            get
            {
                // Visibility follows the ContactUs feature flag, checked again each time the
                // property is read.
                return _configurationProvider.IsFeatureAvailable(Feature.ContactUs);
            }
        }

        private void OpenAppointmentPage()
        {
        }
    }
}
