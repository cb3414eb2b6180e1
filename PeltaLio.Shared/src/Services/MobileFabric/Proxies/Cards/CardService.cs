/*
 * Wraps the card-management server calls: listing cards by user, by account or as Visa check
 * cards, plus activating, replacing, ordering and PIN-reminder requests, travel-date reports, card
 * controls and blocked transactions. Each method posts a request to one fixed endpoint through the
 * inherited HttpService and converts the reply into a result model. The service keeps no state
 * beyond its endpoint fields, so calls are independent and may come in any order.
 */
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.CardsV1;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Cards;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.CardsV1;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.CardsV1;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Cards
{
    public class CardService : BaseService, ICardService
    {
        /// <summary>
        /// Fields are split into two groups; activation, PIN reminder and new-card ordering use the
        /// second group alongside this one.
        /// </summary>
        private readonly Endpoint _activateCardURL = new Endpoint("CardServices/activateCard", "1.2");
        private readonly Endpoint _getCardsByUserEndpoint = new Endpoint("LockItCardsByUserService/getCardsByUser", "1.0");
        /// <summary>
        /// Same path as the cards endpoint in AccountsService, but GetCardsByAccount reads the
        /// reply as UserCardsResponse.
        /// </summary>
        private readonly Endpoint _getCardsByAccountEndpoint = new Endpoint("AccountsCardsByAccountService/getCardsByAccount", "1.0");
        private readonly Endpoint _orderReplacementCardEndpoint = new Endpoint("CardServices/orderReplacementCard", "1.2");
        /// <summary>
        /// Called with a null body, like the by-user list, so the server decides which cards to
        /// return.
        /// </summary>
        private readonly Endpoint _getVisaCheckCardsEndpoint = new Endpoint("CardServices/getVisaCheckCards", "1.2");
        private readonly Endpoint _reportInternationalTravelDatesEndpoint = new Endpoint("CardServices/reportInternationTravelDates", "1.2");
        /// <summary>
        /// Control changes go to an MMIS path with a "2.1" argument, unlike the "1.2" CardServices
        /// endpoints around it.
        /// </summary>
        private readonly Endpoint _setControlsEndpoint = new Endpoint("MMIS/setControlsByCardReporting", "2.1");
        private readonly Endpoint _blockedTransactionsEndpoint = new Endpoint("TransactionsBlockedService/getBlockedTransactions", "1.0");

        private readonly Endpoint _requestPinReminderURL = new Endpoint("CardServices/requestPinReminder", "1.2");
        private readonly Endpoint _addNewCardURL = new Endpoint("CardServices/orderNewCard", "1.2");

        public CardService(HttpService httpService) : base(httpService)
        {
        }

        public async Task<CardsList> GetCardsByUser()
        {
            // The request type is object and the body is null; no user id is sent, so the request
            // carries nothing that identifies the user.
            var response = await HttpService.PostAsync<object, UserCardsResponse>(_getCardsByUserEndpoint, null);

            return response?.Convert();
        }

        /// <summary>
        /// Builds the same TransactionOrCardRequest that AccountsService.GetCards uses, from the
        /// account and device id.
        /// </summary>
        public async Task<CardsList> GetCardsByAccount(Shared.Models.Accounts.Account account, string udid)
        {
            var response = await HttpService.PostAsync<TransactionOrCardRequest, UserCardsResponse>(_getCardsByAccountEndpoint, new TransactionOrCardRequest(account, udid));

            return response?.Convert();
        }

        public async Task<CardsList> GetVisaCheckCards()
        {
            var response = await HttpService.PostAsync<object, VisaCheckCardsResponse>(_getVisaCheckCardsEndpoint, null);

            return response?.Convert();
        }

        /// <summary>
        /// Named arguments pin each value to its request field, so the order of the two number
        /// strings cannot be swapped by mistake.
        /// </summary>
        public async Task<OrderReplacementCardResult> OrderReplacementCard(string cardBankNumber, string cardNumber, CardActivationCode activationCode, CardReplacementReasonCode reasonCode)
        {
            var response = await HttpService.PostAsync<OrderReplacementCardRequest, OrderReplacementCardResponse>(_orderReplacementCardEndpoint, new OrderReplacementCardRequest(cardBankNumber: cardBankNumber, cardNumber: cardNumber, activationCode: activationCode, reasonCode: reasonCode));

            return response?.Convert();
        }

        /// <summary>
        /// The dates are passed as DateTime values into ReportInternationalTravelDatesRequest;
        /// nothing here checks that startDate comes before endDate.
        /// </summary>
        public async Task<ReportInternationalTravelDatesResult> ReportInternationTravelDates(DateTime startDate, DateTime endDate, string cardNumber, string last4SSN, string appVer, string deviceType, string appId, string platform)
        {
            var response = await HttpService.PostAsync<ReportInternationalTravelDatesRequest, ReportInternationalTravelDatesResponse>(_reportInternationalTravelDatesEndpoint, new ReportInternationalTravelDatesRequest(startDate, endDate, cardNumber, last4SSN, appVer, deviceType, appId, platform));

            return response?.Convert();
        }

        /// <summary>
        /// The nickname and the list of controls travel together in one request, and the converted
        /// reply comes back as a ControlList.
        /// </summary>
        public async Task<ControlList> SetControlsByCardReporting(string cardNumber, string nickname, List<Control> controls)
        {
            var response = await HttpService.PostAsync<SetControlsByCardRequest, SetControlsByCardResponse>(_setControlsEndpoint, new SetControlsByCardRequest(cardNumber, nickname, controls));
            return response?.Convert();
        }

        /// <summary>
        /// Only the card number is sent, and the reply converts to a BlockedTransactions model.
        /// </summary>
        public async Task<BlockedTransactions> GetBlockedTransactions(string cardNumber)
        {
            var response = await HttpService.PostAsync<BlockedTransactionsRequest, BlockedTransactionsResponse>(_blockedTransactionsEndpoint, new BlockedTransactionsRequest(cardNumber));

            return response?.Convert();
        }


        /// <summary>
        /// The card is identified by number, last4SSN and expiration date, all passed through as
        /// strings.
        /// </summary>
        public async Task<ActivateCardResult> ActivateCard(string cardNumber, string last4SSN, string expirationDate)
        {
            var response = await HttpService.PostAsync<ActivateCardRequest, ActivateCardResponse>(_activateCardURL, new ActivateCardRequest(cardNumber, last4SSN, expirationDate));

            return response?.Convert();
        }

        /// <summary>
        /// The reply is converted directly after the await, without a null-conditional step.
        /// </summary>
        public async Task<PinReminderResult> RequestPinReminder(string cardNumber, string last4SSN)
        {
            var response = await HttpService.PostAsync<PinReminderRequest, PinReminderResponse>(_requestPinReminderURL, new PinReminderRequest(cardNumber, last4SSN));

            return response.Convert();
        }

        /// <summary>
        /// All seven strings, pin included, go into AddNewCardRequest unchanged and in the same
        /// order as the parameters.
        /// </summary>
        public async Task<AddNewCardResult> AddNewCard(string deviceType, string profileType, string accountBankNumber, string accountType, string accountSubType, string accountAliasId, string pin)
        {
            var response = await HttpService.PostAsync<AddNewCardRequest, AddNewCardResponse>(_addNewCardURL, new AddNewCardRequest(deviceType, profileType, accountBankNumber, accountType, accountSubType, accountAliasId, pin));
            return response?.Convert();
        }
    }
}
