/*
 * Shows one recent or scheduled transfer and lets the user cancel or edit it. InitializeAsync
 * unwraps a RecentAndScheduleTransfer into CurrentTransfer. From it, InitializeAsync derives the
 * flags that show or hide the recurring duration rows, the amount label and the "label, value"
 * strings in the ADA properties. The cancel command runs CancelTransferAsync, which calls the
 * transfer service and then either navigates to the cancel page or raises an Alert, with reporting
 * started in the background. Both commands read CurrentTransfer, so InitializeAsync must have run
 * with a parameter first.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class RecentAndScheduleTransferDetailViewModel : BaseViewModel
    {
        private readonly ITransfersService _transferService;
        private readonly IAccountsService _accountService;
        private readonly IReportingService _reportingService;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        /// <summary>
        /// Set by InitializeAsync and shared by both commands; EditTransfer and CancelTransferAsync
        /// change its members in place.
        /// </summary>
        private Transfer _currentTransfer;
        private RecentAndScheduleTransfer _recentAndScheduleTransferPoco;
        /// <summary>
        /// Set to true only in CancelTransferAsync when the "cancel next transfer" button was
        /// chosen; it is passed to the cancel page and written into the reporting data.
        /// </summary>
        private bool isCancelNextTransferOnly = false;

        private bool _isRecurringAndFlagEnabled;
        private bool _displayDurationChilds;
        private bool _isNumberOfTransfersVisible;
        /// <summary>
        /// True only when the final transfer date's date part equals
        /// Constants.DefaultFinalTransferDate; a null final date makes the lifted comparison false.
        /// </summary>
        private bool _hasFinalTransferDate;
        private bool _isFinalTransferAmountVisible;
        private int? _numberOfTransfers;
        private decimal? _finalTransferAmount;
        private DateTime? _finalTransferDate;
        private string _transferAmountName;
        private bool _showTransferType;
        private string _transferTypeDescription;

        /// <summary>
        /// Each of these strings pairs a localized label with the matching transfer value and is
        /// rebuilt on every InitializeAsync call.
        /// </summary>
        private string _finalAmountADA;
        private string _transferFromADA;
        private string _transferToADA;
        private string _transferAmountADA;
        private string _transferAmountTypeADA;
        private string _transferFrequencyADA;
        private string _numberOfTransfersADA;
        private string _finalDateADA;
        private string _transferDateADA;
        private string _durationADA;
        

        public RecentAndScheduleTransferDetailViewModel(ITransfersService transferService,
            IAccountsService accountsService,
            IReportingService reportingService,
            INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IConfigurationProvider configurationProvider,
            ICryptoProvider cryptoProvider,
            IAppSettingsProvider appSettingsProvider,
            ISession session) : base(session)
        {
            _accountService = accountsService;
            _transferService = transferService;
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _configurationProvider = configurationProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _appSettingsProvider = appSettingsProvider;
            // The command parameter is the text of the button the user picked, which
            // CancelTransferAsync compares against a localized string.
            CancelTransferCommand = this.CreateRelayCommandAsync<string>(CancelTransferAsync);

            PageTitle = _languageProvider["TransferDetailPageTitle"];
            
            EditTransferCommand = CreateCommandAsync(EditTransfer);
        }

        /// <summary>
        /// Plain auto-property with no change notification; InitializeAsync copies it from the
        /// parameter and it decides whether page-load analytics are tracked.
        /// </summary>
        public bool IsRecentTransfer { get; set; }

        public Transfer CurrentTransfer
        {
            get
            {
                return _currentTransfer;
            }
            set
            {
                SetProperty(ref _currentTransfer, value);
            }
        }

        /// <summary>
        /// Evaluated on each read, so a change in the configuration provider is picked up the next
        /// time it is used; either of the two features turns it on.
        /// </summary>
        public bool RecurringTransferFeatureFlag => _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfers) || _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfersV2);

        public bool IsRecurringAndFlagEnabled
        {
            get { return _isRecurringAndFlagEnabled; }
            set { SetProperty(ref _isRecurringAndFlagEnabled, value); }
        }

        public bool DisplayDurationChilds
        {
            get { return _displayDurationChilds; }
            set { SetProperty(ref _displayDurationChilds, value); }
        }

        public bool IsNumberOfTransfersVisible
        {
            get { return _isNumberOfTransfersVisible; }
            set { SetProperty(ref _isNumberOfTransfersVisible, value); }
        }

        /// <summary>
        /// Copied from CurrentTransfer in InitializeAsync; null and zero both hide the
        /// number-of-transfers row.
        /// </summary>
        public int? NumberOfTransfers
        {
            get { return _numberOfTransfers; }
            set { SetProperty(ref _numberOfTransfers, value); }
        }

        public decimal? FinalTransferAmount
        {
            get { return _finalTransferAmount; }
            set { SetProperty(ref _finalTransferAmount, value); }
        }

        public DateTime? FinalTransferDate
        {
            get { return _finalTransferDate; }
            set { SetProperty(ref _finalTransferDate, value); }
        }

        public bool IsFinalTransferAmountVisible
        {
            get { return _isFinalTransferAmountVisible; }
            set { SetProperty(ref _isFinalTransferAmountVisible, value); }
        }

        public string TransferTypeDescription
        {
            get { return _transferTypeDescription; }
            set { SetProperty(ref _transferTypeDescription, value); }
        }

        public string TransferAmountName
        {
            get 
            {
                return _transferAmountName; 
            }
            set 
            {
                SetProperty(ref _transferAmountName, value); 
            }
        }

        public bool ShowTransferType
        {
            get { return _showTransferType; }
            set { SetProperty(ref _showTransferType, value); }
        }

        /// <summary>
        /// The ADA properties are only assigned in InitializeAsync and keep their last values until
        /// it runs again.
        /// </summary>
        public string TransferFromADA
        {
            get {
                return _transferFromADA;  
            }
            set {
                SetProperty(ref _transferFromADA, value);
            }
        }

        public string TransferToADA
        {
            get
            {
                return _transferToADA;
            }
            set
            {
                SetProperty(ref _transferToADA, value);
            }
        }

        public string TransferAmountADA
        {
            get
            {
                return _transferAmountADA;
            }
            set
            {
                SetProperty(ref _transferAmountADA, value);
            }
        }

        public string TransferAmountTypeADA
        {
            get
            {
                return _transferAmountTypeADA;
            }
            set
            {
                SetProperty(ref _transferAmountTypeADA, value);
            }
        }

        public string TransferFrequencyADA
        {
            get
            {
                return _transferFrequencyADA;
            }
            set
            {
                SetProperty(ref _transferFrequencyADA, value);
            }
        }

        public string TransferDateADA
        {
            get
            {
                return _transferDateADA;
            }
            set
            {
                SetProperty(ref _transferDateADA, value);
            }
        }

        public string NumberOfTransfersADA
        {
            get
            {
                return _numberOfTransfersADA;
            }
            set
            {
                SetProperty(ref _numberOfTransfersADA, value);
            }
        }

        public string FinalDateADA
        {
            get
            {
                return _finalDateADA;
            }
            set
            {
                SetProperty(ref _finalDateADA, value);
            }
        }

        public string FinalAmountADA
        {
            get
            {
                return _finalAmountADA;
            }
            set
            {
                SetProperty(ref _finalAmountADA, value);
            }
        }


        public string DurationADA
        {
            get
            {
                return _durationADA;
            }
            set
            {
                SetProperty(ref _durationADA, value);
            }
        }

        public ICommand CancelTransferCommand { get; private set; }
        public ICommand EditTransferCommand { get; private set; }

        /// <summary>
        /// Reads the transfer, works out which duration rows to show and builds the display
        /// strings; it always returns a null Alert.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // With a null parameter nothing below is set, CurrentTransfer stays as it was, and
            // only the analytics step runs.
            if (parameter != null)
            {
                // The parameter must be a RecentAndScheduleTransfer whose Parameter is a Transfer;
                // otherwise an as-cast gives null and the next member access throws.
                _recentAndScheduleTransferPoco = parameter as RecentAndScheduleTransfer;
                CurrentTransfer = _recentAndScheduleTransferPoco.Parameter as Transfer;
                // The enum member name is used as the language key, so each TransferFrequency
                // value needs a matching localized entry.
                CurrentTransfer.FrequencyDescription = _languageProvider[CurrentTransfer.Frequency.ToString()];
                IsRecentTransfer = _recentAndScheduleTransferPoco.IsRecentTransfer;
                IsRecurringAndFlagEnabled =
                    CurrentTransfer.Frequency != TransferFrequency.OneTime && RecurringTransferFeatureFlag;
                NumberOfTransfers = CurrentTransfer.NumberOfTransfers;
                FinalTransferDate = CurrentTransfer.FinalTransferDate;
                FinalTransferAmount = CurrentTransfer.FinalTransferAmount;

                // For example, a stored final date equal to the default gives true, any other date
                // gives false.
                _hasFinalTransferDate = Constants.DefaultFinalTransferDate.Date == FinalTransferDate?.Date;

                // The rows are hidden for one-time transfers, and also when the count is 0 or
                // Constants.MaximumNumberOfTransfers and the final date is the default. For
                // example, a monthly transfer with count 12 and the default date gives true, while
                // count 0 and the default date gives false.
                DisplayDurationChilds =
                    !((NumberOfTransfers == Constants.MaximumNumberOfTransfers || NumberOfTransfers == 0)
                      && _hasFinalTransferDate)
                    && CurrentTransfer.Frequency != TransferFrequency.OneTime;

                // With count 12 and the default final date this is true; with a real final date it
                // is false, so the final-date row is used instead.
                IsNumberOfTransfersVisible = NumberOfTransfers != null && NumberOfTransfers != 0 && _hasFinalTransferDate;

                // A final amount of 0 or null hides the row, and so does a negative one.
                IsFinalTransferAmountVisible = FinalTransferAmount != null && FinalTransferAmount > 0;

                if (this.IsRecurringAndFlagEnabled)
                {
                    // Picks the duration label: "UntilFurtherNotice" when the duration rows are
                    // hidden, else "NumberOfTransfers" when the count row shows, else
                    // "FinalTransferDate". For non-recurring transfers, or with the feature off,
                    // Duration keeps whatever the transfer already held, and DurationADA uses that
                    // value.
                    this.CurrentTransfer.Duration = (!this.DisplayDurationChilds ? _languageProvider["UntilFurtherNotice"] : (this.IsNumberOfTransfersVisible ? _languageProvider["NumberOfTransfers"] : _languageProvider["FinalTransferDate"]));
                }

                TransferFromADA = _languageProvider["RecentAndScheduleTranfers_Detail_From"] + ", " + CurrentTransfer.FromAccountName;
                TransferToADA = _languageProvider["Transfer_ToLabel"] + ". " + CurrentTransfer.ToAccountName;
                TransferFrequencyADA = _languageProvider["RecentAndScheduleTranfers_Detail_Frequency"] + ", " + CurrentTransfer.FrequencyDescription;
                // In the custom format, "M" gives the month without a leading zero and "dd" gives
                // a two-digit day; "/" is replaced by the current culture's date separator.
                TransferDateADA = _languageProvider["RecentAndScheduleTranfers_Detail_Date"] + ", " + CurrentTransfer.TransferDate.ToString("M/dd/yyyy");
                // A null NumberOfTransfers is formatted as an empty value after the comma.
                NumberOfTransfersADA = string.Format("{0}, {1}", _languageProvider["RecentAndScheduleTranfers_Detail_NoOfXfers"], CurrentTransfer.NumberOfTransfers);
                // A null final date gives an empty string instead of a bare label.
                FinalDateADA = CurrentTransfer.FinalTransferDate == null ? string.Empty :
                                                _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferDate"] + ", " + CurrentTransfer.FinalTransferDate.Value.ToString("M/dd/yyyy");
                // "C" formats the amount as currency in the current culture.
                FinalAmountADA = CurrentTransfer.FinalTransferAmount == null ? string.Empty :
                    _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferAmount"] + ", " + CurrentTransfer.FinalTransferAmount.Value.ToString("C");
                DurationADA = _languageProvider["Transfer_DurationLabel"] + ", " + CurrentTransfer.Duration;

                // True only when the destination account is eligible (see GetAccountEligibility)
                // and the transfer type is FX. This flag then picks the amount label below.
                CurrentTransfer.IsCreditCardFixedAmount = GetAccountEligibility(CurrentTransfer.ToAccount) && CurrentTransfer.TransferType == TransferType.FX;
                TransferTypeDescription = CurrentTransfer.TransferTypeDescription;
                TransferAmountName = CurrentTransfer.IsCreditCardFixedAmount ? _languageProvider["RecentAndScheduleTranfers_Detail_OtherAmount"] : _languageProvider["RecentAndScheduleTranfers_Detail_Amount"];
                // The transfer type row is hidden for FX transfers.
                ShowTransferType = CurrentTransfer.TransferType != TransferType.FX;

                TransferAmountADA = TransferAmountName + ", " + CurrentTransfer.Amount.ToString("C");
                TransferAmountTypeADA = _languageProvider["Transfer_AmountLabel"] + ", " + CurrentTransfer.TransferTypeDescription;
            }

            // This runs whether or not a parameter was given; recent transfers are not tracked
            // here.
            if (!IsRecentTransfer)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfers detail", "transfers");
            }

            // Wraps a null Alert so the override's contract is met without producing an error.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Passed as the callback of PushToAsync in EditTransfer; it repeats the scheduled-detail
        /// page-load tracking for scheduled transfers.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (!IsRecentTransfer)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfers detail", "transfers");
            }
        }

        /// <summary>
        /// Returns true only for a non-null Visa account whose subtype is not
        /// EmployeeExpenseCreditCard; a null account gives false.
        /// </summary>
        public bool GetAccountEligibility(Account account)
        {
            return account != null && account.NolbAccountType == AccountType.Visa && account.NolbAccountSubType != AccountSubType.EmployeeExpenseCreditCard;
        }

        /// <summary>
        /// Cancels a transfer and sends its information for analytics
        /// </summary>
        private async Task CancelTransferAsync(string transferSelected)
        {
            // Assigned inside the service delegate so the code after InvokeMethod can read the
            // service's result.
            CancelTransferResult cancelTransferResult = null;

            // Kept so the model number can be put back if the cancel call throws.
            var originalModelNumber = CurrentTransfer.ModelNumber;
            // The match is against the localized button text, so the action sheet must show
            // exactly the value of this language key. Recent transfers never take this branch.
            if (CurrentTransfer.IsScheduledTransfer && transferSelected == _languageProvider["Transfer_CancelNextTransfer_ActionSheet_Button_Text"])
            {
                // With the model number cleared, the service is called for the next occurrence
                // only, not the whole schedule.
                CurrentTransfer.ModelNumber = null;
                // This flag and the model number are restored when the cancel fails, so a retry
                // can choose a different cancel option.
                isCancelNextTransferOnly = true;
            }

            // The call is wrapped in a delegate so that InvokeMethod runs it.
            ServiceMethod serviceOperation = async () =>
            {
                cancelTransferResult = await _transferService.CancelTransfer(CurrentTransfer);
                return cancelTransferResult;
            };

            try
            {
                await this.InvokeMethod(serviceOperation);
            }
            catch
            {
                // On an exception the transfer and flag are restored before rethrowing, so the
                // caller still sees the failure.
                CurrentTransfer.ModelNumber = originalModelNumber;
                isCancelNextTransferOnly = false;
                throw;
            }
            
            // An empty or null ErrorMessage counts as success.
            if (string.IsNullOrEmpty(cancelTransferResult.ErrorMessage)) {
                //task so that it will not wait for the results
                Task.Run(() => TransferCancelReporting());

                // The cancel page receives the transfer, whether it was a recent transfer, and
                // whether only the next transfer was cancelled.
                await _navigationProvider.NavigateToAsync<TransferCancelViewModel, CancelTranfer>(new CancelTranfer(CurrentTransfer, IsRecentTransfer, isCancelNextTransferOnly));
            }
            else
            {
                // Assigning Alert makes the error available for display, with the service's
                // message and localized title and button.
                Alert = new Alert
                {
                    Message = cancelTransferResult.ErrorMessage,
                    Title = _languageProvider["Error_Title"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };

                //task so that it will not wait for the results
                Task.Run(() => TransferCancelReporting(cancelTransferResult.ErrorMessage));
            }
        }


        /// <summary>
        /// Hand off the current transfer model to the transfer setup for the User to edit the transfer
        /// </summary>
        private async Task EditTransfer()
        {
            // The flag is set on the shared transfer object, so it stays set on CurrentTransfer
            // after the push.
            CurrentTransfer.IsEditTransfer = true;
            await _navigationProvider.PushToAsync<TransferSetupViewModel, Transfer>(CurrentTransfer, OnBackToPageLoad);
        }

        /// <summary>
        /// Builds the cancel event data and starts the report without waiting; an error message of
        /// null means the cancel succeeded.
        /// </summary>
        private void TransferCancelReporting(string errorMessage = null)
        {
            string eventData;
            try
            {
                // The JSON is built by interpolation, and each account name is cut to its last
                // five characters. A name shorter than five characters makes Substring throw,
                // which the catch below logs, and no report is sent.
                eventData = $"{{\"FromAccountName\":\"{CurrentTransfer.FromAccountName?.Substring(CurrentTransfer.FromAccountName.Length - 5)}\",\"ToAccountName\":\"{CurrentTransfer.ToAccountName?.Substring(CurrentTransfer.ToAccountName.Length - 5)}\",\"TransferDate\":\"{CurrentTransfer.TransferDate}\",\"TransferFrequency\":\"{CurrentTransfer.Frequency}\",\"TransferAmount\":\"{CurrentTransfer.Amount}\",\"IsCancelNextTransferOnly\":\"{isCancelNextTransferOnly}\",\"IsEditTransfer\":\"false\",\"ErrorMessage\":\"{errorMessage}\"}}";

                // The rooted flag is lowercased ("true" or "false") and encrypted before sending.
                // The report runs on its own task, so the catch here only covers building the data
                // and starting that task.
                Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.TransferCancelled, null, eventData: eventData, udid: _deviceInfoProvider.Udid,
                    appVersion: _deviceInfoProvider.AppVersion, deviceType: _deviceInfoProvider.DeviceType, isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), userAgent: _deviceInfoProvider.UserAgent, deviceOsVersion: _deviceInfoProvider.DeviceOsVersion));
            }
            catch (Exception ex)
            {
                // Failures are logged rather than thrown, because this runs on a background task
                // that nothing awaits.
                CrashLogger.TrackError(ex);
            }
        }
    }
}
