/*
 * Orders a replacement card for a card passed in at navigation, with the user choosing Damaged or
 * Lost from localized options. The command validates that a reason was chosen and applies local
 * date and activation rules for that reason. It then runs the high-risk identity check and, on
 * success, orders the card and shows a status page or an alert mapped from the service's error
 * text. The reason is kept as the displayed localized string, and each decision compares it to the
 * language provider's strings again. The options, the checks and the reason code therefore all
 * depend on the same keys.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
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
    public class ReplaceCardViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ICardHubService _cardHubService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly IHighRiskActivityProvider _highRiskActivityProvider;

        private CardHubCard _card;
        /// <summary>
        /// Created at once so AddValidationRules in the constructor can attach its rule before any
        /// binding.
        /// </summary>
        private Validatable<string> _replacementReason = new Validatable<string>();

        public ReplaceCardViewModel(
            ILanguageProvider languageProvider,
            ICardHubService cardHubService,
            INavigationProvider navigationProvider,
            ISession session,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            IHighRiskActivityProvider highRiskActivityProvider) : base(session, reportingService, deviceInfoProvider,
            cryptoProvider)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _cardHubService = cardHubService;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _highRiskActivityProvider = highRiskActivityProvider;

            OrderReplacementCardCommand = CreateCommandAsync(OrderReplacementCard);
            PageTitle = _languageProvider["OrderReplacementCard"];
            // Must run after _languageProvider is assigned, since the rule's message is read from
            // it.
            AddValidationRules();
            PeltaLio.Shared.Providers.Analytics.AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|order replacement card", "services", null, null);
        }

        /// <summary>
        /// A new array is built on every read; its entries are the exact strings that
        /// OrderReplacementCard, InvokeReplaceCardService and DisplayResult compare
        /// ReplacementReason.Value against.
        /// </summary>
        public string[] SelectionOptions => new[]
            {_languageProvider["ReplacementCard_Damaged"], _languageProvider["ReplacementCard_Lost"]};

        public Validatable<string> ReplacementReason
        {
            get => _replacementReason;
            set => SetProperty(ref _replacementReason, value);
        }

        public CardHubCard Card
        {
            get => _card;
            set => SetProperty(ref _card, value);
        }

        public ICommand OrderReplacementCardCommand { get; private set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // Other parameter types leave Card null, and the command reads Card without a null
            // check.
            Card = parameter as CardHubCard;

            return await Task.FromResult<Alert>(null);
        }

        private async Task OrderReplacementCard()
        {
            // Stops without an alert unless the not-null rule passes; the rule's own message is
            // set on the Validatable.
            if (Validate())
            {
                var hasLostStolenCardActivity = false;
                // The Lost branch is taken only when an issue date exists. Lost with no issue date
                // drops into the else branch, which acts only on Damaged, so it goes to
                // authorization with no date check and an empty workflow dictionary.
                if (!string.IsNullOrEmpty(Card.CardIssueDate) &&
                    ReplacementReason.Value == _languageProvider["ReplacementCard_Lost"])
                {
                    hasLostStolenCardActivity = true;
                    var currentDate = DateTime.Now.Date;
                    var cardIssueDate = Convert.ToDateTime(Card.CardIssueDate).Date;
                    // The single & evaluates both sides and gives the same result as &&. Example:
                    // issued 5 days ago and not activated blocks; issued 20 days ago, or already
                    // activated, passes.
                    if (currentDate.Subtract(cardIssueDate).TotalDays < 14 & Card.NotActivatedVisibility)
                    {
                        SetAlert(string.Empty, _languageProvider["LostStolenCard_IssuedOnLast14Days"],
                            _languageProvider["Caps_OK_Button_Text"]);
                        return;
                    }
                }
                else
                {
                    if (ReplacementReason.Value == _languageProvider["ReplacementCard_Damaged"])
                    {
                        // A damaged card that still shows as not activated is refused before any
                        // reissue-date check.
                        if (Card.NotActivatedVisibility)
                        {
                            SetAlert(AppResources.Error_Title,
                                _languageProvider["ReplaceCard_NotActivatedDamageSelectionMessage"],
                                _languageProvider["Caps_OK_Button_Text"]);
                            return;
                        }

                        if (!string.IsNullOrEmpty(Card.CardReIssueDate))
                        {
                            var currentDate = DateTime.Now.Date;
                            var cardReIssueDate = Convert.ToDateTime(Card.CardReIssueDate).Date;
                            // Example: reissued 13 days ago gives 13 < 14 and blocks, while 14
                            // days passes. Damaged uses only the reissue date, and Lost uses only
                            // the issue date.
                            if (currentDate.Subtract(cardReIssueDate).TotalDays < 14)
                            {
                                SetAlert(string.Empty, _languageProvider["ReplaceCard_IssuedOnLast14Days"],
                                    _languageProvider["Caps_OK_Button_Text"]);
                                return;
                            }
                        }
                    }
                }

                // The card alias goes into the workflow data only on the Lost path that passed the
                // issue-date check.
                var workflowDictionary = !hasLostStolenCardActivity
                    ? new Dictionary<object, object>()
                    : new Dictionary<object, object> { { "CardNumber", Card.CardNumberAliasId } };

                // The command's task stays pending until a callback sets this, so awaiting the
                // command covers authorization, the order and the result display.
                var tcs = new TaskCompletionSource<bool>();

                _highRiskActivityProvider.Authorize(
                    "replace_card",
                    workflowDictionary,
                    "Replace Card - ",
                    "mob|services|order replacement card confirm your identity otp",
                    "mob|services|order replacement card enter the otp",
                    successCallback: async (ticket) =>
                    {
                        await InvokeReplaceCardService();
                        tcs.SetResult(true);
                    },
                    errorCallback: (error) =>
                    {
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
        }

        /// <summary>
        /// Exceptions from the order are logged with the replacement failure event and swallowed,
        /// so DisplayResult runs whatever happens; a null result becomes the generic alert.
        /// </summary>
        private async Task InvokeReplaceCardService()
        {
            NoContentResult result = null;
            var service = new ServiceMethod(async () =>
            {
                // Any value other than the Lost string is sent as Damaged.
                var replacementReason = ReplacementReason.Value == _languageProvider["ReplacementCard_Lost"]
                    ? CardReplacementReasonCode.Lost
                    : CardReplacementReasonCode.Damaged;
                result = await _cardHubService.OrderReplacementCard(Card.Bank, Card.CardNumberAliasId, Card.Type,
                    replacementReason.ToString());
                return result;
            });
            try
            {
                await InvokeMethod(service);
            }
            catch (Exception ex)
            {
                var message = "Exception:  Client: ReplacementCard: " + ex.ToString();
                LogException(ex, message, EventType.CardReplacementOrderFailed);
            }

            await DisplayResult(result);
        }

        /// <summary>
        /// On success, Lost shows its status page through SetRootPage rather than pushing it;
        /// Damaged pushes a status page that sets only MessageOne.
        /// </summary>
        private async Task DisplayResult(BaseModel result)
        {
            if (result == null || !result.IsSuccessful)
            {
                SetReplaceCardAlerts(result?.ErrorMessage);
            }
            else
            {
                if (ReplacementReason.Value == _languageProvider["ReplacementCard_Lost"])
                    await _navigationProvider.SetRootPage<StatusViewModel, StatusInfo>(
                        new StatusInfo
                        {
                            PageTitle = _languageProvider["OrderReplacementCard"],
                            MessageOne = _languageProvider["ReportCardLostThankYou_MessageOne"],
                            MessageTwo = _languageProvider["ReportCardLostThankYou_MessageTwo"]
                        });
                else
                    await _navigationProvider.NavigateToAsync<StatusViewModel, StatusInfo>(new StatusInfo
                    {
                        PageTitle = _languageProvider["OrderReplacementCard"],
                        MessageOne = _languageProvider["LostStolenCard_ReportSuccess_Replace_MessageTwo"]
                    });
            }
        }

        /// <summary>
        /// Exact matches on the service's error text; anything else, including null, shows the
        /// generic message. The three grouped cases share the address-change text.
        /// </summary>
        private void SetReplaceCardAlerts(string errResult)
        {
            switch (errResult)
            {
                case "Card reissued within last fourteen days":
                    SetAlert(string.Empty, _languageProvider["ReplaceCard_IssuedOnLast14Days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                case "Address change within last seven days":
                case "Code: RecordNotFound and Message : ":
                case "Code: FactActCheckViolation and Message : ":
                    SetAlert(string.Empty, _languageProvider["ReplaceCard_AddressChangedOnLast7Days"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
                default:
                    SetAlert(AppResources.Error_Title,
                        _languageProvider["CardServices_UnableToReportLostOrStolen_Error"],
                        _languageProvider["Caps_OK_Button_Text"]);
                    break;
            }
        }

        private void AddValidationRules()
        {
            ReplacementReason.Validations.Add(new IsNotNullRule<string>
                {ValidationMessage = _languageProvider["ReplaceSelectReasonPrompt"]});
        }

        /// <summary>
        /// A null ReplacementReason counts as invalid, so the command does nothing.
        /// </summary>
        private bool Validate()
        {
            if (ReplacementReason != null)
            {
                ReplacementReason.Validate();
                return ReplacementReason.IsValid;
            }

            return false;
        }
    }
}
