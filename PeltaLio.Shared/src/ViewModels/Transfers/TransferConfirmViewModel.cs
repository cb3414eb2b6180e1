/*
 * Shows the result page after a transfer is confirmed or edited, and offers a way to view
 * scheduled transfers. InitializeAsync copies a Transfer passed as the navigation parameter into
 * bound properties. It builds the ADA strings by joining localized labels with formatted values,
 * and picks amount labels by edit mode and a feature flag. It then sets the overpayment text, may
 * ask for an app rating and sends an analytics track. ScheduleTransferCommand runs
 * ViewScheduledTransfer. That method reloads accounts, refreshes the accounts cache, keeps the
 * accounts that can send transfers, resets the navigation root and opens either one account's
 * transfer list or an account picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using Account = PeltaLio.Shared.Models.Accounts.Account;
using Transfer = PeltaLio.Shared.Models.Transfers.Transfer;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    /// <summary>
    /// Every property goes through SetProperty so bound views are notified. All values come from a
    /// single Transfer in InitializeAsync, so when the parameter is anything else the properties
    /// keep their defaults.
    /// </summary>
    public class TransferConfirmViewModel : BaseViewModel
    {
        /// <summary>
        /// Feature flags, labels and app rating are used by InitializeAsync; the account fetch,
        /// cache and navigation are used by ViewScheduledTransfer.
        /// </summary>
        private readonly IAccountsCacheProvider _accountsCacheProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private INavigationProvider _navigationProvider;
        private ILanguageProvider _languageProvider;
        private IInitiateAppRatingProvider _initiateAppRatingProvider;

        #region Observable Properties

        /// <summary>
        /// Holds the source account's display name, or null when the transfer has no FromAccount.
        /// </summary>
        private string _fromAccount;

        public string FromAccount
        {
            get => _fromAccount;
            set => SetProperty(ref _fromAccount, value);
        }

        private string _toAccount;

        public string ToAccount
        {
            get => _toAccount;
            set => SetProperty(ref _toAccount, value);
        }

        private decimal _amount;

        public decimal Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }

        private string _transferTypeDescription;

        public string TransferTypeDescription
        {
            get => _transferTypeDescription;
            set => SetProperty(ref _transferTypeDescription, value);
        }

        private string _transferAmountName;

        public string TransferAmountName
        {
            get => _transferAmountName;
            set => SetProperty(ref _transferAmountName, value);
        }

        /// <summary>
        /// Set only in the edit branch or the credit-card-options branch of InitializeAsync, where
        /// it is false for FX transfers; the plain branch leaves it unchanged.
        /// </summary>
        private bool _showTransferType;

        public bool ShowTransferType
        {
            get => _showTransferType;
            set => SetProperty(ref _showTransferType, value);

        }

        private DateTime _date;

        public DateTime Date
        {
            get => _date;
            set => SetProperty(ref _date, value);
        }

        private bool _transferDetailsAreLoaded;

        public bool TransferDetailsAreLoaded
        {
            get => _transferDetailsAreLoaded;
            set => SetProperty(ref _transferDetailsAreLoaded, value);
        }

        /// <summary>
        /// When this is zero, InitializeAsync skips the overpayment switch, so OverpaymentText and
        /// ShowCurrentAmountDue stay as they were.
        /// </summary>
        private decimal _overpaymentAmount;

        public decimal OverpaymentAmount
        {
            get => _overpaymentAmount;
            set => SetProperty(ref _overpaymentAmount, value);
        }

        /// <summary>
        /// Stays null when the overpayment amount is zero or the type is NoOverpayment or
        /// unmatched; OverPaymentADA then ends in a bare space after the amount.
        /// </summary>
        private string _overpaymentText;

        public string OverpaymentText
        {
            get => _overpaymentText;
            set => SetProperty(ref _overpaymentText, value);
        }

        private decimal _monthlyPaymentAmount;

        public decimal MonthlyPaymentAmount
        {
            get => _monthlyPaymentAmount;
            set => SetProperty(ref _monthlyPaymentAmount, value);
        }

        /// <summary>
        /// True for the principal and next-statement overpayment types, false for NoOverpayment,
        /// and left untouched otherwise.
        /// </summary>
        private bool _showCurrentAmountDue;

        public bool ShowCurrentAmountDue
        {
            get => _showCurrentAmountDue;
            set => SetProperty(ref _showCurrentAmountDue, value);
        }

        /// <summary>
        /// Formatted amount followed by the monthly-payment label, with the amount first, unlike
        /// most other ADA strings, which put the label first.
        /// </summary>
        private string _monthlyPaymentADA;

        public string MonthlyPaymentADA
        {
            get => _monthlyPaymentADA;
            set => SetProperty(ref _monthlyPaymentADA, value);
        }

        private string _overPaymentADA;

        public string OverPaymentADA
        {
            get => _overPaymentADA;
            set => SetProperty(ref _overPaymentADA, value);
        }

        /// <summary>
        /// Not bound to the view; only read by the overpayment switch in InitializeAsync.
        /// </summary>
        private TransferOverpayment _overpaymentType;

        private string _frequencyDescription;

        public string FrequencyDescription
        {
            get => _frequencyDescription;
            set => SetProperty(ref _frequencyDescription, value);
        }

        private bool _isRecurringFlagEnabled;

        public bool IsRecurringFlagEnabled
        {
            get => _isRecurringFlagEnabled;
            set => SetProperty(ref _isRecurringFlagEnabled, value);
        }

        private bool _isEditTransfer;

        public bool IsEditTransfer
        {
            get => _isEditTransfer;
            set => SetProperty(ref _isEditTransfer, value);
        }

        /// <summary>
        /// True only when the transfer's Frequency equals TransferFrequency.OneTime.
        /// </summary>
        private bool _isFrequencyOneTime;

        public bool IsFrequencyOneTime
        {
            get => _isFrequencyOneTime;
            set => SetProperty(ref _isFrequencyOneTime, value);
        }

        private string _duration;

        public string Duration
        {
            get => _duration;
            set => SetProperty(ref _duration, value);
        }

        private int? _numberOfTransfers;

        public int? NumberOfTransfers
        {
            get => _numberOfTransfers;
            set => SetProperty(ref _numberOfTransfers, value);
        }

        private DateTime? _finalTransferDate;

        public DateTime? FinalTransferDate
        {
            get => _finalTransferDate;
            set => SetProperty(ref _finalTransferDate, value);
        }

        private decimal? _finalTransferAmount;

        public decimal? FinalTransferAmount
        {
            get => _finalTransferAmount;
            set => SetProperty(ref _finalTransferAmount, value);
        }

        /// <summary>
        /// Copied from the transfer's IsNumberOfTransfers flag rather than derived from
        /// NumberOfTransfers having a value.
        /// </summary>
        private bool _showNumberOfTransfers;

        public bool ShowNumberOfTransfers
        {
            get => _showNumberOfTransfers;
            set => SetProperty(ref _showNumberOfTransfers, value);
        }

        /// <summary>
        /// In edit mode this is true for fixed credit-card amounts or non-FX transfers; in the
        /// credit-card-options branch it is true only for fixed amounts.
        /// </summary>
        private bool _showEditAmountDescription;

        public bool ShowEditAmountDescription
        {
            get => _showEditAmountDescription;
            set => SetProperty(ref _showEditAmountDescription, value);
        }

        /// <summary>
        /// Read fresh on each InitializeAsync call; it selects the middle branch of the
        /// amount-label logic when the transfer is not an edit.
        /// </summary>
        private bool _isCCTransferOptionsFeatureEnabled;

        public bool IsCCTransferOptionsFeatureEnabled
        {
            get => _isCCTransferOptionsFeatureEnabled;
            set => SetProperty(ref _isCCTransferOptionsFeatureEnabled, value);
        }

        private string _transferFromADA;

        public string TransferFromADA
        {
            get => _transferFromADA;
            set => SetProperty(ref _transferFromADA, value);
        }

        private string _transferToADA;

        public string TransferToADA
        {
            get => _transferToADA;
            set => SetProperty(ref _transferToADA, value);
        }

        private string _transferAmountADA;

        public string TransferAmountADA
        {
            get => _transferAmountADA;
            set => SetProperty(ref _transferAmountADA, value);
        }

        private string _transferAmountTypeADA;

        public string TransferAmountTypeADA
        {
            get => _transferAmountTypeADA;
            set => SetProperty(ref _transferAmountTypeADA, value);
        }
        private string _transferFrequencyADA;

        public string TransferFrequencyADA
        {
            get => _transferFrequencyADA;
            set => SetProperty(ref _transferFrequencyADA, value);
        }

        private string _transferDateADA;

        public string TransferDateADA
        {
            get => _transferDateADA;
            set => SetProperty(ref _transferDateADA, value);
        }

        private string _numberOfTransfersADA;

        public string NumberOfTransfersADA
        {
            get => _numberOfTransfersADA;
            set => SetProperty(ref _numberOfTransfersADA, value);
        }

        private string _finalDateADA;

        public string FinalDateADA
        {
            get => _finalDateADA;
            set => SetProperty(ref _finalDateADA, value);
        }

        private string _finalAmountADA;

        public string FinalAmountADA
        {
            get => _finalAmountADA;
            set => SetProperty(ref _finalAmountADA, value);
        }

        /// <summary>
        /// Text shown under the amount when ShowEditAmountDescription is true; its label depends on
        /// the branch taken in InitializeAsync.
        /// </summary>
        private string _editAmountDescription;

        public string EditAmountDescription
        {
            get => _editAmountDescription;
            set => SetProperty(ref _editAmountDescription, value);
        }

        private string _durationADA;

        public string DurationADA
        {
            get => _durationADA;
            set => SetProperty(ref _durationADA, value);
        }

        public ICommand MakeAnotherTransferCommand { get; private set; }
        /// <summary>
        /// Assigned once in the constructor to run ViewScheduledTransfer.
        /// </summary>
        public ICommand ScheduleTransferCommand { get; private set; }

        #endregion

        /// <summary>
        /// The session goes to the base view model; the other dependencies are stored for later use
        /// by InitializeAsync and the command.
        /// </summary>
        public TransferConfirmViewModel(
            INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            ISession session,
            IInitiateAppRatingProvider initiateAppRatingProvider,
            IAccountsService accountsService,
            IDeviceInfoProvider deviceInfoProvider,
            IAccountsCacheProvider accountsCacheProvider,
            IConfigurationProvider configurationProvider) : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _initiateAppRatingProvider = initiateAppRatingProvider;

            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;
            // Created before any initialization, so the command is bindable even if
            // InitializeAsync never receives a Transfer.
            ScheduleTransferCommand = CreateCommandAsync(ViewScheduledTransfer);
            this._configurationProvider = configurationProvider;
            this._accountsCacheProvider = accountsCacheProvider;
        }

        /// <summary>
        /// Fills the page from a Transfer parameter, then always records analytics. With any other
        /// parameter, both flags stay false, so the general transfer track is sent with a null
        /// frequency. Always yields a null Alert.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // Base initialization runs first so the session state it sets up exists before
            // properties are filled.
            await base.InitializeAsync(parameter);

            // Read before the Transfer branch because it decides which amount-label branch runs.
            IsCCTransferOptionsFeatureEnabled = _configurationProvider.IsFeatureAvailable(Feature.CreditCardTransfersOptions);
            if (parameter is Transfer transfer)
            {
                FromAccount = transfer.FromAccount?.DisplayName;
                ToAccount = transfer.ToAccount?.DisplayName;
                Amount = transfer.Amount;
                Date = transfer.TransferDate;
                _overpaymentType = transfer.OverpaymentType;
                OverpaymentAmount = transfer.OverpaymentAmount;
                MonthlyPaymentAmount = transfer.MonthlyPaymentAmount;
                // "C" formats with the current culture; for example, 250 under en-US gives
                // "$250.00" followed by a space and the label.
                MonthlyPaymentADA = transfer.MonthlyPaymentAmount.ToString("C") + " " + _languageProvider[$"Overpayment_MonthlyPaymentAmountLabel"];
                FrequencyDescription = transfer.FrequencyDescription;
                IsRecurringFlagEnabled = transfer.IsRecurringFlagEnabled;
                IsEditTransfer = transfer.IsEditTransfer;
                IsFrequencyOneTime = transfer.Frequency.Equals(TransferFrequency.OneTime);
                NumberOfTransfers = transfer.NumberOfTransfers;
                ShowNumberOfTransfers = transfer.IsNumberOfTransfers;
                FinalTransferDate = transfer.FinalTransferDate;
                FinalTransferAmount = transfer.FinalTransferAmount;
                // Edit transfers get the edit title; all others get the confirmation title.
                PageTitle = transfer.IsEditTransfer ? _languageProvider["EditTransfer_PageTitle"] : _languageProvider["TransferConfirmation_PageTitle"];
                TransferTypeDescription = transfer.TransferTypeDescription;
                Duration = transfer.Duration;

                
                // With a null FromAccount the value part is empty, leaving only the label and
                // separator.
                TransferFromADA = _languageProvider["Transfer_FromLabel"] + ", " + transfer.FromAccount?.DisplayName;
                TransferToADA = _languageProvider["Transfer_ToLabel"] + ". " + transfer.ToAccount?.DisplayName;
                TransferFrequencyADA = _languageProvider["RecentAndScheduleTranfers_Detail_Frequency"] + ", " + transfer.FrequencyDescription;
                // The custom format pads the day but not the month: the fifth day of March gives
                // "3/05/" plus a four-digit year, with "/" replaced by the current culture's date
                // separator.
                TransferDateADA = _languageProvider["Transfer_DateLabel"] + ", " + transfer.TransferDate.ToString("M/dd/yyyy");
                // Empty when there is no final date, so the view gets no label without a value.
                FinalDateADA = transfer.FinalTransferDate.HasValue ? _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferDate"] + ", " + transfer.FinalTransferDate.Value.ToString("M/dd/yyyy") : string.Empty;
                FinalAmountADA = transfer.FinalTransferAmount.HasValue ? _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferAmount"] + ", " + transfer.FinalTransferAmount.Value.ToString("C") : string.Empty;
                DurationADA = _languageProvider["Transfer_DurationLabel"] + ", " + transfer.Duration;


                // Three cases: edits, new transfers with credit-card options enabled, and plain
                // new transfers; only the first two set the description and type-visibility flags.
                if (IsEditTransfer)
                {
                    // Show other amount label if fixed credit card amount
                    TransferAmountName = transfer.IsCreditCardFixedAmount ? _languageProvider["Transfer_OtherAmountLabel"] : _languageProvider["Transfer_AmountLabel"];

                    // Show amount description if the transfer card is an appliable cc fixed amount or if the transfer is not an FX transfer
                    ShowEditAmountDescription = transfer.IsCreditCardFixedAmount || !(transfer.TransferType == TransferType.FX);

                    // Fixed credit-card amounts get the "other amount" wording; every other edit
                    // gets the transfer-amount wording.
                    EditAmountDescription = transfer.IsCreditCardFixedAmount ? _languageProvider["EditTransfer_OtherAmountLabel"] : _languageProvider["EditTransfer_TransferAmountLabel"];

                    // Only show if transfer is not an FX transfer
                    ShowTransferType = !(transfer.TransferType == TransferType.FX);
                }
                else if(IsCCTransferOptionsFeatureEnabled)
                {
                    // Show other amount label if fixed credit card amount
                    TransferAmountName = transfer.IsCreditCardFixedAmount ? _languageProvider["Transfer_OtherAmountLabel"] : _languageProvider["Transfer_AmountLabel"];

                    // Show amount description if the transfer card is an appliable cc fixed amount
                    ShowEditAmountDescription = transfer.IsCreditCardFixedAmount;

                    // Always the "other amount" text here, but it is only shown when
                    // ShowEditAmountDescription is true, that is, for fixed credit-card amounts.
                    EditAmountDescription = _languageProvider["EditTransfer_OtherAmountLabel"];

                    // Only show if transfer is not an FX transfer
                    ShowTransferType = !(transfer.TransferType == TransferType.FX);
                }
                else
                {
                    // This branch sets no visibility flags, so ShowTransferType and
                    // ShowEditAmountDescription keep their current values.
                    TransferAmountName = _languageProvider["Transfer_AmountLabel"];
                }

                // Must follow the branch above because it reuses the TransferAmountName chosen
                // there.
                TransferAmountADA = TransferAmountName + ", " + transfer.Amount.ToString("C");
                // Uses the plain amount label with the type description, whatever
                // TransferAmountName was chosen.
                TransferAmountTypeADA = _languageProvider["Transfer_AmountLabel"] + ", " + TransferTypeDescription;

                // A zero overpayment skips the switch entirely, so no overpayment text is set.
                if (OverpaymentAmount != decimal.Zero)
                {
                    switch (_overpaymentType)
                    {
                        case TransferOverpayment.ApplyToPrincipal:
                            ShowCurrentAmountDue = true;
                            OverpaymentText = _languageProvider["Overpayment_TowardPrincipal"];
                            break;
                        case TransferOverpayment.ApplyToNextStatement:
                            ShowCurrentAmountDue = true;
                            OverpaymentText = _languageProvider["Overpayment_TowardNextStatementBalance"];
                            break;
                        // A nonzero amount with NoOverpayment hides the current-due section and
                        // leaves OverpaymentText unset.
                        case TransferOverpayment.NoOverpayment:
                            ShowCurrentAmountDue = false;
                            break;
                        // Unlisted overpayment types change neither the text nor the visibility.
                        default:
                            break;
                    }
                }

                // Built even for a zero overpayment, giving the formatted zero followed by
                // whatever OverpaymentText holds.
                OverPaymentADA = transfer.OverpaymentAmount.ToString("C") + " " + OverpaymentText;

                // Raised only after every display field is set, so views keyed on it see complete
                // data.
                TransferDetailsAreLoaded = true;
                
                // The rating prompt is awaited before analytics runs and happens only when a
                // Transfer was passed.
                if (_configurationProvider.IsFeatureAvailable(Feature.RateTheAppTransfers))
                {
                    await _initiateAppRatingProvider.InitiateReviewAsync();
                }
            }

            // Recurring edits get their own track; everything else, including a call without a
            // Transfer, falls to the general track.
            if (IsRecurringFlagEnabled && IsEditTransfer)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "complete", "mob|transfers|recurring transfer edit confirm", "transfers");
            }
            else
            {
                // TransferDuration may be null, in which case null is passed as the duration
                // argument.
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "complete", "mob|transfers|transfer confirmed", "transfers", FrequencyDescription, AnalyticsServiceProvider.TransferDuration?.ToString());
            }

            return await Task.FromResult(null as Alert);
        }

        /// <summary>
        /// Fetches all available accounts, caches them, keeps those allowed to send transfers, and
        /// chooses a destination page by how many remain.
        /// </summary>
        private async Task ViewScheduledTransfer()
        {

            AccountList accountList = null;
            // The fetched list is captured from inside the lambda so it can be used after
            // InvokeMethod returns.
            await InvokeMethod(async () =>
            {
                accountList = await _accountsService.GetAccounts(AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                return accountList;
            });

            List<Account> accounts = accountList.Accounts;
            // With a null or empty list the cache is not updated, and accounts stays null or
            // empty, so only the root reset below happens.
            if (accounts?.Any() == true)
            {
                //Getting Accounts Cache here directly from accountList since off of GetAccounts.
                _accountsCacheProvider.SetAccountsCache(accountList.Accounts);

                // TransferFrom is a string. Only values that bool.TryParse reads as true, such as
                // "true" or "True", keep an account; null, "false" or any other text drops it.
                accounts = accountList.Accounts.Where(x => bool.TryParse(x.TransferFrom, out bool result) && result).ToList();
            }

            // Resetting the root first means the pushed page sits directly on the transfer landing
            // page instead of on this confirmation page.
            await _navigationProvider.SetRootPage<TransferLandingViewModel>();
            // One eligible account opens its transfer list directly; more than one opens a picker;
            // none leaves the user on the landing page.
            if (accounts?.Count == 1)
            {
                var account = accounts.Single();

                await _navigationProvider.PushToAsync<RecentAndScheduleTransfersViewModel, RecentAndScheduleTransfer>(new RecentAndScheduleTransfer(account, false));
            }
            else if (accounts?.Count > 1)
            {
                // The picker receives only the filtered accounts, not the full list that was
                // cached.
                await _navigationProvider.PushToAsync<RecentAndScheduleTransferAccountsViewModel, TransfersAccounts>(new TransfersAccounts { Accounts = accounts, IsRecentTransfer = false });
            }
        }

    }
}
