namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Language;
    using System.Threading.Tasks;

    /// <summary>
    /// Contact us view model class for in app dialog.
    /// </summary>
    public class ContactUsDialogViewModel : ContactUsViewModel
    {
        INavigationProvider _navigator;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactUsDialogViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="session">session.</param>
        /// <param name="languageProvider">Language provider.</param>
        public ContactUsDialogViewModel(INavigationProvider navigator, ISession session, ILanguageProvider languageProvider)
            : base(navigator, session, languageProvider)
        {
            // Passes false as a second argument to the command factory, which the page variant's
            // call does not pass.
            NavigateToCommand = CreateCommandAsync(OpenAppointmentDialog, false);
            _navigator = navigator;
            // Tracked under login. The contact and support page checks for this page name so it
            // does not track a second time.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|contact us", "login");
        }

        /// <summary>
        ///  OpenAppointmentDialog
        /// </summary>
        /// <returns>Task</returns>
        public async Task OpenAppointmentDialog()
        {
           // The appointment opens as a dialog, not as a pushed page.
           await _navigator.DisplayDialog<MakeAppointmentDialogViewModel>();
        }
    }
}
