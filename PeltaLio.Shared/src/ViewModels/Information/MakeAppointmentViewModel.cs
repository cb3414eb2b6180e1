using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Information
{
    /// <summary>
    /// Make an Appointment View Model
    /// </summary>
    public abstract class MakeAppointmentViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigator;

        /// <summary>
        /// Make an appointment constructor
        /// </summary>
        /// <param name="navigator">The application navigator</param>
        /// <param name="languageProvider">The Language provider.</param>
        /// <param name="session">The app session provider</param>
        public MakeAppointmentViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigator = navigator;

            PageTitle = _languageProvider["MakeAnAppointmentPageTitle"];

            BrowseToCommand = CreateCommand(BrowseTo, false);
        }

        /// <summary>
        /// Gets the browse to command.
        /// </summary>
        public ICommand BrowseToCommand { get; private set; }

        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="parameter">Initialization data</param>
        /// <returns>Result of connecting to services or an alert to handle</returns>
        public override Task<Alert> InitializeAsync(object parameter)
        {
            // The help-and-resources page load is tracked unless the current analytics page is
            // already the login-flow appointment page, so entry from login is not logged a second
            // time under another name.
            if (AnalyticsServiceProvider.CurrentPage?.Equals("mob|login|make an appointment") != true)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|help and resources|make an appointment", string.Empty);
            }
            return base.InitializeAsync(parameter);
        }

        private void BrowseTo()
        {
            // Same check as on initialize: the exit-link click is only tracked when the screen was
            // not reached from the login flow.
            if (AnalyticsServiceProvider.CurrentPage?.Equals("mob|login|make an appointment") != true)
            {
                AnalyticsServiceProvider.TrackActionForLinkClick("make an appointment", LinkType.Exit.ToString(), "mob|help and resources|make an appointment", string.Empty);
            }
            // The scheduling address is fixed here rather than read from app settings, unlike the
            // links on the need help screen.
            _navigator.OpenUri("https://timetrade.com/app/examplebank/workflows/BANKPHONE/schedule?campaignId=website", true);
        }
    }
}
