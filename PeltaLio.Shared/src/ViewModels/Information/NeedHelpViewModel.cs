/*
 * Drives the login-help dialog. Constructing it tracks a page load. Its one relay command takes a
 * LoginHelpOption that selects an analytics page name and an app-setting key. BrowseTo then closes
 * the dialog, tracks that page and opens the URL read from settings.
 */
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;

namespace PeltaLio.Shared.ViewModels.Information
{
    /// <summary>
    /// Need help view model
    /// </summary>
    public class NeedHelpViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;

        /// <summary>
        /// Need Help Constructor
        /// </summary>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="appSettingsProvider">The application settings provider.</param>
        /// <param name="session">The app session provider</param>
        public NeedHelpViewModel(INavigationProvider navigationProvider, IAppSettingsProvider appSettingsProvider, ISession session)
            : base(session)
        {
            // The page load is recorded each time an instance is constructed, before any command
            // is used.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|need help", "login");

            _navigationProvider = navigationProvider;
            _appSettingsProvider = appSettingsProvider;

            // The relay command passes its parameter, typed as LoginHelpOption, straight to
            // OpenURI.
            OpenURICommand = CreateRelayCommand<LoginHelpOption>(OpenURI);
        }

        /// <summary>
        /// Gets the open URI command.
        /// </summary>
        public ICommand OpenURICommand { get; private set; }

        private void OpenURI(LoginHelpOption loginHelpOption)
        {
            // Only the three listed options act. Any other value falls out of the switch, so
            // nothing is closed, tracked or opened.
            switch (loginHelpOption)
            {
                case LoginHelpOption.RetrieveMyUsername:
                    BrowseTo("mob|login|need help|retrieve my username", AppSettingName.ForgotUsernameUrl);
                    break;
                case LoginHelpOption.ResetPassword:
                    BrowseTo("mob|login|need help|reset password", AppSettingName.ResetPasswordUrl);
                    break;
                case LoginHelpOption.SetUpMyOnlineAccess:
                    BrowseTo("mob|login|need help|set up access", AppSettingName.OlbEnrollmentUrl);
                    break;
            }
        }

        private void BrowseTo(string adobeAnalyticsPageName, AppSettingName appSettingName)
        {
            // The dialog is closed first, so it is gone before the analytics call and the external
            // URI open.
            _navigationProvider.CloseDialog<NeedHelpViewModel>();

            AnalyticsServiceProvider.TrackStateForPageLoad(adobeAnalyticsPageName, "login");
            // The URL is read from app settings at click time, each time the command runs, using
            // the key chosen in OpenURI.
            _navigationProvider.OpenUri(_appSettingsProvider.GetSetting<string>(appSettingName));
        }
    }
}
