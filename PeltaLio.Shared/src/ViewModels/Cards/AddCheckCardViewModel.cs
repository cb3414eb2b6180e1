/*
 * Lets the user order a new check card for one of their accounts that is eligible for it.
 * InitializeAsync loads the eligible accounts into Accounts, fills NameOnCard from the session,
 * and preselects an account when it can. AddNewCheckCard validates the account, PIN and confirm
 * PIN, then asks the high-risk activity provider to authorize the action. Only the success
 * callback sends the request, with the PIN encrypted. A successful request clears the inputs and
 * opens a status page; a failed one turns the service's error text into an alert.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using System;
using System.Threading.Tasks;
using PeltaLio.Shared.Services.Contracts;
using System.Collections.ObjectModel;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using System.Windows.Input;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using System.Linq;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Providers.Analytics;
using System.Collections.Generic;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Resources;
using Syvaren;
using PeltaLio.Shared.Providers.Syvaren;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class AddCheckCardViewModel : BaseViewModel
    {
        private readonly IAccountsService _accountService;
        private readonly ICardHubService _cardHubService;
        private readonly ILanguageProvider _languageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly ISession _session;
        private readonly IReportingService _reportingService;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;
        /// <summary>
        /// Wrapped in Validatable so the IsNotNullRule can flag a missing selection before any
        /// request reads SelectedAccount.Value.
        /// </summary>
        private Validatable<Account> _selectedAccount;
        /// <summary>
        /// Typed as object, so InitializeAsync has to cast the single item back to Account before
        /// selecting it.
        /// </summary>
        private ObservableCollection<object> _accounts;
        private string _nameOnCard;
        private Validatable<string> _pin;
        private Validatable<string> _confirmPin;

        public AddCheckCardViewModel(IAccountsService accountsService, ICardHubService cardHubService, ILanguageProvider languageProvider, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider, INavigationProvider navigationProvider, ISession session, IReportingService reportingService, IHighRiskActivityProvider highRiskActivityProvider)
            :base(session, reportingService, deviceInfoProvider, cryptoProvider)
        {
            _accountService = accountsService;
            _cardHubService = cardHubService;
            _languageProvider = languageProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _navigationProvider = navigationProvider;
            _session = session;
            _reportingService = reportingService;
            _highRiskActivityProvider = highRiskActivityProvider;

            PageTitle = _languageProvider["AddNewCheckCard_PageTitle"];

            AddNewCheckCardCommand = CreateCommandAsync(AddNewCheckCard, true);
            // The wrappers must exist before AddValidationRules, which adds rules to their
            // Validations lists. The MatchRule keeps the Pin and ConfirmPin instances created
            // here.
            SelectedAccount = new Validatable<Account>();
            Pin = new Validatable<string>();
            ConfirmPin = new Validatable<string>();

            AddValidationRules();
        }

        public ObservableCollection<object> Accounts
        {
            get { return _accounts; }
            set { SetProperty(ref _accounts, value); }
        }

        public Validatable<Account> SelectedAccount
        {
            get { return _selectedAccount; }
            set { SetProperty(ref _selectedAccount, value); }
        }

        public string NameOnCard
        {
            get { return _nameOnCard; }
            set { SetProperty(ref _nameOnCard, value); }
        }

        public Validatable<string> Pin
        {
            get { return _pin; }
            set { SetProperty(ref _pin, value); }
        }

        public Validatable<string> ConfirmPin
        {
            get { return _confirmPin; }
            set { SetProperty(ref _confirmPin, value); }
        }

        #region commands
        public ICommand AddNewCheckCardCommand { get; private set; }
        #endregion commands

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The parameter may not be a CardHubCard; then the as-cast gives null and the
            // card?.Account check below skips preselection.
            var card = parameter as CardHubCard;
            AccountList result = null;

            //call accounts eligible add new check card and populate the dropdown list
            await InvokeMethod(async () =>
            {
                // The NewCheckCardEligible filter means the dropdown only offers accounts that can
                // take a new check card.
                result = await _accountService.GetAccounts(AccountsFilter.NewCheckCardEligible, _deviceInfoProvider.AppVersion, _deviceInfoProvider.AppId, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.DeviceType);
                return result;
            });

            // A null result, a null list and an empty list all count as zero. In each case an
            // error alert is returned and Accounts is left unset.
            if ((result?.Accounts?.Count ?? 0) <= 0)
            {
                return new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = _languageProvider["NoAccountsForThisServiceErrorMessage"],
                    AcceptButtonText = _languageProvider["Caps_OK_Button_Text"]
                };
            }

            Accounts = new ObservableCollection<object>(result.Accounts);

            // Defaults to the session's given name, or null when there is no session.
            NameOnCard = _session?.GivenName;

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|add a new checkcard", "services");

            // if there was a card passed through navigation params, then use that to set the selected account
            if (card?.Account != null)
            {
                // An account passed in through navigation takes precedence over selecting the only
                // account automatically.
                SelectedAccount.Value = card.Account;
            }
            else if (Accounts?.Count == 1)   // else, if there is only 1 account in the dropdown filter and it is a valid account to add a new check card for, then select it
            {
                // Single cannot throw here because the count is exactly 1. If that item is not an
                // Account, the cast gives null and nothing is selected.
                var account = this.Accounts.Single() as Account;
                if (account != null)
                {
                    SelectedAccount.Value = account;
                }
            }

            // A null alert tells the caller that initialization succeeded.
            return await Task.FromResult<Alert>(null);
        }

        public async Task AddNewCheckCard()
        {
            // When any field fails, nothing is sent; the failing Validatable wrappers hold their
            // validation messages.
            if (Validate())
            {
                // Turns the callback-based Authorize into something that can be awaited. The
                // command's task then stays pending until the user succeeds, fails or cancels.
                TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

                // The account's AccountAliasId is passed under the key AccountNumber. Validate has
                // already ensured SelectedAccount.Value is not null.
                _highRiskActivityProvider.Authorize("addnewcard",
                    new Dictionary<object, object> { { "AccountNumber", this.SelectedAccount.Value.AccountAliasId } },
                    "Add New Card - ",
                    "mob|services|add a new checkcard confirm your identity otp",
                    "mob|services|add a new checkcard enter the otp",
                    successCallback: async (otpTicket) =>
                    {
                        // The card is requested only after authorization succeeds, and the task
                        // completes only once the request, and any navigation, has finished.
                        await AddNewCheckCardRequest();
                        tcs.SetResult(true);
                    },
                    errorCallback: (error) =>
                    {
                        // On an authorization error the alert is set on the view model directly
                        // instead of going through SetAlert.
                        Alert = new Alert
                        {
                            Title = _languageProvider["Error_Title"],
                            Message = _languageProvider["UnableToProcess"],
                            AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]?.ToUpper()
                        };
                        tcs.SetResult(false);
                    },
                    cancelCallback: () =>
                    {
                        // Cancelling completes the task with no alert.
                        tcs.SetResult(false);
                    });

                await tcs.Task;
            }
        }

        private async Task AddNewCheckCardRequest()
        {
            // Stays null if InvokeMethod throws before the lambda assigns it. The check below
            // treats that the same as a failed response.
            NoContentResult result = null;
            var serviceMethod = new ServiceMethod(async () =>
            {
                // The account type is sent as its description string, and the PIN is encrypted.
                // ConfirmPin is never sent; it exists only for the match rule.
                result = await _cardHubService.AddNewCard(this.SelectedAccount.Value.NolbAccountType.GetDescription(),
                    this.SelectedAccount.Value.AccountAliasId, this.SelectedAccount.Value.BankNumber, _cryptoProvider.Encrypt(this.Pin.Value), this.NameOnCard);
                return result;
            });

            try
            {
                await InvokeMethod(serviceMethod, string.Empty, true);
            }
            catch (Exception ex)
            {
                // The exception is logged under CheckCardAdditionFailed and not rethrown, so
                // control still reaches the alert below.
                string logMessage = "Exception:  Client: AddNewCheckCard: " + ex.ToString();
                LogException(ex, logMessage, EventType.CheckCardAdditionFailed);
            }
            // With a null result, errResult is null and SetAddCheckCardAlerts falls to its default
            // generic error.
            if (result == null || !result.IsSuccessful)
            {
                SetAddCheckCardAlerts(result?.ErrorMessage);
            }
            else
            {
                // After success the wrappers are disposed and the PINs and selection cleared, so
                // the entered values don't remain on this view model.
                this.Dispose();
                this.Pin.Value = string.Empty;
                this.ConfirmPin.Value = string.Empty;
                this.SelectedAccount.Value = null;
                // Reuses the generic status page, passing the page title and two success messages.
                await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo 
                {
                    PageTitle = _languageProvider["AddNewCheckCard_PageTitle"],
                    MessageOne = _languageProvider["OrderCheckCardSuccessMessageOne"],
                    MessageTwo = _languageProvider["OrderCheckCardSuccessMessageTwo"]
                });
            }
        }

        private void SetAddCheckCardAlerts(string errResult)
        {
            // Matches the service's exact error text. For example, "User has reached limit for
            // Cards in this Account" shows the max-card alert titled UnableToAddCardTitle. Any
            // other text, or null, gives the generic error.
            switch (errResult)
            {
                case "Card pin cannot be zero":
                    SetAlert(string.Empty, _languageProvider["AddCheckCard_PINZeroSet"], _languageProvider["Caps_OK_Button_Text"]);
                    break;
                case "Address change within last seven days":
                // These two codes arrive with an empty message and share the address-change alert.
                case "Code: RecordNotFound and Message : ":
                case "Code: FactActCheckViolation and Message : ":
                    SetAlert(string.Empty, _languageProvider["AddCheckCard_AddressChangesError"], _languageProvider["Caps_OK_Button_Text"]);
                    break;
                case "Max cards allowed limit reached":
                case "User has reached limit for Cards in this Account":
                    SetAlert(AppResources.UnableToAddCardTitle, _languageProvider["AddCheckCard_MaxCardLimit"], _languageProvider["Caps_OK_Button_Text"]);
                    break;
                default:
                    SetAlert(AppResources.Error_Title, _languageProvider["AddCheckCard_ErrorMessage"], _languageProvider["Caps_OK_Button_Text"]);
                    break;
            }
        }

        /// <summary>
        /// Releases the three Validatable wrappers. It is called from AddNewCheckCardRequest after
        /// a successful request.
        /// </summary>
        public override void Dispose()
        {
            SelectedAccount.Dispose();
            Pin.Dispose();
            ConfirmPin.Dispose();
        }

        private void AddValidationRules()
        {
            // An account must be chosen before the card can be ordered.
            SelectedAccount.Validations.Add(new IsNotNullRule<Account> { ValidationMessage = _languageProvider["SelectAnAccountError"] });
            // The PIN must be non-empty and exactly 4 characters long. For example, "123" and
            // "12345" both fail the length rule with PinLengthError.
            Pin.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string>{ValidationMessage = _languageProvider["EnterPinError"]},
                new LengthRule<string>(ComparisonType.EqualTo){ ValidationMessage = _languageProvider["PinLengthError"], RequiredLength = 4 }
            });
            // Besides the same emptiness and length rules, the confirm field must match Pin. A
            // mismatch is therefore reported on ConfirmPin only.
            ConfirmPin.Validations.AddRange(new IValidationRule<string>[]
            {
                new IsNotNullOrEmptyRule<string>{ValidationMessage = _languageProvider["EnterPinError"]},
                new LengthRule<string>(ComparisonType.EqualTo){ ValidationMessage = _languageProvider["PinLengthError"], RequiredLength = 4},
                new MatchRule<string>(ConfirmPin, Pin){ValidationMessage = _languageProvider["PinMisMatchError"]}
            });
        }

        private bool Validate()
        {
            // Each field is validated on its own line rather than in one short-circuited
            // expression. An empty account and a short PIN are therefore both flagged in a single
            // attempt.
            SelectedAccount.Validate();
            Pin.Validate();
            ConfirmPin.Validate();
            return SelectedAccount.IsValid && Pin.IsValid && ConfirmPin.IsValid;
        }
    }
}
