/*
 * Requests a PIN reminder for the card passed in at navigation. The command refuses locally if a
 * reminder was requested within the last seven days. Otherwise it calls the card service through
 * InvokeMethod, then either navigates to a status page or shows an alert chosen from the returned
 * error text. Unlike the replacement flows, no identity check runs before the request.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class PinReminderViewModel : BaseViewModel
    {
        private readonly ICardHubService _cardHubService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// Holds only the card's last four digits, set in InitializeAsync for display.
        /// </summary>
        private string _cardNumber;
        private CardHubCard _card;

        public PinReminderViewModel(ICardHubService cardHubService, ILanguageProvider languageProvider,
            INavigationProvider navigationProvider, ISession session, IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService, ICryptoProvider cryptoProvider) : base(session, reportingService,
            deviceInfoProvider, cryptoProvider)
        {
            _cardHubService = cardHubService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            RequestPinReminderCommand = CreateCommandAsync(RequestPinReminder);
            PageTitle = _languageProvider["Request_Pin_Reminder"];

            PeltaLio.Shared.Providers.Analytics.AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|request pin reminder", "services", null, null);
        }

        public ICommand RequestPinReminderCommand { get; private set; }

        public string CardNumber
        {
            get => _cardNumber;
            set => SetProperty(ref _cardNumber, value);
        }

        public CardHubCard Card
        {
            get => _card;
            set => SetProperty(ref _card, value);
        }

        /// <summary>
        /// Requires Card to be set, since Card.PinReminderRequestedDate is read before any null
        /// check.
        /// </summary>
        public async Task RequestPinReminder()
        {
            // Set when the local seven-day rule blocks the request, so the service call is
            // skipped.
            var errorFlag = false;
            if (!string.IsNullOrEmpty(Card.PinReminderRequestedDate))
            {
                var currentDate = DateTime.Now.Date;
                // Convert.ToDateTime uses the current culture and throws on unreadable text. This
                // value keeps its time part while the current date does not, so fractional days
                // count. Example: a request seven calendar days ago at 12:00 gives 6.5 days, which
                // is under 7 and still blocks; at 00:00 that day it gives exactly 7 and passes.
                var pinReminderDate = Convert.ToDateTime(Card.PinReminderRequestedDate);
                if (currentDate.Subtract(pinReminderDate).TotalDays < 7)
                {
                    SetAlert(string.Empty, _languageProvider["PinReminderResponse_7days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    errorFlag = true;
                }
            }

            if (!errorFlag)
            {
                NoContentResult result = null;
                // result is captured by the closure so it can be checked after InvokeMethod
                // returns or throws.
                var service = new ServiceMethod(async () =>
                {
                    result = await _cardHubService.RequestPinReminder(Card.Type, Card.CardNumberAliasId);

                    return result;
                });

                try
                {
                    await InvokeMethod(service);
                }
                catch (Exception ex)
                {
                    // The exception is logged with the PIN reminder failure event and swallowed; a
                    // result left null then shows the generic alert below.
                    var message = "Exception:  Client: RequestPinReminder: " + ex.ToString();
                    LogException(ex, message, EventType.PinReminderRequestFailed);
                }

                // Navigation happens only on an explicit success; null and unsuccessful results
                // both go to the alert mapper.
                if (result != null && result.IsSuccessful)
                {
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider["Request_Pin_Reminder"],
                        MessageOne = _languageProvider["Request_Pin_Reminder_SuccessOne"],
                        MessageTwo = _languageProvider["Request_Pin_Reminder_SuccessTwo"]
                    });
                }
                else
                {
                    SetPinReminderAlerts(result?.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the service's error text; the server's seven-day message
        /// shows the same alert as the local check. Other text, or null, gets the generic error.
        /// </summary>
        private void SetPinReminderAlerts(string errResult)
        {
            switch (errResult)
            {
                case "Pin Reminder within last seven days":
                    SetAlert(string.Empty, _languageProvider["PinReminderResponse_7days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                case "Address change within last seven days":
                case "Code: RecordNotFound and Message : ":
                case "Code: FactActCheckViolation and Message : ":
                    SetAlert(string.Empty, _languageProvider["PinReminderResponse_AccMaintanence"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                default:
                    SetAlert(AppResources.Error_Title, _languageProvider["PinReminderResponse_GenericError"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
            }
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            Card = parameter as CardHubCard;

            // A parameter of another type leaves both Card and CardNumber null.
            if (Card != null) CardNumber = Card.LastFourDigit;

            return await Task.FromResult<Alert>(null);
        }
    }
}
