/*
 * Backs a page that shows one deposit, passed in as the navigation parameter, and lets the user
 * cancel or approve it. The cancel command only raises a confirmation Alert, and the alert's
 * response action later calls the deposits service. The approve command submits straight away.
 * Both calls run inside the inherited InvokeMethod wrapper, report a success or failure event with
 * a reduced copy of the deposit, and then pop this page off the back stack. Approval exceptions
 * that escape are reported in the background with device details and logged to CrashLogger.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Input;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class DepositDetailViewModel : BaseViewModel
    {
        readonly INavigationProvider _navigationProvider;
        readonly ILanguageProvider _languageProvider;
        readonly IDepositsService _depositService;
        readonly IDeviceInfoProvider _deviceInfoProvider;
        readonly IReportingService _reportingService;
        readonly ICryptoProvider _cryptoProvider;

        public DepositDetailViewModel(ILanguageProvider languageProvider,
                                      INavigationProvider navigator,
                                      IDepositsService depositService,
                                      IDeviceInfoProvider deviceInfoProvider, 
                                      IReportingService reportingService,
                                      ICryptoProvider cryptoProvider,
                                      ISession session) : base(session)
        {
            _navigationProvider = navigator;
            _languageProvider = languageProvider;
            _depositService = depositService;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;

            // Cancel is a plain synchronous command because it only shows a confirmation; the
            // network work starts later from the alert's response action.
            CancelDepositCommand = CreateCommand(ConfirmCancelDeposit);
            ApproveDepositCommand = CreateCommandAsync(ApproveDeposit);

            PageTitle = languageProvider["DepositDetail_PageTitle"];
        }

        public ICommand CancelDepositCommand { get; private set; }
        public ICommand ApproveDepositCommand { get; private set; }

        /// <summary>
        /// Assigned through the inherited SetProperty helper; CancelDeposit and ApproveDeposit read
        /// Id, Amount and FeeItemId from it, so it must be set before either command runs.
        /// </summary>
        private Deposit _deposit;
        public Deposit Deposit
        {
            get => _deposit;
            set => SetProperty(ref _deposit, value);
        }

        /// <summary>
        /// Runs the base initialization first, then takes the parameter only if it is a Deposit; a
        /// null or other parameter leaves Deposit unchanged.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (parameter is Deposit deposit)
            {
                Deposit = deposit;
            }

            // The page-load state is tracked whether or not a deposit was passed.
            Providers.Analytics.AnalyticsServiceProvider.TrackStateForPageLoad("mob|mobile deposits|deposit detail", "deposits");

            return await Task.FromResult<Alert>(null);
        }

        private void ConfirmCancelDeposit()
        {
            // Assigning Alert only prepares the confirmation; ResponseAction wraps CancelDeposit,
            // so the service is called only when that action is invoked. The cancel-labelled text
            // goes on the accept button and the continue-labelled text on the cancel button.
            Alert = new Alert
            {
                Title = _languageProvider["Confirm_Alert_Title"],
                Message = _languageProvider["DepositDetail_ConfirmCancelDepositMessage"],
                AcceptButtonText = _languageProvider["Deposit_Cancel_Alert_Cancel_Button_Text"],
                CancelButtonText = _languageProvider["Deposit_Cancel_Alert_Continue_Button_Text"],
                ResponseAction = () => CancelDeposit()
            };
        }

        private async Task CancelDeposit()
        {
            CancelDepositResult result = null;
            // canRetry true lets InvokeMethod offer a retry for cancellation, while approval below
            // passes false; displayAlertErrors true lets it show errors as alerts.
            await InvokeMethod(async () =>
            {
                result = await _depositService.CancelDeposit(Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                // The event type follows result.IsSuccessful, and the deposit goes through
                // DepositLogHelper before JSON serialization rather than being logged as is.
                await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.CancelRemoteDepositSuccessful : EventType.CancelRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                return result;
            }, canRetry: true, displayAlertErrors: true);

            // Runs once InvokeMethod returns; result.IsSuccessful is not checked before leaving
            // the page.
            await _navigationProvider.RemoveLastFromBackStackAsync();
        }

        /// <summary>
        /// There is no confirmation step. The whole flow sits in try/catch, so an exception leaving
        /// InvokeMethod or navigation is reported instead of reaching the command.
        /// </summary>
        private async Task ApproveDeposit()
        {
            try
            {
                DepositSubmissionResult result = null;
                await InvokeMethod(async () =>
                {
                    result = await _depositService.SubmitDeposit(isImmediate: true, amount: Deposit.Amount, feeItemId: Deposit.FeeItemId, depositId: Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                    await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.ApproveRemoteDepositSuccessful : EventType.ApproveRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                    return result;
                }, canRetry: false, displayAlertErrors: true);

                await _navigationProvider.RemoveLastFromBackStackAsync();
            }
            catch (System.Exception ex)
            {
                // Started on a background task and not awaited, so CrashLogger.TrackError runs
                // right after without waiting for the report.
                Task.Run(async () =>
                {
                    // The raw exception is serialized beside the reduced deposit. The rooted flag
                    // is lowercased to "true" or "false" and encrypted before sending.
                    await _reportingService.ReportingServiceMoreInfo(EventType.ApproveRemoteDepositFailed, null,
                                     JsonConvert.SerializeObject(new
                                     {
                                         Deposit = DepositLogHelper.TransformDepositForEventReporting(_deposit),
                                         Exception = ex
                                     }),
                             _deviceInfoProvider.Udid,
                             _deviceInfoProvider.AppVersion,
                             _deviceInfoProvider.DeviceType,
                             _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                             _deviceInfoProvider.UserAgent,
                             _deviceInfoProvider.DeviceOsVersion);
                });

                CrashLogger.TrackError(ex);
            }
        }
    }
}
