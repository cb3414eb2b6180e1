namespace PeltaLio.Shared.ViewModels.BudgetAndPlanning
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Enums;
    using Models;
    using Models.Sso;
    using Providers;
    using Providers.Analytics;
    using Providers.Language;
    using Services.Contracts;
    using Xamarin.Forms;

    /// <summary>
    /// ViewModel for landing page of Budget and planning module.
    /// </summary>
    public class BudgetAndPlanningViewModel : BudgetAndPlanningBaseViewModel
    {
        #region Members

        /// <summary>
        /// Provider to manage languages.
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        private readonly INavigationProvider _navigationProvider;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAndPlanningViewModel"/> class.
        /// </summary>
        /// <param name="languageProvider">Reference to the Language Provider</param>
        /// <param name="navigationProvider">Reference to the Navigation Provider</param>
        /// <param name="ssoService">Reference for sso service</param>
        /// <param name="moduleAvailabilityProvider">Reference to the module availability provider</param>
        /// <param name="session">Reference to RM Session</param>
        public BudgetAndPlanningViewModel(ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            ISsoService ssoService,
            IModuleAvailabilityProvider moduleAvailabilityProvider,
            ISession session)
            : base(languageProvider, moduleAvailabilityProvider, ssoService, session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            PageTitle = _languageProvider["BudgetAndPlanning_Header"];

            // The disclosures page opens as a dialog, so no availability check is made before it.
            ViewDisclosuresCommand = CreateCommandAsync(() => _navigationProvider.DisplayDialog<BudgetAndPlanningDisclosureViewModel>());
            // Both relay commands take a BudgetAndPlanningWidgetType, which becomes the navigation
            // parameter of the target page.
            HelpAndSettingsCommand = CreateRelayCommandAsync<BudgetAndPlanningWidgetType>(NavigateToHelpAndSettings);
            WidgetDetailsCommand = CreateRelayCommandAsync<BudgetAndPlanningWidgetType>(NavigateToWidgetDetails);
        }

        #region Properties

        private bool _showMiniWidget;

        /// <summary>
        /// Gets or sets a value indicating whether the mini widget is shown.
        /// </summary>
        public bool ShowMiniWidget
        {
            get => _showMiniWidget;
            set => SetProperty(ref _showMiniWidget, value);
        }

        private string _notificationSettingsADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for help and settings notification row
        /// </summary>
        public string NotificationSettingsADA
        {
            get => _notificationSettingsADA;
            set => SetProperty(ref _notificationSettingsADA, value);
        }

        private string _viewDisclosuresADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for view disclosures
        /// </summary>
        public string ViewDisclosuresADA
        {
            get => _viewDisclosuresADA;
            set => SetProperty(ref _viewDisclosuresADA, value);
        }

        private string _helpAndFAQsADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for help and settings help and faq row
        /// </summary>
        public string HelpAndFAQsADA
        {
            get => _helpAndFAQsADA;
            set => SetProperty(ref _helpAndFAQsADA, value);
        }

        private string _analyzeSpendingADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for analyze spending row
        /// </summary>
        public string AnalyzeSpendingADA
        {
            get => _analyzeSpendingADA;
            set => SetProperty(ref _analyzeSpendingADA, value);
        }

        private string _viewBudgetAndGoalsADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for view budget and goals row
        /// </summary>
        public string ViewBudgetAndGoalsADA
        {
            get => _viewBudgetAndGoalsADA;
            set => SetProperty(ref _viewBudgetAndGoalsADA, value);
        }

        private string _accountInfoADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for account info row
        /// </summary>
        public string AccountInfoADA
        {
            get => _accountInfoADA;
            set => SetProperty(ref _accountInfoADA, value);
        }

        private string _getStartedADA;

        /// <summary>
        /// Gets or sets the Ada task mapped for get started
        /// </summary>
        public string GetStartedADA
        {
            get => _getStartedADA;
            set => SetProperty(ref _getStartedADA, value);
        }

        private WebViewSource _miniSpendingWidget;

        /// <summary>
        ///  Gets or sets property for mini widget web source
        /// </summary> 
        public WebViewSource MiniSpendingWidget
        {
            get => _miniSpendingWidget;
            set => SetProperty(ref _miniSpendingWidget, value);
        }

        /// <summary>
        /// Gets or sets the widget details command.
        /// </summary>
        /// <value>
        /// The widget details command.
        /// </value>
        public ICommand WidgetDetailsCommand { get; private set; }

        /// <summary>
        /// Gets or sets the help and settings command.
        /// </summary>
        /// <value>
        /// The help and settings command.
        /// </value>
        public ICommand HelpAndSettingsCommand { get; private set; }

        /// <summary>
        /// Gets or sets the View disclosures command.
        /// </summary>
        public ICommand ViewDisclosuresCommand { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Method to call from a view model being navigated to
        /// Call this from overridden InitializeAsync method
        /// </summary>
        /// <param name="parameter"> </param>
        /// <returns>Alert object with details and button mapping of alert</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Only a BudgetAndPlanningDetails parameter changes the mini widget; with any other
            // parameter ShowMiniWidget keeps its previous value.
            BudgetAndPlanningDetails details = parameter as BudgetAndPlanningDetails;
            // If the user is an active user, load mini widget view. Else load not enrolled user view.
            if (details != null)
            {
                // The mini widget appears only for an active user with a usable URL; otherwise the
                // not-enrolled view is shown.
                if (details.IsUserActive && !string.IsNullOrWhiteSpace(details.Url))
                {
                    WidgetSource = details.Url;
                    MiniSpendingWidget = (GetHtmlWidgetSource(WidgetSource)?.BindingContext as WebViewSource);
                    ShowMiniWidget = true;
                }
                else
                {
                    ShowMiniWidget = false;
                }
            }

            // Set Ada Task strings
            ViewDisclosuresADA = _languageProvider["BudgetAndPlanningTools_ViewDisclosures_Heading"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            NotificationSettingsADA = _languageProvider["BudgetAndPlanning_NotificationSettings_PageTitle"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            HelpAndFAQsADA = _languageProvider["BudgetAndPlanningTools_HelpandFaqs_Heading"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            ViewBudgetAndGoalsADA = _languageProvider["BudgetAndPlanningTools_ViewBudgetandGoals"] + ", " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            AnalyzeSpendingADA = _languageProvider["BudgetAndPlanningTools_AnalyzeSpending"] + ", " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            AccountInfoADA = _languageProvider["BudgetAndPlanningTools_AccountInfo"] + ", " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];
            GetStartedADA = _languageProvider["TermIt_TransactionListPage_GetStarted"] + ", " + _languageProvider["BudgetAndPlanningTools_DoubleTapToActivate"];

            // Analytics call
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Budget and Planning Tools", "BudgetAndPlanning");
            return await Task.FromResult(Alert);
        }

        /// <summary>
        /// Enrolls the user for budget and planning.
        /// </summary>
        public async Task EnrollUser()
        {
            // The enrol flag is sent with the MiniSpending widget type; enrolment counts as
            // successful only when the response reports an active user.
            var details = await GetWidgetDetails(BudgetAndPlanningWidgetType.MiniSpending, true);
            if (details?.IsUserActive == true)
            {
                await _navigationProvider.NavigateToAsync<BudgetAndPlanningEnrolledStatusViewModel>();
            }
            else
            {
                // Set Alert to display error state
                Alert = GetErrorState();
            }
        }

        /// <summary>
        /// Passed as the back callback for pushed pages, so returning to the landing page records
        /// its page view again.
        /// </summary>
        private void OnBackToPageLoad()
        {
            // Analytics tracking
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|Budget and Planning Tools|Budget and Planning Tools", "BudgetAndPlanning");
        }

        private async Task NavigateToWidgetDetails(BudgetAndPlanningWidgetType name)
        {
            if (!CheckModuleAvailability())
            {
                return;
            }

            // The availability check comes first so an unavailable module shows its alert and
            // never pushes the tabbed page.
            await _navigationProvider.PushToAsync<BudgetAndPlanningTabbedWidgetViewModel, BudgetAndPlanningWidgetType>(name, OnBackToPageLoad);
        }

        private async Task NavigateToHelpAndSettings(BudgetAndPlanningWidgetType name)
        {
            if (!CheckModuleAvailability())
            {
                return;
            }

            await _navigationProvider.PushToAsync<BudgetAndPlanningSettingsViewModel, BudgetAndPlanningWidgetType>(name, OnBackToPageLoad);
        }

        #endregion

    }
}
