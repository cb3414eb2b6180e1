/*
 * Shows a pending deposit for review and lets the user submit or cancel it. InitializeAsync takes
 * the Deposit passed on navigation and copies its fee and immediacy into bindable properties; the
 * submit, cancel and fee-info paths then read that stored Deposit. DepositCheck submits through
 * the deposits service and logs the outcome to the reporting service. It then either moves to the
 * confirmation page or shows an error and returns to the make-a-deposit flow. ConfirmCancelDeposit
 * raises a confirmation alert whose response runs CancelDeposit; that method cancels on the
 * server, logs the result and returns to the same flow.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class ReviewDepositViewModel : BaseViewModel
    {
        #region Private members

        private readonly IDepositsService _depositService;
        private readonly IAlertProvider _alertProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IConfigurationProvider _configurationProvider;

        /// <summary>
        /// Null until InitializeAsync receives a Deposit; submission, cancellation and the fee
        /// dialog all dereference it.
        /// </summary>
        private Deposit _deposit;
        private string _status;
        private string _statusSummary;
        private string _detailedStatus;
        private bool _isImmediate;
        private string _fundAvailabilityFee;
        private readonly IReportingService _reportingService;

        #endregion

        #region Constructor

        public ReviewDepositViewModel(ILanguageProvider languageProvider, INavigationProvider navigator, IDepositsService depositService,
            IDeviceInfoProvider deviceInfoProvider, IAlertProvider alertProvider, ISession session, IConfigurationProvider configurationProvider
            , IReportingService reportingService) : base(session)
        {
            PageTitle = languageProvider[LanguageKeys.Deposit_ReviewDeposit_PageTitle];

            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _navigationProvider = navigator;
            _depositService = depositService;
            _alertProvider = alertProvider;
            _configurationProvider = configurationProvider;
            _reportingService = reportingService;

            DepositCommand = CreateCommandAsync(DepositCheck, true);
            CancelCommand = CreateCommand(ConfirmCancelDeposit, true);
            // The fee dialog receives _deposit.FeeInfo, so this command can only be used after
            // InitializeAsync has stored a Deposit.
            ShowFeeInfoCommand = CreateCommandAsync(async () => { await _navigationProvider.DisplayDialog<FeesInfoDialogViewModel, string>(null, _deposit.FeeInfo); }, true);
            ShowStatusCommand = CreateCommandAsync(async () => { await _navigationProvider.DisplayDialog<DepositStatusDialogViewModel, string>(null, DetailedStatus); }, true);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the Deposit
        /// </summary>
        public Deposit Deposit
        {
            get { return _deposit; }
            set { SetProperty(ref _deposit, value); }
        }

        /// <summary>
        /// Gets or sets the user status
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        /// <summary>
        /// Gets or sets the user status summary
        /// </summary>
        public string StatusSummary
        {
            get { return _statusSummary; }
            set { SetProperty(ref _statusSummary, value); }
        }

        /// <summary>
        /// Gets or sets the detailed user status
        /// </summary>
        public string DetailedStatus
        {
            get { return _detailedStatus; }
            set { SetProperty(ref _detailedStatus, value); }
        }

        /// <summary>
        /// Gets or sets if user is immediate
        /// </summary>
        public bool IsImmediate
        {
            get { return _isImmediate; }
            set { SetProperty(ref _isImmediate, value); }
        }

        /// <summary>
        /// Gets or sets the fee amount for a given transaction
        /// </summary>
        public string FundAvailabilityFee
        {
            get { return _fundAvailabilityFee; }
            set { SetProperty(ref _fundAvailabilityFee, value); }
        }

        public ICommand DepositCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand ShowFeeInfoCommand { get; private set; }
        public ICommand ShowStatusCommand { get; private set; }

        #endregion

        #region Public Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // A pattern match rather than a cast: any other parameter, including null, leaves
            // Deposit unset and returns an alert with the generic error text instead of a null
            // alert.
            if (parameter is Deposit deposit)
            {
                Deposit = deposit;
                FundAvailabilityFee = deposit.FundAvailabilityFee;
                IsImmediate = deposit.IsImmediate;
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "review", "mob|mobile deposits|review deposit", "deposits");
                return await Task.FromResult<Alert>(null);
            }

            return await Task.FromResult(new Alert {Message = _languageProvider[LanguageKeys.Common_Generic_Error]});
        }

        #endregion

        #region Private methods

        private async Task DepositCheck()
        {
            try
            {
                DepositSubmissionResult result = null;

                // The lambda stores the submission result in the local as well as returning it, so
                // the error code can be inspected after InvokeMethod returns.
                await InvokeMethod(async () => { result = await _depositService.SubmitDeposit(false, Deposit.Amount, Deposit.FeeItemId, Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory); return result; }, "", false, true);

				// An error code of zero takes the success branch. For a nonzero code, the message
				// key is built by appending the code to the validation-error key prefix, so code
				// 42 looks up that prefix followed by "42" and shows the text with " [42]". When
				// IsServiceUnavailable is set, the 500 key and " [500]" are used whatever the code
				// is.
				if (result.ErrorCode != 0)
				{
					var errorMessage = result.IsServiceUnavailable
						? $"{GetErrorMessage(LanguageKeys.Deposit_ReviewDeposit_ValidationError_500)} [500]"
						: $"{GetErrorMessage(LanguageKeys.Deposit_ReviewDeposit_ValidationError_ + result.ErrorCode.ToString())} [{result.ErrorCode}]";
                    
                    // The failure log serializes the transformed deposit together with the whole
                    // result object as JSON.
                    await _reportingService.ReportAdditionalLogging(EventType.SubmitRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { DepositDetails = DepositLogHelper.TransformDepositForEventReporting(Deposit), ErrorResult = result }));
                    
                    if (!string.IsNullOrEmpty(errorMessage))
					{
						// The dialog is awaited before navigating away, so the user dismisses it
						// before the screen returns to the make-a-deposit flow.
						await _alertProvider.DisplayAlertAsync(_languageProvider[LanguageKeys.Error_Title], errorMessage, _languageProvider[LanguageKeys.Error_ButtonText_Ok]);
						await NavigateToMakeADeposit();
					}
					else
					{
						Alert = new Alert { Title = _languageProvider[LanguageKeys.Error_Title], Message = _languageProvider[LanguageKeys.UnableToProcess], AcceptButtonText = _languageProvider[LanguageKeys.Error_ButtonText_Ok] };
					}
                }
                else
                {
                    // The success log carries only the transformed deposit, and the confirmation
                    // page is given the stored _deposit that was just reviewed.
                    await _reportingService.ReportAdditionalLogging(EventType.SubmitRemoteDepositSuccessful, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { DepositDetails = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                    await _navigationProvider.NavigateToAsync<DepositConfirmationViewModel, Deposit>(_deposit);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and tracked, and a generic error is shown to the user while
                // the screen stays on review, unless InvokeMethod has already shown one.
                await _reportingService.ReportAdditionalLogging(EventType.SubmitRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { DepositDetails = DepositLogHelper.TransformDepositForEventReporting(Deposit), ExceptionResult = ex }));
                Crashes.TrackError(ex);
                if (!(ex is ServiceException || ex is ServiceUnavailableException))
                    Alert = new Alert { Title = _languageProvider[LanguageKeys.Error_Title], Message = _languageProvider[LanguageKeys.UnableToProcess], AcceptButtonText = _languageProvider[LanguageKeys.Error_ButtonText_Ok] };
            }
        }

        /// <summary>
        /// Looks the key up as given and returns whatever the language provider holds for it.
        /// </summary>
        private string GetErrorMessage(string errorCode)
        {
            return _languageProvider[errorCode];
        }

        private void ConfirmCancelDeposit()
        {
            // The accept button is labelled with the cancel-deposit text and the cancel button
            // with the continue text; ResponseAction is what starts CancelDeposit.
            Alert = new Alert
            {
                Title = _languageProvider[LanguageKeys.Confirm_Alert_Title],
                Message = _languageProvider[LanguageKeys.DepositDetail_ConfirmCancelDepositMessage],
                AcceptButtonText = _languageProvider[LanguageKeys.Deposit_Cancel_Alert_Cancel_Button_Text],
                CancelButtonText = _languageProvider[LanguageKeys.Deposit_Cancel_Alert_Continue_Button_Text],
                ResponseAction = () => { CancelDeposit();
                }
            };
        }

        private async Task CancelDeposit()
        {
            CancelDepositResult result = null;
            await InvokeMethod(async () => 
            {
                result = await _depositService.CancelDeposit(Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);

                // The logged event is chosen from result.IsSuccessful, so success and failure are
                // both reported, each with only the transformed deposit.
                await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.CancelRemoteDepositSuccessful : EventType.CancelRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { DepositDetails = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));

                return result;
            }, "", true, true);

            // Runs once InvokeMethod returns, whether or not the cancellation succeeded.
            await NavigateToMakeADeposit();
        }

        private async Task NavigateToMakeADeposit()
        {
            // Passes true to the navigation provider's make-deposit route; both the submit-error
            // path and cancellation end here.
            await _navigationProvider.NavigateToMakeDeposit(true);
        }

        #endregion
    }
}
