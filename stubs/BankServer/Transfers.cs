// Stands in for the bank's transfer services: MuleSoft transfers (make or change a transfer, limits and loan details, external-transfer link) and MobileFabric recent, scheduled and cancelled transfers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Transfers
    {
        public static void Map(WebApplication app, Bank bank)
        {
            foreach (var t in bank.Data.Users.SelectMany(u => u.Transfers))
                t.Date = DateTime.Today.AddDays(t.Days);

            bank.MapMulesoft(app, "POST", "northbank.transfers.api/v1/transfer", async (c, session) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>() ?? new JsonObject();
                var edit = (string)body["transferNumber"];
                if (edit == null && !bank.HasTicket(c, session, "internal_transfer"))
                    return Bank.InvalidTicket("internal_transfer");
                lock (session.User)
                {
                    Transactions.Settle(bank, session.User);
                    return Make(bank, session, body, edit);
                }
            });

            bank.MapMulesoft(app, "GET", "northbank.transfers.api/v1/transfers/limitsAndLoanDetails", (c, session) =>
            {
                lock (session.User)
                    return System.Threading.Tasks.Task.FromResult(Results.Json(new
                    {
                        TransferLimits = session.Profile.Accounts.Select(a => new
                        {
                            Account = new { AccountBankNumber = a.Bank, AccountType = a.Code, AccountSubType = a.SubType, AccountNumber = "x" + a.Number[^4..] },
                            LoanDetails = Transactions.Owed(a)
                                ? new { CurrentBalance = a.Balance, StatementBalance = a.StatementBalance ?? a.Balance, StatementDate = (DateTime?)DateTime.Today.AddDays(-DateTime.Today.Day), DueDate = (DateTime?)DateTime.Today.AddDays(a.DueInDays ?? 0), MinimumAmountDue = a.MinimumDue ?? 0 }
                                : null,
                            DisplayBalance = a.Available ?? a.Balance,
                            DepositOnly = !a.TransferFrom,
                            MinimumTransferFromAmount = Limit(bank, a).MinimumFrom,
                            MaximumTransferFromAmount = Limit(bank, a).MaximumFrom,
                            MinimumTransferToAmount = Limit(bank, a).MinimumTo,
                            MaximumTransferToAmount = Limit(bank, a).MaximumTo,
                            AccountAliasId = a.Id
                        }).ToList()
                    }));
            });

            bank.MapMulesoft(app, "GET", "northbank.transfers.api/v1/transfers/externaltransferssourl", (c, session) => System.Threading.Tasks.Task.FromResult(
                bank.HasTicket(c, session, "external_transfer") ? Results.Json(new { Url = Sso.Link(bank, c, session, "ExternalTransfer") }) : Bank.InvalidTicket("external_transfer")));

            bank.MapFabric(app, "TransfersRecentService/getRecentTransfers", (form, session) => List(bank, session, form["accountId"], false));
            bank.MapFabric(app, "TransfersScheduledService/getScheduledTransfers", (form, session) => List(bank, session, form["accountId"], true));

            bank.MapFabric(app, "TransfersCancelService/cancelTransfer", (form, session) =>
            {
                lock (session.User)
                {
                    var user = session.User;
                    var t = user.Transfers.FirstOrDefault(t => t.Id == form["transferId"] && t.Status == "Scheduled");
                    string model = form["modelNumber"];
                    if (t == null || !string.IsNullOrEmpty(model) && model != t.Model)
                        return new { opstatus = 0, httpStatusCode = 200, StatusCode = "FAILURE", errmsg = "This transfer has already been made or cancelled." };
                    if (string.IsNullOrEmpty(model) && t.Model != null)
                    {
                        user.Transfers.Add(Done(bank, t, t.Amount, "Cancelled"));
                        Advance(user, t);
                    }
                    else
                        t.Status = "Cancelled";
                    return new { opstatus = 0, httpStatusCode = 200, StatusCode = "SUCCESS", errmsg = (string)null };
                }
            });
        }

        private static TransferLimit Limit(Bank bank, Account a) => bank.Data.TransferLimits.GetValueOrDefault(a.Type) ?? bank.Data.TransferLimits["default"];

        private static IResult Make(Bank bank, Session session, JsonObject body, string edit)
        {
            var user = session.User;
            var existing = edit == null ? null : user.Transfers.FirstOrDefault(t => t.Id == edit && t.Status == "Scheduled");
            var from = Bank.AccountOf(session, (string)body["accountIdFrm"] ?? (string)body["fromacctNum"]);
            var to = Bank.AccountOf(session, (string)body["accountIdTo"] ?? (string)body["toacctNum"]);
            var amount = (decimal?)body["amount"] ?? 0;
            var date = Transactions.Date((string)body["date"]) ?? DateTime.Today;
            var frequency = (string)body["transferFrequency"] ?? "OnetimeTransfer";
            var count = (int?)body["numberOfTransfers"];
            var finalDate = Transactions.Date((string)body["finalTransferDate"]);
            string error = null, code = null;
            if (edit != null && existing == null)
                (code, error) = ("TransferNotFound", "This transfer has already been made or cancelled.");
            else if (from == null || to == null || from == to || !from.TransferFrom || !to.TransferTo)
                (code, error) = ("InvalidAccount", "Transfers between these accounts are not allowed.");
            else if (amount <= 0)
                (code, error) = ("InvalidAmount", "Enter an amount greater than $0.00.");
            else if (amount < Limit(bank, from).MinimumFrom || amount > Limit(bank, from).MaximumFrom)
                (code, error) = ("AmountOutOfRange", $"Transfers from {from.Label} must be between {Bank.Money(Limit(bank, from).MinimumFrom)} and {Bank.Money(Limit(bank, from).MaximumFrom)}.");
            else if (amount < Limit(bank, to).MinimumTo || amount > Limit(bank, to).MaximumTo)
                (code, error) = ("AmountOutOfRange", $"Transfers to {to.Label} must be between {Bank.Money(Limit(bank, to).MinimumTo)} and {Bank.Money(Limit(bank, to).MaximumTo)}.");
            else if (date < DateTime.Today || date > DateTime.Today.AddDays(365))
                (code, error) = ("InvalidDate", "Choose a transfer date from today to one year from today.");
            else if (frequency != "OnetimeTransfer" && (Next(date, frequency) == date || count is null or < 0 || count == 0 && finalDate == null || finalDate < date))
                (code, error) = ("InvalidFrequency", "Check how often and how long the transfer repeats.");
            else if (date == DateTime.Today && Spendable(from) < amount)
                (code, error) = ("InsufficientFunds", "Insufficient funds.");
            if (error != null)
                return Results.Json(new { errorCode = code, detail = error, title = code });
            if (count == 0 && frequency != "OnetimeTransfer")
                for (var d = date; d <= finalDate; d = Next(d, frequency)) count++;
            var t = existing ?? new Transfer { Id = bank.NextId("X") };
            (t.From, t.To, t.Amount, t.Date, t.Frequency, t.Remaining, t.FinalDate, t.FinalAmount, t.Overpayment) =
                (from.Id, to.Id, amount, date, frequency, frequency == "OnetimeTransfer" ? null : count, frequency == "OnetimeTransfer" ? null : finalDate, (decimal?)body["finalTransferAmount"], (int?)body["overpayment"] ?? -1);
            t.Model = frequency == "OnetimeTransfer" ? null : t.Model ?? bank.NextId("M");
            if (existing == null) user.Transfers.Add(t);
            RunDue(bank, user);
            return Results.Json(new
            {
                amount = Bank.Money(amount), currencyCode = "USD", currencySymbol = "$", transId = t.Id,
                nextDate = t.Status == "Scheduled" ? t.Date.ToString("MM/dd/yyyy", Bank.Us) : null,
                fromAccountCompanyId = from.Company, fromAccountType = from.Code, toAccountCompanyId = to.Company, toAccountType = to.Code
            });
        }

        /// <summary>What can leave an account now: the available balance, or the unused credit line.</summary>
        private static decimal Spendable(Account a) => Transactions.Owed(a) ? (a.CreditLimit ?? a.Balance) - a.Balance : a.Available ?? a.Balance;

        /// <summary>Runs every scheduled transfer that is due: money moves, a completed (or failed) entry joins the recent transfers, a series steps to its next date.</summary>
        public static void RunDue(Bank bank, User user)
        {
            var accounts = user.Profiles.SelectMany(p => p.Accounts).ToList();
            for (var t = Due(user); t != null; t = Due(user))
            {
                var from = accounts.FirstOrDefault(a => a.Id == t.From);
                var to = accounts.FirstOrDefault(a => a.Id == t.To);
                var amount = t.Type switch
                {
                    "CB" => to?.Balance ?? 0,
                    "SB" => to?.StatementBalance ?? to?.Balance ?? 0,
                    "MP" => to?.MinimumDue ?? 0,
                    _ => t.Remaining == 1 && t.FinalAmount > 0 ? t.FinalAmount.Value : t.Amount
                };
                if (from == null || to == null || Spendable(from) < amount)
                    user.Transfers.Add(Done(bank, t, amount, "Failed"));
                else if (amount > 0)
                {
                    Transactions.Post(bank, from, "Transfer to " + to.Label, -amount);
                    Transactions.Post(bank, to, "Transfer from " + from.Label, amount);
                    if (Transactions.Owed(to))
                    {
                        var due = to.MinimumDue ?? 0;
                        to.MinimumDue = Math.Max(0, due - amount);
                        to.StatementBalance = to.StatementBalance is decimal statement ? Math.Max(0, statement - amount) : null;
                        if (t.Overpayment == 1 && amount > due && to.DueInDays != null) to.DueInDays += 30;
                    }
                    user.Transfers.Add(Done(bank, t, amount, "Completed"));
                }
                Advance(user, t);
            }
        }

        private static Transfer Due(User user) => user.Transfers.FirstOrDefault(t => t.Status == "Scheduled" && t.Date <= DateTime.Today);

        /// <summary>An entry for the recent transfers: one occurrence of t, made (or not) today.</summary>
        private static Transfer Done(Bank bank, Transfer t, decimal amount, string status) => new()
        {
            Id = t.Model == null ? t.Id : bank.NextId("X"), Model = t.Model, From = t.From, To = t.To, Amount = amount, Date = t.Model == null ? DateTime.Today : t.Date,
            Frequency = t.Frequency, Remaining = t.Remaining, FinalDate = t.FinalDate, FinalAmount = t.FinalAmount, Type = t.Type, Status = status
        };

        /// <summary>Steps a transfer past its current date; a one-time transfer or a finished series leaves the schedule (a count of 999 runs until further notice).</summary>
        private static void Advance(User user, Transfer t)
        {
            if (t.Remaining < 999) t.Remaining--;
            var next = Next(t.Date, t.Frequency);
            if (t.Model == null || t.Remaining < 1 || next == t.Date || next > t.FinalDate)
                user.Transfers.Remove(t);
            t.Date = next;
        }

        private static DateTime Next(DateTime date, string frequency) => frequency switch
        {
            "WeeklyTransfer" => date.AddDays(7),
            "BiweeklyTransfer" => date.AddDays(14),
            "MonthlyTransfer" => date.AddMonths(1),
            "TwicemonTransfer" => date.Day <= 15 ? date.AddDays(15) : date.AddMonths(1).AddDays(-15),
            "BimonthTransfer" => date.AddMonths(2),
            "QtrlyTransfer" => date.AddMonths(3),
            "SemiannTransfer" => date.AddMonths(6),
            "AnnualTransfer" => date.AddYears(1),
            _ => date
        };

        private static object List(Bank bank, Session session, string accountId, bool scheduled)
        {
            lock (session.User)
            {
                Transactions.Settle(bank, session.User);
                var accounts = session.User.Profiles.SelectMany(p => p.Accounts).ToList();
                string Name(string id) => accounts.FirstOrDefault(a => a.Id == id) is Account a ? a.Label + " x" + a.Number[^4..] : id;
                var filter = Bank.AccountOf(session, accountId);
                var found = session.User.Transfers.Where(t => (t.Status == "Scheduled") == scheduled && (filter == null || t.From == filter.Id || t.To == filter.Id));
                var root = (scheduled ? found.OrderBy(t => t.Date) : found.OrderByDescending(t => t.Date))
                    .Select(t => new
                    {
                        longDescriptionR3 = Name(t.From) + " to " + Name(t.To),
                        amount = t.Amount,
                        transferID = t.Id,
                        transferDate = t.Date,
                        txnStatusValue = t.Status.ToUpperInvariant(),
                        fromAccount = Name(t.From),
                        toAccount = Name(t.To),
                        referenceNo = t.Id,
                        transferFrequency = t.Frequency,
                        singleOrRecurringTransfer = t.Model == null ? "OneTimeTransfer" : "RecurringTransfer",
                        finalTransferAmount = t.FinalAmount,
                        numberOfTransfers = t.Remaining,
                        finalTransferDate = t.FinalDate ?? (t.Model == null ? null : new DateTime(9999, 12, 31)),
                        modelNumber = t.Model,
                        fromAccountAlias = t.From,
                        toAccountAlias = t.To,
                        ToAccountNWAlias = accounts.FirstOrDefault(a => a.Id == t.To)?.NwAliasId,
                        TransferType = t.Type switch { "CB" => "CurrentBalance", "SB" => "StatementBalance", "MP" => "MinimumPayment", _ => "FixedAmount" }
                    }).ToList();
                return new { opstatus = 0, httpStatusCode = 200, StatusCode = "SUCCESS", root };
            }
        }
    }
}
