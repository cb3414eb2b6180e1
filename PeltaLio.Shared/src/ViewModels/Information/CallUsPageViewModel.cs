/*
 * Backs the call-us page. The constructor reads the page title and the unenroll phone number from
 * providers and records a page-load analytics state unless the login call-us state is already
 * current. PhoneCommand dials whatever number the view binds as its parameter by opening a tel:
 * URI through the navigation provider.
 */
namespace PeltaLio.Shared.ViewModels.Information
{
    using System.Windows.Input;
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// Call us view model class.
    /// </summary>
    public class CallUsPageViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private string _unenrollOnlineAccessPhone;

        /// <summary>
        /// Initializes a new instance of the <see cref="CallUsPageViewModel"/> class.
        /// </summary>
        /// <param name="session">Session.</param>
        /// <param name="navigationProvider">Navigation provider.</param>
        /// <param name="languageProvider">Language provider.</param>
        /// <param name="appSettingsProvider">AppSettings provider.</param>
        public CallUsPageViewModel(ISession session, INavigationProvider navigationProvider, ILanguageProvider languageProvider, IAppSettingsProvider appSettingsProvider)
            : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _appSettingsProvider = appSettingsProvider;
            PageTitle = _languageProvider["CallUs_PageTitle"];
            PhoneCommand = CreateRelayCommand<string>(Call);
            // The null-conditional leaves the number null when no settings provider was injected.
            UnenrollOnlineAccessPhone = _appSettingsProvider?.GetSetting<string>(AppSettingName.UnenrollOnlineAccessPhone);

            // CurrentPage?.Equals(...) != true is true both when CurrentPage is null and when it
            // names another page, so tracking is skipped only when "mob|login|call us" is already
            // current.
            if(AnalyticsServiceProvider.CurrentPage?.Equals("mob|login|call us") != true)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|help and resources|call us", string.Empty);
            }
        }

        /// <summary>
        /// Gets the phone command
        /// </summary>
        public ICommand PhoneCommand { get; private set; }

        /// <summary>
        /// Gets or sets "Unenroll from Online Access" phone number
        /// </summary>
        public string UnenrollOnlineAccessPhone 
        {
            get
            {
                return _unenrollOnlineAccessPhone;
            }
            set
            {
                SetProperty(ref _unenrollOnlineAccessPhone, value, nameof(UnenrollOnlineAccessPhone));
            }
        }

        private void Call(string selectedOption)
        {
            // The command parameter is appended unchanged, so a parameter of 5550100 opens
            // "tel:5550100"; nothing here formats or validates it.
            _navigationProvider.OpenUri("tel:" + selectedOption);
        }
    }
}
