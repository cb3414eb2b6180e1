/*
 * Maps the service's card list reply into a CardsList whose app-side Card models sit in an
 * ObservableCollection.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class CardListResponse : BaseResponse
    {
        [JsonProperty("isAlertsActive")]
        public string IsAlertsActive { get; set; }

        [JsonProperty("cardControlStatus")]
        public string CardControlStatus { get; set; }

        [JsonProperty("cardList")]
        public List<Poco.Account.Card> Cards { get; set; }

        public CardsList Convert()
        {
            // A missing cardList yields an empty collection rather than null. IsLocked is true
            // only for a CardStatus of exactly "Locked", case-sensitive, while the raw status text
            // is kept in CardStatusAda. Nickname, card and account numbers and their display forms
            // are copied unchanged.
            var cardsList = new CardsList()
            {
                IsSuccessful = IsSuccessful,
                Cards = new ObservableCollection<Models.Accounts.Card>(Cards?.Select(c =>
                    new Models.Accounts.Card()
                    {
                        Nickname = c.Nickname,
                        CardNumber = c.CardNumber,
                        AccountNumber = c.AccountNumber,
                        DisplayCardNumber = c.DisplayCardNumber,
                        DisplayAccountNumber = c.DisplayAccountNumber,
                        IsLocked = c.CardStatus == "Locked",
                        CardStatusAda = c.CardStatus,
                        CardAccountType = c.CardAccountType
                    })
               ?? new List<Models.Accounts.Card>())
            };

            return cardsList;
        }
    }
}
