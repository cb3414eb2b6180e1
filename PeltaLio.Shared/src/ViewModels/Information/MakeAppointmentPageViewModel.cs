namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// Make Appointment view model class for in app appointment Page.
    /// </summary>
    public class MakeAppointmentPageViewModel : MakeAppointmentViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MakeAppointmentPageViewModel"/> class
        /// </summary>
        /// <param name="navigator">navigation provider</param>
        /// <param name="languageProvider">Language provider</param>
        /// <param name="session">session</param>
        public MakeAppointmentPageViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session)
            : base(navigator, languageProvider, session)
        {
        }
    }
}
