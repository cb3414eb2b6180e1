namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;

    /// <summary>
    /// AboutUs view model class for in app dialog.
    /// </summary>
    public class AboutUsDialogViewModel : AboutUsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AboutUsDialogViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="session">session.</param>
        public AboutUsDialogViewModel(INavigationProvider navigator, ISession session)
            : base(navigator, session)
        {
            // Tracked under the login section, so this dialog counts as a pre-login screen in
            // analytics.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|about us", "login");
        }
    }
}
