namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    using System.Threading.Tasks;
    using Enums;
    using Models;
    using Providers;
    using Providers.Language;
    using Services.Contracts;
    using Xamarin.Forms;

    /// <summary>
    /// View model for Budget and planning Widgets
    /// </summary>
    public class BudgetAndPlanningSettingsViewModel : BudgetAndPlanningBaseViewModel
    {
        #region Members

        /// <summary>
        /// Provider to manage languages
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Backing field for SettingsWidgetSource property
        /// </summary>
        private WebViewSource _settingsWidgetSource;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAndPlanningSettingsViewModel"/> class.
        /// </summary>
        /// <param name="languageProvider">Reference to the Language Provider</param>
        /// <param name="ssoService">Reference for sso service</param>
        /// <param name="moduleAvailabilityProvider">Reference to the module availability provider</param>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningSettingsViewModel(ILanguageProvider languageProvider, ISsoService ssoService, IModuleAvailabilityProvider moduleAvailabilityProvider, ISession session)
            : base(languageProvider, moduleAvailabilityProvider, ssoService, session)
        {
            _languageProvider = languageProvider;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the selected nav bar name like help,goals etc.
        /// </summary>
        public BudgetAndPlanningWidgetType SelectedNavBarName { get; set; }

        /// <summary>
        /// Gets or sets the web source to be loaded into web view control
        /// </summary>
        public WebViewSource SettingsWidgetSource
        {
            get => _settingsWidgetSource;
            set => SetProperty(ref _settingsWidgetSource, value);
        }

        #endregion

        /// <summary>
        /// Initializes the view model asynchronously.
        /// </summary>
        /// <param name="parameter">Parameter passed from the previous viewmodel.</param>
        /// <returns><see cref="Alert"/> response</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The navigation parameter must be a BudgetAndPlanningWidgetType; any other value
            // throws an invalid cast here.
            SelectedNavBarName = (BudgetAndPlanningWidgetType)parameter;
            // Only NotificationsSettings gets its own title; every other type, not only Help,
            // falls back to the Help and FAQs title.
            PageTitle = SelectedNavBarName == BudgetAndPlanningWidgetType.NotificationsSettings ? _languageProvider["BudgetAndPlanning_NotificationSettings_PageTitle"] : _languageProvider["BudgetAndPlanning_HelpandFAQs_PageTitle"];
            // Passing false fetches the widget URL without enrolling the user.
            var details = await GetWidgetDetails(SelectedNavBarName, false);
            if (!string.IsNullOrWhiteSpace(details?.Url))
            {
                WidgetSource = details.Url;
                // Only the html source is kept for this page; the viewer built by the base class
                // is used just to carry it.
                SettingsWidgetSource = (GetHtmlWidgetSource(WidgetSource).BindingContext as WebViewSource);
            }
            else
            {
                // Set Alert to display error state
                Alert = GetErrorState();
            }

            // Track Analytics events
            TrackAnalyticsEventsForWidgets(SelectedNavBarName);

            return await Task.FromResult(Alert);
        }
    }
}
