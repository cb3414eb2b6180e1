namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading.Tasks;
    using Enums;
    using Models;
    using Models.Configuration;
    using Models.Sso;
    using Providers;
    using Providers.Analytics;
    using Providers.Language;
    using Services.Contracts;
    using Views.BudgetAndPlanning;
    using Xamarin.Forms;

    /// <summary>
    /// ViewModel for tabbed widgets and settings page
    /// </summary>
    public class BudgetAndPlanningBaseViewModel : BaseViewModel
    {
        #region Constants

        /// <summary>
        /// Widget loader html from resources
        /// </summary>
        private const string WIDGET_LOADER_SOURCE = "Resources.MXWidgetLoader.html";

        /// <summary>
        /// Constant placeholder for widget loader html source
        /// </summary>
        private const string WIDGET_URL_PLACEHOLDER = "#MX_WIDGET_URL_PLACEHOLDER#";

        #endregion

        #region members

        /// <summary>
        /// Provider to manage languages
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Backing service for sso service
        /// </summary>
        private readonly ISsoService _ssoService;

        /// <summary>
        /// Backing field for ModuleAvailabilityProvider
        /// </summary>
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;

        /// <summary>
        /// Backing field for widget source
        /// </summary>
        private string _widgetSource;

        /// <summary>
        /// Backing field for the widget view
        /// </summary>
        private BudgetAndPlanningWidgetViewer _widget;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAndPlanningBaseViewModel"/> class.
        /// </summary>
        /// <param name="languageProvider">Reference to the Language Provider</param>
        /// <param name="moduleAvailabilityProvider">Reference to the module availability provider</param>
        /// <param name="ssoService">Reference for sso service</param>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningBaseViewModel(ILanguageProvider languageProvider, IModuleAvailabilityProvider moduleAvailabilityProvider, ISsoService ssoService, ISession session) : base(session)
        {
            // The provider, service and availability checker are kept for the shared helpers that
            // the derived budgeting view models call.
            _languageProvider = languageProvider;
            _ssoService = ssoService;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the URL of the budget and planning widget
        /// </summary>
        public string WidgetSource
        {
            get => _widgetSource;
            set => SetProperty(ref _widgetSource, value);
        }

        /// <summary>
        /// Gets or sets the widget <see cref="BudgetAndPlanningWidgetViewer"/>.
        /// </summary>
        public BudgetAndPlanningWidgetViewer Widget
        {
            get => _widget;
            set => SetProperty(ref _widget, value);
        }

        #endregion

        #region methods

        /// <summary>
        /// Get the widget details for the passed widget name.
        /// </summary>
        /// <param name="widgetName">Widget name for which details are to be fetched.</param>
        /// <param name="enrollUser">Indicates if the API call is to enroll the user for B&amp;P</param>
        /// <returns><see cref="BudgetAndPlanningDetails"/></returns>
        protected async Task<BudgetAndPlanningDetails> GetWidgetDetails(BudgetAndPlanningWidgetType widgetName, bool enrollUser)
        {
            // The lambda writes the result into ssoDetails, so the value returned below is
            // whatever the last successful service call produced, or null.
            BudgetAndPlanningDetails ssoDetails = null;
            var method = new ServiceMethod(async () =>
            {
                var data = await _ssoService.GetBudgetAndPlanningWidgetUrl(widgetName.ToString(), enrollUser);
                ssoDetails = data;
                return data;
            });

            try
            {
                // The load and error actions of InvokeMethod run here; an exception that still
                // escapes is caught below and turned into the generic error alert.
                await InvokeMethod(method, isLoadActionExecutedOnExecution: true, isErrorActionExecutedonFailure: true);
            }
            catch
            {
                // Set Alert to display error state
                Alert = GetErrorState();
                // Cleared so a partial result is never returned after a failure; callers treat
                // null as the error case.
                ssoDetails = null;
            }

            return ssoDetails;
        }

        /// <summary>
        /// Method to check the module availability
        /// </summary>
        /// <returns>True if module is available, false otherwise</returns>
        protected bool CheckModuleAvailability()
        {
            // The availability message comes from the provider, so the alert body is shown as
            // given, with an empty title and an upper-cased OK button.
            AvailabilityStatus availabilityStatus = _moduleAvailabilityProvider.IsModuleAvailable(Enums.Module.BudgetAndPlanning);
            if (!availabilityStatus.IsAvailable)
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = availabilityStatus.Message,
                    AcceptButtonText = _languageProvider["Ok_Button"].ToUpper()
                };
                // Returning false makes callers stop before any navigation, tab change or service
                // call.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates generic error response for the Error ViewModel
        /// </summary>
        /// <returns>The error response</returns>
        protected Alert GetErrorState()
        {
            return new Alert
            {
                Title = string.Empty,
                Message = _languageProvider["BudgetAndPlanningTools_ErrorScenario"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"].ToUpper()
            };
        }

        /// <summary>
        /// Track analytics events
        /// </summary>
        /// <param name="widgetType">Widget type to track</param>
        protected void TrackAnalyticsEventsForWidgets(BudgetAndPlanningWidgetType widgetType)
        {
            // Each widget type maps to a fixed subnav label and page name. Only Help and
            // NotificationsSettings also record a page load, because they open as their own pages
            // rather than as tabs. Types not listed, such as MiniSpending, record nothing.
            switch (widgetType)
            {
                case BudgetAndPlanningWidgetType.MobileSpending:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Analyze", string.Empty, "mob|Budget and Planning Tools|Track Spending", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Trends:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|View Trends", string.Empty, "mob|Budget and Planning Tools|Track Spending", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.CashFlow:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Cash Events", string.Empty, "mob|Budget and Planning Tools|Track Spending", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.MobileBudgets:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Budget", string.Empty, "mob|Budget and Planning Tools|Plan Ahead", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Goals:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Goals", string.Empty, "mob|Budget and Planning Tools|Plan Ahead", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Debts:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Debts", string.Empty, "mob|Budget and Planning Tools|Plan Ahead", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Connections:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Accounts", string.Empty, "mob|Budget and Planning Tools|Manage Linked Accounts", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Connect:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Add New", string.Empty, "mob|Budget and Planning Tools|Manage Linked Accounts", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.MobileTransactions:
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Transactions", string.Empty, "mob|Budget and Planning Tools|Manage Linked Accounts", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.Help:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Help and FAQs", "BudgetAndPlanning");
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Help Home", string.Empty, "mob|Budget and Planning Tools|Help and FAQs", "BudgetAndPlanning");
                    break;
                case BudgetAndPlanningWidgetType.NotificationsSettings:
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Notification Settings", "BudgetAndPlanning");
                    AnalyticsServiceProvider.TrackActionForLinkClick("Subnave|Notifications", string.Empty, "mob|Budget and Planning Tools|Notification Settings", "BudgetAndPlanning");
                    break;
                default:
                    // DO NOTHING
                    break;
            }
        }

        /// <summary>
        /// Method to get the html source of widget viewer
        /// </summary>
        /// <param name="widgetUrl">Widget URL</param>
        /// <returns>The widget viewer with the loaded html source</returns>
        protected BudgetAndPlanningWidgetViewer GetHtmlWidgetSource(string widgetUrl)
        {
            // The loader html is an embedded resource in the assembly that holds the tabbed widget
            // page, named by that assembly's name plus ".Resources.MXWidgetLoader.html". Renaming
            // or moving the file, or the assembly, breaks this lookup.
            var assembly = typeof(BudgetAndPlanningTabbedWidgetPage).GetTypeInfo().Assembly;
            Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Resources.MXWidgetLoader.html");
            var htmlSource = string.Empty;
            using (var loader = new StreamReader(stream))
            {
                htmlSource = loader.ReadToEnd(); // Load the Widget loader html source
                // Every occurrence of the placeholder token in the loader html is replaced with
                // the widget URL, so the page loads that URL inside the wrapper.
                htmlSource = htmlSource.Replace(WIDGET_URL_PLACEHOLDER, widgetUrl); // Replace the placeholder for the widget URL
            }

            // Assigning Widget raises a property change, so callers that only want the
            // BindingContext still replace the bound viewer as a side effect.
            Widget = new BudgetAndPlanningWidgetViewer
            {
                BindingContext = new HtmlWebViewSource
                {
                    Html = htmlSource // Load the html source to the web view
                }
            };

            return Widget;
        }
        #endregion

    }
}
