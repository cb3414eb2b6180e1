/*
 * Drives a form that schedules a payment between two accounts returned by the accounts service,
 * either as a new one-time or recurring payment or as an edit of an existing Transfer.
 * InitializeAsync either loads the accounts or pre-fills the form from a Transfer. The selection
 * commands then keep the From and To choices apart through RefreshFilteredAccounts and
 * GetAvailableAccount, and auto-pick a side when only one candidate is left. When the card
 * transfer options feature is on and the To account passes GetAccountEligibility,
 * SetTransferLimitAccount replaces the free amount field with preset amounts built from
 * TransferLimits loan details. The Show flags, IsEditPayment and the chosen frequency and duration
 * decide which Validatable fields Validate checks, using the rules attached by AddValidationRules.
 * The account commands filter the Accounts list that the new-payment path of InitializeAsync
 * stores, so that list must be set before they run.
 */
#region Using Directives

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Transfers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Extensions;
using Xamarin.Forms;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Models.Validation;

#endregion Using Directives

namespace PeltaLio.Shared.ViewModels.Payments
{
    /// <summary>
    /// View model behind the make-a-payment and edit-transfer page. Its state is shared across
    /// methods through the Validatable properties and the Show flags, and several methods read
    /// flags that earlier calls set, so the order of selection commands matters.
    /// </summary>
    public class MakeAPaymentViewModel : BaseViewModel
    {
        /// <summary>
        /// Upper bound for amounts drawn from HELOC-type and line-of-credit source accounts, used
        /// by CheckHelocLimits, CheckTexasHelocLimits and their LoanDetails variants. An amount of
        /// exactly 10000 passes, and 10000.01 fails.
        /// </summary>
        private const int LOAN_ACCOUNT_MAX_LIMIT = 10000;
        /// <summary>
        /// Lower bound that applies only when the source account's subtype is TexasHeloc. For such
        /// an account 3999.99 fails and 4000 passes.
        /// </summary>
        private const int LOAN_ACCOUNT_MIN_LIMIT = 4000;

        #region Private Fields

        /// <summary>
        /// Services injected once in the constructor. They are used for loading accounts and
        /// limits, navigation, localized text lookup, device details for the accounts request,
        /// feature flags and app settings.
        /// </summary>
        private readonly IAccountsService _accountService;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly ITransfersServiceProxy _transfersServiceProxy;

        /// <summary>
        /// These inline instances are replaced in the constructor before any validation rule is
        /// attached, so only the constructor's instances carry rules.
        /// </summary>
        private Validatable<Account> _selectedToAccount = new Validatable<Account>();
        private Validatable<Account> _selectedFromAccount = new Validatable<Account>();        
        /// <summary>
        /// Holds the preset amount option the user picked when card options are shown: Current
        /// Balance, Statement Balance, Minimum Payment or Other.
        /// </summary>
        private Validatable<LoanDetails> _selectedLoanDetails;
        private Validatable<DateTime?> _finalPaymentDate;
        private Validatable<string> _numberOfPayments;
        private Validatable<decimal> _finalPaymentAmount;
        private Validatable<decimal> _paymentAmount;
        private Validatable<DateTime> _paymentDate;
        /// <summary>
        /// Account lists are typed as object collections for binding. Each item is an Account taken
        /// from Accounts, which GetAvailableAccount depends on because it compares items by
        /// reference.
        /// </summary>
        private ObservableCollection<object> _fromAccounts;
        private ObservableCollection<object> _toAccounts;
        /// <summary>
        /// Both lists hold PaymentFrequencyAndDuration items built by SetPredefinedValuesList, with
        /// one item per enum value.
        /// </summary>
        private List<object> _paymentFrequencyList;
        private List<object> _paymentDurationList;
        private Validatable<PaymentFrequencyAndDuration> _selectedFrequency;
        /// <summary>
        /// Backing field for SelectedDuration. It is not a Validatable, and it is null whenever the
        /// frequency is one-time.
        /// </summary>
        private PaymentFrequencyAndDuration _selectedDuation;
        /// <summary>
        /// Stays DateTime.MinValue until SetMinimumFinalPaymentDate assigns it.
        /// GetMinimumFinalPaymentDate treats MinValue as "not yet computed".
        /// </summary>
        private DateTime _minimumFinalPaymentDate;
        /// <summary>
        /// No method here reads or writes these focus flags. They exist only behind the matching
        /// public properties below.
        /// </summary>
        private bool _paymentFromAdaFocus;
        private bool _paymentToAdaFocus;
        private bool _paymentAmountAdaFocus;
        private bool _paymentDateAdaFocus;
        private bool _paymentFrequencyAdaFocus;
        private bool _paymentDurationAdaFocus;
        private bool _numberOfPaymentsAdaFocus;
        private bool _finalPaymentDateAdaFocus;
        private bool _finalPaymentAmountAdaFocus;        
        /// <summary>
        /// Set by SetSelectedDuration and cleared whenever the frequency becomes one-time or the
        /// amount option changes.
        /// </summary>
        private bool _displayDurationChilds;
        private bool _showNumberOfPayments;
        private bool _isEditPayment;
        /// <summary>
        /// Read once from app settings in the constructor. It is the minimum number of payments
        /// accepted by NofTransfersValidationMethod and the month offset used by
        /// GetMinimumFinalPaymentDate for monthly payments.
        /// </summary>
        private int _defaultNumberOfPayments;
        private bool _isCCTransferOptionsEnabled;
        /// <summary>
        /// The four LoanDetails options built by SetTransferLimitAccount for an eligible To
        /// account.
        /// </summary>
        private ObservableCollection<object> _paymentAccount;
        /// <summary>
        /// These flags decide both what the page shows and which amount field Validate checks. The
        /// amount field is chosen from them in the order ShowPaymentAmountOption, then
        /// ShowAmountOptions without Other, then ShowOtherAmountOption.
        /// </summary>
        private bool _showPaymentDetails;
        private bool _showOtherAmountOption;
        private bool _showPaymentAmountOption;
        private bool _showAmountOptions;
        /// <summary>
        /// Starts true and is only updated inside Validate. If none of Validate's amount branches
        /// runs, the previous result is kept.
        /// </summary>
        private bool _isValidPaymentAmount;
        private bool _paymentAmountOptionAdaFocus;
        /// <summary>
        /// Due date text formatted by SetTransferLimitAccount. It is null when the To account is
        /// not eligible or no due date is known.
        /// </summary>
        private string _statementDueDate;
        private Validatable<decimal> _otherPaymentAmount;
        private bool _otherAmountOptionAdaFocus;
        /// <summary>
        /// The To account that DisplayTransferOptions last configured.
        /// ResetAmountDetailsForCCFields compares the current To account against it to decide
        /// whether to clear the chosen amount option.
        /// </summary>
        private Account _lastSelectedToAccount;
        /// <summary>
        /// These fields are used only in edit mode. When the existing transfer's amount type still
        /// has a positive balance behind it, the amount is shown as fixed text instead of an
        /// editable field.
        /// </summary>
        private bool _showStaticAmountField;
        private string _staticAmountField;
        private string _editAmountDescription;
        private bool _showEditAmountDescription;
        /// <summary>
        /// These values are copied from the edited Transfer. ConfigureEditTransfer may downgrade
        /// them to FX when the matching balance is zero or missing.
        /// </summary>
        private TransferType _transferType;
        private bool _isCreditCardFixedAmount;
        private string _transferTypeDescription;
        private string _paymentAmountADA;
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Wires services, creates fresh Validatable fields and attaches rules. The order matters:
        /// the date window and the Validatable properties must exist before AddValidationRules
        /// runs, because the rules capture those instances and values.
        /// </summary>
        public MakeAPaymentViewModel(IAccountsService accountsService, INavigationProvider navigationProvider, ILanguageProvider languageProvider,
            IDeviceInfoProvider deviceInfoProvider, IConfigurationProvider configurationProvider, IAppSettingsProvider appSettingsProvider, ITransfersServiceProxy transfersServiceProxy, ISession session) : base(session)
        {
            _accountService = accountsService;
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _configurationProvider = configurationProvider;
            _appSettingsProvider = appSettingsProvider;
            _transfersServiceProxy = transfersServiceProxy;

            // This value drives both the minimum number of payments and the monthly offset for the
            // earliest final payment date.
            _defaultNumberOfPayments = _appSettingsProvider.GetSetting<int>(AppSettingName.DefaultNumberOfTransfers);
            _isValidPaymentAmount = true;

            // The payment date window runs from today to today plus 365 days. AddValidationRules
            // copies these DateTime values into its compare rules, so changing these properties
            // later does not move the validated range.
            this.MinimumDate = DateTime.Now.Date;
            this.MaximumDate = DateTime.Now.Date.AddDays(365);

            this.DisplayDurationChilds = false;
            this.ShowNumberOfPayments = false;
            // Each field gets a new instance here. Later code adds rules to these exact objects,
            // so assigning a different instance afterward would leave it without rules.
            this.SelectedToAccount = new Validatable<Account>();
            this.SelectedFromAccount = new Validatable<Account>();
            this.SelectedFrequency = new Validatable<PaymentFrequencyAndDuration>();
            this.SelectedLoanDetails = new Validatable<LoanDetails>();
            this.PaymentAmount = new Validatable<decimal>();
            this.OtherPaymentAmount = new Validatable<decimal>();
            // The payment date defaults to today, which keeps it inside the minimum-date rule at
            // start.
            this.PaymentDate = new Validatable<DateTime> { Value = DateTime.Now.Date };
            this.NumberOfPayments = new Validatable<string>();
            // A null final date makes the IsNotNullRule and FinalPaymentDateValidationMethod fail
            // if the recurring fields are validated before the user picks a date.
            this.FinalPaymentDate = new Validatable<DateTime?> { Value = null };
            this.FinalPaymentAmount = new Validatable<decimal>();

            // Each command forwards to one private handler below. The view invokes the Set
            // commands after the bound selection has already changed.
            this.VerifyPaymentInfoCommand = this.CreateCommandAsync(this.ReviewTransfer, true);
            this.SetSelectedToAccountCommand = this.CreateCommand(this.SetSelectedToAccount, true);
            this.SetSelectedFromAccountCommand = this.CreateCommand(this.SetSelectedFromAccount, true);
            this.SetSelectedPaymentAmountCommand = this.CreateCommand(this.SetSelectedPaymentAmount, true);
            this.SetSelectedFrequencyCommand = this.CreateCommand(this.SetSelectedFrequency, true);
            this.SetSelectedDurationCommand = this.CreateCommand(this.SetSelectedDuration, true);
            this.SetMinimumFinalPaymentDateCommand = this.CreateCommand(this.SetMinimumFinalPaymentDate, true);
            // These validatables are registered with the base view model. SelectedFrequency is not
            // in this list; Validate checks it directly.
            AddValidations(new List<IValidatable>
            {
                SelectedToAccount,
                SelectedFromAccount,
                SelectedLoanDetails,
                PaymentAmount,
                OtherPaymentAmount,
                PaymentDate,
                NumberOfPayments,
                FinalPaymentDate,
                FinalPaymentAmount
            });
            // This call must run last in the constructor because the rules reference
            // SelectedFromAccount, PaymentDate and the other instances assigned above, and they
            // read MinimumDate and MaximumDate.
            this.AddValidationRules();
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Stored by the new-payment path of InitializeAsync. RefreshFilteredAccounts filters it on
        /// every selection change, so it must be set before the account commands run.
        /// </summary>
        public List<Account> Accounts { get; set; }
        /// <summary>
        /// Loaded by UpdateTransferLimits. Entries are matched to the To account by AccountAliasId
        /// in SetTransferLimitAccount and ConfigureEditTransfer.
        /// </summary>
        public IList<TransferLimit> TransferLimits { get; set; }
        /// <summary>
        /// Set only by ConfigureEditTransfer from the transfer being edited.
        /// </summary>
        public string TransferId { get; private set; }
        public string ModelNumber { get; private set; }
        /// <summary>
        /// True when InitializeAsync received a Transfer to edit. OnBackToPageLoad uses it to
        /// choose which analytics event to send.
        /// </summary>
        public bool IsTransfer { get; private set; }
        /// <summary>
        /// Rebuilt by RefreshFilteredAccounts. It never contains the currently selected To account.
        /// </summary>
        public ObservableCollection<object> FromAccounts
        {
            get
            {
                return this._fromAccounts;
            }
            set
            {
                this.SetProperty(ref this._fromAccounts, value);
            }
        }
        /// <summary>
        /// Rebuilt by RefreshFilteredAccounts with every account whose TransferTo flag is the
        /// string "true".
        /// </summary>
        public ObservableCollection<object> ToAccounts
        {
            get
            {
                return this._toAccounts;
            }
            set
            {
                this.SetProperty(ref this._toAccounts, value);
            }
        }
        /// <summary>
        /// Preset amount options for an eligible To account. Each entry is a LoanDetails built by
        /// SetTransferLimitAccount.
        /// </summary>
        public ObservableCollection<object> PaymentAccount
        {
            get
            {
                return this._paymentAccount;
            }
            set
            {
                this.SetProperty(ref this._paymentAccount, value);
            }
        }
        /// <summary>
        /// These set the bounds of the payment date picker. They are fixed at construction to today
        /// and today plus 365 days.
        /// </summary>
        public DateTime MinimumDate { get; set; }
        public DateTime MaximumDate { get; set; }
        /// <summary>
        /// The earliest final payment date the picker should offer. It is updated by
        /// SetMinimumFinalPaymentDate.
        /// </summary>
        public DateTime MinimumFinalPaymentDate
        {
            get
            {
                return this._minimumFinalPaymentDate;
            }
            set
            {
                this.SetProperty(ref this._minimumFinalPaymentDate, value);
            }
        }
        /// <summary>
        /// Set true in edit mode. Validate then picks the amount field from the Show flags even
        /// when the card options feature is off.
        /// </summary>
        public bool IsEditPayment
        {
            get
            {
                return this._isEditPayment;
            }
            set
            {
                this.SetProperty(ref this._isEditPayment, value);
            }
        }
        /// <summary>
        /// True when the chosen duration needs more input, such as a final date or a number of
        /// payments. It is false for Indefinitely and for one-time payments.
        /// </summary>
        public bool DisplayDurationChilds
        {
            get
            {
                return this._displayDurationChilds;
            }
            set
            {
                this.SetProperty(ref this._displayDurationChilds, value);
            }
        }
        /// <summary>
        /// Set only when DisplayDurationChilds is true and the duration equals
        /// UntilOfPaymentsHaveOccurred. Otherwise it keeps its previous value.
        /// </summary>
        public bool ShowNumberOfPayments
        {
            get
            {
                return this._showNumberOfPayments;
            }
            set
            {
                this.SetProperty(ref this._showNumberOfPayments, value);
            }
        }

        /// <summary>
        /// Assigning a new Validatable here replaces the instance that the validation rules
        /// reference. The selection methods instead change its Value.
        /// </summary>
        public Validatable<Account> SelectedFromAccount
        {
            get
            {
                return _selectedFromAccount;
            }
            set
            {
                this.SetProperty(ref this._selectedFromAccount, value);
            }
        }
        public Validatable<Account> SelectedToAccount
        {
            get
            {
                return _selectedToAccount;
            }
            set
            {
                this.SetProperty(ref this._selectedToAccount, value);
            }
        }
        /// <summary>
        /// Carries the IsNotNull, positive-amount, same-day balance, HELOC and cap rules from
        /// AddValidationRules. Validate checks it only when preset options are shown and Other is
        /// not chosen.
        /// </summary>
        public Validatable<LoanDetails> SelectedLoanDetails
        {
            get
            {
                return this._selectedLoanDetails;
            }
            set
            {
                this.SetProperty(ref this._selectedLoanDetails, value);
            }
        }
        /// <summary>
        /// Its Value is a PaymentFrequencyAndDuration from PaymentFrequencyList.
        /// SetSelectedFrequency reacts to changes in this value.
        /// </summary>
        public Validatable<PaymentFrequencyAndDuration> SelectedFrequency
        {
            get
            {
                return this._selectedFrequency;
            }
            set
            {
                this.SetProperty(ref this._selectedFrequency, value);
            }
        }
        /// <summary>
        /// Null for one-time payments. SetSelectedFrequency gives it a default UntilDate-style item
        /// when a recurring frequency is chosen and no duration exists yet.
        /// </summary>
        public PaymentFrequencyAndDuration SelectedDuration
        {
            get
            {
                return this._selectedDuation;
            }
            set
            {
                this.SetProperty(ref this._selectedDuation, value);
            }
        }
        /// <summary>
        /// The free-form amount. It is validated when ShowPaymentAmountOption is true, or always
        /// when neither the card options feature nor edit mode applies.
        /// </summary>
        public Validatable<decimal> PaymentAmount
        {
            get
            {
                return this._paymentAmount;
            }
            set
            {
                this.SetProperty(ref this._paymentAmount, value);
            }
        }
        /// <summary>
        /// The amount typed after choosing the Other preset option. ResetTransferField sets it back
        /// to 0 when the user leaves Other or changes the To account.
        /// </summary>
        public Validatable<decimal> OtherPaymentAmount
        {
            get
            {
                return this._otherPaymentAmount;
            }
            set
            {
                this.SetProperty(ref this._otherPaymentAmount, value);
            }
        }
        public Validatable<DateTime> PaymentDate
        {
            get
            {
                return this._paymentDate;
            }
            set
            {
                this.SetProperty(ref this._paymentDate, value);
            }
        }
        /// <summary>
        /// Kept as text from the entry. NofTransfersValidationMethod converts it and compares it
        /// with _defaultNumberOfPayments.
        /// </summary>
        public Validatable<string> NumberOfPayments
        {
            get
            {
                return this._numberOfPayments;
            }
            set
            {
                this.SetProperty(ref this._numberOfPayments, value);
            }
        }
        /// <summary>
        /// Optional final amount for recurring payments. Validate runs its rules only when the
        /// value is above 0, and otherwise marks it valid.
        /// </summary>
        public Validatable<decimal> FinalPaymentAmount
        {
            get
            {
                return this._finalPaymentAmount;
            }
            set
            {
                this.SetProperty(ref this._finalPaymentAmount, value);
            }
        }
        /// <summary>
        /// Nullable so that it can be cleared. ResetFrequencyDetails sets it back to null when the
        /// frequency becomes one-time or the duration becomes UntilDate.
        /// </summary>
        public Validatable<DateTime?> FinalPaymentDate
        {
            get
            {
                return this._finalPaymentDate;
            }
            set
            {
                this.SetProperty(ref this._finalPaymentDate, value);
            }
        }

        /// <summary>
        /// The full frequency list can be narrowed by SetSelectedPaymentAmount to only OneTime and
        /// Monthly when a balance-based preset is chosen.
        /// </summary>
        public List<object> PaymentFrequencyList
        {
            get
            {
                return this._paymentFrequencyList;
            }
            set
            {
                this.SetProperty(ref this._paymentFrequencyList, value);
            }
        }

        /// <summary>
        /// Filled by SetSelectedFrequency for recurring frequencies and by ConfigureEditTransfer.
        /// </summary>
        public List<object> PaymentDurationList
        {
            get
            {
                return this._paymentDurationList;
            }
            set
            {
                this.SetProperty(ref this._paymentDurationList, value);
            }
        }

        /// <summary>
        /// These focus properties are plain bindable flags that only raise change notification.
        /// </summary>
        public bool PaymentFromAdaFocus
        {
            get
            {
                return this._paymentFromAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentFromAdaFocus, value);
            }
        }

        public bool PaymentToAdaFocus
        {
            get
            {
                return this._paymentToAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentToAdaFocus, value);
            }
        }

        public bool PaymentAmountAdaFocus
        {
            get
            {
                return this._paymentAmountAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentAmountAdaFocus, value);
            }
        }
        public bool PaymentAmountOptionAdaFocus
        {
            get
            {
                return this._paymentAmountOptionAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentAmountOptionAdaFocus, value);
            }
        }

        public bool OtherAmountOptionAdaFocus
        {
            get
            {
                return this._otherAmountOptionAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._otherAmountOptionAdaFocus, value);
            }
        }

        public bool PaymentDateAdaFocus
        {
            get
            {
                return this._paymentDateAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentDateAdaFocus, value);
            }
        }

        public bool PaymentFrequencyAdaFocus
        {
            get
            {
                return this._paymentFrequencyAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentFrequencyAdaFocus, value);
            }
        }

        public bool PaymentDurationAdaFocus
        {
            get
            {
                return this._paymentDurationAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._paymentDurationAdaFocus, value);
            }
        }

        public bool FinalPaymentDateAdaFocus
        {
            get
            {
                return this._finalPaymentDateAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._finalPaymentDateAdaFocus, value);
            }
        }

        public bool FinalPaymentAmountAdaFocus
        {
            get
            {
                return this._finalPaymentAmountAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._finalPaymentAmountAdaFocus, value);
            }
        }

        public bool NumberOfPaymentsAdaFocus
        {
            get
            {
                return this._numberOfPaymentsAdaFocus;
            }
            set
            {
                this.SetProperty(ref this._numberOfPaymentsAdaFocus, value);
            }
        }

        /// <summary>
        /// Computed on each read from the configuration provider. It is true if either recurring
        /// transfers feature is available, and it raises no change notification.
        /// </summary>
        public bool RecurringTransferFeatureFlag
        {
            get => _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfers) || _configurationProvider.IsFeatureAvailable(Feature.RecurringTransfersV2);
        }

        /// <summary>
        /// Read once in InitializeAsync. When true, an eligible To account gets preset amount
        /// options instead of the free amount field.
        /// </summary>
        public bool IsCCTransferOptionsFeatureEnabled
        {
            get
            {
                return this._isCCTransferOptionsEnabled;
            }
            set
            {
                this.SetProperty(ref this._isCCTransferOptionsEnabled, value);
            }
        }

        /// <summary>
        /// Turned on once both accounts are known in card-options mode, and immediately when the
        /// feature is off or when editing.
        /// </summary>
        public bool ShowPaymentDetails
        {
            get
            {
                return this._showPaymentDetails;
            }
            set
            {
                this.SetProperty(ref this._showPaymentDetails, value);
            }
        }

        /// <summary>
        /// True while the Other preset option is chosen. It makes Validate check
        /// OtherPaymentAmount.
        /// </summary>
        public bool ShowOtherAmountOption
        {
            get
            {
                return this._showOtherAmountOption;
            }
            set
            {
                this.SetProperty(ref this._showOtherAmountOption, value);
            }
        }

        /// <summary>
        /// True when the free amount field is in use. SetTransferLimitAccount turns it off for
        /// eligible cards and on for all other To accounts.
        /// </summary>
        public bool ShowPaymentAmountOption
        {
            get
            {
                return this._showPaymentAmountOption;
            }
            set
            {
                this.SetProperty(ref this._showPaymentAmountOption, value);
            }
        }

        /// <summary>
        /// True while the preset amount options are shown for an eligible To account.
        /// </summary>
        public bool ShowAmountOptions
        {
            get
            {
                return this._showAmountOptions;
            }
            set
            {
                this.SetProperty(ref this._showAmountOptions, value);
            }
        }

        /// <summary>
        /// Derived from StatementDueDate. StatementDueDate's setter raises its change notice.
        /// </summary>
        public bool ShowStatementDueDate
        {
            get
            {
                return !string.IsNullOrWhiteSpace(StatementDueDate);
            }
        }

        public string StatementDueDate
        {
            get
            {
                return this._statementDueDate;
            }
            set
            {
                // The dependent ShowStatementDueDate notice is raised only when SetProperty
                // reports that the due date actually changed.
                if (this.SetProperty(ref this._statementDueDate, value))
                {
                    OnPropertyChanged(nameof(ShowStatementDueDate));
                }
            }
        }
        /// <summary>
        /// In edit mode, true when the amount is shown as fixed text, which happens for a CB, SB or
        /// MP transfer whose matching balance is positive.
        /// </summary>
        public bool ShowStaticAmountField
        {
            get
            {
                return this._showStaticAmountField;
            }
            set
            {
                this.SetProperty(ref this._showStaticAmountField, value);
            }
        }

        /// <summary>
        /// Holds the transfer type description shown in place of an editable amount.
        /// </summary>
        public string StaticAmountField
        {
            get
            {
                return this._staticAmountField;
            }
            set
            {
                this.SetProperty(ref this._staticAmountField, value);
            }
        }

        /// <summary>
        /// Label text shown above the amount in edit mode. It is either the non-editable label or
        /// the other-amount label.
        /// </summary>
        public string EditAmountDescription
        {
            get
            {
                return this._editAmountDescription;
            }
            set
            {
                this.SetProperty(ref this._editAmountDescription, value);
            }
        }

        public bool ShowEditAmountDescription
        {
            get
            {
                return this._showEditAmountDescription;
            }
            set
            {
                this.SetProperty(ref this._showEditAmountDescription, value);
            }
        }

        /// <summary>
        /// Spoken description composed in ConfigureEditTransfer from localized pieces and the
        /// transfer type description.
        /// </summary>
        public string PaymentAmountADA
        {
            get
            {
                return this._paymentAmountADA;
            }
            set
            {
                this.SetProperty(ref this._paymentAmountADA, value);
            }
        }

        /// <summary>
        /// Each command is created in the constructor and bound to the private handler with the
        /// matching name.
        /// </summary>
        public ICommand VerifyPaymentInfoCommand { get; private set; }
        public ICommand SetSelectedFromAccountCommand { get; private set; }
        public ICommand SetSelectedToAccountCommand { get; private set; }
        public ICommand SetSelectedPaymentAmountCommand { get; private set; }
        public ICommand SetSelectedFrequencyCommand { get; private set; }
        public ICommand SetSelectedDurationCommand { get; private set; }
        public ICommand SetMinimumFinalPaymentDateCommand { get; private set; }
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Returns null when the page can show, or an Alert when no usable pair of accounts exists.
        /// Editing a Transfer skips the account fetch entirely and returns after pre-filling the
        /// form.
        /// </summary>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // The feature flag is read before either path because DisplayTransferOptions,
            // SetDefaultAccount and Validate all branch on it later.
            IsCCTransferOptionsFeatureEnabled = _configurationProvider.IsFeatureAvailable(Feature.CreditCardTransfersOptions);

            // The edit path returns here, so Accounts, the account lists and the frequency list
            // are not set up by this method for edits.
            if (parameter is Transfer transfer)
            {
                await ConfigureEditTransfer(transfer);
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "start", "mob|transfers|recurring transfer edit", "transfers");
                IsTransfer = true;
                return null;
            }

            // The lines from here on run only for a new payment.
            IsTransfer = false;
            PageTitle = AppResources.MakeAPayment_PageTitle;

            AccountList result = null;
            // The lambda assigns result so that the accounts list is available after InvokeMethod
            // returns.
            await InvokeMethod(async () =>
            {
                result = await _accountService.GetAccounts(AccountsFilter.AllAvailable,
                    _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.AppId,
                    _deviceInfoProvider.Channel,
                    _deviceInfoProvider.DeviceCategory,
                    _deviceInfoProvider.DeviceType);
                return result;
            });

            if (IsCCTransferOptionsFeatureEnabled)
            {
                // A missing account list counts as having no eligible card.
                // Limits are loaded only when at least one eligible card exists.
                if (result?.Accounts?.Exists(x => GetAccountEligibility(x)) == true)
                {
                    // These are the limits that SetTransferLimitAccount later reads when building
                    // the preset amount options.
                    await UpdateTransferLimits();
                }
            }
            else
            {
                // With the feature off, there are no preset options, so the plain amount field and
                // the details section show at once.
                ShowPaymentAmountOption = true;
                ShowPaymentDetails = true;
            }

            // The eligibility flags are strings, and only the exact lowercase "true" counts. If
            // result or its list is null, each side becomes empty.
            var fromAccounts = result?.Accounts?.Where(x => x.TransferFrom == "true") ?? new List<Account>();
            var toAccounts = result?.Accounts?.Where(x => x.TransferTo == "true") ?? new List<Account>();

            // The alert fires when no From account has a To account with a different
            // AccountAliasId. For example, a single account that is both From and To yields no
            // pair, and so does an empty From list. A null result skips this check.
            if (result != null && !fromAccounts.Any(from => toAccounts.Any(to => !from.AccountAliasId.Equals(to?.AccountAliasId))))
            {
                return new Alert { Title = string.Empty,
                    Message = _languageProvider["Transfers_Accounts_NotEligible"],
                    AcceptButtonText = _languageProvider["Caps_OK_Button_Text"]
                };
            }

            // RefreshFilteredAccounts derives ToAccounts and FromAccounts from this full list on
            // every selection change.
            Accounts = result.Accounts;

            // Navigation parameters preselect accounts by AccountAliasId. An id with no match
            // leaves that side null.
            if (parameter is TransfersNavigationParams transfersNavigationParams)
            {
                SelectedFromAccount.Value = fromAccounts?.Where(a => a.AccountAliasId == transfersNavigationParams.FromAccount?.AccountAliasId).FirstOrDefault();
                SelectedToAccount.Value = toAccounts?.Where(a => a.AccountAliasId == transfersNavigationParams.ToAccount?.AccountAliasId).FirstOrDefault();
            }

            // The From side is handled first so that its refresh and possible auto-pick of the To
            // account happen before SetSelectedToAccount runs with that To value.
            SetSelectedFromAccount();
            SetSelectedToAccount();
            // The frequency list is rebuilt after the selections so that it shows the full
            // frequency set.
            PaymentFrequencyList = SetPredefinedValuesList<PaymentFrequency>();

            // SetDefaultAccount runs after the lists are built because it counts ToAccounts and
            // FromAccounts to auto-select a lone choice.
            SetDefaultAccount();

            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|internal transfers", "transfers");

            // A null Alert tells the caller there is nothing to show.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Fetches limits and loan details. When the response or its TransferLimits list is null,
        /// the previously loaded TransferLimits is kept.
        /// </summary>
        private async Task UpdateTransferLimits()
        {
            TransferLimitsAndLoanDetails transferLimitsResponse = null;
            await InvokeMethod(async () => { transferLimitsResponse = await _transfersServiceProxy.GetTransferLimitsAndLoanDetails(); return transferLimitsResponse; });

            if (transferLimitsResponse?.TransferLimits != null)
            {
                TransferLimits = transferLimitsResponse.TransferLimits;
            }
        }

        /// <summary>
        /// Passed as the callback to the review page push. It resends the start analytics event
        /// that matches the current mode when the user comes back.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (IsTransfer)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "start", "mob|transfers|recurring transfer edit", "transfers");
                return;
            }

            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|internal transfers", "transfers");
        }

        /// <summary>
        /// Pre-fills the form from an existing transfer and decides whether its amount is shown as
        /// fixed text or as an editable field. For example, an SB transfer whose statement balance
        /// is 250 shows its description as static text. The same transfer with a statement balance
        /// of 0 is turned into FX and gets an editable amount with the other-amount label.
        /// </summary>
        private async Task ConfigureEditTransfer(Transfer transfer)
        {
            PageTitle = AppResources.EditTransfer_PageTitle;
            // The duration list is loaded up front because the edited transfer may be recurring,
            // and InitializeAsync does not run SetSelectedFrequency on this path.
            PaymentDurationList = SetPredefinedValuesList<PaymentDuration>();

            IsEditPayment = true;
            SelectedFromAccount.Value = transfer.FromAccount;
            SelectedToAccount.Value = transfer.ToAccount;
            PaymentAmount.Value = transfer.Amount;
            PaymentDate.Value = transfer.TransferDate;
            TransferId = transfer.TransferId;
            ModelNumber = transfer.ModelNumber;
            ShowPaymentDetails = true;

            // These values may be rewritten below when the balance behind the transfer type is no
            // longer positive.
            _transferType = transfer.TransferType;
            _isCreditCardFixedAmount = transfer.IsCreditCardFixedAmount;
            _transferTypeDescription = transfer.TransferTypeDescription;

            // FX transfers already carry a typed amount, so no balance lookup is needed for them.
            if (_transferType != TransferType.FX)
            {
                // Limits are fetched only if none are cached and the destination passes
                // GetAccountEligibility. Otherwise the lookup below runs against whatever
                // TransferLimits already holds.
                if ((TransferLimits == null || !TransferLimits.Any()) && GetAccountEligibility(transfer.ToAccount))
                {
                    await UpdateTransferLimits();
                }

                // Falls back to NWAccountAliasId when AccountAliasId is null. The match itself is
                // still made against each limit's Account.AccountAliasId.
                var accountAliasId = SelectedToAccount.Value.AccountAliasId ?? SelectedToAccount.Value.NWAccountAliasId;
                var transferLimit = TransferLimits?.Where(x => x.Account?.AccountAliasId == accountAliasId).FirstOrDefault();
                var loanDetails = transferLimit?.LoanDetails;

                // A missing limit entry or missing loan details counts as a balance of 0. That
                // sends CB, SB and MP transfers down the fixed-amount path below.
                var currentAmount = loanDetails?.CurrentBalance ?? 0;
                var statementAmount = loanDetails?.StatementBalance ?? 0;
                var minimumInquiryAmount = loanDetails?.MinimumAmountDue ?? 0;

                // Each balance-based type is checked against its own balance: CB uses the current
                // balance, SB the statement balance, and MP the minimum amount due.
                if ((currentAmount <= 0 && _transferType == TransferType.CB) ||
                    (statementAmount <= 0 && _transferType == TransferType.SB) ||
                   (minimumInquiryAmount <= 0 && _transferType == TransferType.MP))
                {
                    // The transfer is converted to a fixed amount so that the user can type a
                    // value. The description text comes from the FixedAmount localization key.
                    ShowStaticAmountField = false;
                    _isCreditCardFixedAmount = true;
                    _transferType = TransferType.FX;
                    _transferTypeDescription = _languageProvider["FixedAmount"];
                }
                else
                {
                    ShowStaticAmountField = true;
                }
            }
            else
            {
                ShowStaticAmountField = false;
            }

            // Only one of two presentations is set up: a static description with its spoken text,
            // or the editable amount field.
            if (ShowStaticAmountField)
            {
                StaticAmountField = _transferTypeDescription;
                PaymentAmountADA = $"{_languageProvider["Transfer_AmountLabel"]}, {_transferTypeDescription}. {_languageProvider["Transfer_NonEditableField_ADA"]} {_languageProvider["AdaButton"]}.";
                EditAmountDescription = _languageProvider["EditTransfer_TransferAmountLabel"];
                ShowEditAmountDescription = true;
            }
            else
            {
                ShowPaymentAmountOption = true;

                // The other-amount label is shown only for fixed-amount card transfers, including
                // those converted just above.
                if (_isCreditCardFixedAmount)
                {
                    EditAmountDescription = _languageProvider["EditTransfer_OtherAmountLabel"];
                    ShowEditAmountDescription = true;
                }
            }
        }

        /// <summary>
        /// Auto-selects a side when its list has exactly one entry. For example, if ToAccounts
        /// holds only card A, A becomes the To account. After the refresh FromAccounts excludes A,
        /// and if only B remains, B becomes From. Otherwise the existing selections stay.
        /// </summary>
        private void SetDefaultAccount()
        {
            SelectedToAccount.Value = ToAccounts.Count() == 1 ? ToAccounts.First() as Account : SelectedToAccount.Value;
            // The refresh between the two picks makes FromAccounts exclude the To account that was
            // just chosen.
            RefreshFilteredAccounts();
            SelectedFromAccount.Value = FromAccounts.Count() == 1 ? FromAccounts.First() as Account : SelectedFromAccount.Value;

            // Preset amount options are built only once both sides are chosen and the card options
            // feature is on.
            if (IsCCTransferOptionsFeatureEnabled && SelectedFromAccount.Value != null && SelectedToAccount.Value != null)
            {
                ShowPaymentDetails = true;
                SetTransferLimitAccount();
            }
        }

        /// <summary>
        /// Opens the review page with a new Transfer and registers OnBackToPageLoad to run when the
        /// user returns.
        /// </summary>
        public async Task ReviewTransfer()
        {
            await _navigationProvider.PushToAsync<TransferReviewViewModel, Transfer>
                (new Transfer(), OnBackToPageLoad);
        }

        /// <summary>
        /// Maps a localized description back to a TransferType by exact string match against the
        /// current language's texts. Any other text, including null, yields FX.
        /// </summary>
        private TransferType GetTransferType(string transferTypeDescription)
        {
            if (transferTypeDescription == _languageProvider[$"CurrentBalance"])
            {
                return TransferType.CB;
            }

            if (transferTypeDescription == _languageProvider[$"StatementBalance"])
            {
                return TransferType.SB;
            }

            if (transferTypeDescription == _languageProvider[$"MinimumPayment"])
            {
                return TransferType.MP;
            }

            return TransferType.FX;
        }

        #region Select Account Methods

        /// <summary>
        /// Handles a change of the From account. If exactly one To candidate other than the new
        /// From remains, it becomes To and is validated. A To that equals the new From is cleared.
        /// </summary>
        private void SetSelectedFromAccount()
        {
            RefreshFilteredAccounts();
            // A non-null result means only one other destination is possible, so it is chosen for
            // the user.
            var availableAccount = GetAvailableAccount(ToAccounts, SelectedFromAccount.Value);
            if (availableAccount != null)
            {
                SelectedToAccount.Value = availableAccount;
                SelectedToAccount.Validate();
            }

            // This step runs after the auto-pick so that a lone remaining candidate equal to From
            // is still cleared.
            if (SelectedFromAccount.Value == SelectedToAccount.Value)
            {
                SelectedToAccount.Value = null;
            }

            // The preset amount options are refreshed for whatever To account is now selected.
            DisplayTransferOptions();
        }

        /// <summary>
        /// Handles a change of the To account. It mirrors SetSelectedFromAccount on the From side
        /// and restores the full frequency list.
        /// </summary>
        private void SetSelectedToAccount()
        {
            RefreshFilteredAccounts();

            // The list is reset because a narrowed list from an earlier preset amount choice may
            // no longer apply to the new destination.
            PaymentFrequencyList = SetPredefinedValuesList<PaymentFrequency>();

            // DisplayTransferOptions is called only inside this branch, where a From account was
            // auto-picked.
            var availableAccount = GetAvailableAccount(FromAccounts, SelectedToAccount.Value);
            if (availableAccount != null)
            {
                SelectedFromAccount.Value = availableAccount;
                SelectedFromAccount.Validate();
                DisplayTransferOptions();
            }

            // FromAccounts already excludes the To account after the refresh, so this clears a
            // From selection that is no longer offered.
            if (SelectedFromAccount.Value == SelectedToAccount.Value)
            {
                SelectedFromAccount.Value = null;
            }
        }

        /// <summary>
        /// Rebuilds the amount options for the current To account. It does nothing when no To
        /// account is set or the card feature is off.
        /// </summary>
        private void DisplayTransferOptions()
        {
            if (SelectedToAccount.Value != null && IsCCTransferOptionsFeatureEnabled)
            {
                SetTransferLimitAccount();
                // This is recorded after SetTransferLimitAccount so that its reset step compares
                // the new To account against the previous one.
                _lastSelectedToAccount = SelectedToAccount.Value;
            }
        }

        /// <summary>
        /// Puts a field back to a clean state: after it returns, the field has no errors, is valid
        /// and holds the given value.
        /// </summary>
        private void ResetTransferField<T>(Validatable<T> validatable, T value)
        {
            validatable?.Dispose();

            // The error list is replaced and emptied only when the field is currently invalid.
            if (!validatable.IsValid)
            {
                validatable.Errors = new List<string> { string.Empty };
                validatable.Errors.Clear();
                validatable.IsValid = true;
            }

            validatable.Value = value;
        }

        /// <summary>
        /// Reacts to a preset amount choice. Other shows the free OtherPaymentAmount field, and any
        /// other option hides it and zeroes it. Balance-based options limit the frequency list to
        /// OneTime and Monthly, and the duration is always cleared.
        /// </summary>
        private void SetSelectedPaymentAmount()
        {
            if (SelectedLoanDetails != null && SelectedLoanDetails.Value != null)
            {
                // Options are matched by their localized AmountType text, the same strings
                // SetTransferLimitAccount put into PaymentAccount.
                if (SelectedLoanDetails.Value.AmountType == _languageProvider["Transfer_OtherAmountLabel"])
                {
                    ShowOtherAmountOption = true;
                }
                else
                {
                    // The other amount is zeroed only when leaving Other. That keeps a stale typed
                    // amount from being validated later.
                    if (ShowOtherAmountOption)
                    {
                        ResetTransferField(OtherPaymentAmount, 0);
                    }

                    ShowOtherAmountOption = false;
                }

                // Both branches apply the same OneTime-or-Monthly filter, and every other option
                // restores the full list.
                if (SelectedLoanDetails.Value.AmountType == _languageProvider["Transfer_CurrentBalanceLabel"])
                {
                    PaymentFrequencyList = SetPredefinedValuesList<PaymentFrequency>()
                        .Where(x => (x as PaymentFrequencyAndDuration).Frequency.Equals(PaymentFrequency.OneTime) ||
                            (x as PaymentFrequencyAndDuration).Frequency.Equals(PaymentFrequency.Monthly)).ToList();
                }
                else if (SelectedLoanDetails.Value.AmountType == _languageProvider["Transfer_MinimumPaymentLabel"]
                        || SelectedLoanDetails.Value.AmountType == _languageProvider["Transfer_StatementBalanceLabel"])
                {
                    PaymentFrequencyList = SetPredefinedValuesList<PaymentFrequency>()
                        .Where(x => (x as PaymentFrequencyAndDuration).Frequency.Equals(PaymentFrequency.OneTime) ||
                            (x as PaymentFrequencyAndDuration).Frequency.Equals(PaymentFrequency.Monthly)).ToList();
                }
                else
                {
                    PaymentFrequencyList = SetPredefinedValuesList<PaymentFrequency>();
                }

                // The duration and its sub-fields are cleared so that a duration picked for the
                // previous frequency list is not carried over.
                SelectedDuration = null;
                DisplayDurationChilds = false;
            }
        }

        /// <summary>
        /// Builds the amount section for the current To account. An eligible card gets four preset
        /// options from its loan details and a due date. Any other account gets the plain amount
        /// field, and the preset fields and due date are cleared.
        /// </summary>
        private void SetTransferLimitAccount()
        {
            var isAccountEligible = GetAccountEligibility(SelectedToAccount.Value);
            ShowPaymentDetails = true;
            // This runs before the options are rebuilt so that a changed To account drops the
            // previously chosen preset and other amount.
            ResetAmountDetailsForCCFields();

            if (isAccountEligible)
            {
                // The free amount is zeroed only if it was in use, so that it does not keep an old
                // value while hidden.
                if (ShowPaymentAmountOption)
                {
                    ResetTransferField(PaymentAmount, 0);
                }

                ShowPaymentAmountOption = false;
                ShowAmountOptions = true;

                // Falls back to NWAccountAliasId when AccountAliasId is null. Limits are still
                // matched by their Account.AccountAliasId.
                var accountAliasId = SelectedToAccount.Value.AccountAliasId ?? SelectedToAccount.Value.NWAccountAliasId;
                // With no matching entry, every balance below becomes 0 and the due date becomes
                // null.
                var transferLimit = TransferLimits?.Where(x => x.Account?.AccountAliasId == accountAliasId).FirstOrDefault();

                var currentAmount = transferLimit?.LoanDetails?.CurrentBalance ?? 0;
                var statementAmount = transferLimit?.LoanDetails?.StatementBalance ?? 0;
                var minimumInquiryAmount = transferLimit?.LoanDetails?.MinimumAmountDue ?? 0;
                // Produces the month without a leading zero, then a two-digit day and a four-digit
                // year. The slash is replaced by the current culture's date separator.
                StatementDueDate = transferLimit?.LoanDetails?.DueDate?.ToString("M/dd/yyyy");

                // The options appear in a fixed order: Current Balance, Statement Balance, Minimum
                // Payment, then Other. Other carries no Amount and shows only its label.
                PaymentAccount = new ObservableCollection<object>(
                    new List<LoanDetails>
                    {
                        new LoanDetails
                        {
                            // The display text places a literal dollar sign before the amount. For
                            // example, a current balance of 1200.50 gives "<Current Balance label>
                            // ($1200.50)", with the number formatted by the current culture.
                            Amount = currentAmount,
                            AmountType = _languageProvider["Transfer_CurrentBalanceLabel"],
                            AmountDescription = _languageProvider["Payment_CurrentBalanceDescription"],
                            FinalAmountValue = $"{_languageProvider["Transfer_CurrentBalanceLabel"]} (${currentAmount})"
                        },
                        new LoanDetails
                        {
                            Amount = statementAmount,
                            AmountType = _languageProvider["Transfer_StatementBalanceLabel"],
                            AmountDescription = _languageProvider["Payment_StatementBalanceDescription"],
                            FinalAmountValue = $"{_languageProvider["Transfer_StatementBalanceLabel"]} (${statementAmount})"
                        },
                        new LoanDetails
                        {
                            Amount = minimumInquiryAmount,
                            AmountType = _languageProvider["Transfer_MinimumPaymentLabel"],
                            AmountDescription = _languageProvider["Payment_MinimumPaymentDescription"],
                            FinalAmountValue = $"{_languageProvider["Transfer_MinimumPaymentLabel"]} (${minimumInquiryAmount})"
                        },
                        new LoanDetails
                        {
                            AmountType = _languageProvider["Transfer_OtherAmountLabel"],
                            AmountDescription = _languageProvider["Payment_OtherAmountDescription"],
                            FinalAmountValue = _languageProvider["Transfer_OtherAmountLabel"]
                        }
                    });
            }
            else
            {
                // A non-eligible destination uses the free amount field, and the preset and
                // other-amount sections are hidden.
                ShowPaymentAmountOption = true;
                ShowOtherAmountOption = false;
                ShowAmountOptions = false;
                StatementDueDate = null;
            }
        }

        /// <summary>
        /// Only Visa accounts qualify, and employee expense credit cards are excluded. A null
        /// account is never eligible.
        /// </summary>
        public bool GetAccountEligibility(Account account) => account != null && account.NolbAccountType == AccountType.Visa && account.NolbAccountSubType != AccountSubType.EmployeeExpenseCreditCard;
        
        /// <summary>
        /// Clears the chosen preset option and any other amount when the To account differs from
        /// the one last configured. On the first configuration nothing is recorded yet, so nothing
        /// is cleared.
        /// </summary>
        private void ResetAmountDetailsForCCFields()
        {
            if (_lastSelectedToAccount != null)
            {
                // The comparison uses the == operator on the selected Account values.
                if (SelectedToAccount?.Value != _lastSelectedToAccount)
                {
                    ResetTransferField(SelectedLoanDetails, null);

                    if (ShowOtherAmountOption)
                    {
                        ResetTransferField(OtherPaymentAmount, 0);
                        ShowOtherAmountOption = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to a frequency choice. A recurring frequency loads the duration list and defaults
        /// the duration, while one-time clears the duration. The recurring sub-fields are then
        /// reset and the frequency is validated. Nothing happens when no frequency is selected.
        /// </summary>
        private void SetSelectedFrequency()
        {
            if (SelectedFrequency.Value != null)
            {
                // The comparison relies on PaymentFrequencyAndDuration's Equals accepting a
                // PaymentFrequency value.
                if (!SelectedFrequency.Value.Equals(PaymentFrequency.OneTime))
                {
                    PaymentDurationList = SetPredefinedValuesList<PaymentDuration>();

                    // Default value
                    if (SelectedDuration == null)
                    {
                        // The default duration is only set when none exists, so a duration the
                        // user already picked survives a switch between recurring frequencies.
                        SelectedDuration = new PaymentFrequencyAndDuration
                        { 
                            Description = _languageProvider[PaymentDuration.UntilDate.ToString()], 
                            Duration = _languageProvider["Payment_UntilDateTitle"]
                        };
                    }
                }
                else
                {
                    // A one-time payment has no duration, so the sub-fields are hidden too.
                    SelectedDuration = null;
                    DisplayDurationChilds = false;
                }

                // ResetFrequencyDetails reads SelectedDuration.Duration on the recurring path, so
                // a duration must be set before this call.
                ResetFrequencyDetails();

                if (!SelectedFrequency.Value.Equals(PaymentFrequency.OneTime))
                {
                    PaymentDurationList = SetPredefinedValuesList<PaymentDuration>();
                }
                else
                {
                    SelectedDuration = null;
                    DisplayDurationChilds = false;
                }

                ResetFrequencyDetails();
                SelectedFrequency.Validate();
            }
        }

        /// <summary>
        /// Shows the duration's sub-fields unless it equals Indefinitely, and shows the count field
        /// when it equals UntilOfPaymentsHaveOccurred. The stale sub-field values are then cleared.
        /// </summary>
        private void SetSelectedDuration()
        {
            // Reads SelectedDuration without a null check, so this command must only run after a
            // duration has been chosen.
            DisplayDurationChilds = SelectedDuration.Duration.Equals(PaymentDuration.Indefinitely) ? false : true;
            if (DisplayDurationChilds)
            {
                // ShowNumberOfPayments is left unchanged when the sub-fields are hidden.
                ShowNumberOfPayments = SelectedDuration.Duration.Equals(PaymentDuration.UntilOfPaymentsHaveOccurred) ? true : false;
            }

            // ResetFrequencyDetails reads SelectedFrequency.Value on every call.
            ResetFrequencyDetails();
        }

        /// <summary>
        /// Clears the recurring sub-fields that no longer apply. One-time clears all three and
        /// marks them valid. A recurring frequency clears only the final date for UntilDate, or
        /// only the count for UntilFurtherNotice. It expects SelectedFrequency.Value to be set, and
        /// SelectedDuration too on the recurring path.
        /// </summary>
        private void ResetFrequencyDetails()
        {
            // The error list is replaced and then emptied before IsValid is set, the same sequence
            // ResetTransferField uses.
            if (SelectedFrequency.Value.Equals(PaymentFrequency.OneTime))
            {
                NumberOfPayments.Errors = new List<string> { string.Empty };
                FinalPaymentDate.Errors = new List<string> { string.Empty };
                FinalPaymentAmount.Errors = new List<string> { string.Empty };

                NumberOfPayments.Errors.Clear();
                FinalPaymentDate.Errors.Clear();
                FinalPaymentAmount.Errors.Clear();

                NumberOfPayments.IsValid = true;
                FinalPaymentDate.IsValid = true;
                FinalPaymentAmount.IsValid = true;
                NumberOfPayments.Value = null;
                FinalPaymentDate.Value = null;
                FinalPaymentAmount.Value = 0;
                DisplayDurationChilds = false;
            }
            else
            {
                // The other durations leave both sub-fields untouched.
                if (SelectedDuration.Duration.Equals(PaymentDuration.UntilDate))
                {
                    FinalPaymentDate.Errors = new List<string> { string.Empty };
                    FinalPaymentDate.Errors.Clear();
                    FinalPaymentDate.IsValid = true;
                    FinalPaymentDate.Value = null;
                }
                else if (SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice))
                {
                    // The UntilFurtherNotice case compares against TransferDuration and not
                    // PaymentDuration.
                    NumberOfPayments.Errors = new List<string> { string.Empty };
                    NumberOfPayments.Errors.Clear();
                    NumberOfPayments.IsValid = true;
                    NumberOfPayments.Value = null;
                }
            }
        }

        /// <summary>
        /// Returns the only entry left after removing the excluded account, or null when zero or
        /// several remain. For example, {A,B} excluding A gives B, {A,B,C} excluding A gives null,
        /// and {A} excluding A gives null.
        /// </summary>
        private Account GetAvailableAccount(ObservableCollection<object> accounts, Account accountToExclude)
        {
            // An object is compared with an Account here, so == is reference equality. The match
            // works because list items are the same Account instances as the selections.
            var nextAccount = accounts.Where(a => !(a == accountToExclude));
            if (nextAccount.Count() == 1)
            {
                return nextAccount.First() as Account;
            }

            return null;
        }

        /// <summary>
        /// Rebuilds both lists from Accounts. ToAccounts keeps every eligible destination, even the
        /// current From account, while FromAccounts drops the current To account. The To list is
        /// built first so the From filter sees the current To selection.
        /// </summary>
        private void RefreshFilteredAccounts()
        {
            // New collection instances are assigned, so bindings are notified through the property
            // setters rather than through collection change events.
            ToAccounts = new ObservableCollection<object>(Accounts.Where((Account a) => a.TransferTo == "true"));
            FromAccounts = new ObservableCollection<object>(Accounts.Where((Account a) => a.TransferFrom == "true" && a != SelectedToAccount?.Value));
        }

        /// <summary>
        /// Builds one PaymentFrequencyAndDuration per value of the enum, in the order
        /// Enum.GetValues returns them, which is sorted by underlying value. The localized
        /// Description is looked up by the enum member's name.
        /// </summary>
        private List<object> SetPredefinedValuesList<T>() where T : Enum
        {
            List<object> list = new List<object>();
            foreach (T distinctEnumValue in Enum.GetValues(typeof(T)).Cast<T>())
            {
                PaymentFrequencyAndDuration item = new PaymentFrequencyAndDuration
                {
                    Description = _languageProvider[distinctEnumValue.ToString()]
                };

                // Frequency items get their enum value and a shared disclaimer. Items for any
                // other enum type get only the Description.
                if (typeof(T) == typeof(PaymentFrequency))
                {
                    item.Frequency = (PaymentFrequency)Convert.ChangeType(distinctEnumValue, typeof(PaymentFrequency));
                    item.Disclaimer = _languageProvider["Payment_FrequencyDisclaimer"];
                }
                else if(typeof(T) == typeof(PaymentDuration))
                {
                    var distinctItem = (PaymentDuration)Convert.ChangeType(distinctEnumValue, typeof(PaymentDuration));

                    // Any duration value other than UntilOfPaymentsHaveOccurred and UntilDate gets
                    // the Indefinitely title.
                    item.Duration = distinctItem == PaymentDuration.UntilOfPaymentsHaveOccurred ? _languageProvider["Payment_UntilOfPaymentsHaveOccurredTitle"] :
                                    distinctItem == PaymentDuration.UntilDate ? _languageProvider["Payment_UntilDateTitle"] :
                                    _languageProvider["Payment_IndefinitelyTitle"];
                }

                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Attaches the rules for every field. Where a rule lists other validatables, those are the
        /// fields its method reads, such as SelectedFromAccount and PaymentDate for the same-day
        /// balance checks. Rules without a ValidationMessage set one inside their method when they
        /// fail.
        /// </summary>
        private void AddValidationRules()
        {
            // Both account fields need a selection, and they share one message.
            SelectedFromAccount.Validations.Add(new IsNotNullRule<Account> { ValidationMessage = _languageProvider["Payment_SelectAccount"] });
            SelectedToAccount.Validations.Add(new IsNotNullRule<Account> { ValidationMessage = _languageProvider["Payment_SelectAccount"] });

            SelectedFrequency.Validations.Add(new IsNotNullRule<PaymentFrequencyAndDuration> { ValidationMessage = _languageProvider["Payment_SelectFrequency"] });
            // A zero amount fails because it matches the constant 0.0 comparison value.
            PaymentAmount.Validations.Add(new NotMatchRule<decimal>(PaymentAmount, new Validatable<decimal> { Value = 0.0m }) { ValidationMessage = _languageProvider["PaymentAmount_ValidationError"] });
            // The same-day balance check fails when an amount dated today or earlier exceeds the
            // From account's available amount.
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, RequestExceededForSameDayValidationMethod) { ValidationMessage = _languageProvider["TransferSetup_TransferExceedAmount"] });
            // The minimum load rule applies only to a GprProduct destination.
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedToAccount }, null, PaymentAmount, NowCardMinimumLoadValidationMethod) { ValidationMessage = _languageProvider["NowCardMinimumLoad"] });
            // No fixed message is given here. NowCardDailyLimitValidationMethod writes one that
            // includes the remaining room.
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedToAccount }, null, PaymentAmount, NowCardDailyLimitValidationMethod));
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, PaymentAmount, CheckTexasHelocLimits) { ValidationMessage = _languageProvider["TexasHelocLimitsError"] });
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, PaymentAmount, CheckHelocLimits) { ValidationMessage = _languageProvider["HelocLimitsError"] });
            // This cap rule rejects an amount equal to Constants.TransferSetupAmountCap or above
            // it.
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable>(), null, PaymentAmount, CheckPaymentAmountLimit) { ValidationMessage = _languageProvider["TransferSetup_AmountCapError"] });
            PaymentAmount.Validations.Add(new CustomValidationRule<decimal>(PaymentAmount, new List<IValidatable> { SelectedToAccount }, null, PaymentAmount, LocAccountMinimumLoadValidation) { ValidationMessage = _languageProvider["LocActMinimumTransferAmount"] });

            // The preset option rules: a choice is required, a non-Other preset must be positive,
            // and the same balance, HELOC and cap checks apply to its Amount.
            SelectedLoanDetails.Validations.Add(new IsNotNullRule<LoanDetails> { ValidationMessage = _languageProvider["Payments_AmountEmptyFieldValidationError"] });
            SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(SelectedLoanDetails, new List<IValidatable>(), null, SelectedLoanDetails, SelectedPaymentAmountValidation) { ValidationMessage = _languageProvider["TransferSetup_InvalidAmountError"] });
            SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(SelectedLoanDetails, new List<IValidatable> { SelectedFromAccount, PaymentDate }, LoanDetailsRequestExceededForSameDayValidationMethod) { ValidationMessage = _languageProvider["TransferSetup_TransferExceedAmount"] });
            SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(SelectedLoanDetails, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, SelectedLoanDetails, SelectedPaymentAmountCheckTexasHelocLimits) { ValidationMessage = _languageProvider["TexasHelocLimitsError"] });
            SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(SelectedLoanDetails, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, SelectedLoanDetails, SelectedPaymentAmountCheckHelocLimits) { ValidationMessage = _languageProvider["HelocLimitsError"] });
            SelectedLoanDetails.Validations.Add(new CustomValidationRule<LoanDetails>(SelectedLoanDetails, new List<IValidatable>(), null, SelectedLoanDetails, SelectedPaymentAmountCheckPaymentAmountLimit) { ValidationMessage = _languageProvider["TransferSetup_AmountCapError"] });

            // The other amount repeats the PaymentAmount rules, but reads OtherPaymentAmount in
            // its own same-day balance method.
            OtherPaymentAmount.Validations.Add(new NotMatchRule<decimal>(OtherPaymentAmount, new Validatable<decimal> { Value = 0.0m }) { ValidationMessage = _languageProvider["PaymentAmount_ValidationError"] });
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, OtherAmountRequestExceededForSameDayValidationMethod) { ValidationMessage = _languageProvider["TransferSetup_TransferExceedAmount"] });
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable> { SelectedToAccount }, null, OtherPaymentAmount, NowCardMinimumLoadValidationMethod) { ValidationMessage = _languageProvider["NowCardMinimumLoad"] });
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable> { SelectedToAccount }, null, OtherPaymentAmount, NowCardDailyLimitValidationMethod));
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, OtherPaymentAmount, CheckTexasHelocLimits) { ValidationMessage = _languageProvider["TexasHelocLimitsError"] });
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, OtherPaymentAmount, CheckHelocLimits) { ValidationMessage = _languageProvider["HelocLimitsError"] });
            OtherPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(OtherPaymentAmount, new List<IValidatable>(), null, OtherPaymentAmount, CheckPaymentAmountLimit) { ValidationMessage = _languageProvider["TransferSetup_AmountCapError"] });

            // NofTransfersValidationMethod sets its own message, either for an empty entry or for
            // a count that is too low.
            NumberOfPayments.Validations.Add(new CustomValidationRule<string>(NumberOfPayments, new List<IValidatable>(), NofTransfersValidationMethod));

            // Two compare rules keep the payment date within the window fixed at construction.
            // Both use the same invalid-date message.
            PaymentDate.Validations.AddRange(
                new IValidationRule<DateTime>[]
                {
                    new CompareRule<DateTime>(PaymentDate,
                        new Validatable<DateTime> { Value = MaximumDate }, ComparisonType.LessThanOrEqualTo)
                    { ValidationMessage = _languageProvider["Payment_InvalidDateError"] },
                    new CompareRule<DateTime>(PaymentDate,
                        new Validatable<DateTime> { Value = MinimumDate }, ComparisonType.GreaterThanOrEqualTo)
                    { ValidationMessage = _languageProvider["Payment_InvalidDateError"] }
                 });

            // The custom rule checks ordering and the minimum date, and the IsNotNull rule rejects
            // a missing date.
            FinalPaymentDate.Validations.Add(new CustomValidationRule<DateTime?>(FinalPaymentDate, new List<IValidatable>(), FinalPaymentDateValidationMethod));
            FinalPaymentDate.Validations.Add(new IsNotNullRule<DateTime?> { ValidationMessage = _languageProvider["Payment_InvalidDateError"] });

            // The final amount has no same-day balance rule. Its cap uses
            // CheckFinalPaymentAmountLimit, which applies the same bound as
            // CheckPaymentAmountLimit.
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable> { SelectedToAccount }, null, FinalPaymentAmount, NowCardMinimumLoadValidationMethod) { ValidationMessage = _languageProvider["NowCardMinimumLoad"] });
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable> { SelectedToAccount }, null, FinalPaymentAmount, NowCardDailyLimitValidationMethod));
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, FinalPaymentAmount, CheckTexasHelocLimits) { ValidationMessage = _languageProvider["TexasHelocLimitsError"] });
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable> { SelectedFromAccount, PaymentDate }, null, FinalPaymentAmount, CheckHelocLimits) { ValidationMessage = _languageProvider["HelocLimitsError"] });
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable>(), null, FinalPaymentAmount, CheckFinalPaymentAmountLimit) { ValidationMessage = _languageProvider["TransferSetup_AmountCapError"] });
            FinalPaymentAmount.Validations.Add(new CustomValidationRule<decimal>(FinalPaymentAmount, new List<IValidatable> { SelectedToAccount }, null, FinalPaymentAmount, LocAccountMinimumLoadValidation) { ValidationMessage = _languageProvider["LocActMinimumTransferAmount"] });
        }

        #endregion

        #region Validation

        /// <summary>
        /// Runs every rule that applies to the current state and returns true only if all checked
        /// fields pass. It returns false if any validatable property is null.
        /// </summary>
        private bool Validate()
        {
            if (SelectedFromAccount != null && SelectedToAccount != null &&
                PaymentAmount != null && SelectedLoanDetails != null &&
                OtherPaymentAmount != null && PaymentDate != null && SelectedFrequency != null)
            {
                SelectedFromAccount.Validate();
                SelectedToAccount.Validate();
                PaymentDate.Validate();
                SelectedFrequency.Validate();

                // With card options or edit mode, the visible amount field is the one validated.
                // For example, after picking Statement Balance, ShowPaymentAmountOption and
                // ShowOtherAmountOption are false and ShowAmountOptions is true, so
                // SelectedLoanDetails is checked.
                if (IsCCTransferOptionsFeatureEnabled || IsEditPayment)
                {
                    if (ShowPaymentAmountOption)
                    {
                        PaymentAmount.Validate();
                        _isValidPaymentAmount = PaymentAmount.IsValid;
                    }
                    else if (!ShowOtherAmountOption && ShowAmountOptions)
                    {
                        SelectedLoanDetails.Validate();
                        _isValidPaymentAmount = SelectedLoanDetails.IsValid;
                    }
                    else if (ShowOtherAmountOption)
                    {
                        OtherPaymentAmount.Validate();
                        _isValidPaymentAmount = OtherPaymentAmount.IsValid;
                    }
                }
                else
                {
                    PaymentAmount.Validate();
                    _isValidPaymentAmount = PaymentAmount.IsValid;
                }

                // The recurring fields are checked only for a repeating frequency whose duration
                // is not UntilFurtherNotice. SelectedDuration must therefore be set whenever the
                // frequency is not one-time.
                if (!SelectedFrequency.Value.Equals(PaymentFrequency.OneTime) && !SelectedDuration.Duration.Equals(TransferDuration.UntilFurtherNotice))
                {
                    // A final amount of 0 or less means none was entered, so it is marked valid
                    // without running its rules.
                    if (FinalPaymentAmount?.Value > 0)
                    {
                        FinalPaymentAmount.Validate();
                    }
                    else
                    {
                        FinalPaymentAmount.IsValid = true;
                    }

                    // UntilOfPaymentsHaveOccurred needs a payment count, and every other duration
                    // here needs a final date.
                    if (SelectedDuration.Duration.Equals(PaymentDuration.UntilOfPaymentsHaveOccurred))
                    {
                        NumberOfPayments.Validate();
                        return SelectedFromAccount.IsValid &&
                            SelectedToAccount.IsValid &&
                            PaymentDate.IsValid &&
                            NumberOfPayments.IsValid &&
                            FinalPaymentAmount.IsValid &&
                            _isValidPaymentAmount;
                    }
                    else
                    {
                        FinalPaymentDate.Validate();
                        return SelectedFromAccount.IsValid &&
                            SelectedToAccount.IsValid &&
                            PaymentDate.IsValid &&
                            FinalPaymentDate.IsValid &&
                            FinalPaymentAmount.IsValid &&
                            _isValidPaymentAmount;
                    }
                }

                // One-time payments and UntilFurtherNotice skip the recurring fields entirely.
                return SelectedFromAccount.IsValid && SelectedToAccount.IsValid && PaymentDate.IsValid && _isValidPaymentAmount;
            }

            return false;
        }

        /// <summary>
        /// Applies only to a GprProduct destination, which must receive at least
        /// Constants.NowCardMinimumLoad. Every other destination passes.
        /// </summary>
        private bool NowCardMinimumLoadValidationMethod(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (SelectedToAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct)
            {
                return amount.Value >= Constants.NowCardMinimumLoad ? true : false;
            }

            return true;
        }

        /// <summary>
        /// For a GprProduct destination, the room left is Constants.NowCardMaximumBalance minus the
        /// parsed available balance, and an amount above that room fails. The message then ends
        /// with the room formatted as currency. If the balance text cannot be parsed, the rule
        /// passes.
        /// </summary>
        private bool NowCardDailyLimitValidationMethod(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            // Parentheses are not allowed, so a balance written as "(25.00)" does not parse and
            // the rule passes.
            if (SelectedToAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct
                && decimal.TryParse(SelectedToAccount.Value.AvailableBalanceAmount, NumberStyles.Currency & ~NumberStyles.AllowParentheses, CultureInfo.CurrentCulture, out decimal _availableBalance))
            {
                decimal _remainingAmount = Constants.NowCardMaximumBalance - _availableBalance;
                bool _inRange = amount.Value <= _remainingAmount;

                if (!_inRange)
                {
                    rule.ValidationMessage = _languageProvider["NowCardDailyLimit"] + _remainingAmount.ToString("C");
                }

                return _inRange;
            }

            return true;
        }

        /// <summary>
        /// Same-day check for the other amount. It applies only when the payment date is today or
        /// earlier. AvailableCreditAmount is used when AvailableBalanceAmount is null, and text
        /// that does not parse fails the rule. For example, 600 against an available 500 fails
        /// today but passes when dated tomorrow.
        /// </summary>
        private bool OtherAmountRequestExceededForSameDayValidationMethod(CustomValidationRule<decimal> rule)
        {
            if (SelectedFromAccount.Value != null && PaymentDate.Value.Date <= DateTime.Today)
            {
                return decimal.TryParse(SelectedFromAccount.Value.AvailableBalanceAmount ?? SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal _availableBalance)
                    && _availableBalance >= OtherPaymentAmount.Value;
            }

            return true;
        }

        /// <summary>
        /// Same-day check for the free amount. It uses the same date test, fallback and parse
        /// handling as the other-amount version, but compares PaymentAmount.
        /// </summary>
        private bool RequestExceededForSameDayValidationMethod(CustomValidationRule<decimal> rule)
        {
            if (SelectedFromAccount.Value != null && PaymentDate.Value.Date <= DateTime.Today)
            {
                return decimal.TryParse(SelectedFromAccount.Value.AvailableBalanceAmount ?? SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal _availableBalance)
                    && _availableBalance >= PaymentAmount.Value;
            }

            return true;
        }

        /// <summary>
        /// For a TexasHeloc source the amount must lie between 4000 and 10000, both inclusive. All
        /// other sources pass.
        /// </summary>
        private bool CheckTexasHelocLimits(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.TexasHeloc)
            {
                if (amount.Value < LOAN_ACCOUNT_MIN_LIMIT || amount.Value > LOAN_ACCOUNT_MAX_LIMIT)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For HELOC sources, and for mortgage or installment loans with a line-of-credit subtype,
        /// amounts above 10000 fail. There is no minimum for these sources.
        /// </summary>
        private bool CheckHelocLimits(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.HELOC ||
                (SelectedFromAccount.Value?.NolbAccountType == AccountType.MortgageLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit) ||
                (SelectedFromAccount.Value?.NolbAccountType == AccountType.InstallmentLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit))
            {
                if (amount.Value > LOAN_ACCOUNT_MAX_LIMIT)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The cap itself is rejected, because the comparison is greater-than-or-equal.
        /// </summary>
        private bool CheckPaymentAmountLimit(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (amount.Value >= Constants.TransferSetupAmountCap)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This rule reads the source account's subtype. A LineOfCredit source must send at least
        /// Constants.NowCardMinimumLoad.
        /// </summary>
        private bool LocAccountMinimumLoadValidation(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.LineOfCredit)
            {
                return amount.Value >= Constants.NowCardMinimumLoad ? true : false;
            }

            return true;
        }

        /// <summary>
        /// Same bound as CheckPaymentAmountLimit, used for the final payment amount.
        /// </summary>
        private bool CheckFinalPaymentAmountLimit(CustomValidationRule<decimal> rule, Validatable<decimal> amount)
        {
            if (amount.Value >= Constants.TransferSetupAmountCap)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A missing count fails with the inline message. Otherwise the count must be at least
        /// _defaultNumberOfPayments. For example, if that setting were 5, "3" fails with a message
        /// ending in 5 and "5" passes.
        /// </summary>
        private bool NofTransfersValidationMethod(CustomValidationRule<string> rule)
        {
            if (string.IsNullOrEmpty(NumberOfPayments.Value))
            {
                rule.ValidationMessage = _languageProvider["NumberOfTransfers_Inline_Error"];
                return false;
            }

            // The text is converted with the Convert extension, passing null as its fallback
            // argument.
            var noOfTransfers = NumberOfPayments.Value.Convert<int?>(null);
            int limit = _defaultNumberOfPayments;
            if (noOfTransfers < limit)
            {
                rule.ValidationMessage = $"{_languageProvider["NumberOfTransfers_Value_Error"]}{_defaultNumberOfPayments}";
                return false;
            }

            return true;
        }

        /// <summary>
        /// A final date is required, and it must be on or after the payment date and on or after
        /// GetMinimumFinalPaymentDate. For example, with a monthly frequency the final date must be
        /// at least _defaultNumberOfPayments months after the payment date.
        /// </summary>
        private bool FinalPaymentDateValidationMethod(CustomValidationRule<DateTime?> rule)
        {
            // The comparison is computed before the null check. For a null final date it is null,
            // and the method returns at the null check before using it.
            var result = FinalPaymentDate.Value?.CompareTo(PaymentDate.Value);
            var minimumDate = GetMinimumFinalPaymentDate(SelectedFrequency?.Value);

            if (FinalPaymentDate.Value == null)
            {
                rule.ValidationMessage = _languageProvider["Payment_InvalidDateError"];
                return false;
            }

            // Both conditions must hold, and either failure gives the prior-date message.
            if ((result >= 0 && FinalPaymentDate.Value >= minimumDate) == false)
            {
                rule.ValidationMessage = _languageProvider["TransferSetup_FinalTransferDatePriorError"];
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every preset except Other fails when its Amount is 0 or negative. For example, a Minimum
        /// Payment option whose amount due is 0 is rejected. A null selection passes here and is
        /// caught by the IsNotNull rule instead.
        /// </summary>
        private bool SelectedPaymentAmountValidation(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            if (loanDetails?.Value?.AmountType != _languageProvider["Transfer_OtherAmountLabel"])
            {
                return !(loanDetails?.Value?.Amount <= 0);
            }

            return true;
        }

        private bool LoanDetailsRequestExceededForSameDayValidationMethod(CustomValidationRule<LoanDetails> rule)
        {
            // The check applies unless the payment date is after today.
            if (SelectedFromAccount.Value != null && !(PaymentDate?.Value.Date > DateTime.Today))
            {
                // The parse must succeed. After that, an empty or Other option passes, and any
                // other preset must not exceed the available amount. For example, a statement
                // balance of 800 against 500 available fails for a payment dated today.
                return decimal.TryParse(SelectedFromAccount.Value.AvailableBalanceAmount ?? SelectedFromAccount.Value.AvailableCreditAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal _availableBalance)
                    && ((SelectedLoanDetails.Value == null || string.IsNullOrWhiteSpace(SelectedLoanDetails.Value.AmountType) || SelectedLoanDetails.Value.AmountType == _languageProvider["Transfer_OtherAmountLabel"]) ? true : _availableBalance >= SelectedLoanDetails.Value.Amount);
            }

            return true;
        }

        /// <summary>
        /// TexasHeloc bounds applied to the chosen preset's Amount. A null Amount makes both lifted
        /// comparisons false, so it passes.
        /// </summary>
        private bool SelectedPaymentAmountCheckTexasHelocLimits(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            var minimumLimit = LOAN_ACCOUNT_MIN_LIMIT;
            var maximumLimit = LOAN_ACCOUNT_MAX_LIMIT;

            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.TexasHeloc)
            {
                return loanDetails?.Value?.Amount < minimumLimit || loanDetails?.Value?.Amount > maximumLimit ? false : true;
            }

            return true;
        }

        /// <summary>
        /// HELOC-type upper bound applied to the chosen preset's Amount, using the same source
        /// account tests as CheckHelocLimits.
        /// </summary>
        private bool SelectedPaymentAmountCheckHelocLimits(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            var maximumLimit = LOAN_ACCOUNT_MAX_LIMIT;
            if (SelectedFromAccount.Value?.NolbAccountSubType == AccountSubType.HELOC ||
                (SelectedFromAccount.Value?.NolbAccountType == AccountType.MortgageLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit) ||
                (SelectedFromAccount.Value?.NolbAccountType == AccountType.InstallmentLoan && SelectedFromAccount.Value.NolbAccountSubType == AccountSubType.LineOfCredit))
            {
                return loanDetails?.Value?.Amount > maximumLimit ? false : true;
            }

            return true;
        }

        /// <summary>
        /// Cap check for the chosen preset's Amount. A null selection compares false and passes.
        /// </summary>
        private bool SelectedPaymentAmountCheckPaymentAmountLimit(CustomValidationRule<LoanDetails> rule, Validatable<LoanDetails> loanDetails)
        {
            return loanDetails?.Value?.Amount >= Constants.TransferSetupAmountCap ? false : true;
        }

        /// <summary>
        /// Recomputes the earliest allowed final date and keeps the user's date only when it is
        /// strictly later. Otherwise the date is raised to that minimum. A null final date compares
        /// false, so it also becomes the minimum.
        /// </summary>
        private void SetMinimumFinalPaymentDate()
        {
            var finalPaymentDate = FinalPaymentDate.Value;
            MinimumFinalPaymentDate = GetMinimumFinalPaymentDate(SelectedFrequency?.Value);

            if (finalPaymentDate > MinimumFinalPaymentDate)
            {
                FinalPaymentDate.Value = finalPaymentDate;
            }
            else
            {
                FinalPaymentDate.Value = MinimumFinalPaymentDate;
            }
        }

        #endregion

        #endregion Public Methods

        #region IDisposable Support

        /// <summary>
        /// Disposes the Validatable fields created in the constructor, including SelectedFrequency,
        /// which is not registered through AddValidations.
        /// </summary>
        public override void Dispose()
        {
            SelectedFromAccount?.Dispose();
            SelectedToAccount?.Dispose();
            PaymentAmount?.Dispose();
            SelectedLoanDetails?.Dispose();
            OtherPaymentAmount?.Dispose();
            PaymentDate?.Dispose();
            NumberOfPayments?.Dispose();
            FinalPaymentDate?.Dispose();
            FinalPaymentAmount?.Dispose();
            SelectedFrequency?.Dispose();
        }

        /// <summary>
        /// Accepts either a PaymentFrequency value or a PaymentFrequencyAndDuration item. For
        /// monthly payments the earliest final date is the payment date plus
        /// _defaultNumberOfPayments months. AddMonths moves a late day of month to the last day of
        /// a shorter month.
        /// </summary>
        private DateTime GetMinimumFinalPaymentDate(object frequency)
        {
            var paymentDate = PaymentDate.Value;
            if ((frequency is PaymentFrequency freq && freq == PaymentFrequency.Monthly) ||
                (frequency as PaymentFrequencyAndDuration)?.Frequency == PaymentFrequency.Monthly)
            {
                return paymentDate.AddMonths(_defaultNumberOfPayments);
            }

            // For any other frequency, the last computed minimum is reused. If nothing has been
            // computed yet and the value is still MinValue, the payment date is used.
            return MinimumFinalPaymentDate == DateTime.MinValue ? paymentDate : MinimumFinalPaymentDate;
        }
        #endregion
        }
}
