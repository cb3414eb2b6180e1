// Stands in for the bank's card records and the MobileFabric LockIt services: the user's cards, their transaction-type controls and the transactions they blocked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;

namespace BankStandIn
{
    public class Card
    {
        public string AliasId { get; set; }
        public string Account { get; set; }
        public string Number { get; set; }
        /// <summary>MMYY.</summary>
        public string Expiry { get; set; }
        /// <summary>DEBIT, CREDIT, NOW, ATM or EXPENSE.</summary>
        public string Type { get; set; }
        /// <summary>Activated, NotActivated or Closed.</summary>
        public string Status { get; set; }
        public string NameOnCard { get; set; }
        public string Nickname { get; set; }
        public string Product { get; set; }
        public string Ownership { get; set; }
        public bool DigitalWallet { get; set; }
        public string Pin { get; set; }
        public int IssuedDaysAgo { get; set; }
        public int? ReissuedDaysAgo { get; set; }
        public int? PinReminderDaysAgo { get; set; }
        public int ReissueNumber { get; set; }
        public Dictionary<string, bool> Controls { get; set; } = new();
        public List<BlockedTransaction> Blocked { get; set; } = new();
        public DateTime Issued { get; set; }
        public DateTime? Reissued { get; set; }
        public DateTime? PinReminder { get; set; }
    }

    public class BlockedTransaction
    {
        public int DaysAgo { get; set; }
        public string Time { get; set; }
        public decimal Amount { get; set; }
        public string Type { get; set; }
        public string Merchant { get; set; }
    }

    public static class Cards
    {
        public static void Map(WebApplication app, Bank bank)
        {
            foreach (var card in bank.Data.Cards)
            {
                card.Issued = DateTime.Today.AddDays(-card.IssuedDaysAgo);
                card.Reissued = card.ReissuedDaysAgo is int reissued ? DateTime.Today.AddDays(-reissued) : null;
                card.PinReminder = card.PinReminderDaysAgo is int reminded ? DateTime.Now.AddDays(-reminded) : null;
            }

            bank.MapFabric(app, "LockItCardsByUserService/getCardsByUser", (form, session) => new
            {
                opstatus = 0,
                httpStatusCode = 200,
                cardList = Of(bank, session).Select(x => new
                {
                    nickname = x.Card.Nickname,
                    nameOnCard = x.Card.NameOnCard,
                    cardNumber = x.Card.AliasId,
                    accountNumber = x.Account.Id,
                    dispCardNumber = "*" + x.Card.Number[^4..],
                    dispAccountNumber = "*" + x.Account.Number[^4..],
                    cardStatus = x.Card.Controls.Values.Any(locked => locked) ? "Locked" : "Active",
                    cardsAcctType = x.Account.Type,
                    cardBankNum = x.Account.Bank,
                    numberMasked = "**** **** **** " + x.Card.Number[^4..],
                    hasError = x.Card.Status == "Activated" ? null : "GENERIC",
                    controlList = Controls(x.Card, null)
                }).ToList()
            });

            bank.MapFabric(app, "MMIS/setControlsByCardReporting", (form, session) =>
            {
                var card = Of(bank, session).FirstOrDefault(x => x.Card.AliasId == form["cardNumber"]).Card;
                if (card == null || card.Status != "Activated")
                    return Refusal("The card cannot be changed.");
                List<JsonElement> sent;
                try { sent = JsonSerializer.Deserialize<List<JsonElement>>(form["controlList"].ToString()); }
                catch (JsonException) { return Refusal("The control list is not valid."); }
                var changed = new HashSet<string>();
                lock (card)
                    foreach (var control in sent ?? new List<JsonElement>())
                    {
                        var name = control.TryGetProperty("name", out var n) ? n.GetString() : null;
                        if (name == null || !card.Controls.ContainsKey(name)) continue;
                        card.Controls[name] = control.TryGetProperty("controlStatus", out var status) && string.Equals(status.ToString(), "true", StringComparison.OrdinalIgnoreCase);
                        if (control.TryGetProperty("controlChanged", out var flag) && flag.ValueKind == JsonValueKind.True) changed.Add(name);
                    }
                return new { opstatus = 0, httpStatusCode = 200, controlList = Controls(card, changed) };
            });

            bank.MapFabric(app, "TransactionsBlockedService/getBlockedTransactions", (form, session) =>
            {
                var card = Of(bank, session).FirstOrDefault(x => x.Card.AliasId == form["cardNumber"]).Card;
                if (card == null)
                    return Refusal("The card was not found.");
                return new
                {
                    opstatus = 0,
                    httpStatusCode = 200,
                    blockedTransactionsList = card.Blocked.OrderBy(b => b.DaysAgo).Select(b => new
                    {
                        date = DateTime.Today.AddDays(-b.DaysAgo).ToString("MM/dd/yyyy", Bank.Us),
                        amount = Bank.Money(b.Amount),
                        time = b.Time,
                        type = b.Type,
                        merchantName = b.Merchant
                    }).ToList()
                };
            });
        }

        /// <summary>The session's open cards (not closed) on accounts of its current profile, with those accounts.</summary>
        public static IEnumerable<(Card Card, Account Account)> Of(Bank bank, Session session, bool withClosed = false)
            => bank.Data.Cards.Where(c => withClosed || c.Status != "Closed").Select(c => (c, Bank.AccountOf(session, c.Account))).Where(x => x.Item2 != null);

        private static object Controls(Card card, HashSet<string> changed)
            => card.Controls.Select(c => new { name = c.Key, controlStatus = c.Value ? "true" : "false", controlChanged = changed?.Contains(c.Key) == true }).ToList();

        private static object Refusal(string message) => new { opstatus = 8009, httpStatusCode = 400, errmsg = message };
    }
}
