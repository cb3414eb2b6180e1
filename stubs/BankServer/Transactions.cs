// Stands in for the bank's ledger and its MuleSoft transactions API: pages and searches of an account's transactions, memos, check images; money posted by transfers and deposits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Transactions
    {
        public static void Map(WebApplication app, Bank bank)
        {
            foreach (var user in bank.Data.Users)
                foreach (var account in user.Profiles.SelectMany(p => p.Accounts))
                    foreach (var t in account.Transactions)
                        t.Date = DateTime.Today.AddDays(-t.DaysAgo);

            bank.MapMulesoft(app, "GET", "bank.transactions.api/v2/transactions", (c, session) =>
            {
                var q = c.Request.Query;
                var a = Bank.AccountOf(session, q["accountId"]);
                if (a == null) return Task.FromResult(Bank.Problem(404, "Account not found."));
                var from = Date(q["fromDate"]); var to = Date(q["toDate"]);
                var min = Amount(q["minAmount"]); var max = Amount(q["maxAmount"]);
                var firstCheck = Number(q["fromCheckNumber"]); var lastCheck = Number(q["toCheckNumber"]) ?? firstCheck;
                string text = q["Description"];
                lock (session.User)
                {
                    Settle(bank, session.User);
                    var balances = RunningBalances(a);
                    var found = Ordered(a).Where(t => (from == null || t.Date >= from) && (to == null || t.Date <= to)
                        && (min == null || Math.Abs(t.Amount) >= min) && (max == null || Math.Abs(t.Amount) <= max)
                        && (firstCheck == null || t.Check >= firstCheck && t.Check <= lastCheck)
                        && (string.IsNullOrWhiteSpace(text) || new[] { t.Description, t.Memo, (string)t.Merchant?["name"] }.Any(s => s?.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase) == true))).ToList();
                    var size = int.TryParse(q["pageSize"], out var s) && s > 0 ? s : 25;
                    var start = int.TryParse(q["pageToken"], out var token) ? token : int.TryParse(q["pageNumber"], out var number) && number > 1 ? (number - 1) * size : 0;
                    var answer = Accounts.Due(bank, a);
                    answer["numberOfPages"] = (found.Count + size - 1) / size;
                    answer["numberOfTransactions"] = answer["totalTransactions"] = found.Count;
                    answer["hasMoreTransactions"] = start + size < found.Count;
                    answer["pageToken"] = start + size < found.Count ? (start + size).ToString() : null;
                    answer["isRtrSystemAvailable"] = true;
                    answer["transactions"] = found.Skip(start).Take(size).Select(t => Item(a, t, balances[t])).ToList();
                    return Task.FromResult(Results.Json(answer));
                }
            });

            bank.MapMulesoft(app, "PATCH", "bank.transactions.api/v1/transactions/{id}/memo", async (c, session) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var memo = (string)body?["Memo"] ?? string.Empty;
                lock (session.User)
                {
                    var t = session.Profile.Accounts.SelectMany(a => a.Transactions).FirstOrDefault(t => t.Id == (string)c.Request.RouteValues["id"]);
                    if (t == null) return Bank.Problem(404, "Transaction not found.");
                    if (t.Pending) return Bank.Problem(409, "A memo can be added once the transaction has posted.");
                    if (memo.Length > 255) return Bank.Problem(400, "A memo holds at most 255 characters.");
                    t.Memo = memo.Trim().Length == 0 ? null : memo.Trim();
                    return Results.NoContent();
                }
            });

            bank.MapMulesoft(app, "GET", "examplebank.docs.images.api/v1/accounts/{aaid}/transaction/image/{sequence}", (c, session) =>
            {
                var a = Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]);
                var q = c.Request.Query;
                lock (session.User)
                {
                    var t = a?.Transactions.FirstOrDefault(t => Sequence(t).ToString() == (string)c.Request.RouteValues["sequence"]);
                    var front = t?.Front ?? (t?.Type == "CHECK" ? "check-front" : null);
                    if (t == null || t.Pending || front == null || Amount(q["amount"]) is decimal amount && Math.Abs(amount) != Math.Abs(t.Amount))
                        return Task.FromResult(Bank.Problem(404, "No image is available for this transaction."));
                    if (!string.Equals(q["mediaType"], "png", StringComparison.OrdinalIgnoreCase))
                        return Task.FromResult(Bank.Problem(415, "Images are kept as png."));
                    lock (bank.Data.Images)
                        return Task.FromResult(Results.Json(new { frontImage = bank.Data.Images[front], backImage = bank.Data.Images.GetValueOrDefault(t.Back ?? "check-back") }));
                }
            });
        }

        /// <summary>Cards and loans keep what is owed as their balance; money in lowers it.</summary>
        public static bool Owed(Account a) => a.Group is "dsCred" or "dsLoan";

        /// <summary>Books a transaction dated today (amount signed from the holder's side) and moves the balances; a pending credit waits for Settle.</summary>
        public static Transaction Post(Bank bank, Account a, string description, decimal amount, string type = null, bool pending = false)
        {
            var t = new Transaction { Id = bank.NextId("T"), Date = DateTime.Today, Description = description, Amount = amount, Type = type, Pending = pending };
            a.Transactions.Insert(0, t);
            if (!pending) a.Balance += Owed(a) ? -amount : amount;
            if (!Owed(a) && a.Available != null && (!pending || amount < 0)) a.Available += amount;
            return t;
        }

        /// <summary>The user's overnight work up to today: pending credits from earlier days post, scheduled transfers that are due run.</summary>
        public static void Settle(Bank bank, User user)
        {
            foreach (var a in user.Profiles.SelectMany(p => p.Accounts))
                foreach (var t in a.Transactions.Where(t => t.Pending && t.Amount > 0 && t.Date < DateTime.Today))
                {
                    t.Pending = false;
                    a.Balance += Owed(a) ? -t.Amount : t.Amount;
                    if (!Owed(a) && a.Available != null) a.Available += t.Amount;
                }
            Transfers.RunDue(bank, user);
        }

        /// <summary>Pending first, then newest first.</summary>
        public static IEnumerable<Transaction> Ordered(Account a) => a.Transactions.OrderByDescending(t => t.Pending).ThenByDescending(t => t.Date).ThenByDescending(Sequence);

        /// <summary>The balance after each transaction, worked back from today's balance (pending ones show the available balance).</summary>
        public static Dictionary<Transaction, decimal> RunningBalances(Account a)
        {
            var balances = new Dictionary<Transaction, decimal>();
            var balance = a.Balance;
            foreach (var t in Ordered(a))
            {
                if (t.Pending) { balances[t] = a.Available ?? a.Balance; continue; }
                balances[t] = balance;
                balance += Owed(a) ? t.Amount : -t.Amount;
            }
            return balances;
        }

        /// <summary>The day a deposit account's balance last went below zero, or null when it is not overdrawn.</summary>
        public static DateTime? OverdrawnSince(Account a)
        {
            if (Owed(a) || a.Balance >= 0) return null;
            var since = DateTime.Today;
            var balances = RunningBalances(a);
            foreach (var t in Ordered(a).Where(t => !t.Pending && balances[t] < 0))
                since = t.Date;
            return since;
        }

        public static long Sequence(Transaction t) => long.TryParse(new string(t.Id.Where(char.IsDigit).ToArray()), out var n) ? n : 0;

        private static object Item(Account a, Transaction t, decimal balance) => new
        {
            id = t.Id,
            memo = t.Memo,
            lastFourOfCreditCard = a.Group == "dsCred" ? a.Number[^4..] : null,
            posted = !t.Pending,
            amount = t.Amount,
            description = t.Description,
            transactionType = t.Type ?? (t.Amount < 0 ? "debit" : "credit"),
            state = t.Pending ? "Pending" : "Posted",
            sequenceNumber = Sequence(t).ToString(),
            transactionDate = t.Date.ToString("yyyy-MM-dd"),
            runningBalance = balance,
            postedDate = t.Pending ? (DateTime?)null : t.Date,
            merchant = t.Merchant,
            cleansedDescription = (string)t.Merchant?["name"] ?? t.Description
        };

        /// <summary>The calendar day of a date the app sent in ISO form or its device culture's (US first, then day-first forms), whatever its offset.</summary>
        public static DateTime? Date(string text)
        {
            foreach (var culture in new[] { "en-US", "", "de-DE", "es-ES" })
                if (DateTimeOffset.TryParse(text, CultureInfo.GetCultureInfo(culture), DateTimeStyles.AssumeUniversal, out var d)) return d.DateTime.Date;
            return null;
        }

        public static decimal? Amount(string text)
            => decimal.TryParse(text?.Replace(',', '.'), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.InvariantCulture, out var d) ? d : null;

        private static int? Number(string text) => int.TryParse(text, out var n) ? n : null;
    }
}
