/*
 * Backs the screen shown after a transfer is cancelled, and lets the user go back to their
 * transfer lists from there. InitializeAsync takes a CancelTranfer whose Parameter carries the
 * Transfer. From it, it sets the display and accessibility strings from the language provider,
 * decides which duration rows and confirmation label apply, and records a page-load analytics
 * event. The single command reloads all available accounts, refreshes the accounts cache, and then
 * navigates by how many accounts allow transfers out. InitializeAsync has to run before that
 * command, because the command reads IsRecentTransfer, which is set only there.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using System;
using System.Linq;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Services.Contracts;
using System.Windows.Input;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Models.Transfers;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class TransferCancelViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IAccountsCacheProvider _accountsCacheProvider;
        /// <summary>
        /// Navigation parameter kept from InitializeAsync; it stays null until InitializeAsync has
        /// run.
        /// </summary>
        private CancelTranfer _cancelTranferPoco;
        private Transfer _currentTransfer;
        private bool _isCancelNextTransferOnly;
        private bool _hasDisplayDurationChildren;
        private bool _isFinalTransferAmountVisible;
        private string _confirmationLabelText;
        private string _transferTypeDescription;
        private string _transferAmountName;
        private bool _showTransferType;
        /// <summary>
        /// Each ...ADA field holds a "label, value" string built once in InitializeAsync; it is not
        /// rebuilt if CurrentTransfer is replaced later.
        /// </summary>
        private string _transferFromADA;
        private string _transferToADA;
        private string _transferAmountADA;
        private string _transferAmountTypeADA;
        private string _transferFrequencyADA;
        private string _transferDateADA;
        private string _numberOfTransfersADA;
        private string _finalDateADA;
        private string _finalAmountADA;
        private string _durationADA;

        public TransferCancelViewModel(
            INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            IAccountsService accountsService,
            IDeviceInfoProvider deviceInfoProvider,
            IAppSettingsProvider appSettingsProvider,
            IConfigurationProvider configurationProvider,
            IAccountsCacheProvider accountsCacheProvider,
            ISession session)
            : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            _appSettingsProvider = appSettingsProvider;
            _configurationProvider = configurationProvider;
            _accountsCacheProvider = accountsCacheProvider;
            // The command reads IsRecentTransfer when invoked, so invoking it before
            // InitializeAsync navigates as if IsRecentTransfer were false.
            ViewScheduledTransfersCommand = CreateCommandAsync(() => ViewScheduledTransfer(), true);
            // The title is fixed at construction and does not depend on whether one transfer or a
            // whole series was cancelled.
            PageTitle = _languageProvider["TransferCancelled_PageTitle"];
        }

        /// <summary>
        /// A plain auto-property without change notification; it only carries the flag from the
        /// parameter through to the navigation target.
        /// </summary>
        public bool IsRecentTransfer { get; set; }

        public bool IsCancelNextTransferOnly
        {
            get
            {
                return _isCancelNextTransferOnly;
            }
            set
            {
                SetProperty(ref _isCancelNextTransferOnly, value);
            }
        }

        public bool HasDisplayDurationChildren
        {
            get
            {
                return _hasDisplayDurationChildren;
            }
            set
            {
                SetProperty(ref _hasDisplayDurationChildren, value);
            }
        }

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
        /// Evaluated on every read rather than cached; it is true when either version of the
        /// recurring-transfers feature is available.
        /// </summary>
        public bool IsRecurringTransferFeatureFlagOn => (_configurationProvider.IsFeatureAvailable(Feature.RecurringTransfers) || _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfersV2));

        public bool IsFinalTransferAmountVisible
        {
            get
            {
                return _isFinalTransferAmountVisible;
            }
            set
            {
                SetProperty(ref _isFinalTransferAmountVisible, value);
            }
        }

        public string ConfirmationLabelText
        {
            get
            {
                return _confirmationLabelText;
            }
            set
            {
                SetProperty(ref _confirmationLabelText, value);
            }
        }

        public string TransferTypeDescription
        {
            get
            {
                return _transferTypeDescription;
            }
            set
            {
                SetProperty(ref _transferTypeDescription, value);
            }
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
            get
            {
                return _showTransferType;
            }
            set
            {
                SetProperty(ref _showTransferType, value);
            }
        }
        public string TransferFromADA
        {
            get
            {
                return _transferFromADA;
            }
            set
            {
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

        public ICommand ViewScheduledTransfersCommand { get; private set; }

        /// <summary>
        /// The parameter must be a CancelTranfer whose Parameter is a Transfer; otherwise the
        /// as-casts yield null and the first member access on CurrentTransfer throws.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            _cancelTranferPoco = parameter as CancelTranfer;

            //TransferData
            CurrentTransfer = _cancelTranferPoco.Parameter as Transfer;
            // The frequency enum name itself (for example Weekly) is used as the language key.
            CurrentTransfer.FrequencyDescription = _languageProvider[CurrentTransfer.Frequency.ToString()];
            CurrentTransfer.FinalTransferAmount = CurrentTransfer.FinalTransferAmount;
            // A null final date lifts to a null comparison, which is false, so a missing date does
            // not count as the default.
            var hasFinalTransferDateDefaultValue =
                CurrentTransfer.FinalTransferDate?.Date == Constants.DefaultFinalTransferDate.Date;
            // This marks a count-limited series. For example, 5 transfers with the default final
            // date gives true, while 5 transfers with a real final date gives false.
            CurrentTransfer.IsNumberOfTransfers = (CurrentTransfer.NumberOfTransfers > 0
                && hasFinalTransferDateDefaultValue);
            // Shows duration rows only for a bounded recurring series whose whole series is
            // cancelled. Count 0 or the maximum with the default date counts as open-ended and
            // hides them. Count 12 with the default date shows them, as does any count with a
            // non-default date.
            HasDisplayDurationChildren = (!((CurrentTransfer.NumberOfTransfers == Constants.MaximumNumberOfTransfers || CurrentTransfer.NumberOfTransfers == 0)
                && hasFinalTransferDateDefaultValue)
                && CurrentTransfer.Frequency != TransferFrequency.OneTime
                && !_cancelTranferPoco.IsCancelNextTransferOnly);
            CurrentTransfer.FinalTransferDate = CurrentTransfer.FinalTransferDate;
            IsRecentTransfer = _cancelTranferPoco.IsRecentTransfer;
            // This must be set before ConfirmationLabelText below, which reads the property.
            IsCancelNextTransferOnly = _cancelTranferPoco.IsCancelNextTransferOnly;
            // There are three outcomes: the generic label when the feature is off or the transfer
            // is one-time, and otherwise a next-only or entire-series label.
            ConfirmationLabelText = IsRecurringTransferFeatureFlagOn && CurrentTransfer.Frequency != TransferFrequency.OneTime ?
                (IsCancelNextTransferOnly ?
                    _languageProvider["Transfer_CancelLabel_NextTransferOnly"] :
                    _languageProvider["Transfer_CancelLabel_EntireSeries"]) :
                    _languageProvider["Transfer_CancelLabel"];

            // A null amount compares as false here, so both null and zero hide the final-amount
            // row.
            IsFinalTransferAmountVisible = CurrentTransfer.FinalTransferAmount > 0;

            TransferFromADA = _languageProvider["RecentAndScheduleTranfers_Detail_From"] + ", " + CurrentTransfer.FromAccountName;
            TransferToADA = _languageProvider["Transfer_ToLabel"] + ". " + CurrentTransfer.ToAccountName;
            TransferFrequencyADA = _languageProvider["RecentAndScheduleTranfers_Detail_Frequency"] + ", " + CurrentTransfer.FrequencyDescription;
            // With the pattern M/dd/yyyy, the month is unpadded and the day is zero-padded; the
            // slash is replaced by the current culture's date separator.
            TransferDateADA = _languageProvider["RecentAndScheduleTranfers_Detail_Date"] + ", " + CurrentTransfer.TransferDate.ToString("M/dd/yyyy");
            NumberOfTransfersADA = $"{_languageProvider["RecentAndScheduleTranfers_Detail_NoOfXfers"]}, {CurrentTransfer.NumberOfTransfers}";
            // This is empty only when there is no final date; a stored default-value date still
            // produces text.
            FinalDateADA = CurrentTransfer.FinalTransferDate == null ? string.Empty :
                _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferDate"] + ", " +
                CurrentTransfer.FinalTransferDate.Value.ToString("M/dd/yyyy");
            // The C format uses the current culture's currency symbol and decimals. Only null
            // yields an empty string, so zero still produces an amount.
            FinalAmountADA = CurrentTransfer.FinalTransferAmount == null ? string.Empty :
                _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferAmount"] + ", " + CurrentTransfer.FinalTransferAmount.Value.ToString("C");
            // Duration is appended as-is; a null value concatenates as an empty string.
            DurationADA = _languageProvider["Transfer_DurationLabel"] + ", " + CurrentTransfer.Duration;

            TransferTypeDescription = CurrentTransfer.TransferTypeDescription;
            // This must precede TransferAmountADA, which reuses TransferAmountName as its label.
            TransferAmountName = CurrentTransfer.IsCreditCardFixedAmount ? _languageProvider["RecentAndScheduleTranfers_Detail_OtherAmount"] : _languageProvider["RecentAndScheduleTranfers_Detail_Amount"];
            // The transfer-type row is hidden only for FX transfers.
            ShowTransferType = CurrentTransfer.TransferType != TransferType.FX;
            TransferAmountADA = TransferAmountName + ", " + CurrentTransfer.Amount.ToString("C");
            TransferAmountTypeADA = _languageProvider["Transfer_AmountLabel"] + ", " + CurrentTransfer.TransferTypeDescription;

            // The event is recorded only after every display property above has been set.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfer canceled", "transfers", null, null);
            // The success path produces no alert; Task.FromResult only wraps the null result.
            return await Task.FromResult<Alert>(null);
        }

        public async Task ViewScheduledTransfer()
        {
            // Routes using the flag copied from the navigation parameter, so the user returns to
            // either recent or scheduled transfers.
            await NavigateToTransfers(IsRecentTransfer);
        }

        private async Task NavigateToTransfers(bool isRecentTransfers)
        {
            // Assigned inside the service lambda through the closure, and read only after
            // InvokeMethod has been awaited.
            AccountList transferData = null;
            await InvokeMethod(new ServiceMethod(async () =>
            {
                transferData = await _accountsService.GetAccounts(AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                return transferData;
            }), "", false, true);

            var fromAccounts = transferData.Accounts;

            // The cache is refreshed only with a non-empty list; a null or empty result leaves the
            // existing cache untouched.
            if (fromAccounts != null && fromAccounts.Any())
            {
                _accountsCacheProvider.SetAccountsCache(transferData.Accounts);
                // TransferFrom is a string. Only values that Boolean.TryParse reads as true are
                // kept; this ignores case and surrounding whitespace, and unparsable values count
                // as not allowed.
                fromAccounts = transferData.Accounts.Where(x => Boolean.TryParse(x.TransferFrom, out bool transferFrom) && transferFrom).ToList();
            }

            // Exactly one eligible account goes straight to its transfer list, and several go to
            // the account picker. A null or zero count, including an empty service result,
            // navigates nowhere.
            if (fromAccounts?.Count == 1)
            {
                await _navigationProvider.NavigateToAsync<RecentAndScheduleTransfersViewModel, RecentAndScheduleTransfer>(new RecentAndScheduleTransfer(fromAccounts.Single(), isRecentTransfers));
            }
            else if (fromAccounts?.Count > 1)
            {
                // The filtered list, not the full cached one, is what the picker receives.
                await _navigationProvider.NavigateToAsync<RecentAndScheduleTransferAccountsViewModel, TransfersAccounts>(new TransfersAccounts { Accounts = fromAccounts, IsRecentTransfer = isRecentTransfers });
            }
        }
    }
}
