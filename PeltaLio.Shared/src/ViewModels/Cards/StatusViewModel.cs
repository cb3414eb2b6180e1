namespace PeltaLio.Shared.ViewModels.Cards
{
    using System.Threading.Tasks;
    using Models;
    using Models.Cards;
    using Providers.Analytics;
    using Providers.Language;

    /// <summary>
    /// ViewModel to display status on various cards service flows.
    /// </summary>
    public class StatusViewModel : BaseViewModel
    {
        #region members

        /// <summary>
        /// Provider to manage languages
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Member to store MessageOne.
        /// </summary>
        private string _messageOne;

        /// <summary>
        /// Member to store MessageTwo.
        /// </summary>
        private string _messageTwo;

        /// <summary>
        /// Member to store Status.
        /// </summary>
        private string _status;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="languageProvider"> interface for Language Provider</param>
        /// <param name="session">Base class session object</param>
        public StatusViewModel(ILanguageProvider languageProvider, ISession session)
            : base(session)
        {
            _languageProvider = languageProvider;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets property to store page status.
        /// </summary>
        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        /// <summary>
        /// Gets or sets property to store MessageOne.
        /// </summary>
        public string MessageOne
        {
            get => _messageOne;
            set => SetProperty(ref _messageOne, value);
        }

        /// <summary>
        /// Gets or sets property to store MessageTwo.
        /// </summary>
        public string MessageTwo
        {
            get => _messageTwo;
            set => SetProperty(ref _messageTwo, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to call from a view model being navigated to
        /// Call this from overridden InitializeAsync method
        /// </summary>
        /// <param name="parameter">Parameter passed from the previous viewmodel</param>
        /// <returns>Alert object with details and button mapping of alert</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Status always shows the generic success text; only the two messages and the title
            // vary by flow, taken from the StatusInfo parameter.
            Status = _languageProvider["Request_Success_Message"];

            // Fetching Page Title and other status messages from the parameters
            if (parameter is StatusInfo parameterValues)
            {
                MessageOne = parameterValues.MessageOne;
                MessageTwo = parameterValues.MessageTwo;
                PageTitle = parameterValues.PageTitle;
            }

            // Analytics call
            // Cards-Pin Reminder flow
            if (PageTitle.Equals(_languageProvider["Request_Pin_Reminder"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|pin reminder success", "services");
            }

            // Cards-international travel
            else if (PageTitle.Equals(_languageProvider["InternationalTravelPageTitle"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|international travel success", "services");
            }

            // Cards-Add a New Card flow
            else if (PageTitle.Equals(_languageProvider["AddNewCheckCard_PageTitle"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|add a new checkcard success", "services");
            }

            // Cards-Activate Card flow
            else if (PageTitle.Equals(_languageProvider["CardServices_ActivateCard"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|activate card success", "services");
            }

            // Cards-Report Lost or Stolen Card flow
            else if (PageTitle.Equals(_languageProvider["LostStolenCard_PageTitle"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|report lost or stolen card success", "services");
            }

            // Cards-Order Replacement Card flow
            else if (PageTitle.Equals(_languageProvider["OrderReplacementCard"]))
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|order replacement card success", "services");
            }

            // No alert is raised on this page; the null alert is returned so the caller shows
            // nothing.
            return await Task.FromResult((Alert)null);

            #endregion
        }
    }
}
