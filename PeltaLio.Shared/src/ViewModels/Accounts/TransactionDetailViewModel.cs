/*
 * Fills a transaction detail screen from the TransactionDetailModel passed to InitializeAsync. It
 * turns the transaction, account and merchant data into visibility flags and ADA text. For posted
 * check and deposit transactions it fetches the front image in a background task, and each image
 * failure path shows the fallback thumbnail and sends a failure report with device details. The
 * memo editor runs through EditMemoCommand (open), MemoChangedCommand (each change), SaveCommand
 * (validate, call the service, update the transaction and the account's memo map) and
 * CancelCommand. UpdateMemo holds the text being edited, while Memo holds the last saved value
 * that edits are compared against.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class TransactionDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Each of the next four texts becomes the ErrorMessage of an image failure report.
        /// LINE_OF_CREDIT is sent by SaveMemo as the account type for employee expense Visa cards.
        /// </summary>
        private const string NO_API_RESPONSE_DATA = "No API Response"; // do not localize this string; used for operational purposes
        private const string API_TIMEOUT_DATA = "API Timeout"; // do not localize this string; used for operational purposes
        private const string NO_IMAGE_DATA = "No image data"; // do not localize this string; used for operational purposes
        private const string IMAGE_LOAD_FAILURE_DATA = "Image load failure"; // do not localize this string; used for operational purposes
        private const string LINE_OF_CREDIT = "LineOfCredit"; // do not localize this string; used for operational purposes
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDocsImagesService _docsImagesService;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IConfigurationProvider _configurationProvider;
        private readonly ITransactionsService _transactionsService;
        /// <summary>
        /// Read by InitializeAsync, the background image task, the failure report and SaveMemo.
        /// SaveMemo also writes the saved memo back into this object.
        /// </summary>
        private Transaction _currentTransaction;
        private Account _currentAccount;
        private bool _showTransactionThumbnail;
        private TransactionImageDetails _transactionImageDetails;
        /// <summary>
        /// Moves from the loading text, to the view larger image text on success, or to the not
        /// available text on failure.
        /// </summary>
        private string _thumbnailImageAda;
        private bool _showImageNotFound;
        /// <summary>
        /// Copied from the navigation model. SaveMemo uses it to decide whether the saved memo is
        /// stored in or removed from the account's UpdatedTransactionsMemo, and it goes into
        /// failure reports.
        /// </summary>
        private bool _isFromTransactionSearchPage;
        private MerchantInfo _merchantInfo;
        private MerchantLocation _merchantLocation;
        private Address _merchantAddress;
        private bool _showCardUsed;
        private bool _showMap;
        private bool _showCleansedDescription;
        private bool _showLogo;
        private string _descriptionADA;
        private string _transactionDateADA;
        private string _datePostedADA;
        private string _accountADA;
        private string _cardUsedADA;
        private string _memoADA;
        private string _editMemoADA;
        private string _memoErrorADA;
        private bool _isSingleLineError;
        private bool _isMultipleErrors;
        private bool _showSupportText;
        private string _phoneADA;
        private bool _showMerchantInfo;
        private bool _showMerchantAddress;
        private bool _showMerchantWebsite;
        private bool _showMerchantPhone;
        private string _addressADA;
        /// <summary>
        /// Set only when Line1, City, State and Zip are all non-blank, in the form "Line1 City,
        /// State Zip". It is then put into the AddressADA template.
        /// </summary>
        private string _addressFormatADA;
        private bool _showDescription;
        private bool _showTransactionDate;
        private bool _showDatePosted;
        private bool _showAccount;
        private bool _isMemoEditorVisible;
        /// <summary>
        /// Last saved memo text. SaveMemo compares the edited value against it to tell whether the
        /// service call is needed.
        /// </summary>
        private string _memo;
        private bool _showPlaceholder;
        /// <summary>
        /// Editor text plus the two validation rules added in AddValidationRules.
        /// </summary>
        private Validatable<string> _updateMemo;
        private bool _counterErrorEnabled;
        /// <summary>
        /// Must be set before GetCleansedTransactionDetails runs, because ShowTransactionMemo
        /// depends on it.
        /// </summary>
        private bool _isFeatureTransactionMemoEnabled;
        private bool _showTransactionMemo;
        private bool _editMemoAdaFocus;
        private string _helpTextADA;

        public TransactionDetailViewModel(INavigationProvider navigationProvider,
            ILanguageProvider languageProvider,
            IModuleAvailabilityProvider moduleAvailabilityProvider,
            IDocsImagesService docsImagesService,
            IDeviceInfoProvider deviceInfoProvider,
            IAppSettingsProvider appSettingsProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            IConfigurationProvider configurationProvider,
            ITransactionsService transactionsService,
            ISession session) : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
            _docsImagesService = docsImagesService;
            _deviceInfoProvider = deviceInfoProvider;
            _appSettingsProvider = appSettingsProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _configurationProvider = configurationProvider;
            _transactionsService = transactionsService;
            // UpdateMemo has to exist before AddValidationRules, which adds the rules to its
            // Validations list.
            UpdateMemo = new Validatable<string>();
            AddValidationRules();
            PageTitle = _languageProvider["TransactionDetailPageTitle"];

            // The string relay commands get their argument from the view's command parameter.
            EditMemoCommand = CreateRelayCommand<string>(EditUpdateMemo);
            SaveCommand = CreateCommandAsync(SaveMemo);
            CancelCommand = CreateCommand(Cancel);
            MemoChangedCommand = CreateRelayCommand<string>(MemoChanged);
            ThumbnailLoadFailureCommand = CreateCommandAsync(ThumbnailLoadFailed);
            ThumbnailImageTappedCommand = CreateCommandAsync(LoadTransactionImages);
            PhoneCommand = CreateRelayCommand<string>(InitiateCall);
            // The browse address is opened as given. PhoneCommand strips the number to digits
            // first.
            ExternalBrowseCommand = CreateRelayCommand<string>(address => _navigationProvider.OpenUri(address));
        }

        public Transaction CurrentTransaction
        {
            get => _currentTransaction;
            set => SetProperty(ref _currentTransaction, value);
        }

        public Account CurrentAccount
        {
            get => _currentAccount;
            set => SetProperty(ref _currentAccount, value);
        }

        public MerchantInfo MerchantInfo
        {
            get => _merchantInfo;
            set => SetProperty(ref _merchantInfo, value);
        }

        public MerchantLocation MerchantLocation
        {
            get => _merchantLocation;
            set => SetProperty(ref _merchantLocation, value);
        }

        public Address MerchantAddress
        {
            get => _merchantAddress;
            set => SetProperty(ref _merchantAddress, value);
        }

        public bool ShowCardUsed
        {
            get => _showCardUsed;
            set => SetProperty(ref _showCardUsed, value);
        }

        public string AddressADA
        {
            get { return _addressADA; }
            set { SetProperty(ref _addressADA, value); }
        }

        public string DescriptionADA
        {
            get { return _descriptionADA; }
            set { SetProperty(ref _descriptionADA, value); }
        }

        public string TransactionDateADA
        {
            get { return _transactionDateADA; }
            set { SetProperty(ref _transactionDateADA, value); }
        }

        public string DatePostedADA
        {
            get { return _datePostedADA; }
            set { SetProperty(ref _datePostedADA, value); }
        }

        public string AccountADA
        {
            get { return _accountADA; }
            set { SetProperty(ref _accountADA, value); }
        }

        public string CardUsedADA
        {
            get { return _cardUsedADA; }
            set { SetProperty(ref _cardUsedADA, value); }
        }

        public string MemoADA
        {
            get { return _memoADA; }
            set { SetProperty(ref _memoADA, value); }
        }

        public string EditMemoADA
        {
            get { return _editMemoADA; }
            set { SetProperty(ref _editMemoADA, value); }
        }

        public string PhoneADA
        {
            get { return _phoneADA; }
            set { SetProperty(ref _phoneADA, value); }
        }

        public bool ShowMap
        {
            get { return _showMap; }
            set { SetProperty(ref _showMap, value); }
        }

        public bool ShowCleansedDescription
        {
            get { return _showCleansedDescription; }
            set { SetProperty(ref _showCleansedDescription, value); }
        }

        public bool ShowMerchantInfo
        {
            get { return _showMerchantInfo; }
            set { SetProperty(ref _showMerchantInfo, value); }
        }

        public bool ShowMerchantAddress
        {
            get { return _showMerchantAddress; }
            set { SetProperty(ref _showMerchantAddress, value); }
        }

        public bool ShowMerchantPhone
        {
            get { return _showMerchantPhone; }
            set { SetProperty(ref _showMerchantPhone, value); }
        }

        public bool ShowMerchantWebsite
        {
            get { return _showMerchantWebsite; }
            set { SetProperty(ref _showMerchantWebsite, value); }
        }

        public bool ShowLogo
        {
            get { return _showLogo; }
            set { SetProperty(ref _showLogo, value); }
        }

        public bool ShowTransactionThumbnail
        {
            get => _showTransactionThumbnail;
            set => SetProperty(ref _showTransactionThumbnail, value);
        }

        public TransactionImageDetails TransactionImageDetails
        {
            get => _transactionImageDetails;
            set => SetProperty(ref _transactionImageDetails, value);
        }

        public string ThumbnailImageAda
        {
            get => _thumbnailImageAda;
            set => SetProperty(ref _thumbnailImageAda, value);
        }

        public bool ShowImageNotFound
        {
            get { return _showImageNotFound; }
            set { SetProperty(ref _showImageNotFound, value); }
        }

        public bool ShowDescription
        {
            get { return _showDescription; }
            set { SetProperty(ref _showDescription, value); }
        }

        public bool ShowTransactionDate
        {
            get { return _showTransactionDate; }
            set { SetProperty(ref _showTransactionDate, value); }
        }

        public bool ShowDatePosted
        {
            get { return _showDatePosted; }
            set { SetProperty(ref _showDatePosted, value); }
        }

        public bool ShowAccount
        {
            get { return _showAccount; }
            set { SetProperty(ref _showAccount, value); }
        }

        public bool IsMemoEditorVisible
        {
            get { return _isMemoEditorVisible; }
            set { SetProperty(ref _isMemoEditorVisible, value); }
        }

        /// <summary>
        /// Saved memo shown on the page. It stays unchanged while editing until a save succeeds,
        /// except that opening the editor with an empty parameter clears it.
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { SetProperty(ref _memo, value); }
        }

        public string MemoErrorADA
        {
            get { return _memoErrorADA; }
            set { SetProperty(ref _memoErrorADA, value); }
        }

        /// <summary>
        /// Set by ValidateMemoText when the memo fails with exactly one error.
        /// </summary>
        public bool IsSingleLineError
        {
            get { return _isSingleLineError; }
            set { SetProperty(ref _isSingleLineError, value); }
        }

        /// <summary>
        /// Set by ValidateMemoText when the memo fails with exactly two errors. There are only two
        /// rules, so both have failed.
        /// </summary>
        public bool IsMultipleErrors
        {
            get { return _isMultipleErrors; }
            set { SetProperty(ref _isMultipleErrors, value); }
        }

        public bool ShowSupportText
        {
            get { return _showSupportText; }
            set { SetProperty(ref _showSupportText, value); }
        }

        public bool ShowPlaceholder
        {
            get { return _showPlaceholder; }
            set { SetProperty(ref _showPlaceholder, value); }
        }

        /// <summary>
        /// True while the live text is longer than 255 characters, the same limit the LengthRule
        /// uses.
        /// </summary>
        public bool CounterErrorEnabled
        {
            get { return _counterErrorEnabled; }
            set { SetProperty(ref _counterErrorEnabled, value); }
        }

        public bool ShowTransactionMemo
        {
            get => _showTransactionMemo;
            set => SetProperty(ref _showTransactionMemo, value);
        }

        /// <summary>
        /// True after a failed validation so the error is announced. It is also true when the
        /// editor opens on Android.
        /// </summary>
        public bool EditMemoAdaFocus
        {
            get => _editMemoAdaFocus;
            set => SetProperty(ref _editMemoAdaFocus, value);
        }
        
        public string HelpTextADA
        {
            get => _helpTextADA;
            set => SetProperty(ref _helpTextADA, value);
        }

        public Validatable<string> UpdateMemo
        {
            get => _updateMemo;
            set => SetProperty(ref _updateMemo, value);
        }
        public ICommand MemoChangedCommand { get; set; }
        public ICommand ThumbnailLoadFailureCommand { get; set; }
        public ICommand ThumbnailImageTappedCommand { get; private set; }
        public ICommand PhoneCommand { get; private set; }
        public ICommand ExternalBrowseCommand { get; private set; }
        public ICommand EditMemoCommand { get; private set; }
        public ICommand SaveCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base class runs first, before any state here is filled.
            await base.InitializeAsync(parameter);
            // Read before GetCleansedTransactionDetails below, which uses it to decide whether the
            // memo section shows.
            _isFeatureTransactionMemoEnabled = _configurationProvider.IsFeatureAvailable(Feature.TransactionMemo);
            // Any other parameter type leaves the account and transaction as they were.
            if (parameter is TransactionDetailModel model)
            {
                CurrentAccount = model.CurrentAccount;
                CurrentTransaction = model.CurrentTransaction;
                _isFromTransactionSearchPage = model.IsFromTransactionsSearchPage;
            }

            // Availability is read every time but only used when an image applies to this
            // transaction.
            var moduleAvailability = _moduleAvailabilityProvider.IsModuleAvailable(Module.TransactionImages);
            bool showImage = false;
            if (CurrentTransaction != null)
            {
                // Images apply only to posted transactions whose type is CHECK or DEPOSIT,
                // ignoring case. For example, a posted "check" gives true, a pending "Deposit"
                // gives false, and a null type gives false.
                var isPosted = CurrentTransaction.TransStatus == TransactionStatus.POSTED;
                if(CurrentTransaction.TransactionType != null)
                    showImage = (CurrentTransaction.TransactionType.Equals("CHECK", StringComparison.InvariantCultureIgnoreCase) ||
                                 CurrentTransaction.TransactionType.Equals("DEPOSIT", StringComparison.InvariantCultureIgnoreCase)) && isPosted;
                GetCleansedTransactionDetails();
            }

            if (showImage)
            {
                if (moduleAvailability.IsAvailable)
                {
                    TransactionImageDetails result = null;

                    // Fire and forget: InitializeAsync does not wait for the image. Every
                    // exception is caught inside the task, so the discarded task does not fault
                    // unseen.
                    _ = Task.Run(async () =>   //getting the image in parallel for the time being
                    {
                        try
                        {
                            ShowTransactionThumbnail = true;
                            ThumbnailImageAda = _languageProvider["TransactionDetails_Image_Loading_Ada"];
                            // If parsing fails, postingDate stays DateTime.MinValue and is sent as
                            // "0001-01-01", and amount stays 0. Example: " $1,234.56 " loses its
                            // spaces, then parses as 1234.56 with en-US rules. "12.00-" parses as
                            // -12.00 because trailing signs are allowed.
                            DateTime.TryParse(CurrentTransaction.PostedDate, out var postingDate);
                            decimal.TryParse(CurrentTransaction.Amount?.Replace(" ", string.Empty),
                                NumberStyles.AllowCurrencySymbol | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign |
                                NumberStyles.AllowLeadingWhite | NumberStyles.AllowThousands | NumberStyles.AllowTrailingSign |
                                NumberStyles.AllowTrailingWhite,
                                new CultureInfo("en-US"), out var amount);
                            // The timeout setting is in milliseconds and is divided by 1000 in
                            // integer math to get seconds. For example, 15000 gives 15 and 1500
                            // gives 1.
                            result = await _docsImagesService.GetTransactionImages(CurrentAccount.AccountAliasId,
                                CurrentTransaction.SequenceNumber,
                                amount,
                                postingDate.ToString("yyyy-MM-dd"),
                                GetMediaType(), _appSettingsProvider.GetSetting<int>(AppSettingName
                                    .TransactionCheckImageApiTimeoutMilliseconds) / 1000);
                            // A null result is reported as no API response.
                            if (result == null)
                            {
                                await UpdateImageNotAvailableAndReport(NO_API_RESPONSE_DATA);
                            }
                            else if (result.IsSuccessful && !string.IsNullOrEmpty(result.FrontImage))
                            {
                                TransactionImageDetails = result;
                                ThumbnailImageAda =
                                    _languageProvider["TransactionDetails_Image_ViewLargerImage_Ada"];
                            }
                            else
                            {
                                await UpdateImageNotAvailableAndReport(string.IsNullOrEmpty(result.ErrorMessage) ? NO_IMAGE_DATA : result.ErrorMessage);
                            }
                        }
                        catch (TaskCanceledException)
                        {
                            await UpdateImageNotAvailableAndReport(API_TIMEOUT_DATA);
                        }
                        catch (Exception e)
                        {
                            // The whole exception text, stack included, is sent as the report
                            // message.
                            await UpdateImageNotAvailableAndReport(e.ToString());
                        }
                    });
                }
                else
                {
                    // When the images module is unavailable, no fetch is made and the module's
                    // message is shown through the Alert property. The method still returns null.
                    Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = moduleAvailability.Message,
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };
                }
            }

            // The page-load tags are sent on every initialization. OnBackToPageLoad repeats the
            // same tags.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|transaction details", "accountDetail", "account details");
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// InitializeAsync only calls this when CurrentTransaction is non-null. The Show flags are
        /// only ever set to true here, never reset, so the method relies on a fresh view model.
        /// </summary>
        private void GetCleansedTransactionDetails()
        {
            // The account row appears only when NameWithNumber is non-blank.
            if (CurrentAccount != null && !string.IsNullOrWhiteSpace(CurrentAccount.NameWithNumber))
            {
                ShowAccount = true;
                AccountADA = _languageProvider["TransactionDetails_Account"] + " " + CurrentAccount.NameWithNumber;
            }

            if (CurrentTransaction != null)
            {
                // The memo section needs both the transaction's CanEditMemo and the
                // TransactionMemo feature flag.
                ShowTransactionMemo = CurrentTransaction.CanEditMemo && _isFeatureTransactionMemoEnabled;
                if (!string.IsNullOrWhiteSpace(CurrentTransaction.OriginalDescription))
                {
                    ShowDescription = true;
                    DescriptionADA = _languageProvider["TransactionDetails_Description"] + " " + CurrentTransaction.OriginalDescription;
                }

                // A date equal to the default DateTime in "M/dd/yyyy" form is hidden like a blank
                // one. Under a culture that uses "/" as the date separator, that is "1/01/0001".
                if (!string.IsNullOrWhiteSpace(CurrentTransaction.TransactionDate) &&
                    !CurrentTransaction.TransactionDate.Equals(default(DateTime).ToString("M/dd/yyyy")))
                {
                    ShowTransactionDate = true;
                    TransactionDateADA =_languageProvider["TransactionDetails_TransactionDate"] + " " + CurrentTransaction.TransactionDate;
                }

                if (!string.IsNullOrWhiteSpace(CurrentTransaction.PostedDate))
                {
                    ShowDatePosted = true;
                    DatePostedADA = _languageProvider["TransactionDetails_DatePosted"] + " " + CurrentTransaction.PostedDate;
                }

                // Only the flag is set here. No ADA text is built for the cleansed description.
                if (!string.IsNullOrWhiteSpace(CurrentTransaction.CleansedDescription))
                {
                    ShowCleansedDescription = true;
                }

                if (!string.IsNullOrWhiteSpace(CurrentTransaction.LastFourOfCard))
                {
                    CardUsedADA = _languageProvider["TransactionDetails_CardUsedADA"] + " " + CurrentTransaction.LastFourOfCard;
                    ShowCardUsed = true;
                }

                // The section starts out showing the placeholder and the optional memo ADA text. A
                // saved memo replaces both. Otherwise EditMemoADA gets the empty-memo prompt.
                if (ShowTransactionMemo)
                {
                    ShowPlaceholder = true;
                    // A null lookup becomes an empty string.
                    MemoADA = _languageProvider["TransactionDetails_OptionalMemoADA"] ?? "";
                    HelpTextADA = _languageProvider["TransactionDetails_UpdateMemo_SecondaryLabel_ADA"] ?? "";
                    if (!string.IsNullOrWhiteSpace(CurrentTransaction.Memo))
                    {
                        Memo = CurrentTransaction.Memo;
                        MemoADA = _languageProvider["TransactionDetails_MemoADA"] + " " + CurrentTransaction.Memo;
                        ShowPlaceholder = false;
                    }
                    else
                    {
                        EditMemoADA =  _languageProvider["TransactionDetails_EditMemoEmptyADA"] ?? "";
                    }
                }
            }

            // The logo depends only on MerchantInfo.Logo. The website, address, phone and map rows
            // also need the CleansedTransactionsMerchantLocation feature, and any one of them
            // turns on ShowMerchantInfo.
            if (CurrentTransaction.MerchantInfo != null)
            {
                MerchantInfo = CurrentTransaction.MerchantInfo;
                MerchantLocation = CurrentTransaction.MerchantInfo.Location;
                MerchantAddress = CurrentTransaction.MerchantInfo.Address;

                if (!string.IsNullOrWhiteSpace(MerchantInfo.Logo))
                {
                    ShowLogo = true;
                }
                if (_configurationProvider.IsFeatureAvailable(Feature.CleansedTransactionsMerchantLocation))
                {
                    if (!string.IsNullOrWhiteSpace(MerchantInfo.Url))
                    {
                        ShowMerchantInfo = true;
                        ShowMerchantWebsite = true;
                    }
                    if (MerchantAddress != null)
                    {
                        // The address shows only when all four parts are non-blank. The phone is
                        // checked on its own, so it can show with an incomplete address.
                        if (!string.IsNullOrWhiteSpace(MerchantAddress.Line1) &&
                            !string.IsNullOrWhiteSpace(MerchantAddress.City) &&
                            !string.IsNullOrWhiteSpace(MerchantAddress.State) &&
                            !string.IsNullOrWhiteSpace(MerchantAddress.Zip))
                        {
                            _addressFormatADA = MerchantAddress.Line1 + " " + MerchantAddress.City+ ", "
                                                                          + MerchantAddress.State+ " "+
                                                                          MerchantAddress.Zip;
                            ShowMerchantInfo = true;
                            ShowMerchantAddress = true;
                        }
                        if (!string.IsNullOrWhiteSpace(MerchantAddress.Phone))
                        {
                            ShowMerchantInfo = true;
                            ShowMerchantPhone = true;
                            PhoneADA = _languageProvider["TransactionDetails_Call"] + " " + MerchantAddress.Phone;
                        }

                    }
                    // The map needs both latitude and longitude.
                    if (MerchantLocation != null)
                    {
                        if (MerchantLocation.Latitude.HasValue)
                        {
                            if (MerchantLocation.Longitude.HasValue)
                            {
                                ShowMerchantInfo = true;
                                ShowMap = true;
                            }
                        }
                    }
                    // AddressADA uses one of three localized texts: address and map, address only,
                    // or map only. If neither the address nor the map shows, AddressADA is left
                    // unset.
                    if (ShowMerchantAddress && ShowMap)
                    {
                        AddressADA = string.Format(_languageProvider["TransactionDetails_MapAddressADA"], _addressFormatADA);

                    }
                    else if (ShowMerchantAddress)
                        AddressADA = string.Format(_languageProvider["TransactionDetails_WithoutMapADA"], _addressFormatADA);
                    else if (ShowMap)
                        AddressADA = _languageProvider["TransactionDetails_WithoutAddressADA"];
                }
            }
        }

        /// <summary>
        /// Passed as the callback to PushToAsync in LoadTransactionImages. It sends the same
        /// page-load tags as InitializeAsync.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|transaction details", "accountDetail", "account details");
        }

        /// <summary>
        /// Picks the phone or tablet setting from the device idiom and lowercases its value before
        /// parsing it into ImageMediaType. If the parse throws for any reason, the matching
        /// constant is used instead.
        /// </summary>
        private ImageMediaType GetMediaType()
        {
            var isPhone = _deviceInfoProvider.Idiom == DeviceIdiom.Phone;
            var setting = isPhone ? AppSettingName.TransactionDetailsImageMediaType : AppSettingName.TransactionDetailsImageMediaTypeForTablet;
            var configuredMediaType = _appSettingsProvider.GetSetting<string>(setting)?.ToLower();

            try
            {
                return EnumHelper.GetEnum<ImageMediaType>(configuredMediaType);
            }
            catch
            {
                return isPhone ? Constants.TransactionDetailsImageMediaType : Constants.TransactionDetailsImageMediaTypeForTablet;
            }
        }

        /// <summary>
        /// A tap navigates only after a front image has loaded. Before that, or after a failure,
        /// the tap does nothing.
        /// </summary>
        private async Task LoadTransactionImages()
        {
            if (!string.IsNullOrEmpty(TransactionImageDetails?.FrontImage))
                await _navigationProvider.PushToAsync<TransactionImagesViewModel, TransactionImageDetails>(TransactionImageDetails, OnBackToPageLoad);
        }

        /// <summary>
        /// Called by the view when the thumbnail cannot be displayed, so it can report even after
        /// the fetch succeeded.
        /// </summary>
        private async Task ThumbnailLoadFailed()
        {
            await UpdateImageNotAvailableAndReport(IMAGE_LOAD_FAILURE_DATA);
        }

        /// <summary>
        /// The fallback thumbnail and its ADA text are set before the report is awaited, so the UI
        /// does not wait on reporting.
        /// </summary>
        private async Task UpdateImageNotAvailableAndReport(string eventData)
        {
            ThumbnailImageAda = _languageProvider["TransactionDetails_Image_NotAvailable_Ada"];
            ShowImageNotFound = true; // show fallback thumbnail image
            await ReportTransactionImagesLoadFailed(eventData);
        }

        /// <summary>
        /// The null-conditional reads let a report be built even when the account or transaction is
        /// missing. The account is identified by its masked number and alias id.
        /// </summary>
        private async Task ReportTransactionImagesLoadFailed(string messageData)
        {
            var messageEventData = new TransactionImagesEventReportingData
            {
                AccountName = CurrentAccount?.MaskedAccountNumber,
                AccountAliasId = CurrentAccount?.AccountAliasId,
                PostingDate = CurrentTransaction?.PostedDate,
                TransactionDescription = CurrentTransaction?.OriginalDescription,
                TransactionType = CurrentTransaction?.TransactionType,
                TransactionAmount = CurrentTransaction?.Amount,
                IsFromTransactionSearchPage = _isFromTransactionSearchPage,
                ErrorMessage = messageData
            };

            // The rooted flag is turned into "true" or "false" and encrypted before sending. The
            // other device fields are sent as given.
            await _reportingService.ReportingServiceMoreInfo(eventType: EventType.TransactionImagesLoadFailed, transType: null,
                messageEventData.ToJson, udid: _deviceInfoProvider.Udid, appVersion: _deviceInfoProvider.AppVersion, deviceType: _deviceInfoProvider.DeviceType,
                isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString()
                    .ToLower()), userAgent: _deviceInfoProvider.UserAgent, deviceOsVersion: _deviceInfoProvider.DeviceOsVersion);
        }

        /// <summary>
        /// Trims the editor text, runs both rules and sets the error flags and ADA texts. It
        /// returns whether the memo is valid, and false when UpdateMemo is null.
        /// </summary>
        private bool ValidateMemoText()
        {
            if (UpdateMemo != null)
            {
                // Trimming happens before validation, so leading and trailing whitespace does not
                // count toward the 255-character limit.
                UpdateMemo.Value = UpdateMemo.Value?.Trim();
                UpdateMemo.Validate();
                IsSingleLineError = !UpdateMemo.IsValid && !string.IsNullOrEmpty(UpdateMemo.Error) &&
                                    UpdateMemo.Errors.Count.Equals(1);
                IsMultipleErrors = !UpdateMemo.IsValid && UpdateMemo.Errors.Count.Equals(2);
                EditMemoAdaFocus = false;
                // Focus moves to the editor only on an error, and the help text is cleared so only
                // the error is read out.
                if (IsSingleLineError || IsMultipleErrors)
                {
                    EditMemoAdaFocus = true;
                    HelpTextADA = string.Empty;
                }
                // The special-character ADA text is used only when the error equals the
                // special-character message. Any other case uses the length text, including when
                // there is no error.
                MemoErrorADA = string.IsNullOrEmpty(UpdateMemo.Error)
                               || !UpdateMemo.Error.Equals(_languageProvider["TransactionDetails_UpdateMemo_SpecialCharacter_Error"] ?? "")
                                   ? _languageProvider["TransactionDetails_MemoError_CharacterLengthADA"] ?? ""
                                   : _languageProvider["TransactionDetails_MemoError_SpecialCharacterADA"] ?? "";
                // One error reads MemoErrorADA, two errors read the multiline error text, and a
                // valid memo reads the trimmed text itself.
                EditMemoADA = IsSingleLineError ? MemoErrorADA : IsMultipleErrors
                              ? _languageProvider["TransactionDetails_MemoMultilineError_ADA"]
                              : UpdateMemo.Value;
                ShowSupportText = !IsSingleLineError && !IsMultipleErrors;
                return UpdateMemo.IsValid;
            }

            return false;
        }

        /// <summary>
        /// Opens the editor. A non-empty parameter fills the edit text. An empty one clears both
        /// the edit text and the saved Memo and sets the empty-memo prompt.
        /// </summary>
        private void EditUpdateMemo(string memo)
        {
            if (!string.IsNullOrEmpty(memo))
            {
                EditMemoADA = UpdateMemo.Value = memo;
            }
            else
            {
                Memo = UpdateMemo.Value = string.Empty;
                EditMemoADA = _languageProvider["TransactionDetails_EditMemoEmptyADA"] ?? "";
            }

            HelpTextADA = _languageProvider["TransactionDetails_UpdateMemo_SecondaryLabel_ADA"] ?? "";
            // Focus is requested on open only on Android.
            EditMemoAdaFocus = Device.RuntimePlatform == Device.Android;
            MemoADA = _languageProvider["TransactionDetails_MemoHeaderADA"] ?? "";
            CounterErrorEnabled = false;
            // IsValid is forced true and the error flags cleared, so errors from an earlier
            // attempt do not show in the reopened editor.
            UpdateMemo.IsValid = IsMemoEditorVisible = true;
            IsSingleLineError = IsMultipleErrors = false;
            ShowSupportText = true;
        }

        /// <summary>
        /// Runs on each text change without validating. Over 255 characters, for example 256, turns
        /// on the counter error. EditMemoADA reads UpdateMemo.Value rather than the parameter.
        /// </summary>
        private void MemoChanged(string memo)
        {
            CounterErrorEnabled = memo.Length > 255;
            HelpTextADA = _languageProvider["TransactionDetails_UpdateMemo_SecondaryLabel_ADA"] ?? "";
            EditMemoADA = string.IsNullOrEmpty(UpdateMemo.Value)
                ? _languageProvider["TransactionDetails_EditMemoEmptyADA"] ?? ""
                : UpdateMemo.Value;
        }

        /// <summary>
        /// Always returns null. Nothing happens if validation fails, and the editor stays open.
        /// </summary>
        private async Task<Alert> SaveMemo()
        {
            
            if (ValidateMemoText())
            {
                // Text equal to the saved Memo (an ordinal, case-sensitive compare) skips the
                // service call. It is handled in the else branch below.
                if (!UpdateMemo.Value.Equals(Memo))
                {
                    CounterErrorEnabled = UpdateMemo.Value.Length > 255;
                    // An employee expense Visa card is sent as LINE_OF_CREDIT. Every other account
                    // sends its OriginalAccountType.
                    var accountType = CurrentAccount.NolbAccountType == AccountType.Visa && CurrentAccount.NolbAccountSubType == AccountSubType.EmployeeExpenseCreditCard
                        ? LINE_OF_CREDIT
                        : CurrentAccount.OriginalAccountType;
                    BaseModel result = null;
                    await InvokeMethod(async () =>
                    {
                        result = await _transactionsService.UpdateTransactionMemo(CurrentTransaction.Id, UpdateMemo.Value, CurrentTransaction.PostedDate, accountType);
                        return result;
                    });
                    // If the update fails, the editor stays open and the saved memo is untouched.
                    if (result.IsSuccessful)
                    {
                        // The saved text goes into both the transaction and Memo. Saving an empty
                        // memo brings the placeholder back.
                        CurrentTransaction.Memo = Memo = UpdateMemo.Value;
                        IsMemoEditorVisible = false;
                        ShowPlaceholder = string.IsNullOrEmpty(Memo);
                        MemoADA = !ShowPlaceholder
                            ? _languageProvider["TransactionDetails_MemoADA"] + " " + UpdateMemo.Value
                            : _languageProvider["TransactionDetails_OptionalMemoADA"] ?? "";
                        // Coming from search, the new memo is stored under the transaction id in
                        // the account's map. Otherwise any stored entry for that id is removed.
                        if (_isFromTransactionSearchPage)
                        {
                            CurrentAccount.UpdatedTransactionsMemo[CurrentTransaction.Id] = Memo;
                        }
                        else
                        {
                            CurrentAccount.UpdatedTransactionsMemo.Remove(CurrentTransaction.Id);
                        }
                    }
                }
                else
                {
                    // Unchanged text just closes the editor and clears the edit buffer.
                    IsMemoEditorVisible = false;
                    UpdateMemo.Value = string.Empty;
                    MemoADA = !ShowPlaceholder
                        ? _languageProvider["TransactionDetails_MemoADA"] + " " + Memo
                        : _languageProvider["TransactionDetails_OptionalMemoADA"] ?? "";
                }
            }

            return null;
        }

        /// <summary>
        /// Discards the edit: the editor closes, the edit text is cleared and the ADA texts go back
        /// to the saved Memo or the placeholder text.
        /// </summary>
        private void Cancel()
        {
            IsMemoEditorVisible = false;
            EditMemoADA = Memo;
            UpdateMemo.Value = string.Empty;
            HelpTextADA = _languageProvider["TransactionDetails_UpdateMemo_SecondaryLabel_ADA"] ?? "";
            MemoADA = !ShowPlaceholder
                ? _languageProvider["TransactionDetails_MemoADA"] + " " + Memo
                : _languageProvider["TransactionDetails_OptionalMemoADA"] ?? "";
        }
        
        /// <summary>
        /// Only two rules are added, so at most two errors are possible, which is what the count
        /// checks in ValidateMemoText expect.
        /// </summary>
        private void AddValidationRules()
        {
            // The pattern allows letters, digits, straight and curly double quotes, . , & # @ : ?
            // ! ( ) $ / plus newline, tab and space. Because it uses *, an empty memo passes. The
            // length rule allows up to 255 characters.
            UpdateMemo.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsMatchingRegexRule<string>("^[A-Za-z0-9\"“”.,&#@:?!()$/\n\t ]*$") 
                    {ValidationMessage = _languageProvider["TransactionDetails_UpdateMemo_SpecialCharacter_Error"]},
                new LengthRule<string>(ComparisonType.LessThanOrEqualTo) 
                    {RequiredLength = 255, ValidationMessage = _languageProvider["TransactionDetails_UpdateMemo_LongLength_Error"]}
            });
        }
        
        /// <summary>
        /// Every non-digit character, including "+", is removed before the tel: URI is opened. For
        /// example, "(12) 34-56" becomes "tel:123456".
        /// </summary>
        private void InitiateCall(string selectedOption)
        {
            selectedOption = Regex.Replace(selectedOption, "[^\\d]", string.Empty);
            _navigationProvider.OpenUri("tel:" + selectedOption, false);
        }
    }
}
