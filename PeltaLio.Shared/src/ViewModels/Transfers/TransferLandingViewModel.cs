/*
 * Drives the transfers landing screen: it builds spoken accessibility labels, decides whether the
 * external option is shown, and routes three commands to internal setup, external transfer, or
 * recent/scheduled transfer lists. An external transfer passes a chain of gates in order:
 * rooted-device check, module availability, account-type check (refilling the account cache when
 * it is empty), contact-info completeness, then high-risk authorization, whose success callback
 * fetches the external URL and pushes that page. Recent and scheduled transfers fetch accounts
 * with different filters and pick the next page by how many accounts remain. Failed checks report
 * to the user by setting Alert.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Settings;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class TransferLandingViewModel : BaseViewModel
    {
        /// <summary>
        /// A mailing address whose State equals this code counts as incomplete, the same as a blank
        /// state; the comparison is exact and case-sensitive.
        /// </summary>
        private const string INVALID_STATE_CODE = "ZZ";
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IAccountsService _accountsService;
        private readonly ITransfersServiceProxy _transfersService;
        private readonly IAccountsCacheProvider _accountsCacheProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IModuleAvailabilityProvider _moduleAvailabilityProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        /// <summary>
        /// Bound to the visibility of the external transfer option; set once in InitializeAsync
        /// from the selected profile type.
        /// </summary>
        private bool _showExternalTransfer;
        private readonly ISession _session;
        /// <summary>
        /// These four screen-reader labels stay null until InitializeAsync composes them.
        /// </summary>
        private string _viewScheduledTransferADA;
        private string _viewRecentTransferADA;
        private string _internalTransferADA;
        private string _externalTransferADA;

        public TransferLandingViewModel(IDeviceInfoProvider deviceInfoProvider,
                                        IAccountsCacheProvider accountCacheProvider,
                                        IAccountsService accountService,
                                        ITransfersServiceProxy transfersService,
                                        INavigationProvider navigationProvider,
                                        IModuleAvailabilityProvider moduleAvailabilityProvider,
                                        ILanguageProvider languageProvider,
                                        IHighRiskActivityProvider highRiskActivityProvider,
                                        ISession session) : base(session)
        {
            _session = session;
            _deviceInfoProvider = deviceInfoProvider;
            _accountsCacheProvider = accountCacheProvider;
            _accountsService = accountService;
            _transfersService = transfersService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _moduleAvailabilityProvider = moduleAvailabilityProvider;
            _highRiskActivityProvider = highRiskActivityProvider;
            PageTitle = _languageProvider["Menu_TransfersOption"];
            OpenInternalTransfersCommand = CreateCommandAsync(OpenInternalTransfers, true);
            OpenExternalTransfersCommand = CreateCommandAsync(OpenExternalTransfers, true);
            // The command's bool argument selects the list: true opens recent transfers, false
            // opens scheduled transfers.
            OpenRecentAndScheduledTransfersCommand = CreateRelayCommandAsync<bool>(NavigateToRecentAndScheduledTransfers, true);
        }

        public ICommand OpenInternalTransfersCommand { get; private set; }
        public ICommand OpenExternalTransfersCommand { get; private set; }
        public ICommand OpenRecentAndScheduledTransfersCommand { get; private set; }

        public bool ShowExternalTransfer
        {
            get => _showExternalTransfer;
            set => SetProperty(ref _showExternalTransfer, value);
        }

        public string ViewScheduledTransferADA
        {
            get => _viewScheduledTransferADA;
            set => SetProperty(ref _viewScheduledTransferADA, value);
        }

        public string ViewRecentTransferADA
        {
            get => _viewRecentTransferADA;
            set => SetProperty(ref _viewRecentTransferADA, value);
        }

        public string InternalTransferADA
        {
            get => _internalTransferADA;
            set => SetProperty(ref _internalTransferADA, value);
        }

        public string ExternalTransferADA
        {
            get => _externalTransferADA;
            set => SetProperty(ref _externalTransferADA, value);
        }


        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // A missing profile is treated as non-business, so external transfer is shown unless
            // the profile is explicitly Business.
            ShowExternalTransfer = _session.SelectedProfile?.Type != ProfileType.Business;
            // Each label has the form "<title>, <button word>. <double-tap hint>", all taken from
            // the current language.
            InternalTransferADA = _languageProvider["Internal_Transfers_PageTitle"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
            ViewScheduledTransferADA = _languageProvider["View_Scheduled_Internal_Label_ADA"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
            ViewRecentTransferADA = _languageProvider["View_Recent_Internal_Label_ADA"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
            ExternalTransferADA = _languageProvider["Transfers_External_Page_Heading"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
            AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack("transfers", "start", "mob|transfers|home", "transfers", null, null, null);
            // Initialization never raises an alert of its own; the result is always a null Alert.
            return await Task.FromResult<Alert>(null);
        }

        private async Task OpenExternalTransfers()
        {
            // When no device provider is injected, the rooted check is skipped; a rooted device
            // stops the flow before any service call.
            if (_deviceInfoProvider != null && _deviceInfoProvider.IsRooted)
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["Transfers_RootedError"],
                    AcceptButtonText = _languageProvider["Ok_Button"]
                };
                return;
            }
            // Availability carries its own message, which is shown as-is when the module is off.
            var availability = _moduleAvailabilityProvider.IsModuleAvailable(Enums.Module.ExternalTransfer);
            if (availability.IsAvailable)
            {
                // Short-circuit order matters: contact info is checked only after the account
                // check passes, and each check sets its own Alert on failure, so the user sees at
                // most one of them.
                if (await ValidateAccountTypeAsync() && ValidateContactInfo())
                {
                    // Navigation happens only in the success callback, after the user completes
                    // identity confirmation; an authorization error shows a generic
                    // unable-to-process alert instead.
                    _highRiskActivityProvider.Authorize(
                       "external_transfer",
                       null,
                       "TransferNow - ",
                       "mob|transfers|external transfers|confirm your identity otp",
                       "mob|transfers|external transfers|enter the otp",
                       async (ticket) =>
                       {
                           await NavigateToExternalTransfer();
                       },
                       (error) => Alert = new Alert
                       {
                           Title = _languageProvider["Error_Title"],
                           AcceptButtonText = _languageProvider["Caps_OK_Button_Text"],
                           Message = _languageProvider["UnableToProcess"]
                       },
                       null,
                       null,
                       null);
                }
            }
            else
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = availability.Message,
                    AcceptButtonText = _languageProvider["Ok_Button"].ToUpper()
                };
            }
        }

        /// <summary>
        /// Returns true when the session holds at least one savings or checking account, fetching
        /// all available accounts first if the cache is null or empty.
        /// </summary>
        private async Task<bool> ValidateAccountTypeAsync()
        {
            if (_session.AccountsCache is null || _session.AccountsCache.Count == 0)
            {
                AccountList result = null;
                // The lambda writes into the captured result variable, so result is only
                // meaningful after InvokeMethod has awaited it.
                ServiceMethod method = async () =>
                {
                    result = await _accountsService.GetAccounts(AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                    return result;
                };

                await InvokeMethod(method);

                // An empty or failed fetch leaves the cache untouched, so the eligibility test
                // below fails and shows the not-eligible alert.
                if (result?.Accounts?.Any() is true)
                    _accountsCacheProvider.SetAccountsCache(result.Accounts);
            }

            // Example: cached accounts of types Savings and another type pass because one match is
            // enough; a null cache or no savings/checking account returns false with an alert.
            if (_session.AccountsCache is null || !_session.AccountsCache.Any(x => x.NolbAccountType == AccountType.Savings || x.NolbAccountType == AccountType.Checking))
            {
                Alert = new Alert
                {
                    Title = string.Empty,
                    Message = _languageProvider["Transfers_Accounts_NotEligible"],
                    AcceptButtonText = _languageProvider["Ok_Button"].ToUpper()
                };

                return false;
            }

            return true;
        }

        private bool ValidateContactInfo()
        {
            if (_session.ContactInfo is null || _session.ContactInfo.MailingAddress is null || string.IsNullOrWhiteSpace(_session.ContactInfo.EmailAddress) || string.IsNullOrWhiteSpace(_session.ContactInfo.PrimaryPhoneNumber)
               || string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.Line1) || string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.City) || string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.State)
               || _session.ContactInfo.MailingAddress.State.Equals(INVALID_STATE_CODE) || string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.Zip))
            {
                // The cancel button opens the contact info page so the user can fix the gap; the
                // accept button only closes the dialog because its action is empty.
                Alert = new Alert
                {
                    Title = _languageProvider["Incomplete_Contact_Info_Heading"],
                    Message = _languageProvider["Incomplete_Contact_Info_Description"],
                    CancelButtonText = _languageProvider["View_ContactInfo_Button"],
                    AcceptButtonText = _languageProvider["DialogViewBackButton"],
                    CancelAction = async () =>
                    {
                        await _navigationProvider.NavigateToAsync<ContactInfoViewModel>();
                    },
                    ResponseAction = () =>
                    {

                    }
                };

                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches the external transfer URL and pushes the external transfer page with it; any
        /// other outcome ends in a generic error alert.
        /// </summary>
        private async Task NavigateToExternalTransfer()
        {
            try
            {
                ExternalTransferDetails exFrameUrlResult = null;
                ServiceMethod serviceMethod = async () =>
                {
                    exFrameUrlResult = await _transfersService.GetExternalTransferDetails();

                    return exFrameUrlResult;
                };
                await InvokeMethod(serviceMethod);
                // A null result or a blank URL falls through to the error alert below, the same as
                // a thrown exception.
                var url = exFrameUrlResult?.Url;
                if (!String.IsNullOrWhiteSpace(url))
                {
                    await _navigationProvider.PushToAsync<ExternalTransferViewModel, string>(url);
                    // Returning here is what keeps the error alert below from showing after a
                    // successful navigation.
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the user sees the error alert
                // instead.
                CrashLogger.TrackError(ex);
            }
            Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                Message = _languageProvider["UnableToProcess"]
            };
        }

        private async Task OpenInternalTransfers()
        {
            // Internal transfers open directly, with none of the checks applied to external
            // transfers.
            await _navigationProvider.PushToAsync<TransferSetupViewModel>();
        }

        private async Task NavigateToRecentAndScheduledTransfers(bool isRecentTransfers)
        {
            // When the navigation provider refuses the module, the command does nothing and shows
            // no alert.
            if (_navigationProvider.CanNavigateToModule(isRecentTransfers ? Module.RecentTransfers : Module.ScheduledTransfers))
            {
                AccountList result = null;
                ServiceMethod method = async () =>
                {
                    // Recent transfers ask the service for transfer-from eligible accounts;
                    // scheduled transfers fetch all available accounts and filter locally below.
                    result = await _accountsService.GetAccounts(isRecentTransfers ? AccountsFilter.TransferFromEligible : AccountsFilter.AllAvailable, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                    return result;
                };

                await InvokeMethod(method);

                var accounts = result?.Accounts;

                // Only the scheduled path refreshes the account cache, using the full unfiltered
                // list.
                if (!isRecentTransfers)
                {
                    if (result?.Accounts?.Any() == true)
                    {
                        _accountsCacheProvider.SetAccountsCache(result.Accounts);
                        // TransferFrom is a string, so only values bool.TryParse reads as true are
                        // kept; for example "true", "False" and null keep one account, and
                        // unparseable text is dropped.
                        accounts = result.Accounts.Where(x => bool.TryParse(x.TransferFrom, out var isTransferFrom) && isTransferFrom).ToList();
                    }
                }

                // A null result or list counts as zero accounts. With zero, the not-eligible alert
                // is shown; with one, that account's transfers open directly; with more, an
                // account picker opens first.
                switch (accounts?.Count ?? 0)
                {
                    case 0:
                        Alert = new Alert
                        {
                            Title = string.Empty,
                            Message = _languageProvider["Transfers_Accounts_NotEligible"],
                            AcceptButtonText = _languageProvider["Caps_OK_Button_Text"]
                        };
                        break;
                    case 1:
                        await _navigationProvider.PushToAsync<RecentAndScheduleTransfersViewModel, RecentAndScheduleTransfer>(new RecentAndScheduleTransfer(accounts.Single(), isRecentTransfers));
                        break;
                    default:
                        await _navigationProvider.PushToAsync<RecentAndScheduleTransferAccountsViewModel, TransfersAccounts>(new TransfersAccounts { Accounts = accounts, IsRecentTransfer = isRecentTransfers });
                        break;
                }
            }
        }
    }
}
