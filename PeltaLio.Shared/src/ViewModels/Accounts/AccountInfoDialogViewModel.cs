using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    /// <summary>
    /// Shows the decrypted account number, the routing number and the address of one account, each
    /// copyable with a confirmation toast.
    /// </summary>
    public class AccountInfoDialogViewModel : BaseViewModel
    {
        private readonly string _accountInfoPageName = "mob|accounts|account information";
        private readonly string _accountInfoChannel = "accounts";
        /// <summary>
        /// The account service
        /// </summary>
        private readonly IAccountsService _accountService;

        /// <summary>
        /// The language provider
        /// </summary>
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// The crypto provider
        /// </summary>
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// The account number
        /// </summary>
        private string _accountNumber;

        /// <summary>
        /// The routing number
        /// </summary>
        private string _routingNumber;

        /// <summary>
        /// The address
        /// </summary>
        private Address _address;

        /// <summary>
        /// Returns the account number.
        /// </summary>
        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        /// <summary>
        /// Returns the routing number.
        /// </summary>
        public string RoutingNumber
        {
            get => _routingNumber;
            set => SetProperty(ref _routingNumber, value);
        }

        /// <summary>
        /// Returns the address
        /// </summary>
        public Address Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }

        /// <summary>
        /// Returns the account number copy command.
        /// </summary>
        public ICommand AccountNumberCopyCommand { get; private set; }

        /// <summary>
        /// Returns the routing number copy command.
        /// </summary>
        public ICommand RoutingNumberCopyCommand { get; private set; }

        /// <summary>
        /// Returns the address copy command.
        /// </summary>
        public ICommand AddressCopyCommand { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountInfoDialogViewModel"/> class.
        /// </summary>
        /// <param name="accountService">The account service.</param>
        /// <param name="languageProvider">The language provider.</param>
        /// <param name="cryptoProvider">The crypto provider.</param>
        /// <param name="copyProvider">The copy provider.</param>
        /// <param name="alertProvider">The alert provider.</param>
        /// <param name="session">The session.</param>
        public AccountInfoDialogViewModel(
            IAccountsService accountService,
            ILanguageProvider languageProvider,
            ICryptoProvider cryptoProvider,
            ICopyProvider copyProvider,
            IAlertProvider alertProvider, ISession session) : base(session)
        {
            _accountService = accountService;
            _languageProvider = languageProvider;
            _cryptoProvider = cryptoProvider;

            PageTitle = _languageProvider["AccountInfoPageTitle"];

            // Copies the current property value, so a copy made before initialization completes
            // copies whatever is set at that moment.
            AccountNumberCopyCommand = CreateCommand(() =>
            {
                copyProvider.CopyToClipBoard(AccountNumber);
                alertProvider.DisplayToast(languageProvider["AccountInfo_AccountNumberCopiedToast"]);
            });

            RoutingNumberCopyCommand = CreateCommand(() =>
            {
                copyProvider.CopyToClipBoard(RoutingNumber);
                alertProvider.DisplayToast(languageProvider["AccountInfo_RoutingNumberCopiedToast"]);
            });

            // Takes the text to copy from the command parameter, because the address is an object
            // and the view supplies its text form.
            AddressCopyCommand = this.CreateRelayCommand((string textToCopy) =>
            {
                copyProvider.CopyToClipBoard(textToCopy);
                alertProvider.DisplayToast(languageProvider["AccountInfo_AddressCopiedToast"]);
            });

            // The page load is tracked when the view model is constructed, not when initialization
            // completes.
            AnalyticsServiceProvider.TrackStateForPageLoad(_accountInfoPageName, _accountInfoChannel);
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // The parameter is expected to be an Account; any other value leaves account null and
            // account.AccountAliasId throws inside the service call.
            var account = parameter as Account;

            AccountInfo result = null;
            // When the call fails, result stays null and the next line throws.
            await InvokeMethod(new ServiceMethod(async () =>
            {
                result = await _accountService.GetAccountInformation(account.AccountAliasId);
                return result;
            }));

            // Only the account number arrives encrypted; the routing number and address are used
            // as received.
            AccountNumber = _cryptoProvider.Decrypt(result.EncryptedAccountNumber);

            RoutingNumber = result.RoutingNumber;
            Address = result.Address;

            return await Task.FromResult<Alert>(null);
        }
    }
}
