/*
 * Runs the make-a-deposit screen. On start it loads the eligible accounts. Choosing an account
 * runs the location, device and geofence checks and then loads the deposit limits. Changing the
 * amount marks the cached fee records stale. Choosing a fund availability option fetches fee
 * records, or reuses them, and works out the fee text. Continue checks and validates everything
 * again, recalculates the fee, fills a Deposit and pushes the check image page. The handlers share
 * the fee cache fields and the CanUpdateAmount and CanChangeFundAvailability gates, so the
 * intended order is account first, then amount, then availability.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    /// <summary>
    /// View model behind the deposit form. Its commands are bound in the constructor, and its
    /// validatable fields carry rules added once, at construction.
    /// </summary>
    public class MakeDepositViewModel : BaseViewModel
    {
        private readonly IDepositsService _depositService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ILocationProvider _locationProvider;
        private readonly IStorageProvider _storageProvider;
        /// <summary>
        /// Set to true by UpdateAmount, by UpdateAccount and after a fee error. Cleared just before
        /// a fee fetch. While it is false and _feeRecords is non-null, UpdateFundAvailability
        /// reuses the cached records and makes no service call.
        /// </summary>
        private bool _isFeeRefreshRequired;
        /// <summary>
        /// Fee records from the last successful GetRDCFee call. They stay null until the first
        /// fetch.
        /// </summary>
        private List<RDCFeeRecord> _feeRecords;
        /// <summary>
        /// Fee record whose IdentifierUI matches SelectedFundAvailabilityKey. It feeds the fee
        /// properties, and ContinueToCheckImagePage copies it into the deposit.
        /// </summary>
        private RDCFeeRecord _selectedFeeRecord;
        /// <summary>
        /// Created on the first successful Continue and reused afterwards. A later Continue
        /// overwrites the fields of the same instance instead of building a new one.
        /// </summary>
        private Deposit _deposit;
        /// <summary>
        /// Fee display string built at the end of UpdateFundAvailability. It is only rewritten when
        /// the minimum fee resource parses and the deposit passes the fee comparison, so otherwise
        /// it keeps its previous value.
        /// </summary>
        private string _fundAvailabilityFee;

        /// <summary>
        /// The validatable fields must exist before AddValidationRules runs, because the rules are
        /// attached to those exact instances. Replacing a validatable later through its setter
        /// would drop its rules.
        /// </summary>
        public MakeDepositViewModel(
            IThreadingProvider threadingProvider,
            ILanguageProvider languageProvider,
            INavigationProvider navigator,
            IRiskRatingProvider riskRatingProvider, 
            IDepositsService depositService,
            IDeviceInfoProvider deviceInfoProvider,
            ILocationProvider locationProvider,
            ISession session,
            IStorageProvider storageProvider)
            : base(session)
        {
            PageTitle = languageProvider["Deposit_MakeADeposit_PageTitle"];
            _languageProvider = languageProvider;
            _navigationProvider = navigator;
            _depositService = depositService;
            _deviceInfoProvider = deviceInfoProvider;
            _locationProvider = locationProvider;
            _storageProvider = storageProvider;

            // Each command wraps a private handler. The async handlers await service and
            // navigation calls.
            ContinueCommand = CreateCommandAsync(ContinueToCheckImagePage, true);
            UpdateAccountCommand = CreateCommandAsync(UpdateAccount, true);
            UpdateAmountCommand = CreateCommand(UpdateAmount, true);
            UpdateFundAvailabilityCommand = CreateCommandAsync(UpdateFundAvailability, true);
            LearnMoreCommand = CreateCommandAsync(LearnMore, true);
            InfoCommand = CreateCommand(LearnInfoAlert, true);

            // SelectedAccount has to be created before AddValidationRules, because the amount rule
            // is given SelectedAccount as a related validatable.
            SelectedAccount = new Validatable<Account>();
            SelectedFundAvailability = new Validatable<string>();
            DepositAmount = new Validatable<decimal>();
            DailyLimit = new Validatable<decimal>();
            
            AddValidationRules();

            IsUpdateStyle = true;
        }

        #region Public Properties

        /// <summary>
        /// Holds the Account objects returned by the service, typed as object. InitializeAsync
        /// casts the single entry back with "as Account".
        /// </summary>
        private ObservableCollection<object> _accounts;
        public ObservableCollection<object> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        /// <summary>
        /// Localized labels shown in the availability picker. UpdateAccount fills this with two
        /// labels, tonight then immediate, or with only the immediate label for a GprProduct
        /// account.
        /// </summary>
        private string[] _selectionOptions;
        public string[] SelectionOptions 
        { 
            get => _selectionOptions; 
            set => SetProperty(ref _selectionOptions, value);
        }

        /// <summary>
        /// Set to true only after UpdateAccount has loaded the limits. ClearAccountSelection sets
        /// it back to false.
        /// </summary>
        private bool _canUpdateAmount;
        public bool CanUpdateAmount
        {
            get => _canUpdateAmount;
            set => SetProperty(ref _canUpdateAmount, value);
        }

        private bool _isUpdateStyle;

        private string _availabilityInfoHtmlText;

        private Xamarin.Forms.HtmlWebViewSource _webViewSource;

        /// <summary>
        /// Estimated height for the availability web view. SetWebViewHeight recomputes it each time
        /// AvailabilityInfoHtmlText is assigned.
        /// </summary>
        private double _webViewHeight;
        public double WebViewHeight 
        {
            get => _webViewHeight; 
            set => SetProperty(ref _webViewHeight, value);
        }

        private Validatable<decimal> _depositAmount;
        public Validatable<decimal> DepositAmount
        {
            get => _depositAmount;
            set => SetProperty(ref _depositAmount, value);
        }

        /// <summary>
        /// Gate for the availability picker. It is true only when an account and a valid non-zero
        /// amount are both in place.
        /// </summary>
        private bool _canChangeFundAvailability;
        public bool CanChangeFundAvailability
        {
            get => _canChangeFundAvailability;
            set => SetProperty(ref _canChangeFundAvailability, value);
        }

        private bool _isLimitVisible;
        public bool IsLimitVisible
        {
            get => _isLimitVisible;
            set => SetProperty(ref _isLimitVisible, value);
        }

        /// <summary>
        /// No rules are added to this validatable. UpperLimitErrorMessage compares the amount
        /// against its Value, which stays zero until limits load or after ClearAccountSelection.
        /// </summary>
        private Validatable<decimal> _dailyLimit;
        public Validatable<decimal> DailyLimit
        {
            get => _dailyLimit;
            set => SetProperty(ref _dailyLimit, value);
        }

        private decimal _monthlyLimit;
        public decimal MonthlyLimit
        {
            get => _monthlyLimit;
            set => SetProperty(ref _monthlyLimit, value);
        }

        private bool _isFeeVisible;
        public bool IsFeeVisible
        {
            get => _isFeeVisible;
            set => SetProperty(ref _isFeeVisible, value);
        }

        /// <summary>
        /// Set to true in the constructor and not changed anywhere else in this class.
        /// </summary>
        public bool IsUpdateStyle 
        {
            get => _isUpdateStyle;
            set => SetProperty(ref _isUpdateStyle, value);
        }

        private string _feeText;
        public string FeeText
        {
            get => _feeText;
            set => SetProperty(ref _feeText, value);
        }

        /// <summary>
        /// Accessibility version of FeeText, with each hyphen replaced by " to ". For example,
        /// "$1.00-$5.00" becomes "$1.00 to $5.00".
        /// </summary>
        private string _feeAdaText;
        public string FeeAdaText
        {
            get => _feeAdaText;
            set => SetProperty(ref _feeAdaText, value);
        }

        private string _feeAmtRange;
        public string FeeAmountRange
        {
            get => _feeAmtRange;
            set => SetProperty(ref _feeAmtRange, value);
        }

        private string _feeInfo;
        public string FeeInfo
        {
            get => _feeInfo;
            set => SetProperty(ref _feeInfo, value);
        }

        private Validatable<Account> _selectedAccount;
        public Validatable<Account> SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        private Validatable<string> _selectedFundAvailability;
        public Validatable<string> SelectedFundAvailability
        {
            get => _selectedFundAvailability;
            set => SetProperty(ref _selectedFundAvailability, value);
        }

        /// <summary>
        /// English identifier that is matched against each fee record's IdentifierUI and stored on
        /// the deposit. It equals the displayed label except under Spanish culture, where
        /// UpdateFundAvailability maps the label back.
        /// </summary>
        private string _selectedFundAvailabilityKey;
        public string SelectedFundAvailabilityKey
        {
            get => _selectedFundAvailabilityKey;
            set => SetProperty(ref _selectedFundAvailabilityKey, value);
        }

        /// <summary>
        /// Label plus the daily limit formatted as currency in the current culture, for example
        /// "Daily limit $2,500.00". UpdateAccount rebuilds it after each limits call.
        /// </summary>
        private string _dailyLimitADAText;
        public string DailyLimitADAText
        {
            get => _dailyLimitADAText;
            set => SetProperty(ref _dailyLimitADAText, value);
        }

        private string _monthlyLimitADAText;
        public string MonthlyLimitADAText
        {
            get => _monthlyLimitADAText;
            set => SetProperty(ref _monthlyLimitADAText, value);
        }

        /// <summary>
        /// This flag and the two that follow are all reset to false when Continue fails validation.
        /// Then at most one is set, in the order account, amount, availability, so that focus goes
        /// to the first invalid field.
        /// </summary>
        private bool _selectedAccountAdaFocus;
        public bool SelectedAccountAdaFocus
        {
            get => _selectedAccountAdaFocus;
            set => SetProperty(ref _selectedAccountAdaFocus, value);
        }

        private bool _depositAmountAdaFocus;
        public bool DepositAmountAdaFocus
        {
            get => _depositAmountAdaFocus;
            set => SetProperty(ref _depositAmountAdaFocus, value);
        }

        private bool _fundsSelectionAdaFocus;
        public bool FundsSelectionAdaFocus
        {
            get => _fundsSelectionAdaFocus;
            set => SetProperty(ref _fundsSelectionAdaFocus, value);
        }

        /// <summary>
        /// Evaluates to false when no account is selected, because the null-conditional yields null
        /// and null never equals GprProduct.
        /// </summary>
        public bool IsNowAccount => SelectedAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct;

        /// <summary>
        /// Each assignment also recomputes WebViewHeight from the new text.
        /// BindAvailabilityInfoHtml then wraps the same text in the HTML document.
        /// </summary>
        public string AvailabilityInfoHtmlText
        { 
            get => _availabilityInfoHtmlText;
            set
            {
                _availabilityInfoHtmlText = value;
                OnPropertyChanged(nameof(_availabilityInfoHtmlText));
                SetWebViewHeight();
            }
        }

        public Xamarin.Forms.HtmlWebViewSource WebViewSourceContent
        {
            get => _webViewSource;
            set => SetProperty(ref _webViewSource, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// These commands are assigned once in the constructor. The private setters keep the
        /// bindings fixed afterwards.
        /// </summary>
        public ICommand ContinueCommand { get; private set; }
        public ICommand UpdateAccountCommand { get; private set; }
        public ICommand UpdateAmountCommand { get; private set; }
        public ICommand UpdateFundAvailabilityCommand { get; private set; }
        public ICommand LearnMoreCommand { get; private set; }

        public ICommand InfoCommand {get; private set;}


        #endregion

        /// <summary>
        /// Loads the accounts eligible for deposit. The lambda stores the response in result so
        /// that it can be read after InvokeMethod returns. If there are no accounts, it returns an
        /// error alert and leaves Accounts unset. A single account is selected automatically. With
        /// several accounts, an Account passed as the parameter is matched by AccountAliasId. A
        /// non-match gives null, and UpdateAccount then clears the selection. The start analytics
        /// event is sent only on the success path, and the method returns null.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            
            DepositAccountList result = null;
            ServiceMethod serviceMethod = async () => 
            {
                result = await _depositService.GetRDCAccountList(DepositsFilter.DepositToEligible, _deviceInfoProvider.AppVersion, _deviceInfoProvider.Channel, _deviceInfoProvider.AppId, _deviceInfoProvider.DeviceCategory);
                return result;
            };
            await InvokeMethod(serviceMethod);

            // The comparison with true covers three cases at once: a null result, null Accounts
            // and an empty list.
            if (result?.Accounts?.Any() != true)
            {
                return new Alert()
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Deposit_MakeADeposit_NoEligibleAccounts"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }

            Accounts = new ObservableCollection<object>(result.Accounts);

            if (Accounts.Count == 1)
            {
                SelectedAccount.Value = Accounts[0] as Account;
                await UpdateAccount();
            }
            else if (parameter is Account account)
            {
                // FirstOrDefault yields null when the parameter's AccountAliasId is not in the
                // list. UpdateAccount treats null as "clear the selection".
                SelectedAccount.Value = result.Accounts.Where(a => a.AccountAliasId == account.AccountAliasId).FirstOrDefault();
                await UpdateAccount();
            }

            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "start", "mob|mobile deposits|make a deposit", "deposits", default, default, default);
            return default;
        }


        /// <summary>
        /// Resends the start analytics event unless the page was reached back from the camera
        /// permission prompt. The flag is cleared in every case, so only the next return is
        /// suppressed.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (!AnalyticsServiceProvider.IsBackFromCameraPermissions)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "start", "mob|mobile deposits|make a deposit", "deposits", default, default, default);
            }
            AnalyticsServiceProvider.IsBackFromCameraPermissions = false;
        }

        /// <summary>
        /// Runs when an availability option is chosen, and again from Continue. Once the selection
        /// validates, it resolves the English key, loads the matching fee record from the cache or
        /// the service, and fills the fee properties and the HTML info. It then checks the amount
        /// against the fee and builds _fundAvailabilityFee. Every failure path ends with
        /// SelectedFundAvailability cleared, which is how Continue detects that it must stop. A
        /// failed validation clears the selection without an alert.
        /// </summary>
        private async Task UpdateFundAvailability()
        {
            if (SelectedFundAvailability.Validate())
            {
                SelectedFundAvailabilityKey = SelectedFundAvailability.Value;

                // Under Spanish culture the picker value is the localized label. It is mapped back
                // to the English identifier, and any value other than the immediate label maps to
                // the tonight identifier.
                if (AppResources.Culture?.TwoLetterISOLanguageName == "es")
                {
                    SelectedFundAvailabilityKey = SelectedFundAvailability.Value == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"] ? "Available Immediately" : "Available for Processing Tonight";
                }

                // Cached fee records are reused only while neither the amount nor the account
                // has changed since they were fetched; otherwise the service is queried again with
                // the current amount.
                if (!_isFeeRefreshRequired && _feeRecords != null)
                {
                    // First requires a cached record whose IdentifierUI equals the key, so the
                    // cache must contain entries for both identifiers.
                    _selectedFeeRecord = _feeRecords.First(r => r.IdentifierUI == SelectedFundAvailabilityKey);
                    FeeInfo = _selectedFeeRecord.Meta;
                    FeeText = _selectedFeeRecord.FeeDescription;
                    FeeAdaText = FeeText?.Replace("-", " to ");
                    FeeAmountRange = _selectedFeeRecord.FeeAmountRange;
                    IsFeeVisible = true;
                    // Records other than the immediate one get the tonight text, so these two
                    // resource strings cover every option.
                    AvailabilityInfoHtmlText = _selectedFeeRecord.IdentifierUI == "Available Immediately" ? _languageProvider["DepositFee_IMMEDIATE"] : _languageProvider["DepositFee_TONIGHT"];
                    BindAvailabilityInfoHtml();
                }
                else
                {
                    // Don't refresh the fee unless it is required.
                    _isFeeRefreshRequired = false;

                    // Get the fees
                    RDCFeeList result = null;
                    ServiceMethod serviceMethod = async () =>
                    {
                        // The amount is passed through Base64Encoder.Encode, and the account's
                        // TypeOfAccount and AccountAliasId come from the selection.
                        // SelectedAccount.Value therefore has to be non-null, which the
                        // CanChangeFundAvailability gate enforces on the UI side.
                        result = await _depositService.GetRDCFee(
                                Base64Encoder.Encode(DepositAmount.Value),
                                _deviceInfoProvider.Channel,
                                "04",
                                _deviceInfoProvider.AppVersion,
                                _deviceInfoProvider.AppId,
                                SelectedAccount.Value.TypeOfAccount,
                                _deviceInfoProvider.DeviceCategory,
                                _selectedAccount.Value.AccountAliasId);
                        return result;
                    };
                    await InvokeMethod(serviceMethod);

                    // When the service reports a fee error, the refresh flag is set again so the
                    // next choice refetches. The availability selection is also cleared. Returning
                    // here skips the fee-versus-amount check, so _fundAvailabilityFee keeps its
                    // earlier value.
                    if (!string.IsNullOrEmpty(result.FeeErrorMessage))
                    {
                        Alert = new Alert()
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = result.FeeErrorMessage,
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                        _isFeeRefreshRequired = true;
                        SelectedFundAvailability.Value = null;
                        FeeInfo = null;
                        IsFeeVisible = false;
                        return;
                    }

                    // The cached list replaces any earlier one and is reused until UpdateAmount or
                    // an account update sets the refresh flag again.
                    _feeRecords = result.RDCFeeRecords?.ToList();
                    _selectedFeeRecord = _feeRecords.First(r => r.IdentifierUI == SelectedFundAvailabilityKey);
                    FeeInfo = _selectedFeeRecord.Meta;
                    FeeText = _selectedFeeRecord.FeeDescription;
                    FeeAdaText = FeeText?.Replace("-", " to ");
                    FeeAmountRange = _selectedFeeRecord.FeeAmountRange;
                    IsFeeVisible = true;

                    AvailabilityInfoHtmlText = _selectedFeeRecord.IdentifierUI == "Available Immediately" ? _languageProvider["DepositFee_IMMEDIATE"] : _languageProvider["DepositFee_TONIGHT"];
    
                    BindAvailabilityInfoHtml();
                }

                //Custom validation message to include total fee amounts less than deposit amount.
                //Also evaluates if the minimum fee to charge is above minimum and only check that specific case.
                decimal totalFeeAmount = decimal.Parse(_selectedFeeRecord.TotalFee, NumberStyles.Number | NumberStyles.AllowCurrencySymbol);
                decimal minimumFeeAmount;

                // The minimum fee comes from a language resource. If the key is missing, an empty
                // string is parsed, TryParse fails, and the deposit is cleared with the generic
                // error.
                if (decimal.TryParse(_languageProvider.ContainsKey("Deposit_MakeADeposit_MinimumFeeAmount") ? _languageProvider["Deposit_MakeADeposit_MinimumFeeAmount"] : string.Empty, out minimumFeeAmount))
                {
                    // Because && binds tighter than ||, this reads (immediate and amount <=
                    // minimum) or amount <= total fee. With a minimum of 5, a total of 2 and an
                    // amount of 4, the immediate option is rejected while the tonight option
                    // passes, because 4 > 2.
                    if (SelectedFundAvailability.Value == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"] && DepositAmount.Value  <= minimumFeeAmount || DepositAmount.Value <= totalFeeAmount)
                    {
                        SetInvalidDeposit(_languageProvider["Deposit_MakeADeposit_FeeGreaterThanDeposit"]);
                        return;
                    }

                    // This builds the immediate fee range with the minimum fee as a floor, using a
                    // minimum of 5 in each example. From 1 to 3 gives "$5.00". From 2 to 10 gives
                    // "$5.00 to $10.00". From 6 to 10 gives "$6.00 to $10.00 ", with a trailing
                    // space.
                    if (SelectedFundAvailability.Value == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"])
                    {
                        // If minimumFeeAmount greater than _selectedFeeRecord(min/max) return this
                        if (_selectedFeeRecord.From < minimumFeeAmount && _selectedFeeRecord.To < minimumFeeAmount)
                        {
                            _fundAvailabilityFee = minimumFeeAmount.ToString("C");
                        }
                        // If minimumFeeAmount greater than _selectedFeeRecord.From return this
                        else if (_selectedFeeRecord.From <= minimumFeeAmount && _selectedFeeRecord.To > minimumFeeAmount)
                        {
                            _fundAvailabilityFee = $"{minimumFeeAmount:C} to {_selectedFeeRecord.To:C}";
                        }
                        else
                        {
                            _fundAvailabilityFee = $"{_selectedFeeRecord.From:C} to {_selectedFeeRecord.To:C} ";
                        }
                    }
                    else
                    {
                        // The tonight option shows the single total fee, formatted as currency in
                        // the current culture.
                        _fundAvailabilityFee = totalFeeAmount.ToString("C");
                    }
                }
                else
                {
                    SetInvalidDeposit(_languageProvider["Common_Generic_Error"]);
                }
            }
            else
            {
                // A selection that fails validation is cleared silently, because SetInvalidDeposit
                // shows no alert for a null message.
                SetInvalidDeposit(null);
            }
        }

        /// <summary>
        /// Estimates the web view height from the visible text length. Each tag is replaced by a
        /// space, the number of characters per line is derived from the display width and a
        /// per-platform character width, and each full line is allotted 17 units. On an iOS phone
        /// 400 wide, (400 - 160) / 15 gives 16 characters per line, so 170 characters give 10 lines
        /// and a height of 170. Integer division drops a partial last line.
        /// </summary>
        public void SetWebViewHeight()
        {
            if (!string.IsNullOrWhiteSpace(AvailabilityInfoHtmlText))
            {
                // The non-greedy pattern matches each tag on its own instead of spanning from the
                // first "<" to the last ">".
                var textNoHtml = Regex.Replace(AvailabilityInfoHtmlText, "<.*?>", " ");

                if (!string.IsNullOrWhiteSpace(textNoHtml))
                {
                    // An Unsupported idiom uses the width minus 35. Other idioms are capped at 540
                    // once the width exceeds 720, and otherwise use the width minus 160. The
                    // result is divided by 16 on Android and by 15 elsewhere.
                    var charactersPerLine = (int)(((Device.Idiom == TargetIdiom.Unsupported 
                                                ? _deviceInfoProvider.DisplayWidth - 35 
                                                : (_deviceInfoProvider.DisplayWidth) > 720 ? 540 : _deviceInfoProvider.DisplayWidth - 160)) 
                                                / (_deviceInfoProvider.DeviceCategory == "Android" ? 16 : 15));
                    var charCount = textNoHtml.ToCharArray().Count();
                    var lineCount = charCount / charactersPerLine;
                    WebViewHeight = lineCount * 17;
                }
            }
        }
        
        /// <summary>
        /// Opens the learn more dialog through the navigation provider, with no parameter.
        /// </summary>
        private async Task LearnMore()
        {
            await _navigationProvider.DisplayDialog<LearnMoreDialogViewModel>();
        }

        /// <summary>
        /// Shows an alert only for a non-empty message, then clears the availability selection and
        /// hides the fee, so that Continue stops.
        /// </summary>
        private void SetInvalidDeposit(string message)
        {
            if (!string.IsNullOrEmpty(message)) {
                SetAlert(_languageProvider["Error_Title"], message, _languageProvider["Error_ButtonText_Ok"]);
            }
            SelectedFundAvailability.Value = null;
            FeeInfo = null;
            IsFeeVisible = false;
        }

        /// <summary>
        /// Runs when the amount changes. Any non-zero amount, including a negative one, marks the
        /// fee cache stale. The picker gate is computed from the IsValid values left by earlier
        /// validation, and SelectedAccount.Validate runs afterwards. A zero amount disables the
        /// picker and clears any fee shown.
        /// </summary>
        private void UpdateAmount()
        {
            if (DepositAmount.Value != 0.0M)
            {
                _isFeeRefreshRequired = true;
                CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                SelectedAccount.Validate();
                if (!CanChangeFundAvailability)
                {
                    SelectedFundAvailability.Value = null;
                    FeeInfo = null;
                    IsFeeVisible = false;
                }
            }
            else {
                CanChangeFundAvailability = false;
                SelectedFundAvailability.Value = null;
                FeeInfo = null;
                IsFeeVisible = false;
            }
        }

        /// <summary>
        /// Runs when an account is chosen, and from InitializeAsync. It first runs IsDepositAllowed
        /// and, on a refusal, clears the selection and alerts. Otherwise it always fetches limits,
        /// enables amount entry, and re-enables the picker only for a positive, valid amount. It
        /// rebuilds the availability options and forces a fee refresh. A null account clears
        /// everything that depends on the account.
        /// </summary>
        private async Task UpdateAccount()
        {
            if (SelectedAccount.Value != null)
            {
                // The account's NolbAccountType is recorded for analytics before the eligibility
                // checks run, so it is set even for an account that is then refused.
                AnalyticsServiceProvider.AccountSubTypeForAnalytics = SelectedAccount.Value.NolbAccountType.ToString();

                var message = await IsDepositAllowed(SelectedAccount.Value);
                if (message != null)
                {
                    ClearAccountSelection();
                    CanChangeFundAvailability = false;
                    SetAlert(_languageProvider["Error_Title"], message, _languageProvider["Error_ButtonText_Ok"]);
                    return;
                }

                // Always make a service call for limits.
                DepositLimits result = null;
                ServiceMethod serviceMethod = async () =>
                {
                    // The current availability value is sent with the limits request, and it may
                    // still be null when the account is chosen first.
                    result = await _depositService.GetRDCDepositlimits(SelectedFundAvailability.Value, _deviceInfoProvider.Channel, string.Empty, string.Empty, _deviceInfoProvider.AppId, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceCategory, string.Empty);
                    return result;
                };
                await InvokeMethod(serviceMethod);

                IsLimitVisible = true;
                
                DailyLimit.Value = result.DailyLimit;
                MonthlyLimit = result.MonthlyLimit;

                DailyLimitADAText = $"{_languageProvider["Deposit_MakeADeposit_DailyLimit"]} {DailyLimit.Value:C}";
                MonthlyLimitADAText = $"{_languageProvider["Deposit_MakeADeposit_MonthlyLimit"]} {MonthlyLimit:C}";

                CanUpdateAmount = true;
                CanChangeFundAvailability = false;

                // The amount is validated again only when it was invalid. Its rule reads
                // DailyLimit, which has just changed, so an amount rejected under the old limit
                // can pass now.
                if (!DepositAmount.IsValid)
                {
                    DepositAmount.Validate();
                }
                if (DepositAmount.Value > 0.0M)
                {
                    CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                }

                // Fee records are fetched for a specific account, so after an account update the
                // cached fee records no longer match, and a refresh is forced.
                if (!IsNowAccount)
                {
                    SelectionOptions = new[]
                    {
                        _languageProvider["Deposit_MakeADeposit_AvailableTonight"],
                        _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"],
                    };
                }
                else
                {
                    SelectionOptions = new[]
                    {
                        _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"],
                    };
                }

                // This is set after the options are rebuilt, so the next availability choice
                // always calls GetRDCFee for the new account.
                _isFeeRefreshRequired = true;
            }
            else
            {
                ClearAccountSelection();
            }
        }

        /// <summary>
        /// Resets every value that depends on an account: the gates, limits and fee display. The
        /// amount the user typed is kept.
        /// </summary>
        private void ClearAccountSelection()
        {
            CanChangeFundAvailability = false;
            CanUpdateAmount = false;

            SelectedAccount.Value = null;

            IsLimitVisible = false;
            DailyLimit.Value = decimal.Zero;
            MonthlyLimit = decimal.Zero;

            SelectedFundAvailability.Value = null;
            FeeInfo = null;
            IsFeeVisible = false;
        }

        /// <summary>
        /// Returns null when the deposit is allowed, and otherwise a localized refusal message.
        /// Location is refreshed on each call, and no location blocks every account, with the
        /// wording chosen by DeviceType. Business accounts are also refused on a rooted device, on
        /// a mock location, or when the geofence service says the device is outside the fence. Any
        /// exception from the geofence call becomes the geofence error message.
        /// </summary>
        private async Task<string> IsDepositAllowed(Account account)
        {
            await _locationProvider.RefreshLocation();
            if (_locationProvider.CurrentLocation == null)
            {
                return _deviceInfoProvider.DeviceType == "Android"? _languageProvider["Deposit_MakeADeposit_Droid_LocationMissing"]:_languageProvider["Deposit_MakeADeposit_iOS_LocationMissing"];
            }

            if (account != null && account.IsBusinessAccount)
            {
                if (_deviceInfoProvider.IsRooted)
                {
                    return _languageProvider["Deposit_MakeADeposit_RootedError"];
                }

                if (_locationProvider.CurrentLocation.IsFromMockProvider)
                {
                    return _languageProvider["Deposit_MakeADeposit_MockGpsError"];
                }

                GeoFenceResult result = null;
                try
                {
                    ServiceMethod serviceMethod = async () =>
                    {
                        result = await _depositService.CheckGeoFenceCoordinate(_locationProvider.CurrentLocation);
                        return result;
                    };
                    await InvokeMethod(serviceMethod, hideSuccess: true);
                }
                catch (Exception) //Call failed or Timeout failed.
                {
                    return _languageProvider["Deposit_MakeADeposit_GeoFenceError"];
                }

                if (!result.IsInGeoFence)
                {
                    return _languageProvider["Deposit_MakeADeposit_GeoFenceFalse"];
                }
            }
           
            return null;
        }

        /// <summary>
        /// Handles Continue. Validation includes the location and business checks. The fee is
        /// recalculated for the final amount, and the deposit is filled and pushed to the check
        /// image page. When validation fails, it recomputes the picker gate and moves accessibility
        /// focus to the first invalid field.
        /// </summary>
        private async Task ContinueToCheckImagePage()
        {
            if (await Validate())
            {
                // Fees are recalculated here so the deposit carries the fee for the final amount
                // and option; a failure inside clears the selection and stops navigation.
                await UpdateFundAvailability();

                // UpdateFundAvailability clears this value on every failure path, so an empty
                // value here means a fee error or a rejected amount.
                if (string.IsNullOrEmpty(SelectedFundAvailability.Value))
                {
                    return;
                }

                if (_deposit == null)
                {
                    _deposit = new Deposit();
                }

                _deposit.Account = SelectedAccount.Value;
                _deposit.Amount = DepositAmount.Value;
                _deposit.FundAvailabilityType = SelectedFundAvailabilityKey;
                // The deposit is immediate when the account's TypeOfAccount equals "NC", whatever
                // option was chosen, or when the key is the immediate identifier.
                _deposit.IsImmediate = _deposit.Account.TypeOfAccount == "NC" || _deposit.FundAvailabilityType == "Available Immediately";
                _deposit.DailyLimit = DailyLimit.Value;
                _deposit.MonthlyLimit = MonthlyLimit;
                _deposit.FeeRecord = _selectedFeeRecord;
                _deposit.FundAvailabilityFee = _fundAvailabilityFee;
                _deposit.FeeInfo = FeeInfo;
                _deposit.CurrentLocation = _locationProvider.CurrentLocation;
                _deposit.FeeAmountRange = FeeAmountRange;

                // Setted Timestamp to minimum since not getting the Timestamp from location object.
                if (_locationProvider.CurrentLocation != null)
                {
                    // _deposit.CurrentLocation refers to the same object as the provider's
                    // CurrentLocation, because assigning a member through it compiles. This
                    // therefore also sets the provider's location timestamp.
                    _deposit.CurrentLocation.Timestamp = DateTimeOffset.MinValue;
                }

                AnalyticsServiceProvider.FundsAvailability = SelectedFundAvailabilityKey;
                await _navigationProvider.PushToAsync<CheckImageViewModel, Deposit>(_deposit);
            }
            else
            {
                // On failure the picker gate is recomputed with the same rule that UpdateAccount
                // uses. A non-positive amount always disables the picker.
                if (DepositAmount.Value > 0.0M) {
                    CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                } else {
                    CanChangeFundAvailability = false;
                }

                SelectedAccountAdaFocus = false;
                DepositAmountAdaFocus = false;
                FundsSelectionAdaFocus = false;

                // Only the first invalid field receives focus, so a screen reader lands on one
                // error at a time.
                if (SelectedAccount?.IsValid == false)
                {
                    SelectedAccountAdaFocus = true;
                }
                else if (DepositAmount?.IsValid == false)
                {
                    DepositAmountAdaFocus = true;
                }
                else if (SelectedFundAvailability?.IsValid == false)
                {
                    FundsSelectionAdaFocus = true;
                }
            }
        }

        /// <summary>
        /// Adds the rules once: an account is required, an availability option is required, and the
        /// amount is checked by DepositAmountValidationsMethod, with SelectedAccount passed as a
        /// related validatable.
        /// </summary>
        private void AddValidationRules()
        {
            SelectedAccount.Validations.Add(new IsNotNullRule<Account>
            {
                ValidationMessage = _languageProvider["Deposit_MakeADeposit_NoAccountError"]
            });

            SelectedFundAvailability.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = _languageProvider["Deposit_MakeADeposit_NoFundsAvailabilityError"]
            });

            DepositAmount.Validations.Add(new CustomValidationRule<decimal>(DepositAmount, new List<IValidatable> { SelectedAccount }, DepositAmountValidationsMethod));
        }

        /// <summary>
        /// Runs IsDepositAllowed before any field validation, so a location or geofence refusal
        /// shows only its own alert. All three Validate calls run, without short-circuiting, so
        /// each field updates its own error state.
        /// </summary>
        private async Task<bool> Validate()
        {
            if (SelectedAccount != null && DepositAmount != null && SelectedFundAvailability != null)
            {
                var message = await IsDepositAllowed(SelectedAccount.Value);
                if (message != null)
                {
                    SetAlert(_languageProvider["Error_Title"], message, _languageProvider["Error_ButtonText_Ok"]);
                    return false;
                }

                SelectedAccount.Validate();
                DepositAmount.Validate();
                SelectedFundAvailability.Validate();
                return SelectedAccount.IsValid && DepositAmount.IsValid && SelectedFundAvailability.IsValid;
            }
            return false;
        }

        /// <summary>
        /// Gathers every amount error instead of stopping at the first, and joins them with a space
        /// into the rule's message. An amount of 0 on a GprProduct account can therefore show both
        /// the no-amount text and the minimum load text.
        /// </summary>
        private bool DepositAmountValidationsMethod(CustomValidationRule<decimal> rule)
        {
            var messages = new List<string>();
            var message = NoDepositEnteredErrorMessage();
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }

            message = UpperLimitErrorMessage();
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }

            message = NowCardMinimumLoadErrorMessage();

            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }

            if (messages.Count > 0)
            {
                rule.ValidationMessage = string.Join(" ", messages);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies only to GprProduct accounts, comparing the amount with
        /// Constants.NowCardMinimumLoad. A period is appended so that the joined messages read as
        /// sentences.
        /// </summary>
        private string NowCardMinimumLoadErrorMessage()
        {
            if (IsNowAccount && DepositAmount.Value < Constants.NowCardMinimumLoad)
            {
                return _languageProvider["NowCardMinimumLoad"] + ".";
            }
            return null;
        }
        
        private string NoDepositEnteredErrorMessage()
        {
            if (DepositAmount.Value <= 0.0M)
            {
                return _languageProvider["Deposit_MakeADeposit_NoDepositAmountError"] + ".";
            }
            return null;
        }

        /// <summary>
        /// Checks the daily limit first and returns as soon as it is exceeded, adding a suffix for
        /// GprProduct accounts. While DailyLimit is zero, for example before any account is chosen,
        /// any positive amount exceeds it.
        /// </summary>
        private string UpperLimitErrorMessage()
        {
            if (DepositAmount.Value > DailyLimit.Value)
            {
                var message = _languageProvider["Deposit_MakeADeposit_DailyLimitError"];
                if (IsNowAccount)
                {
                    message += " " + _languageProvider["Deposit_MakeADeposit_DailyLimitError_NowCardSuffix"];
                }
                return message;
            }

            // For GprProduct accounts, the room left is Constants.NowCardMaximumBalance minus the
            // parsed available balance. A balance string that cannot be parsed in the current
            // culture skips this check.
            if (IsNowAccount && decimal.TryParse(SelectedAccount.Value.AvailableBalanceAmount, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out var balanceAmount))
            {
                var remainingBalance = Constants.NowCardMaximumBalance - balanceAmount;
                if (DepositAmount.Value > remainingBalance)
                {
                    // The message ends with the remaining room formatted as currency, so the user
                    // sees how much can still be loaded.
                    return _languageProvider["NowCardDailyLimit"] + remainingBalance.ToString("C") + ".";
                }
            }
            
            return null;
        }
        
        /// <summary>
        /// Wraps AvailabilityInfoHtmlText in a full HTML page and assigns a new HtmlWebViewSource,
        /// which replaces the bound content. The style block is emitted only when all three
        /// resource styles exist and both FontFamily setters have non-blank values. Each font-face
        /// source is the family name plus ".otf", and the font size is 16 on Android and 15
        /// elsewhere. Without the styles, the page falls back to the web view defaults.
        /// </summary>
        public void BindAvailabilityInfoHtml()
        {
            var htmlTag = new StringBuilder();
            var regularFontStyle = _storageProvider.GetResourceProperty<Style>("PrimaryContentWebView");
            var semiboldFontStyle = _storageProvider.GetResourceProperty<Style>("PrimaryContentSemiBoldWebView");
            var linkStyle = _storageProvider.GetResourceProperty<Style>("PrimaryActionLinkButton");
            htmlTag.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");
            if (regularFontStyle != null && semiboldFontStyle != null && linkStyle != null)
            {
                var promptFontStyleRegularSetter = regularFontStyle.Setters.FirstOrDefault((s) => s.Property.PropertyName == "FontFamily");
                var promptFontStyleSemiBoldSetter = semiboldFontStyle.Setters.FirstOrDefault((s) => s.Property.PropertyName == "FontFamily");

                if(!string.IsNullOrWhiteSpace(promptFontStyleRegularSetter?.Value?.ToString()) && !string.IsNullOrWhiteSpace(promptFontStyleSemiBoldSetter?.Value?.ToString()))
                { 
                    htmlTag.Append("<style type=text/css> @font-face { font-family: ").Append(promptFontStyleRegularSetter.Value.ToString()).Append("; src: url( '").Append(promptFontStyleRegularSetter.Value.ToString()).Append(".otf')}")
                            .Append("@font-face { font-family: ").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append("; src: url( '").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append(".otf')}")
                            .Append("div.title { font-family: ").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append("; src: url( '").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append(".otf')")
                            .Append("; margin-top:15px;margin-bottom:0px; color:#333333;}")
                            .Append("div.label { font-family: ").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append("; src: url( '").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append(".otf')")
                            .Append("; color:#333333;}")
                            .Append("li { font-family: ").Append(promptFontStyleRegularSetter.Value.ToString()).Append("; } li {color:#333333; margin-bottom:10px; text-ident:-7px}")
                            .Append("ul { font-family: ").Append(promptFontStyleRegularSetter.Value.ToString()).Append("; } ul {color:#333333; margin-left:15px; margin-top:0px; margin-right:15px; margin-bottom:15px; padding:2px}")
                            .Append(_deviceInfoProvider.DeviceCategory == "Android" ? "div.title, div.label, li, ul {font-size:16; }" : "div.title, div.label, li, ul {font-size:15; }")
                            .Append("body { font-family: ").Append(promptFontStyleRegularSetter.Value.ToString()).Append("; } b { font-family: ").Append(promptFontStyleSemiBoldSetter.Value.ToString()).Append("; } a:link { color: #117788;font-size:16; } </style>");
                }
            }
            // The availability text is inserted as raw HTML, unescaped, so any markup in the
            // resource string is rendered.
            htmlTag.Append("</head><body");
            htmlTag.Append("'>").Append(AvailabilityInfoHtmlText).Append("</body></html>");

            WebViewSourceContent = new HtmlWebViewSource { Html = htmlTag.ToString() };
        }
        
        /// <summary>
        /// Shows the deposit limits alert. Its accept button opens the limits section of the bank's
        /// mobile deposit page through the navigation provider, and its cancel button simply closes
        /// the alert.
        /// </summary>
        private void LearnInfoAlert()
        {
            Alert = new Alert
            {
                Title = _languageProvider["DepositLimitsTitle"],
                Message = _languageProvider["DepositLimits"],
                AcceptButtonText = _languageProvider["LearnMore_Button_Text"],
                CancelButtonText = _languageProvider["Close_Button_Ada"],
                ResponseAction = () => _navigationProvider.OpenUri("https://www.bank.example/digital-banking/mobile-banking/mobile-deposit#limits")
            };
        }
    }
}
