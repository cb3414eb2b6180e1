/*
 * Drives the review screen for a transfer that is about to be created or edited. InitializeAsync
 * unpacks a Transfer parameter into fields and bindable properties, and composes accessibility
 * strings from localized labels. SubmitTransfer later rebuilds a Transfer from those same values.
 * Edits are sent straight to Submit. New transfers first go through the high-risk authorization
 * provider. Submit calls the transfer service and then either navigates to confirmation or raises
 * an Alert, sending a success or failure report in the background either way.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class TransferReviewViewModel : BaseViewModel
    {
        /// <summary>
        /// Injected collaborators are assigned once in the constructor and never replaced, so every
        /// call in this view model uses the same instances.
        /// </summary>
        private readonly ITransfersServiceProxy _transferService;
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;

        #region Fields

        /// <summary>
        /// The whole account objects are kept alongside their display names because SubmitTransfer
        /// and the authorization payload need alias ids and account types, not just the names.
        /// </summary>
        private Account _fromAccount;
        private Account _toAccount;
        private string _fromAccountName;
        private string _toAccountName;
        private decimal _transferAmount;
        private DateTime _transferDate;
        private bool _transferDetailsAreLoaded;
        /// <summary>
        /// Overpayment values are copied from the incoming transfer and passed back unchanged on
        /// submit; this screen does not edit them.
        /// </summary>
        private decimal _transferOverpaymentAmount;
        private decimal _transferMonthlyPaymentAmount;
        private string _overpaymentText;
        private string _monthlyPaymentADA;
        private string _overPaymentADA;
        private bool _showCurrentAmountDue;
        /// <summary>
        /// Selects which overpayment text is shown in InitializeAsync, and is passed back as-is
        /// when the transfer is submitted.
        /// </summary>
        private TransferOverpayment _overpaymentType;
        private TransferFrequency _transferFrequency;
        private string _selectedFrequencyDescription;
        private string _duration;
        /// <summary>
        /// Nullable so that a transfer with no count, final date or final amount can round-trip as
        /// null through Submit.
        /// </summary>
        private int? _numberOfTransfers;
        private DateTime? _finalTransferDate;
        private decimal? _finalTransferAmount;
        private bool _isRecurringFlagEnabled;
        private bool _isFrequencyOneTime;
        private bool _isEditTransfer;
        /// <summary>
        /// Transfer id and model number are attached to the outgoing transfer only on the edit path
        /// in SubmitTransfer.
        /// </summary>
        private string _transferId;
        private string _modelNumber;
        private bool _showNumberOfTransfers;
        private string _transferTypeDescription;
        private bool _showTransferType;
        private string _transferAmountName;
        private bool _showEditAmountDescription;
        private bool _isCreditCardFixedAmount;
        private bool _isCCTransferOptionsFeatureEnabled;

        /// <summary>
        /// Accessibility strings, each built once in InitializeAsync as "label, value", so a screen
        /// reader announces the field name before its content.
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

        private TransferType _transferType;
        private string _editAmountDescription;

        private string _durationADA;

        #endregion

        #region Constructor

        /// <summary>
        /// The two commands wrap SubmitTransfer and CancelEdit through the base class helper, so
        /// they are ready before InitializeAsync has loaded any data.
        /// </summary>
        public TransferReviewViewModel(ITransfersServiceProxy transferService, INavigationProvider navigator,
            ILanguageProvider languageProvider, IReportingService reportingService, IDeviceInfoProvider deviceinfoProvider,
            ICryptoProvider cryptoProvider, IConfigurationProvider configurationProvider, ISession session,
            IHighRiskActivityProvider highRiskActivityProvider) : base(session)
        {
            _languageProvider = languageProvider;
            _transferService = transferService;
            _navigator = navigator;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceinfoProvider;
            _cryptoProvider = cryptoProvider;
            _configurationProvider = configurationProvider;
            _highRiskActivityProvider = highRiskActivityProvider;

            SubmitTransferCommand = CreateCommandAsync(SubmitTransfer);
            CancelEditCommand = CreateCommandAsync(CancelEdit);
        }

        #endregion
        #region Properties

        public string FromAccountName
        {
            get { return _fromAccountName; }
            set { SetProperty(ref _fromAccountName, value); }
        }

        public string ToAccountName
        {
            get { return _toAccountName; }
            set { SetProperty(ref _toAccountName, value); }
        }

        public decimal TransferAmount
        {
            get { return _transferAmount; }
            set { SetProperty(ref _transferAmount, value); }
        }

        public string TransferTypeDescription
        {
            get { return _transferTypeDescription; }
            set { SetProperty(ref _transferTypeDescription, value); }
        }

        public string TransferAmountName
        {
            get { return _transferAmountName; }
            set { SetProperty(ref _transferAmountName, value); }
        }

        public bool ShowTransferType
        {
            get { return _showTransferType; }
            set { SetProperty(ref _showTransferType, value); }
        }

        public DateTime TransferDate
        {
            get { return _transferDate; }
            set { SetProperty(ref _transferDate, value); }
        }

        /// <summary>
        /// Set to true only at the end of a successful Transfer load, so the view can keep details
        /// hidden when the parameter was not a Transfer.
        /// </summary>
        public bool TransferDetailsAreLoaded
        {
            get { return _transferDetailsAreLoaded; }
            set { SetProperty(ref _transferDetailsAreLoaded, value); }
        }

        public decimal TransferOverpaymentAmount
        {
            get { return _transferOverpaymentAmount; }
            set { SetProperty(ref _transferOverpaymentAmount, value); }
        }

        public string OverpaymentText
        {
            get { return _overpaymentText; }
            set { SetProperty(ref _overpaymentText, value); }
        }

        public decimal TransferMonthlyPaymentAmount
        {
            get { return _transferMonthlyPaymentAmount; }
            set { SetProperty(ref _transferMonthlyPaymentAmount, value); }
        }
        
        public bool ShowCurrentAmountDue
        {
            get { return _showCurrentAmountDue; }
            set { SetProperty(ref _showCurrentAmountDue, value); }
        }

        public string MonthlyPaymentADA
        {
            get { return _monthlyPaymentADA; }
            set { SetProperty(ref _monthlyPaymentADA, value); }
        }
        
        public string OverPaymentADA
        {
            get { return _overPaymentADA; }
            set { SetProperty(ref _overPaymentADA, value); }
        }

        public string SelectedFrequencyDescription
        {
            get { return _selectedFrequencyDescription; }
            set { SetProperty(ref _selectedFrequencyDescription, value); }
        }

        public string Duration
        {
            get { return _duration; }
            set { SetProperty(ref _duration, value); }
        }

        /// <summary>
        /// Raw count shown on screen; whether it is displayed at all is decided separately by
        /// ShowNumberOfTransfers.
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

        public bool IsRecurringFlagEnabled
        {
            get { return _isRecurringFlagEnabled; }
            set { SetProperty(ref _isRecurringFlagEnabled, value); }
        }

        public bool IsFrequencyOneTime
        {
            get { return _isFrequencyOneTime; }
            set { SetProperty(ref _isFrequencyOneTime, value); }
        }

        /// <summary>
        /// Backing field _transferFrequency is also read directly by TransferReportingMethod for
        /// the report payload.
        /// </summary>
        public TransferFrequency SelectedTransferFrequency
        {
            get { return _transferFrequency; }
            set { SetProperty(ref _transferFrequency, value); }
        }

        public bool IsEditTransfer
        {
            get { return _isEditTransfer; }
            set { SetProperty(ref _isEditTransfer, value); }
        }

        /// <summary>
        /// Besides controlling visibility, this value is sent back as Transfer.IsNumberOfTransfers
        /// in SubmitTransfer, so the display rule also shapes the submitted data.
        /// </summary>
        public bool ShowNumberOfTransfers
        {
            get { return _showNumberOfTransfers; }
            set { SetProperty(ref _showNumberOfTransfers, value); }
        }

        public bool ShowEditAmountDescription
        {
            get { return _showEditAmountDescription; }
            set { SetProperty(ref _showEditAmountDescription, value); }
        }

        public bool IsCCTransferOptionsFeatureEnabled
        {
            get { return _isCCTransferOptionsFeatureEnabled; }
            set { SetProperty(ref _isCCTransferOptionsFeatureEnabled, value); }
        }

        public string TransferFromADA
        {
            get { return _transferFromADA; }
            set { SetProperty(ref _transferFromADA, value); }
        }

        public string TransferToADA
        {
            get { return _transferToADA; }
            set { SetProperty(ref _transferToADA, value); }
        }

        public string TransferAmountADA
        {
            get { return _transferAmountADA; }
            set { SetProperty(ref _transferAmountADA, value); }
        }

        public string TransferAmountTypeADA
        {
            get { return _transferAmountTypeADA; }
            set { SetProperty(ref _transferAmountTypeADA, value); }
        }

        public string TransferFrequencyADA
        {
            get { return _transferFrequencyADA; }
            set { SetProperty(ref _transferFrequencyADA, value); }
        }

        public string TransferDateADA
        {
            get { return _transferDateADA; }
            set { SetProperty(ref _transferDateADA, value); }
        }

        public string NumberOfTransfersADA
        {
            get { return _numberOfTransfersADA; }
            set { SetProperty(ref _numberOfTransfersADA, value); }
        }

        public string FinalDateADA
        {
            get { return _finalDateADA; }
            set { SetProperty(ref _finalDateADA, value); }
        }

        public string FinalAmountADA
        {
            get { return _finalAmountADA; }
            set { SetProperty(ref _finalAmountADA, value); }
        }

        public string EditAmountDescription
        {
            get { return _editAmountDescription; }
            set { SetProperty(ref _editAmountDescription, value); }
        }

        public string DurationADA
        {
            get { return _durationADA; }
            set { SetProperty(ref _durationADA, value); }
        }

        public ICommand SubmitTransferCommand { get; private set; }

        public ICommand CancelEditCommand { get; private set; }

        #endregion

        // Load the transfer information from the parameter
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base initialization runs first, before any of this view model's properties are
            // filled.
            await base.InitializeAsync(parameter);

            // The feature flag is read on every initialization and only affects the labels on the
            // new-transfer path further down.
            IsCCTransferOptionsFeatureEnabled =
            _configurationProvider.IsFeatureAvailable(Feature.CreditCardTransfersOptions);

            // Any parameter that is not a Transfer skips all loading, leaving properties at their
            // current values and TransferDetailsAreLoaded unchanged.
            if (parameter is Transfer transfer)
            {
                PageTitle = transfer.IsEditTransfer ? _languageProvider["EditTransfer_PageTitle"] 
                    : _languageProvider["TransferReview_PageTitle"];

                IsEditTransfer = transfer.IsEditTransfer;
                _fromAccount = transfer.FromAccount;
                _toAccount = transfer.ToAccount;
                TransferAmount = transfer.Amount;
                TransferDate = transfer.TransferDate;

                // The null-conditional lets a transfer without one of its accounts load with a
                // null name instead of throwing.
                FromAccountName = _fromAccount?.DisplayName;
                ToAccountName = _toAccount?.DisplayName;

                _overpaymentType = transfer.OverpaymentType;
                TransferOverpaymentAmount = transfer.OverpaymentAmount;
                TransferMonthlyPaymentAmount = transfer.MonthlyPaymentAmount;
                // "C" formats with the current culture; under en-US, 250m gives "$250.00" followed
                // by the localized label.
                MonthlyPaymentADA = transfer.MonthlyPaymentAmount.ToString("C") + " " + _languageProvider["Overpayment_MonthlyPaymentAmountLabel"];

                SelectedFrequencyDescription = transfer.FrequencyDescription;
                IsRecurringFlagEnabled = transfer.IsRecurringFlagEnabled;
                // IsFrequencyOneTime and the later SelectedTransferFrequency both come from
                // transfer.Frequency, so they always agree after loading.
                IsFrequencyOneTime = transfer.Frequency.Equals(TransferFrequency.OneTime);
                SelectedTransferFrequency = transfer.Frequency;
                NumberOfTransfers = transfer.NumberOfTransfers;
                // All three conditions must hold: a count exists, the transfer marks it as a
                // count-based schedule, and it is not zero. For example, NumberOfTransfers = 0
                // with IsNumberOfTransfers = true yields false, and that false is what
                // SubmitTransfer sends back.
                ShowNumberOfTransfers = transfer.NumberOfTransfers.HasValue && transfer.IsNumberOfTransfers && (!(transfer.NumberOfTransfers.Equals(0)));
                FinalTransferDate = transfer.FinalTransferDate;
                FinalTransferAmount = transfer.FinalTransferAmount;
                _transferId = transfer.TransferId;
                _modelNumber = transfer.ModelNumber;
                TransferTypeDescription = transfer.TransferTypeDescription;
                _isCreditCardFixedAmount = transfer.IsCreditCardFixedAmount;
                _transferType = transfer.TransferType;
                Duration = transfer.Duration;

                TransferFromADA = _languageProvider["Transfer_FromLabel"] + ", " + _fromAccount?.DisplayName;
                TransferToADA = _languageProvider["Transfer_ToLabel"] + ". " + _toAccount?.DisplayName;
                TransferFrequencyADA = _languageProvider["RecentAndScheduleTranfers_Detail_Frequency"] + ", " + transfer.FrequencyDescription;
                // The custom format writes the month without a leading zero, a two-digit day and a
                // four-digit year; '/' is replaced by the current culture's date separator.
                TransferDateADA = _languageProvider["Transfer_DateLabel"] + ", " + transfer.TransferDate.ToString("M/dd/yyyy");
                // When there is no final date or final amount, the accessibility string is empty
                // rather than a label with no value.
                FinalDateADA = transfer.FinalTransferDate.HasValue ? _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferDate"] + ", " + transfer.FinalTransferDate.Value.ToString("M/dd/yyyy") : string.Empty;
                FinalAmountADA = transfer.FinalTransferAmount.HasValue ? _languageProvider["RecentAndScheduleTranfers_Detail_FinalXferAmount"] + ", " + transfer.FinalTransferAmount.Value.ToString("C") : string.Empty;
                // string.Format renders a null count as an empty string, so this becomes just the
                // label followed by ", ".
                NumberOfTransfersADA = string.Format("{0}, {1}", _languageProvider["RecentAndScheduleTranfers_Detail_NoOfXfers"], transfer.NumberOfTransfers);
                DurationADA = _languageProvider["Transfer_DurationLabel"] + ", " + transfer.Duration;
                
                // In edit mode, the label depends only on the credit-card fixed-amount flag. The
                // edit-amount hint is hidden only for a non-fixed FX transfer, and the transfer
                // type row is hidden for any FX transfer.
                if (IsEditTransfer)
                {
                    TransferAmountName = transfer.IsCreditCardFixedAmount 
                        ? _languageProvider["Transfer_OtherAmountLabel"]
                        : _languageProvider["Transfer_AmountLabel"];

                    ShowEditAmountDescription = transfer.IsCreditCardFixedAmount
                        ? true
                        : (transfer.TransferType == TransferType.FX) ? false : true;

                    EditAmountDescription = transfer.IsCreditCardFixedAmount
                        ? _languageProvider["EditTransfer_OtherAmountLabel"] 
                        : _languageProvider["EditTransfer_TransferAmountLabel"];
                   
                    ShowTransferType = (transfer.TransferType == TransferType.FX) ? false : true;
                }
                else
                {
                    // For a new transfer the richer labels apply only when the feature flag is on.
                    // With it off, only TransferAmountName is set, and ShowEditAmountDescription
                    // and ShowTransferType keep their existing values.
                    if (IsCCTransferOptionsFeatureEnabled)
                    {
                        TransferAmountName = _isCreditCardFixedAmount  
                            ? _languageProvider["Transfer_OtherAmountLabel"]
                            : _languageProvider["Transfer_AmountLabel"];

                        ShowEditAmountDescription = transfer.IsCreditCardFixedAmount;

                        EditAmountDescription = _languageProvider["EditTransfer_OtherAmountLabel"];

                        ShowTransferType = (transfer.TransferType == TransferType.FX) ? false : true;
                    }
                    else
                        TransferAmountName = _languageProvider["Transfer_AmountLabel"];
                }

                // Built after the branch above, so it reuses whichever amount label that branch
                // chose.
                TransferAmountADA = TransferAmountName + ", " + transfer.Amount.ToString("C");
                TransferAmountTypeADA = _languageProvider["Transfer_AmountLabel"] + ", " + TransferTypeDescription;

                // NoOverpayment hides the amount-due row but leaves OverpaymentText untouched. An
                // enum value not listed here changes neither property.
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

                    case TransferOverpayment.NoOverpayment:
                        ShowCurrentAmountDue = false;
                        break;
                }

                // When OverpaymentText is null, this is just the formatted amount followed by a
                // space, for example "$0.00 ".
                OverPaymentADA = (transfer.OverpaymentAmount).ToString("C") + " " + OverpaymentText;
                TransferDetailsAreLoaded = true;
            }

            if (IsEditTransfer)
            {
                // Analytics fires even when the parameter was not a Transfer; in that case the
                // branch depends on whatever IsEditTransfer already held.
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("recurring edit", "review", "mob|transfers|recurring transfer edit review", "transfers");
            }
            else
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "review", "mob|transfers|review a transfer", "transfers");
            }

            // A null Alert is returned, so initialization itself never reports an alert to the
            // caller.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Navigates to the setup screen instead of popping the stack.
        /// </summary>
        public async Task CancelTransfer()
        {
            // Go back
            await _navigator.NavigateToAsync<TransferSetupViewModel>();
        }

        /// <summary>
        /// Two back-stack entries are removed in sequence; the second call runs only after the
        /// first completes.
        /// </summary>
        public async Task CancelEdit()
        {
            await _navigator.RemoveLastFromBackStackAsync();
            await _navigator.RemoveLastFromBackStackAsync();
        }

        /// <summary>
        /// The outgoing transfer is rebuilt from the current property values rather than reusing
        /// the loaded parameter, so anything bound and changed since loading is included.
        /// </summary>
        public async Task SubmitTransfer()
        {
            var transfer = new Transfer
            {
                FromAccount = _fromAccount,
                ToAccount = _toAccount,
                TransferDate = TransferDate,
                Amount = TransferAmount,
                OverpaymentType = _overpaymentType,
                OverpaymentAmount = TransferOverpaymentAmount,
                MonthlyPaymentAmount = TransferMonthlyPaymentAmount,
                IsRecurringFlagEnabled = IsRecurringFlagEnabled,
                IsEditTransfer = IsEditTransfer,
                FrequencyDescription = SelectedFrequencyDescription,
                Frequency = SelectedTransferFrequency,
                NumberOfTransfers = NumberOfTransfers,
                FinalTransferDate = FinalTransferDate,
                FinalTransferAmount = FinalTransferAmount,
                IsNumberOfTransfers = ShowNumberOfTransfers,
                TransferType = _transferType,
                TransferTypeDescription = TransferTypeDescription,
                IsCreditCardFixedAmount = _isCreditCardFixedAmount,
                Duration = Duration
            };

            // Edits carry the existing id and model number and skip authorization entirely; only
            // new transfers go through the high-risk check.
            if (IsEditTransfer)
            {
                transfer.TransferId = _transferId;
                transfer.ModelNumber = _modelNumber;
                await Submit(transfer);
            }
            else
            {
                // The payload sends alias ids rather than names. For a destination whose Type is
                // "NC", the NW alias is used instead. "Recurring" is true for every frequency
                // except OneTime. Submit runs only from the success callback; the failure callback
                // only sets a generic error Alert and never calls the service.
                _highRiskActivityProvider.Authorize("internal_transfer", 
                    new Dictionary<object, object>{
                        {"FromAccount", transfer.FromAccount?.AccountAliasId},
                        {"ToAccount",
                            transfer.ToAccount?.Type == "NC" 
                                ? transfer.ToAccount?.NWAccountAliasId 
                                : transfer.ToAccount?.AccountAliasId},
                        {"Amount", transfer.Amount.ToString()},
                        {"Recurring", transfer.Frequency != TransferFrequency.OneTime}
                    },
                    "Internal Transfer - ",
                    "mob|transfers|internal transfers confirm your identity otp",
                    "mob|transfers|internal transfers enter the otp",
                    async _ =>
                    {
                        await Submit(transfer);
                    },
                    _ =>
                    {
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = _languageProvider["UnableToProcess"],
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                        };
                    });
            }
        }

        /// <summary>
        /// Any exception raised here, including one from reading result after InvokeMethod, goes to
        /// the catch block. That block reports the failure and logs it, but sets no Alert.
        /// </summary>
        private async Task Submit(Transfer transfer)
        {
            try
            {
                MakeATransferResult result = null;
                // The delegate writes the service response into the local result, which is how the
                // outcome escapes InvokeMethod for the checks below.
                ServiceMethod method = async () => { result = await _transferService.MakeATransfer(transfer); return result; };
                await InvokeMethod(method, "", false, true);

                // A null or empty ErrorMessage counts as success. The success report is started
                // with Task.Run and not awaited, so navigation does not wait for it.
                if (string.IsNullOrEmpty(result.ErrorMessage))
                {
                    //for reporting transfer technical
                    Task.Run(() => TransferReportingMethod(true, null));

                    // The confirmation screen receives the same transfer object that was sent to
                    // the service, including the id and model number on edits.
                    await _navigator.NavigateToAsync<TransferConfirmViewModel, Transfer>(transfer);
                }
                else
                {
                    // Both branches report the failure the same way. They differ only in the
                    // message: a line of credit under a mortgage or installment loan gets the
                    // generic limit text when the error exactly equals the localized
                    // insufficient-funds string.
                    if ((transfer.FromAccount.NolbAccountType == AccountType.MortgageLoan &&
                         transfer.FromAccount.NolbAccountSubType == AccountSubType.LineOfCredit) ||
                        (transfer.FromAccount.NolbAccountType == AccountType.InstallmentLoan &&
                         transfer.FromAccount.NolbAccountSubType == AccountSubType.LineOfCredit))
                    {
                        //for reporting transfer technical
                        Task.Run(() => TransferReportingMethod(false, result.ErrorMessage));

                        // The comparison is exact string equality, so an error with any other
                        // wording is shown unchanged.
                        Alert = new Alert
                        {
                            Message = _languageProvider["Insufficient_Funds"] ==
                                      result.ErrorMessage
                                          ? _languageProvider["Limit_Error"]
                                          : result.ErrorMessage,
                            Title = _languageProvider["Error_Title"],
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                    }
                    else
                    {
                        //for reporting transfer technical
                        Task.Run(() => TransferReportingMethod(false, result.ErrorMessage));

                        // Any other account type shows the service's error message verbatim.
                        Alert = new Alert
                        {
                            Message = result.ErrorMessage,
                            Title = _languageProvider["Error_Title"],
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                        };
                    }
                }
            }
            catch (Exception e)
            {
                //for reporting transfer technical
                TransferReportingMethod(false, e.ToString());
                // Called after TransferReportingMethod has started; since that method returns
                // void, this line does not wait for the report to finish.
                CrashLogger.TrackError(e);
            }
        }

        /// <summary>
        /// Returns void, so callers cannot await it. It reads the backing fields at the moment it
        /// runs, which, when started through Task.Run, is after Submit has moved on.
        /// </summary>
        private async void TransferReportingMethod(bool isSuccess, string errorMessage)
        {
            EventType type;

            // Only two event types exist here: success maps to TransferSuccessful, and every other
            // call maps to TransferFailed.
            if (isSuccess)
            {
                type = EventType.TransferSuccessful;
            }
            else
            {
                type = EventType.TransferFailed;
            }

            // Substring keeps the last five characters of an account name, or the whole name
            // when it is shorter; the ?. guards against null. For a name
            // like "Checking 1234" it keeps " 1234".
            var message =
                "{\"FromAccountName\":\"" + _fromAccountName?.Substring(Math.Max(0, _fromAccountName.Length - 5)) + "\"," +
                "\"ToAccountName\":\"" + _toAccountName?.Substring(Math.Max(0, _toAccountName.Length - 5)) + "\"," +
                "\"TransferDate\":\"" + _transferDate + "\"," +
                "\"TransferFrequency\":\"" + _transferFrequency + "\"," +
                "\"TransferAmount\":\"" + _transferAmount + "\"," +
                "\"IsEditTransfer\":\"" + IsEditTransfer + "\"," +
                "\"ErrorMessage\":\"" + errorMessage + "\"}";

            // The device's rooted flag is lowercased to "true" or "false" and encrypted before
            // sending, while the other device fields are passed as read. The date and amount in
            // the message use their default current-culture ToString.
            await _reportingService.ReportingServiceMoreInfo(type, null, message,
                _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
        }
    }
}
