namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Enums;
    using Helpers;
    using Models;
    using Providers;
    using Providers.Analytics;
    using Providers.Language;
    using Services.Contracts;

    /// <summary>
    /// ViewModel for tabbed widget view
    /// </summary>
    public class BudgetAndPlanningTabbedWidgetViewModel : BudgetAndPlanningBaseViewModel
    {
        #region Members

        /// <summary>
        /// Provider to manage languages
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        private readonly ISession _session;
        #endregion

        private bool _executeTab;

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAndPlanningTabbedWidgetViewModel"/> class.
        /// </summary>
        /// <param name="languageProvider">Reference to the Language Provider</param>
        /// <param name="ssoService">Reference for sso service</param>
        /// <param name="moduleAvailabilityProvider">Reference to the module availability provider</param>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningTabbedWidgetViewModel(ILanguageProvider languageProvider, ISsoService ssoService, IModuleAvailabilityProvider moduleAvailabilityProvider, ISession session)
            : base(languageProvider, moduleAvailabilityProvider, ssoService, session)
        {
            _languageProvider = languageProvider;
            _session = session;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the selected widget name for loading and tracking analytics.
        /// </summary>
        public BudgetAndPlanningWidgetType SelectedWidgetName { get; set; }

        private List<string> _tabList;

        /// <summary>
        /// Gets or sets the list of tabs for the selected widget
        /// </summary>
        public List<string> TabList
        {
            get => _tabList;
            set => SetProperty(ref _tabList, value);
        }

        /// <summary>
        /// Gets or sets the value indicating whether to execute tab change or not.
        /// </summary>
        public bool ExecuteTab
        {
            get => _executeTab;
            set => SetProperty(ref _executeTab, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the ViewModel asynchronously.
        /// </summary>
        /// <param name="parameter">Parameter passed from the previous viewmodel.</param>
        /// <returns>Alert object with details and button mapping of alert</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The navigation parameter must be a BudgetAndPlanningWidgetType; any other value
            // throws an invalid cast here.
            SelectedWidgetName = (BudgetAndPlanningWidgetType)parameter;

            // Initialize Page title and tab list
            InitializeTabs();

            // Get Widget URL
            await GetWidgetUrl(SelectedWidgetName, false);

            return await Task.FromResult(Alert);
        }

        /// <summary>
        /// Initializes the tabs.
        /// </summary>
        private void InitializeTabs()
        {
            // Only the three landing entries build a tab list and title. Any other type leaves
            // TabList null and PageTitle unchanged, but still reaches the per-widget tracking
            // below.
            switch (SelectedWidgetName)
            {
                case BudgetAndPlanningWidgetType.MobileSpending:
                    // Each tab's text is later parsed back into a widget type by
                    // GetSelectedWidget, so these localized labels must match the enum names for a
                    // tab switch to work.
                    TabList = new List<string> { _languageProvider["BudgetAndPlanning_Analyze_Button"],
                        _languageProvider["BudgetAndPlanning_ViewTrends_Button"], _languageProvider["BudgetAndPlanning_CashEvents_Button"] };
                    PageTitle = _languageProvider["BudgetAndPlanning_TrackSpending_Header"];

                    // Analytics call
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Track Spending", "BudgetAndPlanning");
                    AnalyticsServiceProvider.TrackActionForLinkClick("Track Spending-Analyze Spending", LinkType.Body.ToString(), "mob|Budget and Planning Tools|Budget and Planning Tools", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.MobileBudgets:
                    TabList = new List<string> { _languageProvider["BudgetAndPlanning_Budget_Button"], _languageProvider["BudgetAndPlanning_Goals_Button"], _languageProvider["BudgetAndPlanning_Debts_Button"] };
                    PageTitle = _languageProvider["BudgetAndPlanning_PlanAhead_Header"];

                    // Analytics call
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Plan Ahead", "BudgetAndPlanning");
                    AnalyticsServiceProvider.TrackActionForLinkClick("Plan Ahead-View Budget and Goals", LinkType.Body.ToString(), "mob|Budget and Planning Tools|Budget and Planning Tools", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Connections:
                    TabList = new List<string> { _languageProvider["BudgetAndPlanning_Accounts_Button"], _languageProvider["BudgetAndPlanning_AddNew_Button"], _languageProvider["TransactionsPageTransactions"] };
                    PageTitle = _languageProvider["BudgetAndPlanning_ManageLinkedAccounts_Header"];

                    // Analytics call
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Manage Linked Accounts", "BudgetAndPlanning");
                    AnalyticsServiceProvider.TrackActionForLinkClick("Manage Linked Accounts-Add and Link Account Info", LinkType.Body.ToString(), "mob|Budget and Planning Tools|Budget and Planning Tools", "BudgetAndPlanning");
                    break;
                default:
                    // DO NOTHING
                    break;
            }

            // Track Analytics events
            TrackAnalyticsEventsForWidgets(SelectedWidgetName);
        }

        /// <summary>
        /// Loads the widget selected from the tabs.
        /// </summary>
        /// <param name="selectedWidget">Name of the selected widget</param>
        public async Task GetSelectedWidget(string selectedWidget)
        {
            // The availability check runs before parsing the tab name, so an unavailable module
            // only shows its alert and fetches nothing.
            if (!CheckModuleAvailability())
            {
                return;
            }
            
            // The tab text is parsed into the widget enum, with the true argument passed to
            // GetEnum.
            var widgetName = selectedWidget.GetEnum<BudgetAndPlanningWidgetType>(true);

            // Track Analytics events
            TrackAnalyticsEventsForWidgets(widgetName);

            // ExecuteTab is only ever set to true here; nothing shown resets it.
            ExecuteTab = true;
            // A tab switch counts as user activity, so the session is renewed before the widget
            // request.
            _session?.Renew();

            // Get the selected widget URL
            await GetWidgetUrl(widgetName, false);
        }

        /// <summary>
        /// Get the Widget URL 
        /// </summary>
        /// <param name="widgetName">Widget for which URL needs to be fetched</param> 
        /// <param name="enrollUser">Indicates if the API call is to enroll the user</param>
        private async Task GetWidgetUrl(BudgetAndPlanningWidgetType widgetName, bool enrollUser)
        {
            // Get the details of the selected widget
            var details = await GetWidgetDetails(widgetName, enrollUser);
            // A missing result, or a blank URL, is shown as the generic error instead of an empty
            // web view.
            if (!string.IsNullOrWhiteSpace(details?.Url))
            {
                WidgetSource = details.Url;
                Widget = GetHtmlWidgetSource(WidgetSource);
            }
            else
            {
                // Set Alert to display error state
                Alert = GetErrorState();
            }
        }

        #endregion
    }
}
