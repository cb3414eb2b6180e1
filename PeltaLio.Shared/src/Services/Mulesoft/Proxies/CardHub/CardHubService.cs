/*
 * Wraps the card hub gateway API so the app can list cards, activate a card, request a PIN
 * reminder, order replacement or new cards and fetch an encrypted card. Each method builds a
 * versioned path under API_PATH and wraps its arguments in a request object. It sends the request
 * through the BaseService GET or POST helpers and maps the result to an app model with Convert.
 * The order calls and the encrypted-card call also attach the syvaren ticket from the high-risk
 * activity provider as a header, reading it at call time rather than when the service is built.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.CardHub;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.CardHub;
using PeltaLio.Shared.Services.MobileFabric;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.CardHub
{
    public class CardHubService : BaseService, ICardHubService
    {
        private const string API_PATH = "examplebank.cardhub.api";
        private const string GET_CARD_HUB_CARDS = "cards";
        /// <summary>
        /// Source of the syvaren ticket, read again on each order or encrypted-card call instead of
        /// being copied into this service.
        /// </summary>
        private readonly IHighRiskActivityProvider _highRiskAvtivityProvider;

        public CardHubService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService,
            IHighRiskActivityProvider highRiskAvtivityProvider) : base(deviceInfoProvider, session, languageProvider, httpService)
        {
            _highRiskAvtivityProvider = highRiskAvtivityProvider;
        }

        public async Task<Models.CardHub.CardHubList> GetCards()
        {
            string path = $"{API_PATH}/v2/{GET_CARD_HUB_CARDS}";

            CardHubResponse response = await GetAsync<CardHubResponse>(path);

            // A null response yields a null list rather than an empty one.
            return response?.Convert();
        }

        public async Task<Models.NoContentResult> ActivateCard(CardType type, string cardBank, string cardNumber, string expirationDate)
        {
            string path = $"{API_PATH}/v2/cards/activate";

            // The card type is sent as its enum description text, not its numeric value.
            ActivateCardRequest request = new ActivateCardRequest(type.GetDescription(), cardBank, cardNumber, expirationDate);

            CardHubNoContentResponse response = await PostAsync<ActivateCardRequest, CardHubNoContentResponse>(path, request);

            // A null parsed response is reported as a successful 204 No Content result, so only a
            // non-null response goes through Convert, which decides success from its contents.
            if (response == null)
                return new Models.NoContentResult() { IsSuccessful = true, HttpResponseCode = HttpStatusCode.NoContent };

            return response?.Convert();
        }

        public async Task<Models.NoContentResult> RequestPinReminder(CardType type, string cardNumberAliasId)
        {
            string path = $"{API_PATH}/v2/cards/pin/reminder";

            PinReminderRequest request = new PinReminderRequest(type.GetDescription(), cardNumberAliasId);

            CardHubNoContentResponse response = await PostAsync<PinReminderRequest, CardHubNoContentResponse>(path, request);

            // Same null-means-success rule as activation, so a missing body never reaches Convert.
            if (response == null)
                return new Models.NoContentResult() { IsSuccessful = true, HttpResponseCode = HttpStatusCode.NoContent };

            return response?.Convert();
        }

        public async Task<Models.NoContentResult> OrderReplacementCard(string cardBank, string cardNumber, CardType cardType, string action)
        {
            // Replacement and new-card orders use the v3 endpoints, while activation and PIN
            // reminder stay on v2.
            string path = $"{API_PATH}/v3/cards/order/replacement";

            OrderReplacementCardRequest request = new OrderReplacementCardRequest(cardBank, cardNumber, cardType.GetDescription(), action);

            var dictionary = new Dictionary<string, string>();
            // The ticket header is added for replacement orders but not for activation or PIN
            // reminders.
            dictionary.Add(Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket);


            CardHubNoContentResponse response = await PostAsync<OrderReplacementCardRequest, CardHubNoContentResponse>(path, request, dictionary);

            if (response == null)
                return new Models.NoContentResult() { IsSuccessful = true, HttpResponseCode = HttpStatusCode.NoContent };

            return response?.Convert();
        }

        public async Task<Models.NoContentResult> AddNewCard(string accountType, string accountAliasId, string accountBankNumber, string pin, string nameOnCard)
        {
            string path = $"{API_PATH}/v3/cards/order/new";

            // The PIN travels in the request body together with the account details and the name
            // to print on the card.
            AddNewCardRequest request = new AddNewCardRequest(accountType, accountAliasId, accountBankNumber, pin, nameOnCard);
            
            var dictionary = new Dictionary<string, string>();
            dictionary.Add(Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket);
            
            CardHubNoContentResponse response = await PostAsync<AddNewCardRequest, CardHubNoContentResponse>(path, request, dictionary);

            if (response == null)
                return new Models.NoContentResult() { IsSuccessful = true, HttpResponseCode = HttpStatusCode.NoContent };

            return response?.Convert();
        }


        public async Task<EncryptedCardResult> GetEncryptedCard(string signedNonce, string cardNumberAliasId)
        {
            // Unlike the other card calls this is a v1 GET with no query parameters, so every
            // input travels as a header.
            string path = $"{API_PATH}/v1/cards/encryptCard";
            var timeout = 0;
            
            var dictionary = new Dictionary<string, string>();
            // The signed nonce and card alias go as headers next to the ticket, so they never
            // appear in the path or query string.
            dictionary.Add("Signed-Nonce", signedNonce);
            dictionary.Add("Card-Alias-Id", cardNumberAliasId);
            dictionary.Add(Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket);

            // A null query collection and a timeout of 0 are passed straight to the base helper,
            // and a null response yields null.
            var response = await GetAsync<GetEncryptedCardResponse>(path,null, timeout, dictionary);
            return response?.Convert();
        }
    }
}
