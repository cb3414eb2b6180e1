namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// Make Appointment view model class for in app dialog.
    /// </summary>
    public class MakeAppointmentDialogViewModel : MakeAppointmentViewModel
    {
        private readonly INavigationProvider _navigator;

        /// <summary>
        /// Initializes a new instance of the <see cref="MakeAppointmentDialogViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="languageProvider">language provider</param>
        /// <param name="session">session</param>
        public MakeAppointmentDialogViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session)
            : base(navigator, languageProvider, session)
        {
            _navigator = navigator;
            // Tracked under login, like the other pre-login dialogs. The page variant does no
            // tracking here.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|login|make an appointment", "login");
        }
    }
}
