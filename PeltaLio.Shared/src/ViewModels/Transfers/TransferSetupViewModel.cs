/*
 * Drives the screen where a user sets up a new internal transfer or edits an existing recurring
 * one, collecting the from and to accounts, an amount, a date, a frequency and a duration, then
 * handing a filled Transfer to the next page. InitializeAsync takes one of two paths: a Transfer
 * parameter goes to ConfigureEditTransfer, while anything else loads accounts, optional loan
 * limits and installment minimum payments, then preselects accounts. Each input is a Validatable
 * that gets its rules in AddValidationRules, and the bound commands re-filter accounts, reshape
 * amount and frequency options, and clear stale errors as selections change. ReviewTransfer runs
 * Validate, which reads the same Show* flags the view uses to decide which amount input is live,
 * then builds the Transfer and navigates, or moves accessibility focus to the first invalid field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers.Language;
using System.Collections;
using System.ComponentModel;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Extensions;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class TransferSetupViewModel : BaseViewModel
    {
        /// <summary>
        /// Injected collaborators. The accounts, transactions and transfers proxy services supply
        /// data, the navigation provider moves between pages, and the language provider resolves
        /// most user-visible text by key. Several label comparisons later in the class are made
        /// against these localized strings, so a change to a resource value changes behaviour, not
        /// just display.
        /// </summary>
        private readonly IAccountsService _accountService;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly ITransactionsService _transactionsService;
        private readonly ITransfersServiceProxy _transfersServiceProxy;

        /// <summary>
        /// Amount bounds for line-of-credit style from-accounts. A TexasHeloc from-account needs
        /// 4000 to 10000 inclusive, while HELOC and the two LineOfCredit kinds only enforce the
        /// upper bound. Example: 3999.99 fails the TexasHeloc check, 10000 passes both checks and
        /// 10000.01 fails both.
        /// </summary>
        private const int LOAN_ACCOUNT_MAX_LIMIT = 10000;
        private const int LOAN_ACCOUNT_MIN_LIMIT = 4000;

        #region Properties

        /// <summary>
        /// Full account list from the last load. RefreshFilteredAccounts rebuilds FromAccounts and
        /// ToAccounts from it on every selection change, so it has to be assigned before any
        /// account selection command runs.
        /// </summary>
        public List<Account> Accounts { get; set; }

        /// <summary>
        /// Backing fields for the bound Validatable properties. The two account wrappers get
        /// instances here, but the constructor replaces all of them, and the constructor's
        /// instances are the ones that receive rules.
        /// </summary>
        private Validatable<Account> _selectedToAccount = new Validatable<Account>();
        private Validatable<Account> _selectedFromAccount = new Validatable<Account>();
        private Validatable<LoanDetails> _selectedLoanDetails;
        private Validatable<DateTime?> _finalTransferDate;
        private Validatable<string> _numberOfTransfers;
        private Validatable<decimal> _finalTransferAmount;
        private Validatable<decimal> _transferAmount;
        private Validatable<DateTime> _transferDate;

        /// <summary>
        /// Picker sources typed as object; readers cast items back to Account. These are rebuilt as
        /// new collections rather than edited in place.
        /// </summary>
        private ObservableCollection<object> _fromAccounts;
        private ObservableCollection<object> _toAccounts;
        /// <summary>
        /// Items are TransferFrequencyAndDuration objects from SetPredefinedValuesList, sometimes
        /// narrowed by the chosen amount type.
        /// </summary>
        private List<object> _transferFrequencyList;
        private List<object> _transferDurationList;

        /// <summary>
        /// Backing field for SelectedDuration. It is null for one-time transfers, and
        /// ReviewTransfer and Validate only read it when the frequency is not one-time.
        /// </summary>
        private TransferFrequencyAndDuration _selectedFrequency;
        private TransferFrequencyAndDuration _selectedDuation;

        /// <summary>
        /// Earliest allowed final transfer date for the chosen frequency. It stays
        /// DateTime.MinValue until SetMinimumFinalTransferDate runs, and
        /// GetMinimumFinalTransferDate treats that value as unset.
        /// </summary>
        private DateTime _minimumFinalTransferDate;

        /// <summary>
        /// Focus flags for the view. After a failed review ReviewTransfer sets all of them false
        /// and then raises at most one, for the first invalid input in its check order.
        /// </summary>
        private bool _transferFromAdaFocus;
        private bool _transferToAdaFocus;
        private bool _transferAmountAdaFocus;
        private bool _transferDateAdaFocus;
        private bool _transferFrequencyAdaFocus;
        private bool _transferDurationAdaFocus;
        private bool _numberOfTransfersAdaFocus;
        private bool _finalTransferDateAdaFocus;
        private bool _finalTransferAmountAdaFocus;

        /// <summary>
        /// Whether the inputs under the duration picker (count or final date, plus the final
        /// amount) are shown. ShowNumberOfTransfers chooses between the count and the final date.
        /// </summary>
        private bool _displayDurationChilds = false;
        private bool _showNumberOfTransfers = false;
        private bool _isEditTransfer = false;

        /// <summary>
        /// Read once from app settings. It is the smallest count NofTransfersValidationMethod
        /// accepts and the number of periods GetMinimumFinalTransferDate adds to find the earliest
        /// final date.
        /// </summary>
        private int _defaultNumberOfTransfers;

        private bool _isCCTransferOptionsEnabled = false;

        /// <summary>
        /// The four amount choices built by SetTransferLimitAccount for an eligible card
        /// to-account.
        /// </summary>
        private ObservableCollection<object> _transferAccount;
        /// <summary>
        /// Loaded by UpdateTransferLimits and searched by the to-account alias id to fill current
        /// balance, statement balance, minimum due and due date.
        /// </summary>
        public IList<TransferLimit> TransferLimits { get; set; }

        /// <summary>
        /// Amount-mode flags. ShowTransferAmountOption shows the plain amount entry,
        /// ShowAmountOptions shows the option list, and ShowOtherAmountOption adds the free entry
        /// when the Other option is chosen. Validate and ReviewTransfer both choose which
        /// Validatable supplies the amount from these flags.
        /// </summary>
        private bool _showTransferDetails = false;
        private bool _showOtherAmountOption = false;
        private bool _showTransferAmountOption = false;
        private bool _showAmountOptions = false;
        /// <summary>
        /// Result of whichever amount input Validate checked most recently. It is combined into
        /// Validate's return value.
        /// </summary>
        private bool _isValidTransferAmount = true;
        private bool _transferAmountOptionAdaFocus;
        private string _statementDueDate;
        private Validatable<decimal> _otherTransferAmount;
        private bool _otherAmountOptionAdaFocus;
        /// <summary>
        /// To-account for which the amount choices were last built. ResetAmountDetailsForCCFields
        /// compares against it so the chosen option is cleared only when the to-account actually
        /// changes.
        /// </summary>
        private Account _lastSelectedToAccount = null;

        /// <summary>
        /// Edit-mode state. A balance-based transfer shows its amount as a read-only label
        /// (StaticAmountField) instead of an input. _transferType, _isCreditCardFixedAmount and
        /// _transferTypeDescription start from the edited transfer, may be switched to a fixed
        /// amount by ConfigureEditTransfer, and are copied back into the Transfer by
        /// ReviewTransfer.
        /// </summary>
        private bool _showStaticAmountField = false;
        private string _staticAmountField;
        private string _editAmountDescription;
        private bool _showEditAmountDescription;
        private TransferType _transferType;
        private bool _isCreditCardFixedAmount;
        private string _transferTypeDescription;
        private string _transferAmountADA;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the services, reads the default count, sets date bounds and default selections,
        /// creates every field wrapper, wires the commands, and finally registers the wrappers and
        /// attaches their rules. The wrappers must exist before AddValidations and
        /// AddValidationRules run, because both act on these exact instances.
        /// </summary>
        public TransferSetupViewModel(IAccountsService accountsService,
                         INavigationProvider navigationProvider,
                         ILanguageProvider languageProvider,
                         IDeviceInfoProvider deviceInfoProvider,
                         IConfigurationProvider configurationProvider,
                         IAppSettingsProvider appSettingsProvider,
                         ITransactionsService transactionsService,
                         ITransfersServiceProxy transfersServiceProxy,
                         ISession session) : base(session)
        {
            this._accountService = accountsService;
            this._navigationProvider = navigationProvider;
            this._languageProvider = languageProvider;
            this._deviceInfoProvider = deviceInfoProvider;
            this._configurationProvider = configurationProvider;
            this._appSettingsProvider = appSettingsProvider;
            this._transactionsService = transactionsService;
            this._transfersServiceProxy = transfersServiceProxy;

            // Example: if this setting were 3, a count of 2 is rejected and a Monthly schedule
            // must end at least three months after the first transfer date.
            this._defaultNumberOfTransfers = this._appSettingsProvider.GetSetting<int>(AppSettingName.DefaultNumberOfTransfers);
            this._isValidTransferAmount = true;

            // Allowed window for TransferDate is today through today plus 365 days. The
            // CompareRules in AddValidationRules copy these DateTime values into their own
            // Validatables when they are created, so later changes to MinimumDate or MaximumDate
            // do not move the rule bounds.
            this.MinimumDate = DateTime.Now.Date;
            this.MaximumDate = DateTime.Now.Date.AddDays(365);
            this.DisplayDurationChilds = false;
            this.ShowNumberOfTransfers = false;
            // The form starts as a one-time transfer, so Validate skips all duration checks until
            // a recurring frequency is picked.
            this.SelectedFrequency = new TransferFrequencyAndDuration() { Description = this._languageProvider[TransferFrequency.OneTime.ToString()], Frequency = TransferFrequency.OneTime };
            // Fresh wrappers replace the field initializers. Rules are added to each wrapper's own
            // Validations list below, so a wrapper assigned to one of these properties later would
            // carry no rules.
            this.SelectedToAccount = new Validatable<Account>();
            this.SelectedFromAccount = new Validatable<Account>();
            this.SelectedLoanDetails = new Validatable<LoanDetails>();
            this.TransferAmount = new Validatable<decimal>();
            this.OtherTransferAmount = new Validatable<decimal>();
            // The first transfer date defaults to today, the lower edge of the allowed window.
            this.TransferDate = new Validatable<DateTime> { Value = DateTime.Now.Date };
            this.NumberOfTransfers = new Validatable<string>();
            // The final date starts empty. SetMinimumFinalTransferDate fills it with the minimum
            // when the user opens that input.
            this.FinalTransferDate = new Validatable<DateTime?> { Value = null };
            this.FinalTransferAmount = new Validatable<decimal>();

            // Each command calls the matching private handler. The view is expected to invoke the
            // Set* commands after the bound property has changed, since the handlers read the
            // newly selected values.
            VerifyTransferInfoCommand = CreateCommandAsync(() => ReviewTransfer());
            this.SetSelectedFromAccountCommand = CreateCommand(() => this.SetSelectedFromAccount());
            this.SetSelectedToAccountCommand = CreateCommand(() => this.SetSelectedToAccount());
            this.SetSelectedTransferAmountCommand = CreateCommand(() => { this.SetSelectedTransferAmount(); });
            this.SetSelectedFrequencyCommand = CreateCommand(() => { this.SetSelectedFrequency(); });
            this.SetSelectedDurationCommand = CreateCommand(() => { this.SetSelectedDuration(); });
            this.SetMinimumFinalTransferDateCommand = CreateCommand(() => { this.SetMinimumFinalTransferDate(); });
            this.CancelEditCommand = CreateCommandAsync(() => CancelEdit());

            // Registers every field wrapper with the base class. The rules themselves are attached
            // by the next call, to these same instances.
            this.AddValidations(new List<IValidatable>() { this.SelectedToAccount,
                                                           this.SelectedFromAccount,
                                                           this.SelectedLoanDetails, 
                                                           this.TransferAmount,
                                                           this.OtherTransferAmount,
                                                           this.TransferDate,
                                                           this.NumberOfTransfers,
                                                           this.FinalTransferDate,
                                                           this.FinalTransferAmount });
            this.AddValidationRules();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns an Alert for the caller to show, or null when the page is ready. The edit path
        /// fills the form from the given transfer and fetches no account list. The new-transfer
        /// path loads accounts, loads limits if a card-eligible account exists, fills installment
        /// minimum payments, applies any navigation preselection, and defaults the selections.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Must be set before SetSelectedFromAccount, SetSelectedToAccount and
            // SetDefaultAccount run, because they consult it to decide whether to build card
            // amount options.
            IsCCTransferOptionsFeatureEnabled = _configurationProvider.IsFeatureAvailable(Enums.Feature.CreditCardTransfersOptions);
            
            // An edit returns early, so Accounts, FromAccounts and ToAccounts are left as they
            // were, and IsTransfer selects the edit analytics event in OnBackToPageLoad.
            if (parameter is Transfer transfer)
            {
                await ConfigureEditTransfer(transfer);
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "start", "mob|transfers|recurring transfer edit", "transfers");
                IsTransfer = true;

                return null;
            }

            IsTransfer = false;

            PageTitle = AppResources.Internal_Transfers_PageTitle;

            // result stays null unless the service call inside InvokeMethod completes and assigns
            // it.
            AccountList result = null;

            await InvokeMethod(async () =>
            {
                result = await this._accountService.GetAccounts(AccountsFilter.AllAvailable,
                                                                this._deviceInfoProvider.AppVersion,
                                                                this._deviceInfoProvider.AppId,
                                                                this._deviceInfoProvider.Channel,
                                                                this._deviceInfoProvider.DeviceCategory,
                                                                this._deviceInfoProvider.DeviceType);
                return result;

            }, "", false, waitForInitialization: true);

            if (IsCCTransferOptionsFeatureEnabled)
            {
                // Limits are loaded when any account is card-eligible. A missing list makes the ??
                // true branch load them as well. Example: a list of only checking and savings
                // accounts skips the call.
                if (result?.Accounts?.Exists(x => GetAccountEligibility(x)) ?? true)
                {
                    await UpdateTransferLimits();
                }
            }
            else
            {
                // With the feature off only the plain amount entry is used, so the details section
                // shows at once.
                ShowTransferAmountOption = true;
                ShowTransferDetails = true;
            }

            // TransferFrom and TransferTo are strings matched exactly against "true", so "True"
            // does not match. A null list gives empty sequences.
            var fromAccounts = result?.Accounts?.Where(x => x.TransferFrom == "true") ?? new List<Account>();
            var toAccounts = result?.Accounts?.Where(x => x.TransferTo == "true") ?? new List<Account>();

            // Awaited one loan at a time. Each call writes MinimumDue on the account object, which
            // ReviewTransfer later parses to detect an overpayment.
            foreach (var item in result?.Accounts?.Where(x => x.NolbAccountSubType == Enums.AccountSubType.InstallmentLoan) ?? new List<Account>())
            {
                await UpdateInstallmentLoanMinPayment(item);
            }

            // Alerts when no from-account has any to-account with a different alias id. Example: a
            // single account allowed in both directions yields no valid pair, so the not-eligible
            // alert is returned and Accounts is not assigned.
            if (result != null && !fromAccounts.Any(from => toAccounts.Any(to => !from.AccountAliasId.Equals(to?.AccountAliasId))))
            {
                return new Alert()
                {
                    Title = string.Empty,
                    Message = this._languageProvider["Transfers_Accounts_NotEligible"],
                    AcceptButtonText = this._languageProvider["Caps_OK_Button_Text"]
                };
            }
            this.Accounts = result.Accounts;

            // Preselection from navigation parameters matches by alias id. An id with no match, or
            // a missing account, sets that side to null.
            if (parameter is TransfersNavigationParams transfersNavigationParams)
            {
                this.SelectedFromAccount.Value = fromAccounts.Where(a => a.AccountAliasId == transfersNavigationParams.FromAccount?.AccountAliasId).FirstOrDefault();
                this.SelectedToAccount.Value = toAccounts.Where(a => a.AccountAliasId == transfersNavigationParams.ToAccount?.AccountAliasId).FirstOrDefault();
            }

            // From first, then to. Each call rebuilds the filtered lists and may auto-select the
            // counterpart when exactly one candidate remains.
            SetSelectedFromAccount();
            SetSelectedToAccount();

            // New transfers start with every frequency. Choosing an amount option later narrows
            // the list.
            this.TransferFrequencyList = SetPredefinedValuesList<TransferFrequency>();

            SetDefaultAccount();

            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|internal transfers", "transfers");

            // Null means no alert; the page is ready.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Overwrites MinimumDue with the service's AmountDue formatted with the current culture's
        /// C format, for example 125.5 becoming "$125.50" under en-US. ReviewTransfer drops the
        /// first character of this string before parsing, so it relies on the currency symbol
        /// coming first. GprProduct accounts are looked up by NWAccountAliasId and all others by
        /// AccountAliasId. Any exception is logged and swallowed, leaving MinimumDue as it was.
        /// </summary>
        public async Task UpdateInstallmentLoanMinPayment(Account account)
        {
            try
            {
                CleansedTransactionsDetails cleansedRecentTransactions = await this._transactionsService.GetAccountDetails(
                    account.NolbAccountSubType != AccountSubType.GprProduct ? account.AccountAliasId : account.NWAccountAliasId,
                    account.NolbAccountType,
                    account.NolbAccountSubType,
                    account.BankNumber);
                if (cleansedRecentTransactions != null)
                {
                    account.MinimumDue = $"{cleansedRecentTransactions.AmountDue:C}";
                }
            }
            catch (Exception e)
            {
                CrashLogger.TrackError(e);
            }
        }

        /// <summary>
        /// Passed as the return callback to the overpayment and review pages. It re-sends the start
        /// analytics event that matches the current mode when the user comes back.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (IsTransfer)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "start", "mob|transfers|recurring transfer edit", "transfers");
            }
            else
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|internal transfers", "transfers");
            }
        }

        /// <summary>
        /// Fills the form from an existing transfer. A balance-based type whose balance is now zero
        /// or less is turned into a fixed amount with an editable input; otherwise the amount
        /// becomes a read-only label. It then narrows frequencies by the type's label and maps the
        /// stored count and final date onto a duration choice.
        /// </summary>
        private async Task ConfigureEditTransfer(Transfer transfer)
        {
            this.PageTitle = AppResources.EditTransfer_PageTitle;
            // The duration list is built here because the loaded frequency is assigned directly,
            // without going through SetSelectedFrequency.
            this.TransferDurationList = this.SetPredefinedValuesList<TransferDuration>();
            this.IsEditTransfer = true;
            this.SelectedFromAccount.Value = transfer.FromAccount;
            this.SelectedToAccount.Value = transfer.ToAccount;
            this.TransferAmount.Value = transfer.Amount;
            this.TransferDate.Value = transfer.TransferDate;
            this.TransferId = transfer.TransferId;
            this.ModelNumber = transfer.ModelNumber;

            this.ShowTransferDetails = true;
            this._transferType = transfer.TransferType;
            this._isCreditCardFixedAmount = transfer.IsCreditCardFixedAmount;
            this._transferTypeDescription = transfer.TransferTypeDescription;

            if (transfer.TransferType != TransferType.FX)
            {
                // Limits are fetched only when none are cached and the to-account is
                // card-eligible. Fixed-amount (FX) transfers skip this whole block.
                if (this.TransferLimits == null || !this.TransferLimits.Any())
                {
                    if (GetAccountEligibility(transfer.ToAccount))
                    {
                        await UpdateTransferLimits();
                    }
                }

                // The to-account may carry only NWAccountAliasId, which is then used for the
                // lookup.
                var accountAliasId = this.SelectedToAccount.Value.AccountAliasId ?? this.SelectedToAccount.Value.NWAccountAliasId;
                var loanDetails = this.TransferLimits?.Where(x => x.Account?.AccountAliasId == accountAliasId).FirstOrDefault();

                // A missing limit entry yields 0 for each balance. That sends the check below to
                // the fixed-amount path; for example a CB transfer with no matching entry becomes
                // FX with an editable amount.
                var currentBalance = loanDetails?.LoanDetails?.CurrentBalance ?? default;
                var statementBalance = loanDetails?.LoanDetails?.StatementBalance ?? default;
                var minimumAmountDue = loanDetails?.LoanDetails?.MinimumAmountDue ?? default;

                // Each balance type is tested against its own balance. Example: an SB transfer
                // with statement balance 0 but current balance 500 still converts to fixed amount.
                if ((currentBalance <= 0 && transfer.TransferType == TransferType.CB)
                    || (statementBalance <= 0 && transfer.TransferType == TransferType.SB)
                    || (minimumAmountDue <= 0 && transfer.TransferType == TransferType.MP))
                {
                    this.ShowStaticAmountField = false;
                    this._isCreditCardFixedAmount = true;
                    this._transferType = TransferType.FX;
                    this._transferTypeDescription = this._languageProvider["FixedAmount"];
                }
                else
                {
                    this.ShowStaticAmountField = true;
                }

                // Custom format "M/dd/yyyy". The "/" is replaced by the current culture's date
                // separator, and a null due date leaves StatementDueDate null, which hides the
                // due-date line.
                this.StatementDueDate = loanDetails?.LoanDetails?.DueDate?.ToString("M/dd/yyyy");
            }
            else
            {
                this.ShowStaticAmountField = false;
            }

            if (this.ShowStaticAmountField)
            {
                // The read-only label shows the type description. TransferAmountADA gives screen
                // readers the field label, the description and a non-editable notice in a single
                // string.
                this.StaticAmountField = this._transferTypeDescription;
                this.TransferAmountADA = $"{this._languageProvider["Transfer_AmountLabel"]}, {this._transferTypeDescription}. {this._languageProvider["Transfer_NonEditableField_ADA"]} {this._languageProvider["AdaButton"]}.";
                this.EditAmountDescription = AppResources.EditTransfer_TransferAmountLabel;
                this.ShowEditAmountDescription = true;
            }
            else
            {
                // Editable path: the plain amount entry is shown, with an explanatory label only
                // when the transfer is a fixed card amount.
                this.ShowTransferAmountOption = true;
                if (this._isCreditCardFixedAmount)
                {
                    this.EditAmountDescription = AppResources.EditTransfer_OtherAmountLabel;
                    this.ShowEditAmountDescription = true;
                }
            }
            
            // Frequencies are narrowed by matching the description against localized labels.
            // Current balance allows every two weeks and monthly; minimum payment and statement
            // balance allow monthly only; any other type keeps every frequency except one-time.
            if (this._transferTypeDescription == this._languageProvider["Transfer_CurrentBalanceLabel"])
            {
                this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>().Where(x => (((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.EveryTwoWeeks) || ((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.Monthly))).ToList();
            }
            else if (this._transferTypeDescription == this._languageProvider["Transfer_MinimumPaymentLabel"] || this._transferTypeDescription == this._languageProvider["Transfer_StatementBalanceLabel"])
            {
                this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>().Where(x => (((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.Monthly))).ToList();
            }
            else
            {
                this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>().Where(x => !((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.OneTime)).ToList();
            }

            // Restores the stored frequency as a new item built from the transfer's own values,
            // not one taken from TransferFrequencyList.
            this.SelectedFrequency = new TransferFrequencyAndDuration() { Frequency = transfer.Frequency, Description = transfer.FrequencyDescription };

            // A count of 0 or the maximum, together with the default final date, means open-ended.
            // The duration becomes until further notice and the method returns with the child
            // inputs hidden.
            if (transfer.NumberOfTransfers == Constants.MaximumNumberOfTransfers
                || transfer.NumberOfTransfers == 0)    // 0 is the default number
            {
                if (transfer.FinalTransferDate?.Date == Constants.DefaultFinalTransferDate.Date)
                {
                    this.SelectedDuration = new TransferFrequencyAndDuration() { Duration = TransferDuration.UntilFurtherNotice, Description = this._languageProvider[TransferDuration.UntilFurtherNotice.ToString()] };
                    return;
                }
            }

            // Any other count, or a non-default final date, means a bounded schedule. If the
            // final date differs from the default, the schedule is shown as ending on that date;
            // if not, it is shown as a number of transfers.
            if ((transfer.NumberOfTransfers != 0
                && transfer.NumberOfTransfers != Constants.MaximumNumberOfTransfers)
                || transfer.FinalTransferDate?.Date != Constants.DefaultFinalTransferDate.Date)
            {
                // Example: count 12 with the default final date goes to the count branch and shows
                // "12". Count 0 with any other date goes to the date branch. A null final date
                // also compares unequal to the default, so it lands in the date branch with an
                // empty date.
                if (transfer.FinalTransferDate?.Date != Constants.DefaultFinalTransferDate.Date)
                {
                    this.SelectedDuration = new TransferFrequencyAndDuration() { Duration = TransferDuration.FinalTransferDate, Description = this._languageProvider[TransferDuration.FinalTransferDate.ToString()] };
                    this.FinalTransferDate.Value = transfer.FinalTransferDate;
                    this.DisplayDurationChilds = true;
                    this.ShowNumberOfTransfers = false;
                }
                else
                {
                    this.SelectedDuration = new TransferFrequencyAndDuration() { Duration = TransferDuration.NumberOfTransfers, Description = this._languageProvider[TransferDuration.NumberOfTransfers.ToString()] };
                    this.NumberOfTransfers.Value = transfer.NumberOfTransfers?.ToString();
                    this.DisplayDurationChilds = true;
                    this.ShowNumberOfTransfers = true;
                }

                // A null final amount becomes 0, which Validate treats as not entered.
                this.FinalTransferAmount.Value = transfer.FinalTransferAmount ?? 0;
            }
        }

        /// <summary>
        /// Auto-selects the only from-account when exactly one exists, then rebuilds the to-list
        /// without it and auto-selects the to-account when that refreshed list holds exactly one
        /// account. Otherwise existing selections are kept. When both sides are set and the card
        /// feature is on, the amount choices for the to-account are built.
        /// </summary>
        private void SetDefaultAccount()
        {
            this.SelectedFromAccount.Value = this.FromAccounts.Count() == 1 ? this.FromAccounts.First() as Account : this.SelectedFromAccount.Value;

            RefreshFilteredAccounts();

            this.SelectedToAccount.Value = this.ToAccounts.Count(f => f != this.SelectedFromAccount) == 1 ? this.ToAccounts.First(f => f != this.SelectedFromAccount) as Account : this.SelectedToAccount.Value;

            if (IsCCTransferOptionsFeatureEnabled && this.SelectedFromAccount.Value != null && this.SelectedToAccount.Value != null)
            {
                this.ShowTransferDetails = true;
                SetTransferLimitAccount();
            }
        }

        /// <summary>
        /// Entry point of the review command. If validation passes it builds a Transfer and pushes
        /// the overpayment or review page. If not, it points accessibility focus at the first
        /// failing field.
        /// </summary>
        public async Task ReviewTransfer()
        {
            if (Validate())
            {
                // Amount source: the plain entry when it is shown or when editing, otherwise the
                // chosen option's Amount, or the Other entry when Other is chosen. Example:
                // choosing minimum payment with MinimumAmountDue 35 sends 35.
                decimal amount = (this.ShowTransferAmountOption || this.IsEditTransfer) ? this.TransferAmount.Value : (!this.ShowOtherAmountOption ? this.SelectedLoanDetails.Value.Amount : this.OtherTransferAmount.Value);
                var transfer = new Transfer
                {
                    FromAccount = this.SelectedFromAccount.Value,
                    ToAccount = this.SelectedToAccount.Value,
                    TransferDate = this.TransferDate.Value,
                    Amount = amount,
                    IsRecurringFlagEnabled = this.RecurringTransferFeatureFlag,
                    Frequency = this.SelectedFrequency.Frequency,
                    FrequencyDescription = this.SelectedFrequency.Description,
                    IsEditTransfer = this.IsEditTransfer
                };

                // Edits keep their id, model number and the type state resolved by
                // ConfigureEditTransfer. New transfers derive the type from the chosen option.
                if (this.IsEditTransfer)
                {
                    transfer.TransferId = this.TransferId;
                    transfer.ModelNumber = this.ModelNumber;
                    transfer.TransferType = this._transferType;
                    transfer.IsCreditCardFixedAmount = this._isCreditCardFixedAmount;
                    transfer.TransferTypeDescription = this._transferTypeDescription;
                }
                else
                {
                    // The type is derived from the chosen option's AmountType text through
                    // GetTransferType. A blank or missing type, as with the plain amount entry,
                    // gives FX.
                    transfer.TransferType = !string.IsNullOrWhiteSpace(this.SelectedLoanDetails.Value?.AmountType) ? GetTransferType(this.SelectedLoanDetails.Value?.AmountType) : TransferType.FX;
                    // True only when the chosen option is the Other label.
                    transfer.IsCreditCardFixedAmount = this.SelectedLoanDetails.Value?.AmountType == this._languageProvider["Transfer_OtherAmountLabel"];
                    transfer.TransferTypeDescription = this.SelectedLoanDetails.Value?.AmountType;
                }

                // Recorded as "n/a" when no duration is chosen, as for a one-time transfer.
                AnalyticsServiceProvider.TransferDuration = this.SelectedDuration == null ? "n/a" : this.SelectedDuration.Description;
                
                // Only recurring transfers get a count, final date, final amount or duration text;
                // one-time transfers leave these at their defaults.
                if (!this.SelectedFrequency.Frequency.Equals(TransferFrequency.OneTime))
                {
                    if (this.SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice))
                    {
                        // Until further notice is stored as the maximum count, which
                        // ConfigureEditTransfer maps back to until further notice when it also
                        // sees the default final date.
                        transfer.NumberOfTransfers = Constants.MaximumNumberOfTransfers;
                        transfer.Duration = EnumHelper.GetDescription(TransferDuration.UntilFurtherNotice);
                    }
                    else
                    {
                        // The count branch sends the parsed count and no final date. The date
                        // branch sends count 0 and the date. A final amount of 0 is sent as null,
                        // meaning none.
                        transfer.NumberOfTransfers = this.SelectedDuration.Duration.Equals(TransferDuration.NumberOfTransfers)
                                                                    ? this.NumberOfTransfers.Value.Convert<int?>()
                                                                    : 0;
                        transfer.FinalTransferDate = this.SelectedDuration.Duration.Equals(TransferDuration.FinalTransferDate)
                                                                    ? this.FinalTransferDate.Value
                                                                    : null;

                        transfer.FinalTransferAmount = this.FinalTransferAmount.Value > 0
                                                       ? this.FinalTransferAmount.Value
                                                       : (decimal?)null;

                        transfer.IsNumberOfTransfers = this.ShowNumberOfTransfers;
                        transfer.Duration = EnumHelper.GetDescription(this.SelectedDuration.Duration);
                    }
                }

                // Overpayment check for installment loans: the first character of MinimumDue, the
                // currency symbol written by UpdateInstallmentLoanMinPayment, is dropped before
                // parsing. Example: MinimumDue "$250.00" with an amount of 400 gives
                // OverpaymentAmount 150 and MonthlyPaymentAmount 250 and opens the overpayment
                // page. An amount of 250 or less, or an unparseable value, goes straight to
                // review.
                if (this.SelectedToAccount.Value.NolbAccountType == AccountType.InstallmentLoan &&
                    this.SelectedToAccount.Value.NolbAccountSubType == AccountSubType.InstallmentLoan &&
                    decimal.TryParse(this.SelectedToAccount.Value.MinimumDue.Substring(1), out decimal monthlyPaymentAmount) &&
                    amount > monthlyPaymentAmount)
                {
                    transfer.OverpaymentAmount = amount - monthlyPaymentAmount;
                    transfer.MonthlyPaymentAmount = monthlyPaymentAmount;

                    await _navigationProvider.PushToAsync<OverpaymentViewModel, Transfer>(transfer, this.OnBackToPageLoad);
                }
                else
                {
                    // Marked explicitly so the review page knows no overpayment choice was made.
                    transfer.OverpaymentType = TransferOverpayment.NoOverpayment;

                    await _navigationProvider.PushToAsync<TransferReviewViewModel, Transfer>(transfer, this.OnBackToPageLoad);
                }
            }
            else
            {
                // Clears every focus flag first, so a flag left set by an earlier attempt does not
                // linger and the view sees a fresh change even when the same field fails twice.
                this.TransferFromAdaFocus = false;
                this.TransferToAdaFocus = false;
                this.TransferAmountAdaFocus = false;
                this.TransferAmountOptionAdaFocus = false;
                this.TransferDateAdaFocus = false;
                this.TransferFrequencyAdaFocus = false;
                this.TransferDurationAdaFocus = false;
                this.NumberOfTransfersAdaFocus = false;
                this.FinalTransferDateAdaFocus = false;
                this.FinalTransferAmountAdaFocus = false;
                this.OtherAmountOptionAdaFocus = false;

                // Checked in a fixed order; only the first invalid field gets focus, and the
                // option list is checked before the plain amount entry.
                if(this.SelectedFromAccount?.IsValid != true)
                {
                    this.TransferFromAdaFocus = true;
                }
                else if(this.SelectedToAccount?.IsValid != true)
                {
                    this.TransferToAdaFocus = true;
                }
                else if(this.SelectedLoanDetails?.IsValid != true)
                {
                    this.TransferAmountOptionAdaFocus = true;
                }
                else if (this.TransferAmount?.IsValid != true)
                {
                    this.TransferAmountAdaFocus = true;
                }
                else if (this.TransferDate?.IsValid != true)
                {
                    this.TransferDateAdaFocus = true;
                }
                else if (this.OtherTransferAmount?.IsValid != true)
                {
                    this.OtherAmountOptionAdaFocus = true;
                }
                else if (this.NumberOfTransfers?.IsValid != true)
                {
                    this.NumberOfTransfersAdaFocus = true;
                }
                else if(this.FinalTransferDate?.IsValid != true)
                {
                    this.FinalTransferDateAdaFocus = true;
                }
                else if(this.FinalTransferAmount?.IsValid != true)
                {
                    this.FinalTransferAmountAdaFocus = true;
                }

                // Without the card feature and outside edit mode, the base ValidateAll also runs
                // after the targeted checks.
                if (!IsCCTransferOptionsFeatureEnabled && !IsEditTransfer)
                {
                    this.ValidateAll();
                }
            }
        }

        /// <summary>
        /// Maps an option label to a type by comparing it with the localized strings for the keys
        /// CurrentBalance, StatementBalance and MinimumPayment. Any other text, including the Other
        /// label, maps to FX.
        /// </summary>
        private TransferType GetTransferType(string transferTypeDescription)
        {
            switch (transferTypeDescription)
            {
                case string value when value == this._languageProvider["CurrentBalance"]:
                    return TransferType.CB;
                case string value when value == this._languageProvider["StatementBalance"]:
                    return TransferType.SB;
                case string value when value == this._languageProvider["MinimumPayment"]:
                    return TransferType.MP;
                default:
                    return TransferType.FX;
            }
        }

        #region Select Corresponding Account

        /// <summary>
        /// Runs after the from-account changes. It rebuilds the lists, and if exactly one
        /// to-account differs from the chosen from-account it selects it, validates it and builds
        /// amount choices. A to-selection equal to the new from-selection is then cleared, so the
        /// same account cannot be on both ends.
        /// </summary>
        private void SetSelectedFromAccount()
        {
            this.RefreshFilteredAccounts();

            Account otherAccount = this.GetAvailableAccount(this.ToAccounts, this.SelectedFromAccount.Value);
            if (otherAccount != null)
            {
                this.SelectedToAccount.Value = otherAccount;
                this.SelectedToAccount.Validate();
                DisplayTransferOptions();
            }

            if (_selectedFromAccount.Value == this.SelectedToAccount.Value)
            {
                this.SelectedToAccount.Value = null;
            }
        }

        /// <summary>
        /// Runs after the to-account changes. The frequency list is reset to every value, undoing
        /// any narrowing made for the previous account's amount option. A single remaining
        /// from-account is auto-selected, and a from-selection equal to the to-selection is
        /// cleared. Amount choices are rebuilt last so they reflect the final to-account.
        /// </summary>
        private void SetSelectedToAccount()
        {
            this.RefreshFilteredAccounts();

            this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>();

            Account otherAccount = this.GetAvailableAccount(this.FromAccounts, this.SelectedToAccount.Value);
            if (otherAccount != null)
            {
                this.SelectedFromAccount.Value = otherAccount;
                this.SelectedFromAccount.Validate();
            }

            if (this.SelectedFromAccount.Value == this.SelectedToAccount.Value)
            {
                this.SelectedFromAccount.Value = null;
            }

            DisplayTransferOptions();
        }

        /// <summary>
        /// Builds card amount choices only when a to-account is set and the feature is on, then
        /// records that account as the last one the choices were built for.
        /// </summary>
        private void DisplayTransferOptions()
        {
            if (this.SelectedToAccount.Value != null && this.IsCCTransferOptionsFeatureEnabled)
            {
                this.SetTransferLimitAccount();
                _lastSelectedToAccount = SelectedToAccount.Value;
            }
        }

        /// <summary>
        /// Returns a field to a clean state with a new value. An invalid field gets its error list
        /// replaced and emptied and IsValid forced to true, so a hidden input does not keep showing
        /// or reporting an old error.
        /// </summary>
        private void ResetTransferField<T>(Validatable<T> validatable, T value)
        {
            validatable?.Dispose();
            if (!validatable.IsValid)
            {
                validatable.Errors = new List<string> { string.Empty };
                validatable.Errors.Clear();
                validatable.IsValid = true;
            }
            validatable.Value = value;
        }
        
        /// <summary>
        /// Runs when an amount option is picked. The Other label shows the free entry; any other
        /// option hides it and zeroes it. Frequencies are narrowed by option: current balance
        /// allows one-time, every two weeks and monthly; minimum payment or statement balance allow
        /// one-time and monthly. The frequency then resets to one-time and the duration is cleared.
        /// </summary>
        private void SetSelectedTransferAmount()
        {
            if (this.SelectedLoanDetails != null && this.SelectedLoanDetails.Value != null)
            {
                if (this.SelectedLoanDetails.Value.AmountType == this._languageProvider["Transfer_OtherAmountLabel"])
                {
                    this.ShowOtherAmountOption = true;
                }
                else
                {
                    if (this.ShowOtherAmountOption)
                        this.ResetTransferField(this.OtherTransferAmount, 0);
                    this.ShowOtherAmountOption = false;
                }

                if (this.SelectedLoanDetails.Value.AmountType == this._languageProvider["Transfer_CurrentBalanceLabel"])
                {
                    this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>().Where(x => (((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.OneTime) 
                                                                                                              || ((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.EveryTwoWeeks) 
                                                                                                              || ((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.Monthly))).ToList();
                }
                else if (this.SelectedLoanDetails.Value.AmountType == this._languageProvider["Transfer_MinimumPaymentLabel"] || this.SelectedLoanDetails.Value.AmountType == this._languageProvider["Transfer_StatementBalanceLabel"])
                {
                    this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>().Where(x => (((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.OneTime) 
                                                                                                              || ((TransferFrequencyAndDuration)x).Frequency.Equals(TransferFrequency.Monthly))).ToList();
                }
                else
                {
                    this.TransferFrequencyList = this.SetPredefinedValuesList<TransferFrequency>();
                }

                this.SelectedFrequency = new TransferFrequencyAndDuration() { Description = this._languageProvider[TransferFrequency.OneTime.ToString()], Frequency = TransferFrequency.OneTime };
                this.SelectedDuration = null;
                this.DisplayDurationChilds = false;
            }
        }

        /// <summary>
        /// Builds the amount controls for the selected to-account. An eligible card account gets
        /// four options, current balance, statement balance and minimum payment from its
        /// TransferLimits entry (0 when missing) plus Other, while the plain entry is hidden and
        /// zeroed. An ineligible account falls back to the plain entry and loses the due date.
        /// </summary>
        private void SetTransferLimitAccount()
        {
            var isAccountEligible = GetAccountEligibility(this.SelectedToAccount.Value);

            this.ShowTransferDetails = true;

            // Runs before the options are rebuilt, so a choice made for a previous to-account is
            // cleared first.
            this.ResetAmountDetailsForCCFields();

            if (isAccountEligible)
            {
                if (this.ShowTransferAmountOption)
                {
                    this.ResetTransferField<decimal>(this.TransferAmount, 0);
                }

                this.ShowTransferAmountOption = false;
                this.ShowAmountOptions = true;

                var accountAliasId = this.SelectedToAccount.Value.AccountAliasId ?? this.SelectedToAccount.Value.NWAccountAliasId;
                var loanDetails = this.TransferLimits?.Where(x => x.Account?.AccountAliasId == accountAliasId).FirstOrDefault();

                var currentBalance = loanDetails?.LoanDetails?.CurrentBalance ?? default;
                var statementBalance = loanDetails?.LoanDetails?.StatementBalance ?? default;
                var minimumAmountDue = loanDetails?.LoanDetails?.MinimumAmountDue ?? default;

                this.StatementDueDate = loanDetails?.LoanDetails?.DueDate?.ToString("M/dd/yyyy");

                // Each option's FinalAmountValue is its label followed by the amount after a
                // dollar sign in parentheses. The Other option carries no Amount; its value comes
                // from OtherTransferAmount.
                this.TransferAccount = new ObservableCollection<object>(new List<LoanDetails>()
                {
                    new LoanDetails() { Amount = currentBalance, AmountType = this._languageProvider["Transfer_CurrentBalanceLabel"], AmountDescription = this._languageProvider["Transfer_CurrentBalanceDescription"], FinalAmountValue = string.Format("{0} (${1})", this._languageProvider["Transfer_CurrentBalanceLabel"], currentBalance) },
                    new LoanDetails() { Amount = statementBalance, AmountType = this._languageProvider["Transfer_StatementBalanceLabel"], AmountDescription = this._languageProvider["Transfer_StatementBalanceDescription"], FinalAmountValue = string.Format("{0} (${1})", this._languageProvider["Transfer_StatementBalanceLabel"], statementBalance) },
                    new LoanDetails() { Amount = minimumAmountDue, AmountType = this._languageProvider["Transfer_MinimumPaymentLabel"], AmountDescription = this._languageProvider["Transfer_MinimumPaymentDescription"], FinalAmountValue = string.Format("{0} (${1})", this._languageProvider["Transfer_MinimumPaymentLabel"], minimumAmountDue) },
                    new LoanDetails() { AmountType = this._languageProvider["Transfer_OtherAmountLabel"], AmountDescription = this._languageProvider["Transfer_OtherAmountDescription"], FinalAmountValue = this._languageProvider["Transfer_OtherAmountLabel"] }
                });
            }
            else
            {
                this.ShowTransferAmountOption = true;
                this.ShowOtherAmountOption = false;
                this.ShowAmountOptions = false;
                this.StatementDueDate = null;
            }
        }

        /// <summary>
        /// Eligible means a non-null account of type Visa that is not the EmployeeExpenseCreditCard
        /// sub type.
        /// </summary>
        public bool GetAccountEligibility(Account account)
        {
            return account != null && account.NolbAccountType == AccountType.Visa && !(account.NolbAccountSubType == AccountSubType.EmployeeExpenseCreditCard);
        }

        /// <summary>
        /// Keeps the previously loaded TransferLimits when the response or its list is null.
        /// </summary>
        private async Task UpdateTransferLimits()
        {
            TransferLimitsAndLoanDetails transferLimitsResponse = null;

            await InvokeMethod(async () =>
            {
                transferLimitsResponse = await this._transfersServiceProxy.GetTransferLimitsAndLoanDetails();
                return transferLimitsResponse;

            }, "", false, waitForInitialization: true);

            if (transferLimitsResponse?.TransferLimits != null)
            {
                this.TransferLimits = transferLimitsResponse.TransferLimits;
            }
        }

        /// <summary>
        /// Clears the chosen option, and the Other entry if it is shown, only when a previous
        /// to-account was recorded and differs from the current one. The first build after load
        /// keeps whatever is already set.
        /// </summary>
        private void ResetAmountDetailsForCCFields()
        {
            if (_lastSelectedToAccount != null)
            {
                if (SelectedToAccount?.Value != _lastSelectedToAccount)
                {
                    ResetTransferField<LoanDetails>(SelectedLoanDetails, null);

                    if (ShowOtherAmountOption)
                    {
                        this.ResetTransferField<decimal>(this.OtherTransferAmount, 0);
                        this.ShowOtherAmountOption = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs after the frequency changes. A recurring frequency builds the duration list and
        /// defaults the duration to until further notice only when none is chosen yet. One-time
        /// clears the duration. ResetFrequencyDetails then drops child values that no longer apply.
        /// </summary>
        private void SetSelectedFrequency()
        {
            if (!this.SelectedFrequency.Frequency.Equals(TransferFrequency.OneTime))
            {
                this.TransferDurationList = this.SetPredefinedValuesList<TransferDuration>();
                this.SelectedDuration ??= new TransferFrequencyAndDuration() { Description = this._languageProvider[TransferDuration.UntilFurtherNotice.ToString()], Duration = TransferDuration.UntilFurtherNotice };
            }
            else
            {
                this.SelectedDuration = null;
                this.DisplayDurationChilds = false;
            }

            ResetFrequencyDetails();
        }

        /// <summary>
        /// Child inputs show for any duration other than until further notice.
        /// ShowNumberOfTransfers is only updated while they show, so otherwise it keeps its last
        /// value.
        /// </summary>
        private void SetSelectedDuration()
        {
            this.DisplayDurationChilds = this.SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice) ? false : true;

            if (this.DisplayDurationChilds)
            {
                this.ShowNumberOfTransfers = this.SelectedDuration.Duration.Equals(TransferDuration.NumberOfTransfers) ? true : false;
            }

            ResetFrequencyDetails();
        }

        /// <summary>
        /// Clears validation state and values for inputs the current choice hides: all three for
        /// one-time or until further notice, the final date when a count is chosen, and the count
        /// when a final date is chosen. The one-time test comes first, so SelectedDuration is not
        /// read while it is null for a one-time transfer.
        /// </summary>
        private void ResetFrequencyDetails()
        {
            if (this.SelectedFrequency.Frequency.Equals(TransferFrequency.OneTime) || this.SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice))
            {
                this.NumberOfTransfers.Errors = new List<string>() { string.Empty };
                this.FinalTransferDate.Errors = new List<string>() { string.Empty };
                this.FinalTransferAmount.Errors = new List<string>() { string.Empty };

                this.NumberOfTransfers.Errors.Clear();
                this.FinalTransferDate.Errors.Clear();
                this.FinalTransferAmount.Errors.Clear();

                this.NumberOfTransfers.IsValid = true;
                this.FinalTransferDate.IsValid = true;
                this.FinalTransferAmount.IsValid = true;

                this.NumberOfTransfers.Value = null;
                this.FinalTransferDate.Value = null;
                this.FinalTransferAmount.Value = 0;

                this.DisplayDurationChilds = false;
            }
            else if (this.SelectedDuration.Duration.Equals(TransferDuration.NumberOfTransfers))
            {
                this.FinalTransferDate.Errors = new List<string>() { string.Empty };
                this.FinalTransferDate.Errors.Clear();
                this.FinalTransferDate.IsValid = true;
                this.FinalTransferDate.Value = null;
            }
            else if (this.SelectedDuration.Duration.Equals(TransferDuration.FinalTransferDate))
            {
                this.NumberOfTransfers.Errors = new List<string>() { string.Empty };
                this.NumberOfTransfers.Errors.Clear();
                this.NumberOfTransfers.IsValid = true;
                this.NumberOfTransfers.Value = null;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns the only account other than the excluded one, or null when none or several
        /// remain. The comparison is by reference. Example: [A, B] excluding A gives B, and [A, B,
        /// C] excluding A gives null.
        /// </summary>
        private Account GetAvailableAccount(ObservableCollection<object> accounts, Account accountToExclude)
        {
            var results = accounts.Where(a => a != accountToExclude);

            if (results.Count() == 1)
                return results.First() as Account;

            return null;
        }

        /// <summary>
        /// The to-list leaves out the selected from-account by reference. The from-list is not
        /// filtered by the to-account; conflicts there are resolved in SetSelectedToAccount.
        /// </summary>
        private void RefreshFilteredAccounts()
        {
            this.FromAccounts = new ObservableCollection<object>(this.Accounts.Where(a => a.TransferFrom == "true"));
            this.ToAccounts = new ObservableCollection<object>(this.Accounts.Where(a => a.TransferTo == "true" && a != this.SelectedFromAccount?.Value));
        }

        /// <summary>
        /// Builds one item per enum value, in the order Enum.GetValues returns them, with the
        /// description taken from the language provider using the value's name as key. Only
        /// Frequency or only Duration is set, depending on T.
        /// </summary>
        private List<object> SetPredefinedValuesList<T>()
            where T : Enum
        {
            var options = new List<object>();
            var values = Enum.GetValues(typeof(T)).Cast<T>();

            foreach (T value in values)
            {
                var transferDurationAndFrequency = new TransferFrequencyAndDuration();

                transferDurationAndFrequency.Description = this._languageProvider[value.ToString()];

                if (typeof(T) == typeof(TransferFrequency))
                {
                    transferDurationAndFrequency.Frequency = (TransferFrequency)Convert.ChangeType(value, typeof(TransferFrequency));
                }
                else if (typeof(T) == typeof(TransferDuration))
                {
                    transferDurationAndFrequency.Duration = (TransferDuration)Convert.ChangeType(value, typeof(TransferDuration));
                }

                options.Add(transferDurationAndFrequency);
            }
            return options;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Attaches rules to each field. The same amount checks are registered on TransferAmount,
        /// OtherTransferAmount and FinalTransferAmount, and SelectedLoanDetails gets variants that
        /// read the chosen option's Amount. Rules registered without a message set
        /// rule.ValidationMessage themselves when they fail.
        /// </summary>
        private void AddValidationRules()
        {
            this.SelectedFromAccount.Validations.Add(new IsNotNullRule<Account>
            {
                ValidationMessage = this._languageProvider["TransferSetup_EmptyFieldValidationError"]
            });

            this.SelectedToAccount.Validations.Add(new IsNotNullRule<Account>
            {
                ValidationMessage = this._languageProvider["TransferSetup_EmptyFieldValidationError"]
            });

            // The amount must not equal 0.
            this.TransferAmount.Validations.Add(new NotMatchRule<decimal>(this.TransferAmount, new Validatable<decimal> { Value = 0.0m })
            {
                ValidationMessage = this._languageProvider["TransferAmount_ValidationError"]
            });

            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                  this.RequestExceededForSameDayValidationMethod)
            {
                ValidationMessage = this._languageProvider["TransferSetup_TransferExceedAmount"]
            });

            // Two separate checks for a GprProduct to-account: a minimum load amount and remaining
            // balance room. The room check writes its own message, including the remaining amount.
            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.TransferAmount, this.NowCardMinimumLoadValidationMethod)
            {
                ValidationMessage = this._languageProvider["NowCardMinimumLoad"]
            });

            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.TransferAmount, this.NowCardDailyLimitValidationMethod));

            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                  null,
                                                                                  this.TransferAmount, this.CheckTexasHelocLimits)
            {
                ValidationMessage = this._languageProvider["TexasHelocLimitsError"]
            });            
            
            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                  null,
                                                                                  this.TransferAmount, this.CheckHelocLimits)
            {
                ValidationMessage = this._languageProvider["HelocLimitsError"]
            });

            // Cap shared with the other amount fields; the check is strict, so an amount equal to
            // TransferSetupAmountCap fails.
            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable>(),
                                                                                  null,
                                                                                  this.TransferAmount, this.CheckTransferAmountLimit)
            {
                ValidationMessage = this._languageProvider["TransferSetup_AmountCapError"]
            });

            this.TransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.TransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.TransferAmount, this.LocAccountMinimumLoadValidation)
            {
                ValidationMessage = this._languageProvider["LocActMinimumTransferAmount"]
            });

            // Option-list rules: an option must be chosen, balance options must be positive, and
            // same-day balance, Heloc and cap checks run against the option's Amount.
            this.SelectedLoanDetails.Validations.Add(new IsNotNullRule<LoanDetails>
            {
                ValidationMessage = this._languageProvider["TransferSetup_EmptyFieldValidationError"]
            });

            this.SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(this.SelectedLoanDetails,
                                                                                           new List<IValidatable>(),
                                                                                           null,
                                                                                           this.SelectedLoanDetails, this.SelectedTransferAmountValidation)
            {
                ValidationMessage = this._languageProvider["TransferAmount_InvalidAmountError"]
            });

            this.SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(this.SelectedLoanDetails,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                  this.LoanDetailsRequestExceededForSameDayValidationMethod)
            {
                ValidationMessage = this._languageProvider["TransferSetup_TransferExceedAmount"]
            });

            this.SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(this.SelectedLoanDetails,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.SelectedLoanDetails, this.SelectedTransferAmountCheckTexasHelocLimits)
            {
                ValidationMessage = this._languageProvider["TexasHelocLimitsError"]
            });            
            
            this.SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(this.SelectedLoanDetails,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.SelectedLoanDetails, this.SelectedTransferAmountCheckHelocLimits)
            {
                ValidationMessage = this._languageProvider["HelocLimitsError"]
            });

            this.SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(this.SelectedLoanDetails,
                                                                                  new List<IValidatable>(),
                                                                                  null,
                                                                                  this.SelectedLoanDetails, this.SelectedTransferAmountCheckTransferAmountLimit)
            {
                ValidationMessage = this._languageProvider["TransferSetup_AmountCapError"]
            });

            this.OtherTransferAmount.Validations.Add(new NotMatchRule<decimal>(this.OtherTransferAmount, new Validatable<decimal> { Value = 0.0m })
            {
                ValidationMessage = this._languageProvider["TransferAmount_ValidationError"]
            });

            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                  this.OtherAmountRequestExceededForSameDayValidationMethod)
            {
                ValidationMessage = this._languageProvider["TransferSetup_TransferExceedAmount"]
            });

            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.OtherTransferAmount, this.NowCardMinimumLoadValidationMethod)
            {
                ValidationMessage = this._languageProvider["NowCardMinimumLoad"]
            });

            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.OtherTransferAmount, this.NowCardDailyLimitValidationMethod));

            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.OtherTransferAmount, this.CheckTexasHelocLimits)
            {
                ValidationMessage = this._languageProvider["TexasHelocLimitsError"]
            });
            
            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.OtherTransferAmount, this.CheckHelocLimits)
            {
                ValidationMessage = this._languageProvider["HelocLimitsError"]
            });

            this.OtherTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.OtherTransferAmount,
                                                                                  new List<IValidatable>(),
                                                                                  null,
                                                                                  this.OtherTransferAmount, this.CheckTransferAmountLimit)
            {
                ValidationMessage = this._languageProvider["TransferSetup_AmountCapError"]
            });

            // The count rule writes its own message for an empty value or a count below the
            // minimum.
            this.NumberOfTransfers.Validations.Add(new CustomValidationRule<string>(this.NumberOfTransfers,
                                                                                  new List<IValidatable> (),
                                                                                  this.NofTransfersValidationMethod));

            // TransferDate must fall within MinimumDate and MaximumDate, inclusive at both ends.
            this.TransferDate.Validations.AddRange(new List<IValidationRule<DateTime>>
                                            {
                                                new CompareRule<DateTime>(this.TransferDate, new Validatable<DateTime>{ Value = this.MaximumDate }, ComparisonType.LessThanOrEqualTo)
                                                { ValidationMessage = this._languageProvider["TransferSetup_InvalidDateError"] },
                                                new CompareRule<DateTime>(this.TransferDate, new Validatable<DateTime>{ Value = this.MinimumDate }, ComparisonType.GreaterThanOrEqualTo)
                                                { ValidationMessage = this._languageProvider["TransferSetup_InvalidDateError"] }
                                            });

            // The custom rule checks ordering against the first date and the frequency minimum;
            // the not-null rule also rejects an empty date.
            this.FinalTransferDate.Validations.Add(new CustomValidationRule<DateTime?>(this.FinalTransferDate,
                                                                                  new List<IValidatable>(),
                                                                                  this.FinalTransferDateValidationMethod));

            this.FinalTransferDate.Validations.Add(new IsNotNullRule<DateTime?>
            {
                ValidationMessage = this._languageProvider["TransferSetup_InvalidDateError"]
            });

            // The final amount gets the same amount checks except the zero check, since 0 means
            // none. Validate only runs these when the value is above 0.
            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.FinalTransferAmount, this.NowCardMinimumLoadValidationMethod)
            {
                ValidationMessage = this._languageProvider["NowCardMinimumLoad"]
            });

            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.FinalTransferAmount, this.NowCardDailyLimitValidationMethod));

            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.FinalTransferAmount, this.CheckTexasHelocLimits)
            {
                ValidationMessage = this._languageProvider["TexasHelocLimitsError"]
            });
            
            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                           new List<IValidatable> { (IValidatable)this.SelectedFromAccount, (IValidatable)this.TransferDate },
                                                                                           null,
                                                                                           this.FinalTransferAmount, this.CheckHelocLimits)
            {
                ValidationMessage = this._languageProvider["HelocLimitsError"]
            });

            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                  new List<IValidatable>(),
                                                                                  null,
                                                                                  this.FinalTransferAmount, this.CheckFinalTransferAmountLimit)
            {
                ValidationMessage = this._languageProvider["TransferSetup_AmountCapError"]
            });

            this.FinalTransferAmount.Validations.Add(new CustomValidationRule<decimal>(this.FinalTransferAmount,
                                                                                  new List<IValidatable> { (IValidatable)this.SelectedToAccount },
                                                                                  null,
                                                                                  this.FinalTransferAmount, this.LocAccountMinimumLoadValidation)
            {
                ValidationMessage = this._languageProvider["LocActMinimumTransferAmount"]
            });
        }

        /// <summary>
        /// Validates only what the form currently shows and returns the combined result. With the
        /// card feature or in edit mode it checks the plain entry if shown, else the option list if
        /// shown and Other is not chosen, else the Other entry; otherwise it checks the plain
        /// entry. If none of those flags is set, the previous amount result is reused. Recurring,
        /// non-open-ended schedules add the final amount and either the count or the final date. It
        /// returns false when any core wrapper is null.
        /// </summary>
        private bool Validate()
        {
            if (this.SelectedFromAccount != null && this.SelectedToAccount != null && this.TransferAmount != null && this.SelectedLoanDetails != null && this.OtherTransferAmount != null && this.TransferDate != null)
            {
                this.SelectedFromAccount.Validate();
                this.SelectedToAccount.Validate();
                this.TransferDate.Validate();

                if (IsCCTransferOptionsFeatureEnabled || IsEditTransfer)
                {
                    if (ShowTransferAmountOption)
                    {
                        this.TransferAmount.Validate();
                        _isValidTransferAmount = TransferAmount.IsValid;
                    }
                    else if (!ShowOtherAmountOption && ShowAmountOptions)
                    {
                        this.SelectedLoanDetails.Validate();
                        _isValidTransferAmount = this.SelectedLoanDetails.IsValid;
                    }
                    else if (ShowOtherAmountOption)
                    {
                        this.OtherTransferAmount.Validate();
                        _isValidTransferAmount = OtherTransferAmount.IsValid;
                    }
                }
                else
                {
                    this.TransferAmount.Validate();
                    _isValidTransferAmount = TransferAmount.IsValid;
                }

                if (!SelectedFrequency.Frequency.Equals(TransferFrequency.OneTime))
                {
                    if (!SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice))
                    {                        
                        if (this.FinalTransferAmount?.Value > 0)
                        {
                            this.FinalTransferAmount.Validate();
                        }
                        else
                        {
                            // A final amount of 0 means none was entered, so it counts as valid
                            // without running its rules.
                            this.FinalTransferAmount.IsValid = true;
                        }

                        if (SelectedDuration.Duration.Equals(TransferDuration.NumberOfTransfers))
                        {
                            this.NumberOfTransfers.Validate();
                            return this.SelectedFromAccount.IsValid
                                                            && this.SelectedToAccount.IsValid
                                                            && this.TransferDate.IsValid
                                                            && this.NumberOfTransfers.IsValid
                                                            && this.FinalTransferAmount.IsValid
                                                            && this._isValidTransferAmount;
                        }

                        this.FinalTransferDate.Validate();
                        
                        return this.SelectedFromAccount.IsValid
                                                            && this.SelectedToAccount.IsValid
                                                            && this.TransferDate.IsValid
                                                            && this.FinalTransferDate.IsValid
                                                            && this.FinalTransferAmount.IsValid
                                                            && this._isValidTransferAmount;
                    }
                }

                return this.SelectedFromAccount.IsValid
                                                    && this.SelectedToAccount.IsValid
                                                    && this.TransferDate.IsValid
                                                    && this._isValidTransferAmount;
            }
            return false;
        }

        /// <summary>
        /// Applies only to GprProduct to-accounts: the amount must be at least
        /// Constants.NowCardMinimumLoad.
        /// </summary>
        private bool NowCardMinimumLoadValidationMethod(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (this.SelectedToAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct)
            {
                return amount.Value >= Constants.NowCardMinimumLoad;
            }

            return true;
        }

        /// <summary>
        /// For a GprProduct to-account with a parseable balance, the amount may not exceed
        /// NowCardMaximumBalance minus that balance. When it does, the remaining room is appended
        /// to the message as currency. Example: if the maximum were 5000 and the balance
        /// "$4,200.00", the room is 800, so 900 fails. An unparseable balance passes.
        /// </summary>
        private bool NowCardDailyLimitValidationMethod(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (this.SelectedToAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct
                && decimal.TryParse(this.SelectedToAccount.Value.AvailableBalanceAmount,
                                    NumberStyles.AllowCurrencySymbol | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowThousands | NumberStyles.AllowTrailingSign | NumberStyles.AllowTrailingWhite,
                                    CultureInfo.CurrentCulture, out decimal balanceAmount))
            {
                var validAmount = Constants.NowCardMaximumBalance - balanceAmount;

                var isValid = amount.Value <= validAmount;
                
                if (!isValid)
                {
                    rule.ValidationMessage = this._languageProvider["NowCardDailyLimit"] + validAmount.ToString("C");
                }

                return isValid;
            }

            return true;
        }

        /// <summary>
        /// Only same-day or earlier transfers are checked; future dates pass. The available balance
        /// is used, or the available credit when the balance is null, and an unparseable value
        /// fails. Example: a balance of "$300.00" allows 300 and rejects 300.01.
        /// </summary>
        private bool OtherAmountRequestExceededForSameDayValidationMethod(CustomValidationRule<decimal> rule)
        {
            if (this.SelectedFromAccount.Value == null || this.TransferDate.Value.Date > DateTime.Today)
                return true;

            if (decimal.TryParse(this.SelectedFromAccount.Value.AvailableBalanceAmount ?? this.SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal availableBalance))
                return availableBalance >= this.OtherTransferAmount.Value;

            return false;
        }

        /// <summary>
        /// Same rule as the Other-amount check, applied to the plain entry.
        /// </summary>
        private bool RequestExceededForSameDayValidationMethod(CustomValidationRule<decimal> rule)
        {
            if (this.SelectedFromAccount.Value == null || this.TransferDate.Value.Date > DateTime.Today)
                return true;

            if (decimal.TryParse(this.SelectedFromAccount.Value.AvailableBalanceAmount ?? this.SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal availableBalance))
                return availableBalance >= this.TransferAmount.Value;

            return false;
        }

        /// <summary>
        /// For a TexasHeloc from-account the amount must lie in 4000 to 10000 inclusive. Example:
        /// 12000 fails; 7500 passes.
        /// </summary>
        private bool CheckTexasHelocLimits(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (this.SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.TexasHeloc)
            {
                if (amount.Value < LOAN_ACCOUNT_MIN_LIMIT || amount.Value > LOAN_ACCOUNT_MAX_LIMIT)
                {
                    return false;
                }
            }

            return true;
        }        
        
        /// <summary>
        /// For a from-account that is HELOC, or a MortgageLoan or InstallmentLoan with sub type
        /// LineOfCredit, the amount may not exceed 10000. Since &amp;&amp; binds tighter than ||,
        /// each type pair is tested as a unit.
        /// </summary>
        private bool CheckHelocLimits(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (this.SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.HELOC || 
                this.SelectedFromAccount.Value?.NolbAccountType == AccountType.MortgageLoan && this.SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit ||
                this.SelectedFromAccount.Value?.NolbAccountType == AccountType.InstallmentLoan && this.SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit)
            {
                if (amount.Value > LOAN_ACCOUNT_MAX_LIMIT)
                {
                    return false;
                }
            }

            return true;
        }

        private bool CheckTransferAmountLimit(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (amount.Value >= Constants.TransferSetupAmountCap)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the from-account sub type is LineOfCredit, the amount must be at least
        /// Constants.NowCardMinimumLoad.
        /// </summary>
        private bool LocAccountMinimumLoadValidation(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (this.SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.LineOfCredit)
            {
                return amount.Value >= Constants.NowCardMinimumLoad;
            }

            return true;
        }

        /// <summary>
        /// Same strict cap as CheckTransferAmountLimit, kept separate for the final amount.
        /// </summary>
        private bool CheckFinalTransferAmountLimit(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (amount.Value >= Constants.TransferSetupAmountCap)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty text fails with the inline message. A count below _defaultNumberOfTransfers fails
        /// with that minimum appended to the message. Example: with a minimum of 2, "1" fails and
        /// "2" passes.
        /// </summary>
        private bool NofTransfersValidationMethod(CustomValidationRule<string> rule)
        {
            if (string.IsNullOrEmpty(this.NumberOfTransfers.Value))
            {
                rule.ValidationMessage = this._languageProvider["NumberOfTransfers_Inline_Error"];
                return false;
            }

            var transferTimes = this.NumberOfTransfers.Value.Convert<int?>();
            if (transferTimes < this._defaultNumberOfTransfers)
            {
                rule.ValidationMessage = $"{this._languageProvider["NumberOfTransfers_Value_Error"]}{this._defaultNumberOfTransfers}";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails when the date is empty, earlier than the first transfer date, or earlier than the
        /// frequency minimum. Example: Monthly with a minimum count of 3 and a first transfer on
        /// the 10th requires a final date on or after the 10th three months later.
        /// </summary>
        private bool FinalTransferDateValidationMethod(CustomValidationRule<DateTime?> rule)
        {
            DateTime minimumFinalTransferDate = this.GetMinimumFinalTransferDate(this.SelectedFrequency?.Frequency);

            if (this.FinalTransferDate.Value == null)
            {
                rule.ValidationMessage = this._languageProvider["TransferSetup_InvalidDateError"];
                return false;
            }

            if (DateTime.Compare(this.FinalTransferDate.Value.Value, this.TransferDate.Value) < 0
                ||
                this.FinalTransferDate.Value < minimumFinalTransferDate)
            {
                rule.ValidationMessage = this._languageProvider["TransferSetup_FinalTransferDatePriorError"];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Balance options must carry an amount above 0. The Other option passes here because its
        /// value is checked in OtherTransferAmount. With no option chosen the lifted comparison is
        /// false, so this passes and the not-null rule reports it instead.
        /// </summary>
        private bool SelectedTransferAmountValidation(CustomValidationRule<LoanDetails> rule,
                                                      Validatable<LoanDetails> loanDetails)
        {
            if (loanDetails?.Value?.AmountType != this._languageProvider["Transfer_OtherAmountLabel"])
            {
                if (loanDetails?.Value?.Amount <= 0.0m)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Passes for future dates or no from-account. Otherwise the balance, or the credit when
        /// the balance is null, must parse, and then it passes for no option, a blank type, the
        /// Other option (left to OtherTransferAmount's own check), or an amount no greater than the
        /// balance.
        /// </summary>
        private bool LoanDetailsRequestExceededForSameDayValidationMethod(CustomValidationRule<LoanDetails> rule)
        {
            if (this.SelectedFromAccount.Value == null || this.TransferDate?.Value.Date > DateTime.Today)
                return true;

            if (decimal.TryParse(this.SelectedFromAccount.Value.AvailableBalanceAmount ?? this.SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal availableBalance)
                && (this.SelectedLoanDetails.Value == null || string.IsNullOrWhiteSpace(this.SelectedLoanDetails.Value.AmountType) || !(this.SelectedLoanDetails.Value.AmountType != this._languageProvider["Transfer_OtherAmountLabel"]) || availableBalance >= this.SelectedLoanDetails.Value.Amount))
                return true;

            return false;
        }

        /// <summary>
        /// Option-list version of CheckTexasHelocLimits. A missing option compares false on both
        /// sides and passes.
        /// </summary>
        private bool SelectedTransferAmountCheckTexasHelocLimits(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            var min = LOAN_ACCOUNT_MIN_LIMIT;
            var max = LOAN_ACCOUNT_MAX_LIMIT;
            if (this.SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.TexasHeloc)
            {
                if (loanDetails?.Value?.Amount < min || loanDetails?.Value?.Amount > max)
                {
                    return false;
                }
            }

            return true;
        }        
        
        /// <summary>
        /// Option-list version of CheckHelocLimits, with the same three from-account cases.
        /// </summary>
        private bool SelectedTransferAmountCheckHelocLimits(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            var max = LOAN_ACCOUNT_MAX_LIMIT;
            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.HELOC || 
                SelectedFromAccount.Value?.NolbAccountType == AccountType.MortgageLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit ||
                SelectedFromAccount.Value?.NolbAccountType == AccountType.InstallmentLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit)
            {
                if (loanDetails?.Value?.Amount > max)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Option-list version of the amount cap; a missing option passes.
        /// </summary>
        private bool SelectedTransferAmountCheckTransferAmountLimit(CustomValidationRule<LoanDetails> rule,
                                                      Validatable<LoanDetails> loanDetails)
        {
            if (loanDetails?.Value?.Amount >= Constants.TransferSetupAmountCap)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the minimum final date and keeps the user's date only when it is strictly
        /// later; otherwise the date is moved up to the minimum. A null date compares lower than
        /// any value, so it also becomes the minimum.
        /// </summary>
        private void SetMinimumFinalTransferDate()
        {
            DateTime? selectedFinalTransferDate = this.FinalTransferDate.Value;

            this.MinimumFinalTransferDate = this.GetMinimumFinalTransferDate(this.SelectedFrequency?.Frequency);

            if (Nullable.Compare(selectedFinalTransferDate, this.MinimumFinalTransferDate) > 0)
            {
                this.FinalTransferDate.Value = selectedFinalTransferDate;
            }
            else
            {
                this.FinalTransferDate.Value = this.MinimumFinalTransferDate;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set only in edit mode and copied back into the Transfer by ReviewTransfer. IsTransfer
        /// records whether the page opened in edit mode.
        /// </summary>
        public string TransferId { get; private set; }
        public string ModelNumber { get; private set; }
        public bool IsTransfer { get; private set; }
        public ObservableCollection<object> FromAccounts
        {
            get => this._fromAccounts;
            set => SetProperty(ref this._fromAccounts, value);
        }

        public ObservableCollection<object> ToAccounts
        {
            get => this._toAccounts;
            set => SetProperty(ref this._toAccounts, value);
        }

        public ObservableCollection<object> TransferAccount
        {
            get => this._transferAccount;
            set => SetProperty(ref this._transferAccount, value);
        }

        /// <summary>
        /// Plain properties with no change notification, set once in the constructor.
        /// </summary>
        public DateTime MinimumDate { get; set; }

        public DateTime MaximumDate { get; set; }

        public DateTime MinimumFinalTransferDate
        {
            get => this._minimumFinalTransferDate;
            set => SetProperty(ref this._minimumFinalTransferDate, value);
        }

        public bool IsEditTransfer
        {
            get => this._isEditTransfer;
            set => SetProperty(ref this._isEditTransfer, value);
        }

        public bool DisplayDurationChilds
        {
            get => this._displayDurationChilds;
            set => SetProperty(ref this._displayDurationChilds, value);
        }

        public bool ShowNumberOfTransfers
        {
            get => this._showNumberOfTransfers;
            set => SetProperty(ref this._showNumberOfTransfers, value);
        }

        public Validatable<Account> SelectedFromAccount
        {
            get => this._selectedFromAccount;
            set => SetProperty(ref this._selectedFromAccount, value);
        }

        public Validatable<Account> SelectedToAccount
        {
            get => this._selectedToAccount;
            set => SetProperty(ref this._selectedToAccount, value);
        }

        public Validatable<LoanDetails> SelectedLoanDetails
        {
            get => this._selectedLoanDetails;
            set => SetProperty(ref this._selectedLoanDetails, value);
        }

        public TransferFrequencyAndDuration SelectedFrequency
        {
            get => this._selectedFrequency;
            set => SetProperty(ref this._selectedFrequency, value);
        }

        public TransferFrequencyAndDuration SelectedDuration
        {
            get => this._selectedDuation;
            set => SetProperty(ref this._selectedDuation, value);
        }

        public Validatable<decimal> TransferAmount
        {
            get => this._transferAmount;
            set => SetProperty(ref this._transferAmount, value);
        }

        public Validatable<decimal> OtherTransferAmount
        {
            get => this._otherTransferAmount;
            set => SetProperty(ref _otherTransferAmount, value);
        }

        public Validatable<DateTime> TransferDate
        {
            get => this._transferDate;
            set => SetProperty(ref this._transferDate, value);
        }

        public Validatable<string> NumberOfTransfers
        {
            get => this._numberOfTransfers;
            set => SetProperty(ref this._numberOfTransfers, value);
        }

        public Validatable<decimal> FinalTransferAmount
        {
            get => this._finalTransferAmount;
            set => SetProperty(ref this._finalTransferAmount, value);
        }

        public Validatable<DateTime?> FinalTransferDate
        {
            get => this._finalTransferDate;
            set => SetProperty(ref this._finalTransferDate, value);
        }

        public List<object> TransferFrequencyList
        {
            get => this._transferFrequencyList;
            set => SetProperty(ref this._transferFrequencyList, value);
        }

        public List<object> TransferDurationList
        {
            get => this._transferDurationList;
            set => SetProperty(ref this._transferDurationList, value);
        }
        public bool TransferFromAdaFocus
        {
            get => this._transferFromAdaFocus;
            set => SetProperty(ref this._transferFromAdaFocus, value);
        }

        public bool TransferToAdaFocus
        {
            get => this._transferToAdaFocus;
            set => SetProperty(ref this._transferToAdaFocus, value);
        }

        public bool TransferAmountAdaFocus
        {
            get => this._transferAmountAdaFocus;
            set => SetProperty(ref this._transferAmountAdaFocus, value);
        }

        public bool TransferAmountOptionAdaFocus
        {
            get => this._transferAmountOptionAdaFocus;
            set => SetProperty(ref this._transferAmountOptionAdaFocus, value);
        }
        
        public bool OtherAmountOptionAdaFocus
        {
            get => this._otherAmountOptionAdaFocus;
            set => SetProperty(ref this._otherAmountOptionAdaFocus, value);
        }

        public bool TransferDateAdaFocus
        {
            get => this._transferDateAdaFocus;
            set => SetProperty(ref this._transferDateAdaFocus, value);
        }

        public bool TransferFrequencyAdaFocus
        {
            get => this._transferFrequencyAdaFocus;
            set => SetProperty(ref this._transferFrequencyAdaFocus, value);
        }

        public bool TransferDurationAdaFocus
        {
            get => this._transferDurationAdaFocus;
            set => SetProperty(ref this._transferDurationAdaFocus, value);
        }

        public bool FinalTransferDateAdaFocus
        {
            get => this._finalTransferDateAdaFocus;
            set => SetProperty(ref this._finalTransferDateAdaFocus, value);
        }

        public bool FinalTransferAmountAdaFocus
        {
            get => this._finalTransferAmountAdaFocus;
            set => SetProperty(ref this._finalTransferAmountAdaFocus, value);
        }

        public bool NumberOfTransfersAdaFocus
        {
            get => this._numberOfTransfersAdaFocus;
            set => SetProperty(ref this._numberOfTransfersAdaFocus, value);
        }

        /// <summary>
        /// Read live from configuration on every access; either feature flag enables recurring
        /// transfers.
        /// </summary>
        public bool RecurringTransferFeatureFlag
        {
            get => this._configurationProvider.IsFeatureAvailable(Enums.Feature.RecurringTransfers) || this._configurationProvider.IsFeatureAvailable(Enums.Feature.RecurringTransfersV2);
        }

        public bool IsCCTransferOptionsFeatureEnabled
        {
            get => this._isCCTransferOptionsEnabled;
            set => SetProperty(ref this._isCCTransferOptionsEnabled, value);
        }

        public bool ShowTransferDetails
        {
            get => this._showTransferDetails;
            set => SetProperty(ref this._showTransferDetails, value);
        }

        public bool ShowOtherAmountOption
        {
            get => this._showOtherAmountOption;
            set => SetProperty(ref this._showOtherAmountOption, value);
        }

        public bool ShowTransferAmountOption
        {
            get => this._showTransferAmountOption;
            set => SetProperty(ref this._showTransferAmountOption, value);
        }

        public bool ShowAmountOptions
        {
            get => this._showAmountOptions;
            set => SetProperty(ref this._showAmountOptions, value);
        }

        /// <summary>
        /// Computed from StatementDueDate, whose setter raises this property's change because it
        /// has no backing field of its own.
        /// </summary>
        public bool ShowStatementDueDate => !string.IsNullOrWhiteSpace(StatementDueDate);

        public string StatementDueDate
        {
            get => this._statementDueDate;
            set
            {
                // Notifies only when SetProperty reports that the value actually changed.
                if (SetProperty(ref this._statementDueDate, value))
                {
                    OnPropertyChanged(nameof(ShowStatementDueDate));
                }
            }
        }
        
        public bool ShowStaticAmountField
        {
            get => this._showStaticAmountField;
            set => SetProperty(ref this._showStaticAmountField, value);
        }

        public string StaticAmountField
        {
            get => this._staticAmountField;
            set => SetProperty(ref this._staticAmountField, value);
        }
        
        public string EditAmountDescription
        {
            get => this._editAmountDescription;
            set => SetProperty(ref this._editAmountDescription, value);
        }

        public bool ShowEditAmountDescription
        {
            get => this._showEditAmountDescription;
            set => SetProperty(ref this._showEditAmountDescription, value);
        }

        public string TransferAmountADA
        {
            get => this._transferAmountADA;
            set => SetProperty(ref this._transferAmountADA, value);
        }
        #endregion

        #region Commands

        /// <summary>
        /// Created once in the constructor and bound by the view.
        /// </summary>
        public ICommand VerifyTransferInfoCommand { get; private set; }

        public ICommand SetSelectedFromAccountCommand { get; private set; }
        public ICommand SetSelectedToAccountCommand { get; private set; }

        public ICommand SetSelectedTransferAmountCommand { get; private set; }
        public ICommand SetSelectedFrequencyCommand { get; private set; }
        public ICommand SetSelectedDurationCommand { get; private set; }

        public ICommand CancelEditCommand { get; private set; }
        public ICommand SetMinimumFinalTransferDateCommand { get; private set; }

        #endregion

        #region IDisposable
            /// <summary>
            /// Disposes each field wrapper that the constructor registered, skipping any that are
            /// null.
            /// </summary>
            public override void Dispose()
            {
                this.SelectedFromAccount?.Dispose();
                this.SelectedToAccount?.Dispose();
                this.TransferAmount?.Dispose();
                this.SelectedLoanDetails?.Dispose();
                this.OtherTransferAmount?.Dispose();
                this.TransferDate?.Dispose();
                this.NumberOfTransfers?.Dispose();
                this.FinalTransferDate?.Dispose();
                this.FinalTransferAmount?.Dispose();
            }
        #endregion

        /// <summary>
        /// Delegates to the navigation provider's RemoveLastFromBackStackAsync.
        /// </summary>
        public async Task CancelEdit()
        {
            await this._navigationProvider.RemoveLastFromBackStackAsync();
        }

        #region Private Helpers

        /// <summary>
        /// Minimum final date is the first transfer date plus the default number of periods for the
        /// frequency. Semi-monthly uses half the days of the first date's month, rounded down: a
        /// 31-day month gives 15-day periods, so a count of 4 needs 60 days. Any other value,
        /// including one-time or a non-enum, falls back to the stored MinimumFinalTransferDate, or
        /// to the transfer date while that is still MinValue.
        /// </summary>
        private DateTime GetMinimumFinalTransferDate(object frequency)
        {
            DateTime transferDate = this.TransferDate.Value;

            if (frequency is TransferFrequency transferFrequency)
            {
                switch (transferFrequency)
                {
                    case TransferFrequency.Weekly:
                        return transferDate.AddDays(this._defaultNumberOfTransfers * 7);
                    case TransferFrequency.EveryTwoWeeks:
                        return transferDate.AddDays(this._defaultNumberOfTransfers * 14);
                    case TransferFrequency.Monthly:
                        return transferDate.AddMonths(this._defaultNumberOfTransfers);
                    case TransferFrequency.SemiMonthly:
                        return transferDate.AddDays(this._defaultNumberOfTransfers * (DateTime.DaysInMonth(transferDate.Year, transferDate.Month) / 2));
                    case TransferFrequency.EveryTwoMonths:
                        return transferDate.AddMonths(this._defaultNumberOfTransfers * 2);
                    case TransferFrequency.Quarterly:
                        return transferDate.AddMonths(this._defaultNumberOfTransfers * 3);
                    case TransferFrequency.SemiAnnualy:
                        return transferDate.AddMonths(this._defaultNumberOfTransfers * 6);
                    case TransferFrequency.Annually:
                        return transferDate.AddMonths(this._defaultNumberOfTransfers * 12);
                }
            }

            return MinimumFinalTransferDate == DateTime.MinValue ? transferDate : MinimumFinalTransferDate;
        }

        #endregion
    }
}
