namespace PeltaLio.Shared.ViewModels.Payments
{
    using System.Windows.Input;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Analytics;
    using PeltaLio.Shared.Providers.Device;
    using PeltaLio.Shared.Providers.Language;
    using PeltaLio.Shared.Models;
    using System.Threading.Tasks;
    using PeltaLio.Shared.Helpers;

    /// <summary>
    /// Tap to pay with visa view model class.
    /// </summary>
    public class TapToPayWithVisaViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly INavigationProvider _navigator;

        /// <summary>
        /// Initializes a new instance of the <see cref="TapToPayWithVisaViewModel"/> class.
        /// Default constructor.
        /// </summary>
        /// <param name="navigator">navigation provider.</param>
        /// <param name="languageProvider">language provider.</param>
        /// <param name="deviceInfoProvider">device info provider.</param>
        /// <param name="session">session.</param>
        public TapToPayWithVisaViewModel(INavigationProvider navigator, ILanguageProvider languageProvider, IDeviceInfoProvider deviceInfoProvider, ISession session)
            : base(session)
        {
            _navigator = navigator;
            _deviceInfoProvider = deviceInfoProvider;
            _languageProvider = languageProvider;
            // Both link commands are asynchronous, so each waits for the navigator to finish
            // opening its address.
            LearnMoreCommand = CreateCommandAsync(LearnMore);
            DepositAgreementCommand = CreateCommandAsync(DepositAgreement);
            this.PageTitle = _languageProvider["TapToPayWithVisaPageTitle"];
        }

        /// <summary>
        /// Gets the Learn More
        /// </summary>
        public ICommand LearnMoreCommand { get; private set; }

        /// <summary>
        /// Gets the Deposit Agreement
        /// </summary>
        public ICommand DepositAgreementCommand { get; private set; }

        /// <summary>
        /// Initializes the TapToPayWithVisa page
        /// </summary>
        /// <param name="parameter">Parameter to be passed when initializing</param>
        /// <returns> Returns Alert</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A rooted device gets an error alert instead of the page, and the page-load analytics
            // event is not tracked for it.
            if(_deviceInfoProvider.IsRooted)
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Payments_RootedError"],
                    AcceptButtonText = _languageProvider["Ok_Button"]
                };
            }
            // Tracked only after the rooted check, so page-load analytics counts only devices that
            // can use the feature.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|click to pay with visa", "payments", "click to pay");
            return await Task.FromResult<Alert>(null);
        }

        private async Task LearnMore()
        {
            // Opened with an exit notice because the page leaves the app for an outside site.
            await _navigator.OpenUri(@"https://secure.checkout.visa.com/partner/?niptf=SampleBank_Cobrand&nicaller=SampleBank&nicmp=SampleBank1&niflow=cobrand&nichn=Microsite&niseg=00001&locale=en_US", showExitNotice: true);
        }
        private async Task DepositAgreement()
        {
            // The agreement page also opens outside the app, behind the same exit notice.
            await _navigator.OpenUri(@"https://www.bank.example/help/deposit-and-card-agreement?iid=mob_click_to_pay_visa_deposit_agreement", showExitNotice: true);
        }
    }
}
