/*
 * Shows the details of one annuity account. InitializeAsync takes the navigation parameter as the
 * Account. LoadAnnuityDetails then fetches the annuity through the accounts service, inside a
 * ServiceMethod run by InvokeMethod, and copies its fields into bindable string properties, plus
 * spoken-label (Ada) variants for the carrier website and phone. Only after loading does
 * InitializeAsync set the analytics account subtype and record the page state. The phone command
 * dials the carrier number stored by the load, so it depends on InitializeAsync having finished
 * first.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class AnnuityAccountViewModel : BaseViewModel
    {
        readonly IAccountsService _accountsService;
        readonly ILanguageProvider _languageProvider;
        readonly INavigationProvider _navigationProvider;

        /// <summary>
        /// Set once from the navigation parameter; it supplies the page title and the analytics
        /// subtype, whatever account is later passed to LoadAnnuityDetails.
        /// </summary>
        Account _selectedAccount;
        string _asOfDate;
        string _productName;
        string _currentValue;
        string _initialValue;
        string _issueDate;
        string _carrierName;
        string _carrierWebsite;
        string _carrierPhoneNumber;
        string _carrierWebsiteAda;
        string _carrierPhoneNumberAda;

        public AnnuityAccountViewModel(IAccountsService accountsService,
            ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            ISession session) : base(session)
        {
            _accountsService = accountsService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;

            PhoneCommand = this.CreateRelayCommandAsync<string>(Call, false);
            OpenUriCommand = this.CreateRelayCommandAsync<string>(OpenUri, false);
        }

        public ICommand PhoneCommand { get; private set; }
        public ICommand OpenUriCommand { get; private set; }

        public string AsOfDate { get => _asOfDate; set => SetProperty(ref _asOfDate, value); }
        public string ProductName{ get => _productName; set => SetProperty(ref _productName, value); }
        public string CurrentValue{ get => _currentValue; set => SetProperty(ref _currentValue, value); }
        public string InitialValue{ get => _initialValue; set => SetProperty(ref _initialValue, value); }
        public string IssueDate{ get => _issueDate; set => SetProperty(ref _issueDate, value); }
        public string CarrierName{ get => _carrierName; set => SetProperty(ref _carrierName, value); }
        public string CarrierWebsite{ get => _carrierWebsite; set => SetProperty(ref _carrierWebsite, value); }
        public string CarrierPhoneNumber{ get => _carrierPhoneNumber; set => SetProperty(ref _carrierPhoneNumber, value); }
        public string CarrierWebsiteAda{ get => _carrierWebsiteAda; set => SetProperty(ref _carrierWebsiteAda, value); }
        public string CarrierPhoneNumberAda{ get => _carrierPhoneNumberAda; set => SetProperty(ref _carrierPhoneNumberAda, value); }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // A parameter that is not an Account leaves this null, and the analytics line below
            // reads its NolbAccountType with no null check, so callers must pass an Account.
            _selectedAccount = parameter as Account;
            await LoadAnnuityDetails(_selectedAccount);
            AnalyticsServiceProvider.AccountSubTypeForAnalytics = _selectedAccount.NolbAccountType.ToString();
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|annuity details", "accountDetail", "account details");

            // Always completes with a null Alert.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Re-sends the same analytics page state as InitializeAsync without reloading any data.
        /// </summary>
        void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|annuity details", "accountDetail", "account details");
        }

        public async Task LoadAnnuityDetails(Account account)
        {
            // Declared outside the lambda so the value the service call assigns inside it is still
            // readable after InvokeMethod returns.
            AnnuityAccount annuityAccount = null;

            ServiceMethod serviceMethod = new ServiceMethod(async () =>
            {
                annuityAccount = await _accountsService
                .GetAnnuity(account);

                return annuityAccount;
            });
            // If the call fails or returns null, InvokeMethod reports it with the AccountDetailError
            // text and throws, so the lines below run only with an annuityAccount.
            await InvokeMethod(serviceMethod, _languageProvider["AccountDetailError"], fromPageLoad: true);

            // Title and masked title come from _selectedAccount rather than the account argument,
            // so they reflect the account given to InitializeAsync.
            PageTitle = _selectedAccount?.DisplayAccountTitle;
            SetMaskedAccountTitleAda(_selectedAccount);

            ProductName = annuityAccount.ProductName;
            // Joins the localized AsOf label, a space and the raw date string from the service,
            // with no date parsing.
            AsOfDate = _languageProvider["AsOf"] + " " + annuityAccount.AsOfDate;
            CurrentValue = annuityAccount.CurrentValue;
            InitialValue = annuityAccount.InitialValue;
            IssueDate = annuityAccount.IssueDate;
            CarrierName = annuityAccount.CarrierName;
            CarrierWebsite = annuityAccount.CarrierWebsite;
            CarrierPhoneNumber = annuityAccount.CarrierPhoneNumber;
            // Built from the properties just set, so these lines must stay after them; a null
            // website or number concatenates as empty, leaving a space and the AdaButton text.
            CarrierWebsiteAda = CarrierWebsite + " " + _languageProvider["AdaButton"];
            CarrierPhoneNumberAda = CarrierPhoneNumber + " " + _languageProvider["AdaButton"];
        }

        async Task Call(string selectedOption)
        {
            // The command parameter is ignored; the number from the last load is dialed, so a
            // stored 123 becomes the URI tel:123.
            await _navigationProvider.OpenUri(string.Format("tel:{0}", _carrierPhoneNumber), false);
        }

        async Task OpenUri(string selectedOption)
        {
            var CURRENT_PAGE_URI = "http://";
            if (!selectedOption.Contains(CURRENT_PAGE_URI) && !selectedOption.Contains("https://"))
                selectedOption = CURRENT_PAGE_URI + selectedOption;
            await _navigationProvider.OpenUri(selectedOption);
        }
    }
}
