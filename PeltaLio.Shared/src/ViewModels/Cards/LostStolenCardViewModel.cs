/*
 * Lets the user report a card as lost or stolen and order a replacement; the card arrives as a
 * CardHubCard navigation parameter. InitializeAsync stores the card and the account text to show.
 * The report command first blocks recently issued, not yet activated cards locally. It then runs
 * the high-risk identity check, and only on success calls the card service. The service result
 * leads either to a status page or to an alert chosen from the returned error text, and
 * IsOrderReplacementCard drives the reason code sent, the success message and the analytics flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class LostStolenCardViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly ICardHubService _cardHubService;
        private readonly INavigationProvider _navigationProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;

        /// <summary>
        /// Set from the navigation parameter in InitializeAsync; every command path reads it, so
        /// the command assumes initialization has already run.
        /// </summary>
        private CardHubCard _card;
        /// <summary>
        /// True sends reason code Lost and shows the replacement success message; false sends
        /// Stolen and shows the no-replacement message.
        /// </summary>
        private bool _isOrderReplacementCard;
        private string _displayAccountNumber;

        public LostStolenCardViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider,
            ICardHubService cardHubService, ISession session, IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService, ICryptoProvider cryptoProvider,
            IHighRiskActivityProvider highRiskActivityProvider) : base(session, reportingService, deviceInfoProvider,
            cryptoProvider)
        {
            _languageProvider = languageProvider;
            _cardHubService = cardHubService;
            _navigationProvider = navigationProvider;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _highRiskActivityProvider = highRiskActivityProvider;
            PageTitle = languageProvider["LostStolenCard_PageTitle"];
            // Default, so a user who never changes the toggle gets the Lost reason code.
            IsOrderReplacementCard = true;
            ReportLostStolenCommand = CreateCommandAsync(ReportLostOrStolen);
        }

        public CardHubCard Card
        {
            get => _card;
            set => SetProperty(ref _card, value);
        }

        public bool IsOrderReplacementCard
        {
            get => _isOrderReplacementCard;
            set => SetProperty(ref _isOrderReplacementCard, value);
        }

        public string DisplayAccountNumber
        {
            get => _displayAccountNumber;
            set => SetProperty(ref _displayAccountNumber, value);
        }

        public ICommand ReportLostStolenCommand { get; private set; }

        /// <summary>
        /// The local 14-day check runs before authorization, so a blocked card never triggers an
        /// identity challenge.
        /// </summary>
        private async Task ReportLostOrStolen()
        {
            AnalyticsServiceProvider.TrackActionForToolTrack("report lost or stolen card", "start", "services");
            // An empty or missing issue date skips the local check and goes straight to
            // authorization.
            if (!string.IsNullOrEmpty(Card?.CardIssueDate))
            {
                var currentDate = DateTime.Now.Date;
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read; .Date drops the time so the difference is in whole days.
                var cardIssueDate = Convert.ToDateTime(Card.CardIssueDate).Date;
                // Example: issued 10 days ago and still showing as not activated gives 10 < 14, so
                // the alert is shown and nothing is sent. At exactly 14 days, or for an activated
                // card, the check passes.
                if (currentDate.Subtract(cardIssueDate).TotalDays < 14 && Card.NotActivatedVisibility)
                {
                    SetAlert(string.Empty, _languageProvider["LostStolenCard_IssuedOnLast14Days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    return;
                }
            }

            // Bridges the callback-based Authorize into this async method; the task returned here
            // completes only when one of the three callbacks sets a result.
            var tcs = new TaskCompletionSource<bool>();

            // The card alias is passed as workflow data for the "replace_card" activity; the two
            // "mob|..." strings follow the same form as the page names tracked elsewhere.
            _highRiskActivityProvider.Authorize(
                "replace_card",
                new Dictionary<object, object>
                {
                    {"CardNumber", Card.CardNumberAliasId}
                },
                "Lost or Stolen Card - ",
                "mob|services|report lost or stolen card confirm your identity otp",
                "mob|services|report lost or stolen card enter the otp",
                successCallback: async (ticket) =>
                {
                    // The order and its result display finish before the task is completed, so
                    // awaiting the command covers the whole order.
                    await InvokeLostStolenService();
                    tcs.SetResult(true);
                },
                errorCallback: (error) =>
                {
                    // Authorization errors get a generic alert; the error details are not shown.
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
                    // Cancelling ends the command with no alert.
                    tcs.SetResult(false);
                });
            await tcs.Task;
        }

        /// <summary>
        /// The result variable is captured by the closure, so it can still be read after
        /// InvokeMethod returns or throws.
        /// </summary>
        private async Task InvokeLostStolenService()
        {
            NoContentResult result = null;
            var service = new ServiceMethod(async () =>
            {
                // Reads the backing field, which holds the same value as IsOrderReplacementCard.
                var replacementReason = _isOrderReplacementCard
                    ? CardReplacementReasonCode.Lost
                    : CardReplacementReasonCode.Stolen;
                result = await _cardHubService.OrderReplacementCard(Card.Bank, Card.CardNumberAliasId, Card.Type,
                    replacementReason.ToString());

                return result;
            });

            // Exceptions are logged with the lost-or-stolen failure event and not rethrown, so
            // DisplayResult still runs. A result left null there leads to the generic alert.
            try
            {
                await InvokeMethod(service);
            }
            catch (Exception ex)
            {
                var message = "Exception:  Client: LostStolenCard: " + ex.ToString();
                LogException(ex, message, EventType.LostOrStolenReportingFailed);
            }

            await DisplayResult(result);
        }

        /// <summary>
        /// A null or unsuccessful result shows an alert; success navigates to the status page with
        /// messages chosen by IsOrderReplacementCard.
        /// </summary>
        private async Task DisplayResult(BaseModel result)
        {
            if (result == null || !result.IsSuccessful)
            {
                SetLostOrStolenCardAlerts(result?.ErrorMessage);
            }
            else
            {
                if (_isOrderReplacementCard)
                {
                    // The third argument records "y" when a replacement was ordered, against "n"
                    // in the other branch.
                    AnalyticsServiceProvider.TrackActionForReportStolenCardToolTrack("report lost or stolen card",
                        "complete", "y", "services");
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider["LostStolenCard_PageTitle"],
                        MessageOne = _languageProvider["LostStolenCard_ReportSuccess_Replace_MessageOne"],
                        MessageTwo = _languageProvider["LostStolenCard_ReportSuccess_Replace_MessageTwo"]
                    });
                }
                else
                {
                    AnalyticsServiceProvider.TrackActionForReportStolenCardToolTrack("report lost or stolen card",
                        "complete", "n", "services");
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider["LostStolenCard_PageTitle"],
                        MessageOne = _languageProvider["LostStolenCard_ReportSuccess_Replace_MessageOne"],
                        MessageTwo = _languageProvider["LostStolenCard_ReportSuccess_NoReplace_Message"]
                    });
                }
            }
        }

        /// <summary>
        /// Maps the service's ErrorMessage text to an alert. Matching is exact and case-sensitive,
        /// so any other wording, or null, gets the generic error.
        /// </summary>
        private void SetLostOrStolenCardAlerts(string errResult)
        {
            switch (errResult)
            {
                case "Card reissued within last fourteen days":
                    SetAlert(string.Empty, _languageProvider["LostStolenCard_IssuedOnLast14Days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                case "Address change within last seven days":
                // These three server messages share one alert text.
                case "Code: RecordNotFound and Message : ":
                case "Code: FactActCheckViolation and Message : ":
                    SetAlert(string.Empty, _languageProvider["LostStolenCard_FactActFailed"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                default:
                    SetAlert(AppResources.Error_Title, _languageProvider["CardServices_UnableToReportLostOrStolen_Error"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
            }
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // The parameter must be a CardHubCard with an Account, because the next statement
            // reads Card.Account with no null check.
            Card = parameter as CardHubCard;

            // A checking account with the GprProduct subtype shows "N/A"; every other account
            // shows its asterisk-masked number.
            DisplayAccountNumber =
                (Card.Account.NolbAccountType == AccountType.Checking && Card.Account.NolbAccountSubType == AccountSubType.GprProduct)
                    ? "N/A"
                    : Card.Account.AsteriskMaskedAccountNumber;

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|report lost or stolen card", "services", null, null);

            return await Task.FromResult<Alert>(null);
        }
    }
}
