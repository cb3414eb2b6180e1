using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Fico
{
    /// <summary>
    /// Shows the credit score terms, either read-only or with accept and cancel, and routes to the
    /// score or no-score page after acceptance.
    /// </summary>
    public class FicoTermsAndConditionsViewModel : BaseViewModel
    {
        private readonly ISession _session;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICustomerService _customerService;
        private bool _isTnCAcceptanceMode;
        private string _termsContent;

        /// <summary>
        /// FicoTermsAndConditionsViewModel constructor
        /// </summary>
        /// <param name="session">The app session provider</param>
        /// <param name="languageProvider">The Language provider.</param>
        /// <param name="navigationProvider">The Navigation provider.</param>
        /// <param name="customerService">The Customer service.</param>
        public FicoTermsAndConditionsViewModel(ISession session, ILanguageProvider languageProvider, INavigationProvider navigationProvider, ICustomerService customerService) : base(session)
        {
            _session = session;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _customerService = customerService;

            FicoCancelCommand = CreateCommandAsync(CancelTermsAndConditions);
            FicoAcceptCommand = CreateCommandAsync(AcceptTermsAndConditions);
        }

        /// <summary>
        /// Fico score terms cancel command.
        /// </summary>
        public ICommand FicoCancelCommand { get; private set; }

        /// <summary>
        /// Fico score terms accept command.
        /// </summary>
        public ICommand FicoAcceptCommand { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in TnC acceptance mode.
        /// </summary>
        /// <value><c>true</c> if this instance is in TnC acceptance mode; otherwise, <c>false</c>.</value>
        public bool IsTnCAcceptanceMode
        {
            get => _isTnCAcceptanceMode;
            set => SetProperty(ref _isTnCAcceptanceMode, value);
        }


        /// <summary>
        /// Gets or sets term content.
        /// </summary>
        /// <value>TnC content.</value>
        public string TermsContent
        {
            get => _termsContent;
            set => SetProperty(ref _termsContent, value);
        }

        /// <summary>
        /// Initialize the terms and conditions view model
        /// </summary>
        /// <param name="parameter">Initialization data</param>
        /// <returns>Result of connecting to services or an alert to handle</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The parameter is not null-checked: a missing or wrong-typed object throws here. The
            // terms screens pass it straight from a service call.
            FicoScoreTermsAndConditions ficoTncContent = parameter as FicoScoreTermsAndConditions;
            IsTnCAcceptanceMode = ficoTncContent.ShowAcceptance;
            TermsContent = ficoTncContent.TermsAndConditions;
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Cancel only closes the dialog; nothing is sent to the service.
        /// </summary>
        private async Task CancelTermsAndConditions()
        {
            AnalyticsServiceProvider.TrackActionForLinkClick("other-fico cancel", string.Empty, "mob|services|fico terms", "mob|services|fico terms");
            await _navigationProvider.CloseDialog<FicoTermsAndConditionsViewModel>(this);
        }

        private async Task AcceptTermsAndConditions()
        {
            AnalyticsServiceProvider.TrackActionForLinkClick("other-fico accept", string.Empty, "mob|services|fico terms", "mob|services|fico terms");

            FicoScore fico = null;
            await InvokeMethod(async () => fico = await _customerService.AcceptTermsAndConditions());
            // Only the two known statuses act. A null result, which includes a failed call, or any
            // other status leaves the dialog open with no feedback.
            switch (fico?.Status)
            {
                case CreditScoreStatus.CreditScoreAvailable:
                    // The dialog is closed before pushing, so the score page is pushed onto the
                    // stack beneath it rather than inside the modal.
                    await _navigationProvider.CloseDialog<FicoTermsAndConditionsViewModel>(this);
                    await _navigationProvider.PushToAsync<FicoScoreViewModel, FicoScore>(fico);
                    break;
                case CreditScoreStatus.CreditScoreUnavailable:
                    await _navigationProvider.CloseDialog<FicoTermsAndConditionsViewModel>(this);
                    await _navigationProvider.PushToAsync<FicoNoScoreViewModel, FicoScore>(fico);
                    break;
            }
        }
    }
}
