// Stands in for the MuleSoft card hub API: the user's cards, activation, PIN reminders, replacement and new debit card orders, and the encrypted card for wallet push provisioning.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class CardHub
    {
        private const string Api = "examplebank.cardhub.api/";
        private const int MaxCardsPerAccount = 3;
        private static readonly IResult Done = Results.StatusCode(204);

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "GET", Api + "v2/cards", (c, session) => Task.FromResult(Results.Json(new
            {
                Items = Cards.Of(bank, session).Select(x => new
                {
                    CardBank = x.Account.Bank,
                    CardNumberLastFour = x.Card.Number[^4..],
                    CardNumberAliasId = x.Card.AliasId,
                    Expiration = x.Card.Expiry[..2] + "/" + x.Card.Expiry[2..],
                    x.Card.NameOnCard,
                    x.Card.Type,
                    x.Card.Product,
                    x.Card.Status,
                    CardOwnership = x.Card.Ownership,
                    AccountType = x.Account.Type,
                    LinkedAccountBank = x.Account.Bank,
                    LinkedToAccountNumberAliasId = x.Account.NwAliasId,
                    CurrentBalance = Amount(x.Account.Balance),
                    AvailableCredit = x.Account.CreditLimit is decimal limit ? Amount(limit - x.Account.Balance) : null,
                    AvailableBalance = x.Account.Available is decimal available ? Amount(available) : null,
                    IsBusinessAccount = x.Account.Business,
                    CardIssueDate = Date(x.Card.Issued),
                    CardReIssueDate = Date(x.Card.Reissued),
                    CardReIssueNumber = x.Card.ReissueNumber.ToString(CultureInfo.InvariantCulture),
                    PinReminderRequestedDate = x.Card.PinReminder?.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                    EnableDigitalWallet = x.Card.DigitalWallet
                }).ToList()
            })));

            bank.MapMulesoft(app, "POST", Api + "v2/cards/activate", async (c, session) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var number = bank.Decrypt((string)body?["cardNumber"]);
                var card = Cards.Of(bank, session, withClosed: true).FirstOrDefault(x => x.Card.Number == number).Card;
                if (card == null)
                    return Bank.Problem(400, "Card number is not valid");
                if (card.Status == "Closed")
                    return Bank.Problem(400, "Card status is other than activated and notactivated");
                if (card.Expiry != bank.Decrypt((string)body["expiration"])?.Replace("/", string.Empty))
                    return Bank.Problem(400, "Card expiry is not valid");
                card.Status = "Activated";
                return Done;
            });

            bank.MapMulesoft(app, "POST", Api + "v2/cards/pin/reminder", async (c, session) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var card = Cards.Of(bank, session).FirstOrDefault(x => x.Card.AliasId == (string)body?["cardNumberAliasId"]).Card;
                if (card == null)
                    return Bank.Problem(404, "Card not found");
                lock (card)
                {
                    if (card.PinReminder > DateTime.Now.AddDays(-7))
                        return Bank.Problem(400, "Pin Reminder within last seven days");
                    card.PinReminder = DateTime.Now;
                }
                return Done;
            });

            bank.MapMulesoft(app, "POST", Api + "v3/cards/order/replacement", async (c, session) =>
            {
                if (!bank.HasTicket(c, session, "replace_card"))
                    return Bank.Problem(401, "The identity check is missing or expired.", title: "Invalid_Ticket");
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var card = Cards.Of(bank, session).FirstOrDefault(x => x.Card.AliasId == (string)body?["cardNumber"]).Card;
                if (card == null)
                    return Bank.Problem(404, "Card not found");
                lock (card)
                    switch ((string)body["action"])
                    {
                        case "Lost":
                        case "Stolen":
                            if (card.Status != "Activated" && card.Issued > DateTime.Today.AddDays(-14))
                                return Bank.Problem(400, "Card reissued within last fourteen days");
                            card.Status = "Closed";
                            if ((string)body["action"] == "Lost")
                                lock (bank.Data.Cards)
                                    bank.Data.Cards.Add(NewCard(card.Account, card.Type, card.NameOnCard, card.Nickname, card.Product, card.Ownership, card.DigitalWallet, card.Pin));
                            return Done;
                        case "Damaged":
                            if (card.Status != "Activated")
                                return Bank.Problem(400, "Card status is other than activated");
                            if (card.Reissued > DateTime.Today.AddDays(-14))
                                return Bank.Problem(400, "Card reissued within last fourteen days");
                            card.Reissued = DateTime.Today;
                            card.ReissueNumber++;
                            return Done;
                        default:
                            return Bank.Problem(400, "Unknown replacement action");
                    }
            });

            bank.MapMulesoft(app, "POST", Api + "v3/cards/order/new", async (c, session) =>
            {
                if (!bank.HasTicket(c, session, "addnewcard"))
                    return Bank.Problem(401, "The identity check is missing or expired.", title: "Invalid_Ticket");
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var account = Bank.AccountOf(session, (string)body?["AccountNumberAliasId"]);
                if (account?.Type != "CheckingAcct")
                    return Bank.Problem(400, "Account is not eligible for a new card");
                var pin = bank.Decrypt((string)body["Pin"]);
                if (pin == null || pin.Length != 4 || !pin.All(char.IsDigit))
                    return Bank.Problem(400, "Card pin is not valid");
                if (pin == "0000")
                    return Bank.Problem(400, "Card pin cannot be zero");
                lock (bank.Data.Cards)
                {
                    if (bank.Data.Cards.Count(x => x.Account == account.Id && x.Type == "DEBIT" && x.Status != "Closed") >= MaxCardsPerAccount)
                        return Bank.Problem(400, "User has reached limit for Cards in this Account");
                    var name = string.IsNullOrWhiteSpace((string)body["NameOnCard"]) ? session.User.FirstName + " " + session.User.LastName : ((string)body["NameOnCard"]).Trim();
                    bank.Data.Cards.Add(NewCard(account.Id, "DEBIT", name, account.Label + " Debit", "Visa Debit", "Primary", true, pin));
                }
                return Done;
            });

            bank.MapMulesoft(app, "GET", Api + "v1/cards/encryptCard", (c, session) =>
            {
                if (!bank.HasTicket(c, session, "addto_wallet"))
                    return Task.FromResult(Bank.Problem(401, "The identity check is missing or expired.", title: "Invalid_Ticket"));
                var card = Cards.Of(bank, session).FirstOrDefault(x => x.Card.AliasId == c.Request.Headers["Card-Alias-Id"].ToString()).Card;
                if (card == null)
                    return Task.FromResult(Bank.Problem(404, "Card not found"));
                var nonce = c.Request.Headers["Signed-Nonce"].ToString();
                if (string.IsNullOrEmpty(nonce) || !card.DigitalWallet || card.Status != "Activated")
                    return Task.FromResult(Bank.Problem(400, "The card cannot be added to a wallet"));
                var payload = new JsonObject { ["cardNumber"] = card.Number, ["expiration"] = card.Expiry, ["nameOnCard"] = card.NameOnCard, ["signedNonce"] = nonce }.ToJsonString();
                return Task.FromResult(Results.Json(new { encryptedCardToken = bank.Encrypt(payload) }));
            });
        }

        private static Card NewCard(string account, string type, string name, string nickname, string product, string ownership, bool wallet, string pin) => new()
        {
            AliasId = "CH-" + Bank.NewId()[..8].ToUpperInvariant(),
            Account = account,
            Number = "4147" + RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6") + RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6"),
            Expiry = DateTime.Today.AddYears(4).ToString("MMyy", CultureInfo.InvariantCulture),
            Type = type,
            Status = "NotActivated",
            NameOnCard = name.ToUpperInvariant(),
            Nickname = nickname,
            Product = product,
            Ownership = ownership,
            DigitalWallet = wallet,
            Pin = pin,
            Issued = DateTime.Today,
            Controls = type == "ATM" ? new() { ["ATM TRANSACTIONS"] = false }
                : new() { ["ALL TRANSACTIONS"] = false, ["IN-STORE PURCHASES"] = false, ["ONLINE PURCHASES"] = false, ["ATM TRANSACTIONS"] = false }
        };

        private static string Amount(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);

        private static string Date(DateTime? date) => date?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
