/*
 * Runs the confirmation screen shown after a deposit is submitted. InitializeAsync receives the
 * Deposit and picks one of two layouts from the deposit's IsImmediate value and a feature flag
 * read once in the constructor. It then fills the bound status, summary, fee and Ada text
 * properties from localized strings chosen by the deposit's status, and every setter goes through
 * SetProperty so the view refreshes. Three commands leave the screen: one opens deposit activity
 * only if the service returns eligible accounts, one goes back to making a deposit, and one
 * confirms, cancels the deposit through the service, reports the outcome and returns to the
 * deposit start.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    /// <summary>
    /// The deposit passed to InitializeAsync is the one that CancelDeposit later cancels by Id and
    /// includes in its reports.
    /// </summary>
    public class DepositConfirmationViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDepositsService _depositService;

        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IInitiateAppRatingProvider _initiateAppRatingProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private string _status;
        private string _statusSummary;
        private string _statusSummaryPointOne;
        private string _statusSummaryPointTwo;
        private string _depositActivityText;
        private string _pendingApprovalText;
        private string _fillerVariable;
        private string _fundAvailabilityFeeText;
        private bool _isImmediate;
        private string _fee;
        private Deposit _deposit;
        private string _depositStatus;
        private bool _isComplete;
        private string _returnToApprove;
        /// <summary>
        /// Result of the MobileDepositCustomerClarity check, taken once in the constructor.
        /// InitializeAsync branches on it, so a flag change after construction does not affect this
        /// instance.
        /// </summary>
        private bool _isDepositCustomerClarityFlagOn;
        /// <summary>
        /// Both view flags start false and only InitializeAsync sets them, so until a Deposit
        /// parameter arrives neither layout is marked visible.
        /// </summary>
        private bool _showOldView = false;
        private bool _showNewView = false;
        private string _adaTextPointOne;
        private string _depositToAdaText;
        private string _depositAmountAdaText;
        private string _depositFundAvailabilityTypeAdaText;
        private string _depositFundAvailabilityFeeAdaText;
        private bool _isPendingIxtavoApproval;
        private bool _shouldShowStatusSummary;
        /// <summary>
        /// Left as a default Thickness unless the flag-on, immediate, pending-customer-approval
        /// case sets it.
        /// </summary>
        private Thickness _statusSummaryMargin;
        private Style _statusSummaryStyle;

        public DepositConfirmationViewModel(
            ILanguageProvider languageProvider,
            INavigationProvider navigator,
            IDepositsService depositService,
            IDeviceInfoProvider deviceInfoProvider,
            ISession session,
            IInitiateAppRatingProvider initiateAppRatingProvider,
            IConfigurationProvider configurationProvider,
            IStorageProvider storageProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider)
            : base(session)
        {
            // The fee label set here is the default, and InitializeAsync replaces it only for an
            // immediate deposit with the flag on.
            PageTitle = languageProvider["Deposit_ConfirmationPage_Title"];
            FundAvailabilityFeeText = languageProvider["Deposit_ReviewDeposit_FundsAvailabilityFees"];

            _languageProvider = languageProvider;
            _navigationProvider = navigator;
            _depositService = depositService;
            _deviceInfoProvider = deviceInfoProvider;
            _storageProvider = storageProvider;
            _reportingService = reportingService;
            _initiateAppRatingProvider = initiateAppRatingProvider;
            _cryptoProvider = cryptoProvider;

            // CancelCommand is synchronous because it only raises a confirmation Alert. The
            // cancellation itself runs from that alert's ResponseAction.
            CancelCommand = CreateCommand(ConfirmCancelDeposit);
            ContinueToDepositActivityCommand = CreateCommandAsync(NavigateToDepositActivity);
            MakeAnotherDepositCommand = CreateCommandAsync(MakeAnotherToDepositCommand);
            // This is assigned after the commands but still before the feature check below, which
            // reads it.
            _configurationProvider = configurationProvider;

            // Default summary style, read through _storageProvider, which is why that field is
            // assigned first. The declined case in InitializeAsync swaps it for the
            // SecondaryContent resource.
            StatusSummaryStyle = _storageProvider.GetResourceProperty<Style>("SecondaryContentDepositRegular");
            IsDepositCustomerClarityFlagOn =
                _configurationProvider.IsFeatureAvailable(Feature.MobileDepositCustomerClarity);
        }

        public Deposit Deposit
        {
            get { return _deposit; }
            set { SetProperty(ref _deposit, value); }
        }

        public string Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        public string StatusSummary
        {
            get { return _statusSummary; }
            set { SetProperty(ref _statusSummary, value); }
        }

        public Thickness StatusSummaryMargin
        {
            get { return _statusSummaryMargin; }
            set { SetProperty(ref _statusSummaryMargin, value); }
        }

        public Style StatusSummaryStyle
        {
            get { return _statusSummaryStyle; }
            set { SetProperty(ref _statusSummaryStyle, value); }
        }

        public string StatusSummaryPointOne
        {
            get { return _statusSummaryPointOne; }
            set { SetProperty(ref _statusSummaryPointOne, value); }
        }

        /// <summary>
        /// Only ever set to true, and only for an immediate deposit with the flag on whose status
        /// is PendingIxtavoApproval. That case fills the point-one and point-two texts instead of
        /// StatusSummary.
        /// </summary>
        public bool IsPendingIxtavoApproval
        {
            get { return _isPendingIxtavoApproval; }
            set { SetProperty(ref _isPendingIxtavoApproval, value); }
        }


        /// <summary>
        /// Set true for Declined and PendingCustomerApproval in the flag-on immediate path. The
        /// PendingIxtavoApproval case shows its bullet points instead and leaves this unchanged.
        /// </summary>
        public bool ShouldShowStatusSummary
        {
            get { return _shouldShowStatusSummary; }
            set { SetProperty(ref _shouldShowStatusSummary, value); }
        }

        /// <summary>
        /// Composed from the four pending-approval strings in the flag-on immediate
        /// PendingIxtavoApproval case and set nowhere else.
        /// </summary>
        public string AdaTextPointOne
        {
            get { return _adaTextPointOne; }
            set { SetProperty(ref _adaTextPointOne, value); }
        }

        public string DepositToAdaText
        {
            get { return _depositToAdaText; }
            set { SetProperty(ref _depositToAdaText, value); }
        }

        public string DepositAmountAdaText
        {
            get { return _depositAmountAdaText; }
            set { SetProperty(ref _depositAmountAdaText, value); }
        }

        public string DepositFundAvailabilityTypeAdaText
        {
            get { return _depositFundAvailabilityTypeAdaText; }
            set { SetProperty(ref _depositFundAvailabilityTypeAdaText, value); }
        }

        public string DepositFundAvailabilityFeeAdaText
        {
            get { return _depositFundAvailabilityFeeAdaText; }
            set { SetProperty(ref _depositFundAvailabilityFeeAdaText, value); }
        }

        public string StatusSummaryPointTwo
        {
            get { return _statusSummaryPointTwo; }
            set { SetProperty(ref _statusSummaryPointTwo, value); }
        }

        public string DepositActivityText
        {
            get { return _depositActivityText; }
            set { SetProperty(ref _depositActivityText, value); }
        }


        /// <summary>
        /// Holds the localized "As" string that sits between DepositActivityText and
        /// PendingApprovalText when AdaTextPointOne is composed.
        /// </summary>
        public string FillerVariable
        {
            get { return _fillerVariable; }
            set { SetProperty(ref _fillerVariable, value); }
        }

        public string PendingApprovalText
        {
            get { return _pendingApprovalText; }
            set { SetProperty(ref _pendingApprovalText, value); }
        }

        public string FundAvailabilityFeeText
        {
            get { return _fundAvailabilityFeeText; }
            set { SetProperty(ref _fundAvailabilityFeeText, value); }
        }

        public string Fee
        {
            get { return _fee; }
            set { SetProperty(ref _fee, value); }
        }

        public string DepositStatus
        {
            get { return _depositStatus; }
            set { SetProperty(ref _depositStatus, value); }
        }

        public string ReturnToApprove
        {
            get { return _returnToApprove; }
            set { SetProperty(ref _returnToApprove, value); }
        }

        /// <summary>
        /// Set false for every immediate deposit and true for a non-immediate deposit in
        /// PendingCustomerApproval. Any other non-immediate deposit leaves it untouched.
        /// </summary>
        public bool IsComplete
        {
            get { return _isComplete; }
            set { SetProperty(ref _isComplete, value); }
        }

        /// <summary>
        /// Differentiated views for immediate and delayed states  for old or new feature flag
        /// Flag Off: ShowOldView is true && ShowNewView is false
        /// Flag On: ShowNewView is false && ShowOldView is true for delayed
        /// Flag On: ShowNewView is true && ShowOldView is false for immediate
        /// </summary>
        public bool ShowOldView
        {
            get { return _showOldView; }
            set { SetProperty(ref _showOldView, value); }
        }

        public bool IsImmediate
        {
            get { return _isImmediate; }
            set { SetProperty(ref _isImmediate, value); }
        }

        public bool ShowNewView
        {
            get { return _showNewView; }
            set { SetProperty(ref _showNewView, value); }
        }

        public bool IsDepositCustomerClarityFlagOn
        {
            get { return _isDepositCustomerClarityFlagOn; }
            set { SetProperty(ref _isDepositCustomerClarityFlagOn, value); }
        }


        public ICommand CancelCommand { get; private set; }
        public ICommand MakeAnotherDepositCommand { get; private set; }
        public ICommand ContinueToDepositActivityCommand { get; private set; }

        /// <summary>
        /// Fetches the deposit-to-eligible accounts before navigating, so the activity screen is
        /// never opened with no accounts. When none come back, it sets an Alert instead.
        /// </summary>
        public async Task NavigateToDepositActivity()
        {
            AccountList depositAccounts = null;
            // The local function writes the outer depositAccounts variable, so the result can be
            // checked after InvokeMethod no matter what InvokeMethod does with the returned value.
            async Task<AccountList> ServiceMethod()
            {
                depositAccounts = await _depositService.GetRDCFromAccountsAndHistory(DepositsFilter.DepositToEligible, _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.AppId);
                return depositAccounts;
            }

            await InvokeMethod(async () => await ServiceMethod(), "");

            // A null list, a null Accounts or an empty list all make this lifted comparison false
            // (null?.Count > 0 is false), so each of them reaches the alert branch.
            if (depositAccounts?.Accounts?.Count > 0)
            {
                await _navigationProvider.NavigateToAsync<DepositActivityViewModel>();
            }
            else
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["DepositActivity_NoEligibleAccounts"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }
        }

        /// <summary>
        /// Acts only when the parameter is a Deposit. Any other parameter leaves every property as
        /// it was, and the method always returns null, so initialization raises no alert through
        /// its result.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);


            if (parameter is Deposit deposit)
            {
                Deposit = deposit;

                IsImmediate = deposit.IsImmediate;
                // In every combination of flag and IsImmediate, exactly one of ShowOldView and
                // ShowNewView ends up true.
                ShowOldView = !IsDepositCustomerClarityFlagOn ? true : !deposit.IsImmediate;
                ShowNewView = IsDepositCustomerClarityFlagOn && deposit.IsImmediate;


                // Only immediate deposits get status-specific texts. A status that neither switch
                // lists sets no status text and goes straight to the shared IsComplete and
                // analytics steps.
                if (deposit.IsImmediate)
                {
                    if (IsDepositCustomerClarityFlagOn)
                    {
                        FundAvailabilityFeeText = _languageProvider["DepositDetails_DepositFee"];
                        // Overwrites the fee on Deposit, which was just set from this parameter,
                        // with its range. The Fee assignment after the branches therefore picks up
                        // the range.
                        Deposit.FundAvailabilityFee = deposit.FeeAmountRange;
                        DepositToAdaText = _languageProvider["Deposit_ReviewDeposit_DepositTo"] + " " +
                                             Deposit.Account.DisplayName;
                        // The $ before the interpolation hole is a literal dollar sign, so an
                        // Amount of 25 yields the amount label, a space and "$25".
                        DepositAmountAdaText = $"{_languageProvider["Deposit_ReviewDeposit_Amount"]} ${Deposit.Amount}";

                        DepositFundAvailabilityTypeAdaText =
                            _languageProvider["Deposit_ReviewDeposit_FundsAvailability"] + " " +
                            Deposit.FundAvailabilityType;
                        // The range's hyphen is spelled out, so "1-5" becomes "1 to 5". A null
                        // range leaves only the label followed by a trailing space.
                        DepositFundAvailabilityFeeAdaText = _languageProvider["DepositDetails_DepositFee"] + " " +
                                                                Deposit.FeeAmountRange?.Replace("-", " to ");
                        switch (deposit.Status)
                        {
                            case PeltaLio.Shared.Enums.DepositStatus.Declined:
                                ShouldShowStatusSummary = true;
                                DepositStatus = _languageProvider["Deposit_ReviewDeposit_DeclinedStatus"];
                                StatusSummary = _languageProvider["Deposit_ReviewDeposit_DeclinedStatusSummary"];
                                // Declined swaps the constructor's default summary style for
                                // SecondaryContent. The other statuses keep whatever style is
                                // already set.
                                StatusSummaryStyle =
                                    _storageProvider.GetResourceProperty<Style>("SecondaryContent");
                                break;

                            case PeltaLio.Shared.Enums.DepositStatus.PendingIxtavoApproval:
                                IsPendingIxtavoApproval = true;
                                DepositStatus =
                                    _languageProvider["Deposit_ReviewDeposit_PendingIxtavoApproval"];

                                StatusSummaryPointOne =
                                    _languageProvider["Deposit_ReviewDeposit_PendingStatusSummary_PointOne"]
                                    ;
                                StatusSummaryPointTwo =
                                    _languageProvider["Deposit_ReviewDeposit_PendingStatusSummary_PointTwo"];
                                DepositActivityText =
                                    _languageProvider
                                        ["Deposit_ReviewDeposit_PendingStatusSummary_DepositActivity"];
                                PendingApprovalText =
                                    _languageProvider[
                                        "Deposit_ReviewDeposit_PendingStatusSummary_PendingCustomerApproval"];
                                FillerVariable = _languageProvider["As"];
                                // The four strings are joined in this order with no separators, so
                                // any spacing has to come from the localized strings themselves.
                                AdaTextPointOne = StatusSummaryPointOne + DepositActivityText + FillerVariable + PendingApprovalText;

                                break;
                            case PeltaLio.Shared.Enums.DepositStatus.PendingCustomerApproval:
                                ShouldShowStatusSummary = true;
                                DepositStatus =
                                    _languageProvider["Deposit_ReviewDeposit_PendingCustomerApproval"];

                                StatusSummary =
                                    _languageProvider["PendingCustomerApproval_StatusSummary"];
                                ReturnToApprove =
                                    _languageProvider[
                                        "Deposit_ConfirmDeposit_ReturnToApprove"];
                                // Thickness arguments are left, top, right and bottom. On iOS
                                // phones the content below the summary is pulled up 20 units;
                                // every other category and idiom keeps a zero margin.
                                StatusSummaryMargin = 
                                    (_deviceInfoProvider.DeviceCategory.Equals("iOS") && _deviceInfoProvider.Idiom.Equals(DeviceIdiom.Phone))
                                        ? new Thickness(0, 0, 0, -20.0)
                                        : new Thickness(0, 0, 0, 0);

                                break;
                        }
                    }
                    else
                    {
                        // The flag-off immediate path sets plain text only.
                        // ShouldShowStatusSummary, the point-one and point-two texts and the Ada
                        // texts are left unchanged here.
                        switch (deposit.Status)
                        {
                            case PeltaLio.Shared.Enums.DepositStatus.Declined:
                                DepositStatus = _languageProvider["Deposit_ReviewDeposit_DeclinedStatus"];
                                StatusSummary =
                                    _languageProvider["Deposit_ReviewDeposit_DeclinedStatusSummary"];
                                break;
                            case PeltaLio.Shared.Enums.DepositStatus.PendingIxtavoApproval:
                                DepositStatus =
                                    _languageProvider["Deposit_ReviewDeposit_PendingIxtavoApproval"];
                                StatusSummary =
                                    _languageProvider["Deposit_ReviewDeposit_PendingStatusSummary"];
                                ReturnToApprove =
                                    _languageProvider[
                                        "Deposit_ConfirmDeposit_ReturnToApprove"];
                                break;
                            case PeltaLio.Shared.Enums.DepositStatus.PendingCustomerApproval:
                                DepositStatus =
                                    _languageProvider["Deposit_ReviewDeposit_PendingCustomerApproval"];
                                StatusSummary =
                                    _languageProvider[
                                        "Deposit_ReviewDeposit_PendingCustomerApprovalStatusSummary"];
                                ReturnToApprove =
                                    _languageProvider[
                                        "Deposit_ConfirmDeposit_ReturnToApprove"];
                                break;
                        }
                    }
                    // Immediate deposits are never marked complete and are tracked as an
                    // acknowledgement, unlike the success event sent for the completed case below.
                    IsComplete = false;
                    AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "complete",
                        "mob|mobile deposits|deposit acknowledgement", "deposits");
                }
                else if (deposit.Status == PeltaLio.Shared.Enums.DepositStatus.PendingCustomerApproval)
                {
                    DepositStatus = _languageProvider["Deposit_Confirmation_CompletedStatus"];
                    StatusSummary = _languageProvider["Deposit_Confirmation_Info"];
                    IsComplete = true;
                    AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "complete",
                        "mob|mobile deposits|deposit success", "deposits");
                }

                // Read after the status branches, so any fee written into the deposit above is the
                // one the view shows.
                Fee = deposit.FundAvailabilityFee;

                // The rating prompt needs FundAvailabilityType to equal the localized "available
                // tonight" text exactly, and the RateTheAppDeposits feature to be on. Both must
                // hold, or no review is requested.
                if (Deposit.FundAvailabilityType == _languageProvider["Deposit_MakeADeposit_AvailableTonight"] &&
                    _configurationProvider.IsFeatureAvailable(Feature.RateTheAppDeposits))
                {
                    await _initiateAppRatingProvider.InitiateReviewAsync();
                }
            }

            return null;
        }

        /// <summary>
        /// Only raises the confirmation Alert. Nothing is cancelled unless the alert's
        /// ResponseAction runs, and that action then starts CancelDeposit.
        /// </summary>
        private void ConfirmCancelDeposit()
        {
            Alert = new Alert
            {
                Title = _languageProvider["Confirm_Alert_Title"],
                Message = _languageProvider["DepositDetail_ConfirmCancelDepositMessage"],
                AcceptButtonText = _languageProvider["Deposit_Cancel_Alert_Cancel_Button_Text"],
                CancelButtonText =
                    _languageProvider["Deposit_Cancel_Alert_Continue_Button_Text"],
                ResponseAction = () =>
                {
                    CancelDeposit();
                }
            };
        }

        /// <summary>
        /// Cancels the deposit set in InitializeAsync and reports the service outcome. It then
        /// returns to the make-a-deposit screen and records a cancel analytics action.
        /// </summary>
        private async Task CancelDeposit()
        {
            try
            {
                CancelDepositResult result = null;
                await InvokeMethod(async () =>
                {
                    // Uses Deposit.Id, so this path needs InitializeAsync to have set Deposit
                    // first.
                    result = await _depositService.CancelDeposit(Deposit.Id, _deviceInfoProvider.AppVersion,
                        _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);

                    // The event type follows result.IsSuccessful. The logged JSON pairs the
                    // transformed deposit with the full service response.
                    await _reportingService.ReportAdditionalLogging(result.IsSuccessful
                        ? EventType.CancelRemoteDepositSuccessful
                        : EventType.CancelRemoteDepositFailed,
                        AdditionalLoggingType.RemoteDeposit, null,
                        JsonConvert.SerializeObject(new
                        {
                            DepositLog =
                                DepositLogHelper.TransformDepositForEventReporting(_deposit),
                            Response = result
                        }));

                    return result;
                }, "", true);

                // Navigation follows InvokeMethod whether or not the service reported success.
                // Only an exception reaching this method's catch skips navigation and the
                // analytics call.
                await NavigateToMakeADeposit();

                AnalyticsServiceProvider.TrackActionForSStTrack("mobile deposits", "cancel",
                    "mob|mobile deposits|deposit acknowledgement", "deposits");
            }
            catch (Exception e)
            {
                // The failure report is started on a background task that is not awaited, so
                // CrashLogger runs right away. The report carries device details and the rooted
                // flag, encrypted as lowercase "true" or "false".
                Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(
                        EventType.CancelRemoteDepositFailed,
                        null,
                        JsonConvert.SerializeObject(new
                        {
                            DepositLog = DepositLogHelper.TransformDepositForEventReporting(Deposit),
                            response = e
                        }),
                        _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                        _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                        _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
                });

                CrashLogger.TrackError(e);
            }
        }

        /// <summary>
        /// Backs MakeAnotherDepositCommand and goes to the same screen that CancelDeposit returns
        /// to.
        /// </summary>
        public async Task MakeAnotherToDepositCommand()
        {
            await NavigateToMakeADeposit();
        }


        private async Task NavigateToMakeADeposit()
        {
            // Both ways off this screen to the deposit start use this single route, so changing
            // its target or arguments changes both.
            await _navigationProvider.NavigateToMakeDeposit(true, null, null);
        }
    }
}
