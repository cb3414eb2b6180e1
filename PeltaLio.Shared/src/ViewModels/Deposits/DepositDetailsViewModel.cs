/*
 * Backs a deposit detail page that shows one deposit, lets the user cancel or approve it, and can
 * refresh its status from the deposits service. InitializeAsync copies the deposit into bindable
 * properties: label-and-value strings in the *AdaText properties, the status value in
 * DepositStatusText, and flags for immediate-funds cancelled or declined and pending Ixtavo
 * approval. RefreshCommand may later overwrite DepositStatusText, and CancelDeposit reads it to
 * pick its analytics label. Service calls run through the inherited InvokeMethod, each reporting a
 * success or failure event. Escaping exceptions are reported in the background and logged to
 * CrashLogger.
 */
using System.Linq;
using Newtonsoft.Json;
using System.Windows.Input;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class DepositDetailsViewModel : BaseViewModel
    {
        readonly INavigationProvider _navigationProvider;
        readonly ILanguageProvider _languageProvider;
        readonly IDepositsService _depositService;
        readonly IDeviceInfoProvider _deviceInfoProvider;
        readonly IReportingService _reportingService;
        readonly ICryptoProvider _cryptoProvider;

        public DepositDetailsViewModel(ILanguageProvider languageProvider,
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

            CancelDepositCommand = CreateCommand(ConfirmCancelDeposit);
            ApproveDepositCommand = CreateCommandAsync(ApproveDeposit);
            // The only command that fetches data instead of acting on the deposit.
            ViewRefreshCommand = CreateCommandAsync(RefreshCommand);

            PageTitle = languageProvider["DepositDetail_PageTitle"];
        }

        public ICommand CancelDepositCommand { get; private set; }
        public ICommand ApproveDepositCommand { get; private set; }
        public ICommand ViewRefreshCommand { get; private set; }

        private Deposit _deposit;
        public Deposit Deposit
        {
            get => _deposit;
            set => SetProperty(ref _deposit, value);
        }

        /// <summary>
        /// Holds a DepositStatus value, not a string. It starts as Deposit.Status and is replaced
        /// by RefreshCommand when the fetched list contains a deposit with the same id.
        /// </summary>
        private DepositStatus _depositStatusText;
        public DepositStatus DepositStatusText
        {
            get => _depositStatusText;
            set => SetProperty(ref _depositStatusText, value);
        }

        /// <summary>
        /// True only while RefreshCommand runs. It is cleared after the try/catch, so both the
        /// normal path and the caught-exception path reset it.
        /// </summary>
        private bool _isShowLoadingIndicator;
        public bool IsShowLoadingIndicator
        {
            get => _isShowLoadingIndicator;
            set => SetProperty(ref _isShowLoadingIndicator, value);
        }

        /// <summary>
        /// Each of these strings is a localized label, a space and the matching deposit value. They
        /// are built once in InitializeAsync and a refresh does not rebuild them.
        /// </summary>
        private string _depositDateAdaText;
        public string DepositDateAdaText
        {
            get => _depositDateAdaText;
            set => SetProperty(ref _depositDateAdaText, value);
        }

        private string _depositAccountAdaText;
        public string DepositAccountAdaText
        {
            get => _depositAccountAdaText;
            set => SetProperty(ref _depositAccountAdaText, value);
        }

        private string _depositFundAvailabilityAdaText;
        public string DepositFundAvailabilityAdaText
        {
            get => _depositFundAvailabilityAdaText;
            set => SetProperty(ref _depositFundAvailabilityAdaText, value);
        }

        private string _depositFeeAdaText;
        public string DepositFeeAdaText
        {
            get => _depositFeeAdaText;
            set => SetProperty(ref _depositFeeAdaText, value);
        }

        private string _depositStatusAdaText;
        public string DepositStatusAdaText
        {
            get => _depositStatusAdaText;
            set => SetProperty(ref _depositStatusAdaText, value);
        }
        /// <summary>
        /// The two immediate-deposit flags are set only when FundAvailabilityType is exactly
        /// "Available Immediately"; otherwise they keep their previous values, false on a new
        /// instance.
        /// </summary>
        private bool _isImmediateDepositDeclined;
        public bool IsImmediateDepositDeclined
        {
            get => _isImmediateDepositDeclined;
            set => SetProperty(ref _isImmediateDepositDeclined, value);
        }

        private bool _isImmediateDepositCanceled;
        public bool IsImmediateDepositCanceled
        {
            get => _isImmediateDepositCanceled;
            set => SetProperty(ref _isImmediateDepositCanceled, value);
        }

        /// <summary>
        /// Taken from the initial status only; a refresh that changes DepositStatusText leaves this
        /// flag as it was.
        /// </summary>
        private bool _isDepositWaitingForIxtavoApproval;
        public bool IsDepositWaitingForIxtavoApproval
        {
            get => _isDepositWaitingForIxtavoApproval;
            set => SetProperty(ref _isDepositWaitingForIxtavoApproval, value);
        }

        /// <summary>
        /// Everything after the base call runs only when the parameter is a Deposit; otherwise no
        /// property is set and the page-load state is not tracked.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (parameter is Deposit deposit)
            {
                Deposit = deposit;
                // Values are joined by string concatenation, so a null value leaves just the label
                // and a trailing space.
                DepositDateAdaText = _languageProvider["DepositDetails_DepositDate"] + " " + Deposit.CheckDate;
                DepositAccountAdaText = _languageProvider["DepositDetails_DepositAccount"] + " " + Deposit.DisplayAccountNum;
                DepositFundAvailabilityAdaText = _languageProvider["DepositDetails_FundsAvailability"] + " " + Deposit.FundAvailabilityType;
                // Hyphens in the fee range become " to ", e.g. "2-5" becomes "2 to 5"; a null
                // FeeInfo gives the label followed by a space.
                DepositFeeAdaText = _languageProvider["DepositDetails_DepositFee"] + " " + Deposit.FeeInfo?.Replace("-", " to ");
                // Must come after Deposit is assigned, because GetDepositStatusAdaText reads
                // Deposit.Status.
                DepositStatusAdaText = GetDepositStatusAdaText();

                DepositStatusText = Deposit.Status;

                // An exact, case-sensitive comparison against the raw FundAvailabilityType string.
                if (Deposit.FundAvailabilityType == "Available Immediately")
                {
                    IsImmediateDepositCanceled = Deposit.Status == DepositStatus.Cancelled;
                    IsImmediateDepositDeclined = Deposit.Status == DepositStatus.Declined;
                }

                IsDepositWaitingForIxtavoApproval = Deposit.Status == DepositStatus.PendingIxtavoApproval;

                Providers.Analytics.AnalyticsServiceProvider.TrackStateForPageLoad("mob|mobile deposits|deposit detail", "deposits");
            }

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Queries the deposit activity list and copies the status of the entry whose id matches
        /// this deposit into DepositStatusText. Deposit itself and the text properties are left as
        /// they were.
        /// </summary>
        private async Task RefreshCommand()
        {
            IsShowLoadingIndicator = true;
            DepositActivitiesResult result = null;
            // The service call and its reporting event both run inside the ServiceMethod delegate,
            // so the event type reflects the fetched result.
            var method = new ServiceMethod(async () =>
            {
                // Besides app and device values, the query receives Deposit.PagePosition from the
                // current deposit.
                result = await _depositService.GetDepositActivities(_deviceInfoProvider?.AppVersion, _deviceInfoProvider?.AppId, _deviceInfoProvider?.Channel, _deviceInfoProvider?.DeviceType, Deposit.PagePosition);
                await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.RefreshDepositStatusSuccessful : EventType.RefreshDepositStatusFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                return result;
            });

            try
            {
                // No retry is offered and errors are not shown as alerts, so a refresh problem
                // gives the user no message.
                await InvokeMethod(method, canRetry: false, displayAlertErrors: false);
                // The null-conditional chain means a null result, a null Deposits list or an empty
                // list all skip the update and keep the current status.
                if (result?.Deposits?.Count > 0)
                {
                    DepositStatusText = result.Deposits.FirstOrDefault(f => f.Id == Deposit.Id).Status;
                }
            }
            catch (System.Exception ex)
            {
                // Same background report as in ApproveDeposit. It is not awaited, so the loading
                // flag is cleared without waiting for it.
                Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.RefreshDepositStatusFailed, null,
                                             JsonConvert.SerializeObject(new
                                             {
                                                 Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit),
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

            IsShowLoadingIndicator = false;
        }

        private void ConfirmCancelDeposit()
        {
            // Only prepares the confirmation; CancelDeposit runs when the alert's ResponseAction
            // is invoked.
            Alert = new Alert
            {
                Title = _languageProvider["Confirm_Alert_Title"],
                Message = _languageProvider["DepositDetail_ConfirmCancelDepositMessage"],
                AcceptButtonText = _languageProvider["Deposit_Cancel_Alert_Cancel_Button_Text"],
                CancelButtonText = _languageProvider["Deposit_Cancel_Alert_Continue_Button_Text"],
                ResponseAction = () => CancelDeposit()
            };
        }

        /// <summary>
        /// Cancels the deposit by id with the device values. It then tracks an analytics action
        /// chosen from DepositStatusText, which may be the refreshed status rather than the initial
        /// one.
        /// </summary>
        private async Task CancelDeposit()
        {
            CancelDepositResult result = null;
            await InvokeMethod(async () =>
            {
                result = await _depositService.CancelDeposit(Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.CancelRemoteDepositSuccessful : EventType.CancelRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                return result;
            }, canRetry: true, displayAlertErrors: true);

            // Only the two pending statuses record an action; cancelling from any other status
            // tracks nothing before navigating back.
            if (DepositStatusText.Equals(DepositStatus.PendingCustomerApproval))
            {
                Providers.Analytics.AnalyticsServiceProvider.TrackActionForSStTrack("mobile deposits", "cancel - pending customer", "mob|mobile deposits|deposit detail", "deposits");
            }
            else if (DepositStatusText.Equals(DepositStatus.PendingIxtavoApproval))
            {
                Providers.Analytics.AnalyticsServiceProvider.TrackActionForSStTrack("mobile deposits", "cancel - pending ixtavo", "mob|mobile deposits|deposit detail", "deposits");
            }

            // Runs once InvokeMethod returns; result.IsSuccessful is not checked before leaving
            // the page.
            await _navigationProvider.RemoveLastFromBackStackAsync();
        }

        /// <summary>
        /// Submits with isImmediate true and no confirmation step. The accept-fee action is tracked
        /// and the page popped only if InvokeMethod returns without throwing.
        /// </summary>
        private async Task ApproveDeposit()
        {
            try
            {
                DepositSubmissionResult result = null;
                // canRetry is false here, unlike cancellation, while errors are still shown as
                // alerts.
                await InvokeMethod(async () =>
                {
                    result = await _depositService.SubmitDeposit(isImmediate: true, amount: Deposit.Amount, feeItemId: Deposit.FeeItemId, depositId: Deposit.Id, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                    await _reportingService.ReportAdditionalLogging(result.IsSuccessful ? EventType.ApproveRemoteDepositSuccessful : EventType.ApproveRemoteDepositFailed, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { Deposit = DepositLogHelper.TransformDepositForEventReporting(Deposit) }));
                    return result;
                }, canRetry: false, displayAlertErrors: true);

                Providers.Analytics.AnalyticsServiceProvider.TrackActionForSStTrack("mobile deposits", "accept fee", "mob|mobile deposits|deposit detail", "deposits");
                await _navigationProvider.RemoveLastFromBackStackAsync();
            }
            catch (System.Exception ex)
            {
                // Not awaited, so CrashLogger.TrackError runs at once. The rooted flag is sent as
                // an encrypted lowercase "true" or "false".
                Task.Run(async () =>
                {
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

        /// <summary>
        /// Returns the status title, a space and the localized status name; e.g. Declined gives the
        /// title text plus the declined text. A null Deposit, a null status or any status outside
        /// the five listed cases returns an empty string.
        /// </summary>
        string GetDepositStatusAdaText()
        {
            switch (Deposit?.Status)
            {
                case DepositStatus.PendingIxtavoApproval:
                    return _languageProvider["DepositDetails_DepositStatusTitle"] + " " + _languageProvider["Deposit_ReviewDeposit_PendingIxtavoApproval"];
                case DepositStatus.Cancelled:
                    return _languageProvider["DepositDetails_DepositStatusTitle"] + " " + _languageProvider["DepositDetails_StatusCanceled"];
                case DepositStatus.PendingCustomerApproval:
                    return _languageProvider["DepositDetails_DepositStatusTitle"] + " " + _languageProvider["Deposit_ReviewDeposit_PendingCustomerApproval"];
                case DepositStatus.Declined:
                    return _languageProvider["DepositDetails_DepositStatusTitle"] + " " + _languageProvider["DepositDetails_StatusDeclined"];
                case DepositStatus.Completed:
                    return _languageProvider["DepositDetails_DepositStatusTitle"] + " " + _languageProvider["DepositDetails_StatusCompleted"];
            }

            return string.Empty;
        }
    }
}
