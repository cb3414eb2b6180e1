/*
 * Runs the make-a-deposit form: the user picks an eligible account, enters an amount and chooses a
 * fund availability option, then continues to the check image step. InitializeAsync loads the
 * eligible accounts. The three commands UpdateAccount, UpdateAmount and UpdateFundAvailability
 * keep the validatable fields, daily and monthly limits, fee records and enable flags in step with
 * each other. _isFeeRefreshRequired and the cached _feeRecords decide when the fee service is
 * called again. ContinueToCheckImagePage validates everything, re-runs the deposit-allowed
 * location checks and the fee step, then packs the state into a reused Deposit and pushes the next
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Globalization;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Helpers;
using Xamarin.Essentials;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class MakeADepositViewModel : BaseViewModel
    {
        private readonly IDepositsService _depositService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IThreadingProvider _threadingProvider;
        private readonly ILocationProvider _locationProvider;

        /// <summary>
        /// Set by amount or account changes and by fee errors. UpdateFundAvailability reads it to
        /// decide whether to call the fee service again or reuse _feeRecords.
        /// </summary>
        private bool _isFeeRefreshRequired;
        private Validatable<decimal> _depositAmount;
        private Validatable<string> _selectedFundAvailability;
        private Validatable<Account> _selectedAccount;
        private bool _isLimitVisible;
        private string _feeInfo;
        private Validatable<Decimal> _dailyLimit;
        private decimal _monthlyLimit;
        /// <summary>
        /// Fee records from the last fee service call, one per availability option, matched to the
        /// chosen option through IdentifierUI. Null until the first successful call.
        /// </summary>
        private List<RDCFeeRecord> _feeRecords;
        /// <summary>
        /// Record for the chosen option. Its TotalFee, From and To produce _fundAvailabilityFee,
        /// and it is copied onto the Deposit.
        /// </summary>
        private RDCFeeRecord _selectedFeeRecord;
        private bool _canChangeFundAvailability;
        private bool _selectedAccountAdaFocus;
        private bool _depositAmountAdaFocus;
        private bool _fundsSelectionAdaFocus;
        private string _dailyLimitADAText;
        private string _monthlyLimitADAText;
        private Deposit _deposit;
        private ObservableCollection<object> _accounts;
        /// <summary>
        /// Display text for the fee of the chosen option, either a single currency amount or a
        /// "from to" range, built in UpdateFundAvailability.
        /// </summary>
        private string _fundAvailabilityFee;
        private string[] _selectionOptions;
        /// <summary>
        /// Enabled only once an allowed account has been selected and its limits loaded; cleared
        /// again by ClearAccountSelection.
        /// </summary>
        private bool _canUpdateAmount;

        public MakeADepositViewModel(
            IThreadingProvider threadingProvider,
            ILanguageProvider languageProvider,
            INavigationProvider navigator,
            IDepositsService depositService,
            IDeviceInfoProvider deviceInfoProvider,
            ILocationProvider locationProvider,
            ISession session) : base(session)
        {
            // _languageProvider is assigned before AddValidationRules runs, because the rules read
            // their messages from it.
            PageTitle = languageProvider["Deposit_MakeADeposit_PageTitle"];
            _languageProvider = languageProvider;
            _navigationProvider = navigator;
            _depositService = depositService;
            _deviceInfoProvider = deviceInfoProvider;
            _threadingProvider = threadingProvider;
            _locationProvider = locationProvider;

            // UpdateAmountCommand is the only synchronous command. The others wrap async methods
            // that may call services.
            ContinueCommand = CreateCommandAsync(ContinueToCheckImagePage);
            UpdateAccountCommand = CreateCommandAsync(UpdateAccount);
            UpdateAmountCommand = CreateCommand(UpdateAmount);
            UpdateFundAvailabilityCommand = CreateCommandAsync(UpdateFundAvailability);
            LearnMoreCommand = CreateCommandAsync(LearnMore);

            // Validations
            SelectedAccount = new Validatable<Account>();
            SelectedFundAvailability = new Validatable<string>();
            DepositAmount = new Validatable<decimal>();
            DailyLimit = new Validatable<decimal>();
            AddValidationRules();
        }

        public ObservableCollection<object> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        public string[] SelectionOptions
        {
            get => _selectionOptions;
            set => SetProperty(ref _selectionOptions, value);
        }

        public Validatable<decimal> DepositAmount
        {
            get => _depositAmount;
            set => SetProperty(ref _depositAmount, value);
        }

        public bool CanChangeFundAvailability
        {
            get => _canChangeFundAvailability;
            set => SetProperty(ref _canChangeFundAvailability, value);
        }

        public bool CanUpdateAmount
        {
            get => _canUpdateAmount;
            set => SetProperty(ref _canUpdateAmount, value);
        }

        public bool IsLimitVisible
        {
            get => _isLimitVisible;
            set => SetProperty(ref _isLimitVisible, value);
        }

        public Validatable<decimal> DailyLimit
        {
            get => _dailyLimit;
            set => SetProperty(ref _dailyLimit, value);
        }

        public decimal MonthlyLimit
        {
            get => _monthlyLimit;
            set => SetProperty(ref _monthlyLimit, value);
        }

        public string FeeInfo
        {
            get => _feeInfo;
            set => SetProperty(ref _feeInfo, value);
        }

        public Validatable<Account> SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        public Validatable<string> SelectedFundAvailability
        {
            get => _selectedFundAvailability;
            set => SetProperty(ref _selectedFundAvailability,value);
        }

        public string DailyLimitADAText
        {
            get => _dailyLimitADAText;
            set => SetProperty(ref _dailyLimitADAText, value);
        }

        public string MonthlyLimitADAText
        {
            get => _monthlyLimitADAText;
            set => SetProperty(ref _monthlyLimitADAText, value);
        }

        public bool SelectedAccountAdaFocus
        {
            get => _selectedAccountAdaFocus;
            set => SetProperty(ref _selectedAccountAdaFocus, value);
        }

        public bool DepositAmountAdaFocus
        {
            get => _depositAmountAdaFocus;
            set => SetProperty(ref _depositAmountAdaFocus, value);
        }

        public bool FundsSelectionAdaFocus
        {
            get => _fundsSelectionAdaFocus;
            set => SetProperty(ref _fundsSelectionAdaFocus, value);
        }
        /// <summary>
        /// False when no account is selected, because the null-conditional gives null, which is not
        /// equal to GprProduct. When true, the amount has a minimum load and a maximum balance
        /// check, and only the immediate option is offered.
        /// </summary>
        public bool IsNowAccount =>
            SelectedAccount.Value?.NolbAccountSubType == AccountSubType.GprProduct;

        public ICommand ContinueCommand { get; private set; }
        public ICommand UpdateAccountCommand { get; private set; }
        public ICommand UpdateAmountCommand { get; private set; }
        public ICommand UpdateFundAvailabilityCommand { get; private set; }
        public ICommand LearnMoreCommand { get; private set; }

        /// <summary>
        /// Returns an Alert for the caller to show when no eligible accounts exist, otherwise null
        /// after preselecting an account where possible.
        /// </summary>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            DepositAccountList result = null;
            // The service result is captured through the closure, so it stays null if the call
            // fails inside InvokeMethod. The following check covers that case.
            await InvokeMethod(async () =>
            {
                result = await _depositService.GetRDCAccountList(DepositsFilter.DepositToEligible,
                                                                 _deviceInfoProvider.AppVersion,
                                                                 _deviceInfoProvider.Channel, _deviceInfoProvider.AppId,
                                                                 _deviceInfoProvider.DeviceCategory);
                return result;
            }, makeThreadSafe: false, awaitThread: true);

            // A null result, null Accounts or an empty list all produce the no-eligible-accounts
            // alert, and the page state is left untouched.
            if (!(result?.Accounts?.Any() ?? false))
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Deposit_MakeADeposit_NoEligibleAccounts"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };
            }

            Accounts = new ObservableCollection<object>(result.Accounts);

            // A single account is selected automatically. Otherwise an Account passed as parameter
            // is matched by AccountAliasId. If nothing matches, FirstOrDefault gives null and
            // UpdateAccount clears the selection.
            if (Accounts.Count == 1)
            {
                SelectedAccount.Value = Accounts[0] as Account;
                await UpdateAccount();
            }
            else if (parameter is Account account) //Came from a deposit error, prop the account
            {
                SelectedAccount.Value = result.Accounts.Where(a => a.AccountAliasId == account.AccountAliasId).FirstOrDefault();
                await UpdateAccount();
            }

            // Start tracking is sent only after accounts loaded; OnBackToPageLoad sends it again
            // on return.
            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits", "start", "mob|mobile deposits|make a deposit", "deposits", null, null, null);

            return null;
        }

        /// <summary>
        /// OnBackToPageLoad is called when user lands on this page from back button.
        /// </summary>
        private void OnBackToPageLoad()
        {
            // Passed to PushToAsync as the return callback. Coming back from the camera
            // permissions step skips the duplicate start event, and the flag is reset on every
            // return so the next back navigation tracks normally.
            if (!AnalyticsServiceProvider.IsBackFromCameraPermissions)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("mobile deposits",
                 "start", "mob|mobile deposits|make a deposit", "deposits",
                 null, null, null);
            }
            AnalyticsServiceProvider.IsBackFromCameraPermissions = false;
        }

        /// <summary>
        /// Updates Selected availability
        /// </summary>
        private async Task UpdateFundAvailability()
        {
            // When no option is selected, validation fails and the else branch clears the fee info
            // without an alert. Every path that rejects the deposit ends with
            // SelectedFundAvailability set to null, which ContinueToCheckImagePage checks.
            if (SelectedFundAvailability.Validate())
            {
                // The fee service is called only after the amount changed, the account changed,
                // or no records were loaded yet; otherwise the cached records are reused.
                if (_isFeeRefreshRequired || _feeRecords == null)
                {
                    _isFeeRefreshRequired = false;
                    RDCFeeList result = null;
                    await InvokeMethod(async () =>
                    {
                        result = await _depositService.GetRDCFee(Base64Encoder.Encode(DepositAmount.Value),
                                                         _deviceInfoProvider.Channel,
                                                         "04",
                                                         _deviceInfoProvider.AppVersion,
                                                         _deviceInfoProvider.AppId,
                                                         SelectedAccount.Value.TypeOfAccount, _deviceInfoProvider.DeviceCategory, _selectedAccount.Value.AccountAliasId,string.Empty);
                        return result;
                    }, makeThreadSafe: false, awaitThread: true);

                    // On a fee error the refresh flag is set again and the option and fee info are
                    // cleared, so the next selection calls the service again instead of using
                    // stale records.
                    if (!string.IsNullOrEmpty(result.FeeErrorMessage))
                    {
                        // Alert user to cannot process transaction with Fee Calculator - going with generic error message as specified
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = result.FeeErrorMessage,
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                        _isFeeRefreshRequired  = true;
                        SelectedFundAvailability.Value = null;
                        FeeInfo = null;
                        return;
                    }

                    _feeRecords = result?.RDCFeeRecords?.ToList();
                    // Finds the record whose IdentifierUI equals the displayed option text, so
                    // records and option strings must use the same wording.
                    _selectedFeeRecord = _feeRecords.First(r => r.IdentifierUI == SelectedFundAvailability.Value);
                    FeeInfo = _selectedFeeRecord.Meta;
                }
                else
                {
                    _selectedFeeRecord = _feeRecords?.First(r => r.IdentifierUI == SelectedFundAvailability.Value);
                    FeeInfo = _selectedFeeRecord.Meta;
                }

                // TotalFee is a formatted string parsed under the current culture. For example,
                // "$1,234.50" in an en-US culture gives 1234.50 because thousands separators and
                // the currency symbol are allowed.
                var feeCalculator = decimal.Parse(_selectedFeeRecord.TotalFee, NumberStyles.Number | NumberStyles.AllowCurrencySymbol);

                // The minimum immediate fee comes from a language resource. A missing key becomes
                // an empty string, which fails to parse and leads to the generic error branch.
                if (decimal.TryParse(_languageProvider.ContainsKey("Deposit_MakeADeposit_MinimumFeeAmount") ?
                                   _languageProvider["Deposit_MakeADeposit_MinimumFeeAmount"] : string.Empty,
                    out decimal minimumFeeAmount))
                {
                    // Rejected when the amount would not exceed the fee. With a minimum of 5 and
                    // TotalFee 2.50: an immediate deposit of 4 fails (4 <= 5), any deposit of 2
                    // fails (2 <= 2.50), and a deposit of 100 passes.
                    if ((SelectedFundAvailability.Value == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"] &&
                            (DepositAmount.Value <= minimumFeeAmount)) ||
                        (DepositAmount.Value <= feeCalculator))
                    {
                        SetInvalidDeposit(_languageProvider["Deposit_MakeADeposit_FeeGreaterThanDeposit"]);
                        return;
                    }
                    else if (SelectedFundAvailability.Value == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"])
                    {
                        // The immediate fee text compares the record's From..To range with the
                        // minimum. For a minimum of 5: From 1, To 3 gives "$5.00"; From 5, To 10
                        // gives "$5.00 to $10.00"; From 6, To 10 falls to the last branch and
                        // gives "$6.00 to $10.00 " (with the trailing space from the format
                        // string). All amounts use the current culture's currency format.
                        var immediateFee = minimumFeeAmount;

                        if (_selectedFeeRecord.From < immediateFee && _selectedFeeRecord.To < immediateFee)
                        {
                            _fundAvailabilityFee = immediateFee.ToString("C");
                        }
                        else if (_selectedFeeRecord.From <= immediateFee && _selectedFeeRecord.To > immediateFee)
                        {
                            _fundAvailabilityFee = $"{immediateFee:C} to {_selectedFeeRecord.To:C}";
                        }
                        else
                        {
                            _fundAvailabilityFee = $"{_selectedFeeRecord.From:C} to {_selectedFeeRecord.To:C} ";
                        }
                    }
                    else
                    {
                        // Options other than immediate show the record's TotalFee as one currency
                        // amount.
                        _fundAvailabilityFee = feeCalculator.ToString("C");
                    }
                }
                else
                {
                    SetInvalidDeposit(_languageProvider["Common_Generic_Error"]);
                    return;
                }
            }
            else
            {
                SetInvalidDeposit(null);
            }
        }

        private async Task LearnMore()
        {
            await _navigationProvider.DisplayDialog<LearnMoreDialogViewModel>();
        }

        /// <summary>
        /// Clears the option and fee info so the user must choose again; an alert is shown only
        /// when a message is given, so null means a silent reset.
        /// </summary>
        private void SetInvalidDeposit(string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                SetAlert(_languageProvider["Error_Title"], message, _languageProvider["Error_ButtonText_Ok"]);
            }

            SelectedFundAvailability.Value = null;
            FeeInfo = null;
        }

        /// <summary>
        /// UpdateAmount is called when the user modifies the amount entry.
        /// Fee info and availability is reset and the options are enabled only
        /// when a valid account has been selected.
        /// </summary>
        private void UpdateAmount()
        {
            // A zero amount always disables the option picker. A non-zero amount forces a fee
            // refresh, because fees depend on the amount sent to the fee service.
            if (DepositAmount.Value != 0.0M)
            {
                _isFeeRefreshRequired = true;
                // Enablement is computed from the IsValid states before SelectedAccount.Validate()
                // runs. The option and fee info are cleared whenever the picker is disabled so no
                // stale fee stays visible.
                CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                SelectedAccount.Validate();
                if (!CanChangeFundAvailability)
                {
                    SelectedFundAvailability.Value = null;
                    FeeInfo = null;
                }
            }
            else
            {
                CanChangeFundAvailability = false;
                SelectedFundAvailability.Value = null;
                FeeInfo = null;
            }
        }

        /// <summary>
        /// UpdateAccount is called when a different account is selected.
        /// 
        /// All account selection info is updated here and the fund availability
        /// options are set for the selected account type.
        /// 
        /// If not a valid account, account specific information is cleared
        /// </summary>
        private async Task UpdateAccount()
        {
            if (SelectedAccount.Value != null)
            {
                // Analytics records the account type before the deposit-allowed check, so it is
                // set even for accounts that are then rejected.
                AnalyticsServiceProvider.AccountSubTypeForAnalytics = SelectedAccount.Value.NolbAccountType.ToString();
                // Check if deposit is allowed and abort if not
                string depositNotAllowedMessage = await IsDepositAllowed(SelectedAccount.Value);
                if (depositNotAllowedMessage != null)
                {
                    ClearAccountSelection();
                    CanChangeFundAvailability = false;
                    SetAlert(
                        _languageProvider["Error_Title"],
                        depositNotAllowedMessage,
                        _languageProvider["Error_ButtonText_Ok"]);
                    return;
                }
                // The currently selected availability option is sent along with the device values;
                // the daily and monthly limits from the response fill the limit fields.
                DepositLimits result = null;
                await InvokeMethod(async () => {
                    result = await _depositService.GetRDCDepositlimits(SelectedFundAvailability.Value, _deviceInfoProvider.Channel, string.Empty,
                                                       string.Empty, _deviceInfoProvider.AppId, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceCategory,string.Empty);

                    return result;
                }, makeThreadSafe:false, awaitThread:true);


                IsLimitVisible = true;
                DailyLimit.Value = result.DailyLimit;
                MonthlyLimit = result.MonthlyLimit;


                // Spoken texts for screen readers, combining the localized label with the limit in
                // currency format.
                DailyLimitADAText = $"{_languageProvider["Deposit_MakeADeposit_DailyLimit"]} {DailyLimit.Value:C}";
                MonthlyLimitADAText = $"{_languageProvider["Deposit_MakeADeposit_MonthlyLimit"]} {MonthlyLimit:C}";
                

                CanUpdateAmount = true;
                CanChangeFundAvailability = false;
                // The amount is revalidated because its rule compares it with DailyLimit, which
                // has just changed. An amount that was valid under the old account may now exceed
                // the new limit.
                if (!DepositAmount.IsValid)
                {
                    DepositAmount.Validate();
                }
                if(DepositAmount.Value > 0.0M)
                {
                    CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                }
                
                // Accounts that are not Now accounts get two options, tonight and immediate. Now
                // accounts are offered only immediate availability.
                if(!IsNowAccount)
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
                // Fees must be fetched again after an account change, since the fee records were
                // loaded for the old account, amount or option set.
                _isFeeRefreshRequired = true;
            }
            else
            {
                ClearAccountSelection();
            }
        }

        /// <summary>
        /// Resets everything derived from an account: the enable flags, the selection, the limits
        /// (back to zero) and the chosen option with its fee info.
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
        }

        /// <summary>
        /// Checks whether a deposit to the account is allowed and returns
        /// an explanation message if it is not
        /// </summary>
        /// <param name="account">Selected account</param>
        private async Task<string> IsDepositAllowed(Account account)
        {
            // Get the current location
            await _locationProvider.RefreshLocation();

            // Check if still null and if so, abort check and return as needed
            if (_locationProvider.CurrentLocation == null)
            {
                // Determine the type of device so we can display the appropriate error message
                return _deviceInfoProvider.DeviceType == "Android" ?
                    _languageProvider["Deposit_MakeADeposit_Droid_LocationMissing"] :
                    _languageProvider["Deposit_MakeADeposit_iOS_LocationMissing"];
            }

            // Only business accounts get the device and geofence checks. A null account passes
            // once a location exists.
            if (account != null && account.IsBusinessAccount)
            {
                // Check if rooted - return if so
                if (_deviceInfoProvider.IsRooted)
                {
                    return _languageProvider["Deposit_MakeADeposit_RootedError"];
                }

                // Check if Mock GPS - return if so
                if (_locationProvider.CurrentLocation.IsFromMockProvider)
                {
                    return _languageProvider["Deposit_MakeADeposit_MockGpsError"];
                }

                GeoFenceResult geoFenceResult = null;
                // Any exception from the geofence call becomes the geofence error message instead
                // of propagating to the command.
                try
                {
                    await InvokeMethod(async () =>
                    {
                        geoFenceResult = await _depositService.CheckGeoFenceCoordinate(_locationProvider.CurrentLocation);
                        return geoFenceResult;
                    });
                }
                catch (Exception)
                {
                    return _languageProvider["Deposit_MakeADeposit_GeoFenceError"];
                }

                // Finally, check if we are within the allowed GeoFence region
                if (!geoFenceResult.IsInGeoFence)
                {
                    return _languageProvider["Deposit_MakeADeposit_GeoFenceFalse"];
                }
            }
            
            return null;
        }

        /// <summary>
        /// The deposit-allowed check runs again through Validate so the location is current at
        /// submit time. The fee step then runs once more; when it clears the option (fee error, fee
        /// too large or missing minimum fee setting), navigation stops.
        /// </summary>
        private async Task ContinueToCheckImagePage()
        {
            if (await Validate())
            {
                await UpdateFundAvailability();
                if (string.IsNullOrEmpty(SelectedFundAvailability.Value))
                {
                    return;
                }
                // One Deposit instance is kept and refilled on each continue, so returning and
                // continuing again overwrites the same object rather than creating a new one.
                if (_deposit == null)
                {
                    _deposit = new Deposit();
                }
                _deposit.Account = SelectedAccount.Value;
                _deposit.Amount = DepositAmount.Value;
                _deposit.FundAvailabilityType = SelectedFundAvailability.Value;
                // The deposit is treated as immediate for accounts of type "NC" whatever option
                // was chosen, or when the immediate option is selected.
                _deposit.IsImmediate = _deposit.Account.TypeOfAccount == "NC" || _deposit.FundAvailabilityType == _languageProvider["Deposit_MakeADeposit_AvailableImmmediate"];
                _deposit.DailyLimit = DailyLimit.Value;
                _deposit.MonthlyLimit = MonthlyLimit;
                _deposit.FeeRecord = _selectedFeeRecord;
                _deposit.FundAvailabilityFee = _fundAvailabilityFee;
                _deposit.FeeInfo = FeeInfo;
                _deposit.CurrentLocation = _locationProvider.CurrentLocation;
                if (_locationProvider.CurrentLocation != null)
                {
                    _deposit.CurrentLocation.Timestamp = DateTimeOffset.MinValue;
                }
                AnalyticsServiceProvider.FundsAvailability = SelectedFundAvailability.Value.ToString();
                await _navigationProvider.PushToAsync<CheckImageViewModel, Deposit>(_deposit, OnBackToPageLoad);
            }
            else
            {
                // On failure the option picker stays enabled only for a positive amount with a
                // valid account and amount.
                if (DepositAmount.Value > 0.0M)
                {
                    CanChangeFundAvailability = SelectedAccount.IsValid && DepositAmount.IsValid;
                }
                else
                {
                    CanChangeFundAvailability = false;
                }
                // All focus flags are cleared first, then only the first invalid field, in the
                // order account, amount and availability, gets screen reader focus.
                SelectedAccountAdaFocus = false;
                DepositAmountAdaFocus = false;
                FundsSelectionAdaFocus = false;
                if(SelectedAccount?.IsValid == false )
                {
                    SelectedAccountAdaFocus = true;
                }
                else if(DepositAmount?.IsValid == false)
                {
                    DepositAmountAdaFocus = true;
                }
                else if(SelectedFundAvailability?.IsValid == false)
                {
                    FundsSelectionAdaFocus = true;
                }
                
            }
        }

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

            // The amount uses a custom rule that takes both DepositAmount and SelectedAccount,
            // because its checks depend on the selected account's limits and type.
            DepositAmount.Validations.Add(new CustomValidationRule<decimal>(DepositAmount, new List<IValidatable>
            {
                SelectedAccount, 
            }, DepositAmountValidationsMethod));
        }

        private async Task<bool> Validate()
        {
            // Every validatable is created in the constructor, so this guard only matters if a
            // property is later set to null. In that case validation fails without an alert.
            if (SelectedAccount != null && DepositAmount != null && SelectedFundAvailability != null)
            {
                string depositNotAllowedMessage = await IsDepositAllowed(SelectedAccount.Value);
                if (depositNotAllowedMessage != null)
                {
                    SetAlert(
                        _languageProvider["Error_Title"],
                        depositNotAllowedMessage,
                        _languageProvider["Error_ButtonText_Ok"]);
                    return false;
                }

                // All three are validated before the combined result is returned, so each field
                // gets its own message even when an earlier field already failed.
                SelectedAccount.Validate();
                DepositAmount.Validate();
                SelectedFundAvailability.Validate();
                return (SelectedAccount.IsValid && DepositAmount.IsValid && SelectedFundAvailability.IsValid);
            }

            return false;
        }

        /// <summary>
        /// Runs the three amount checks and joins every failing message with a space into the
        /// rule's ValidationMessage. For example, an amount of 0 on a Now account yields the
        /// no-amount message, then the minimum-load message if that minimum is above 0, each ending
        /// in a period.
        /// </summary>
        private bool DepositAmountValidationsMethod(CustomValidationRule<decimal> rule)
        {
            var errors = new List<string>();
            var validationMessage = NoDepositEnteredErrorMessage();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                errors.Add(validationMessage);
            }
            validationMessage = UpperLimitErrorMessage();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                errors.Add(validationMessage);
            }
            validationMessage = NowCardMinimumLoadErrorMessage();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                errors.Add(validationMessage);
            }

            if(errors.Count > 0)
            {
                rule.ValidationMessage = string.Join(" ", errors);
                return false;
            }

            return true;
        }
        private string NowCardMinimumLoadErrorMessage()
        {
            // Applies only to Now accounts. Amounts below Constants.NowCardMinimumLoad fail.
            if (IsNowAccount && DepositAmount.Value < Constants.NowCardMinimumLoad)
            {
                return _languageProvider["NowCardMinimumLoad"] +".";
            }
            return null;
        }

        private string NoDepositEnteredErrorMessage()
        {
            // Zero and negative amounts both fail. UpdateAmount treats only exactly zero as "no
            // amount".
            if (DepositAmount.Value <= 0.0M)
            {
                return _languageProvider["Deposit_MakeADeposit_NoDepositAmountError"] +".";
            }
            return null;
        }

        private string UpperLimitErrorMessage()
        {
            // The daily limit check comes first and returns straight away, so the Now card balance
            // check below runs only for amounts within the daily limit.
            if (DepositAmount.Value > DailyLimit.Value)
            {
                var message = _languageProvider["Deposit_MakeADeposit_DailyLimitError"];
                if (IsNowAccount)
                {
                    message += " " + _languageProvider["Deposit_MakeADeposit_DailyLimitError_NowCardSuffix"];
                }

                return message;
            }

            if(IsNowAccount)
            {
                decimal availableBalance;
                // For Now accounts the headroom is the maximum balance minus the parsed available
                // balance. For example, with a maximum of 1,000 and a balance of 900, an amount of
                // 150 fails and the message ends with 100 in currency format. A balance string
                // that does not parse under the current culture skips this check.
                if (decimal.TryParse(SelectedAccount.Value.AvailableBalanceAmount, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out availableBalance))
                {
                    decimal fundsAvailableForMaximumBalance = Constants.NowCardMaximumBalance - availableBalance;

                    if (DepositAmount.Value > fundsAvailableForMaximumBalance)
                    {
                        return _languageProvider["NowCardDailyLimit"] + fundsAvailableForMaximumBalance.ToString("C") + ".";
                    }
                }
            }

            return null;
        }
    }
}
