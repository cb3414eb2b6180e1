// Stands in for the MuleSoft installment-plan (TermIt) API: card eligibility, purchases that can become plans, plan offers, plan creation, plan list and nicknames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public class TermItData
    {
        public decimal MinimumAmount { get; set; }
        public int WindowDays { get; set; }
        public int PageSize { get; set; } = 10;
        public List<TermItOffer> Offers { get; set; } = new();
        public Dictionary<string, TermItAccount> Accounts { get; set; } = new();
    }

    public class TermItOffer
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int Payments { get; set; }
        public decimal Apr { get; set; }
    }

    public class TermItAccount
    {
        public int MaxPlans { get; set; }
        public List<TermItPlan> Plans { get; set; } = new();
    }

    public class TermItPlan
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string NickName { get; set; }
        public string TransactionId { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public int Payments { get; set; }
        public decimal Apr { get; set; }
        public int PaymentsMade { get; set; }
        public int CreatedDaysAgo { get; set; }
        public int PurchaseDaysAgo { get; set; }
        public bool Expired { get; set; }
    }

    public static class TermIt
    {
        private const string Api = "northbank.termit.api/v1/accounts/{aaid}";

        public static void Map(WebApplication app, Bank bank)
        {
            var terms = bank.Data.TermIt;

            bank.MapMulesoft(app, "GET", Api + "/cardEligibility", (c, session) => Task.FromResult(Results.Json(
                Find(bank, session, c) is var (_, plans) && plans != null
                    ? new { IsCardTermItEligible = true, RemainingPlansAllowed = Remaining(plans) }
                    : new { IsCardTermItEligible = false, RemainingPlansAllowed = 0 })));

            bank.MapMulesoft(app, "GET", Api + "/transactions", (c, session) =>
            {
                var (account, plans) = Find(bank, session, c);
                if (plans == null)
                    return Task.FromResult(Bank.Problem(404, "The card does not offer installment plans."));
                var all = Eligible(terms, account, plans).ToList();
                var start = int.TryParse(c.Request.Query["nextPageToken"], out var token) ? token : 0;
                var next = start + terms.PageSize;
                return Task.FromResult(Results.Json(new
                {
                    IsMoreAvailable = next < all.Count,
                    NextPageToken = next < all.Count ? next.ToString() : null,
                    Transactions = all.Skip(start).Take(terms.PageSize).Select(t => Purchase(bank, account, t.Id, t.Description, -t.Amount, t.DaysAgo)).ToList()
                }));
            });

            bank.MapMulesoft(app, "GET", Api + "/transactions/{transactionId}/offers", (c, session) =>
            {
                var (account, plans) = Find(bank, session, c);
                var purchase = plans == null ? null : Eligible(terms, account, plans).FirstOrDefault(t => t.Id == (string)c.Request.RouteValues["transactionId"]);
                if (purchase == null)
                    return Task.FromResult(Bank.Problem(404, "The purchase cannot become a plan."));
                return Task.FromResult(Results.Json(new
                {
                    TransactionAmount = -purchase.Amount,
                    planOffers = terms.Offers.Select(o =>
                    {
                        var payment = Payment(-purchase.Amount, o.Apr, o.Payments);
                        return new
                        {
                            availablePlanId = purchase.Id + "-" + o.Code,
                            planCode = o.Code,
                            planDescription = o.Description,
                            planApr = o.Apr,
                            numberOfPayments = o.Payments,
                            paymentAmount = payment,
                            totalEstimatedInterest = o.Apr == 0 ? 0 : payment * o.Payments + purchase.Amount
                        };
                    }).ToList()
                }));
            });

            bank.MapMulesoft(app, "POST", Api + "/plans", async (c, session) =>
            {
                var (account, plans) = Find(bank, session, c);
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                if (plans == null)
                    return Bank.Problem(404, "The card does not offer installment plans.");
                lock (plans)
                {
                    var purchase = Eligible(terms, account, plans).FirstOrDefault(t => t.Id == (string)body?["TransactionId"]);
                    var offer = terms.Offers.FirstOrDefault(o => purchase != null && purchase.Id + "-" + o.Code == (string)body["PlanId"]);
                    if (offer == null)
                        return Bank.Problem(400, "The plan offer is not available for this purchase.");
                    if (Remaining(plans) <= 0)
                        return Bank.Problem(400, "No more plans are allowed on this card.");
                    var plan = new TermItPlan
                    {
                        Id = "PL-" + Bank.NewId()[..8].ToUpperInvariant(), Name = offer.Description, TransactionId = purchase.Id, Description = purchase.Description,
                        Amount = -purchase.Amount, Payments = offer.Payments, Apr = offer.Apr, PurchaseDaysAgo = purchase.DaysAgo
                    };
                    plans.Plans.Add(plan);
                    return Results.Json(new { PlanId = plan.Id });
                }
            });

            bank.MapMulesoft(app, "PUT", Api + "/plans/{planId}", async (c, session) =>
            {
                var (_, plans) = Find(bank, session, c);
                var plan = plans?.Plans.FirstOrDefault(p => p.Id == (string)c.Request.RouteValues["planId"]);
                var nickName = ((string)(await c.Request.ReadFromJsonAsync<JsonObject>())?["planNickName"])?.Trim();
                if (plan == null)
                    return Bank.Problem(404, "The plan was not found.");
                if (nickName?.Length > 30)
                    return Bank.Problem(400, "The nickname is too long.");
                plan.NickName = string.IsNullOrEmpty(nickName) ? null : nickName;
                return Results.StatusCode(204);
            });

            bank.MapMulesoft(app, "GET", Api + "/plans", (c, session) =>
            {
                var (account, plans) = Find(bank, session, c);
                if (plans == null)
                    return Task.FromResult(Bank.Problem(404, "The card does not offer installment plans."));
                var activeOnly = string.Equals(c.Request.Query["activeOnly"], "true", StringComparison.OrdinalIgnoreCase);
                return Task.FromResult(Results.Json(new
                {
                    IsMoreAvailable = false,
                    NextPageToken = (string)null,
                    PlanDetails = plans.Plans.Where(p => Active(p) == activeOnly).Select(p =>
                    {
                        var payment = Payment(p.Amount, p.Apr, p.Payments);
                        return new
                        {
                            PlanId = p.Id,
                            PlanName = p.Name,
                            PlanNickName = p.NickName ?? "",
                            planCreated = DateTime.Today.AddDays(-p.CreatedDaysAgo),
                            PaymentAmount = payment,
                            RateAmount = payment,
                            AmountOutstanding = p.Expired ? 0 : payment * (p.Payments - p.PaymentsMade),
                            TotalPayments = p.Payments,
                            PaymentsRemaining = p.Payments - p.PaymentsMade,
                            planExpired = p.Expired,
                            PercentageComplete = Math.Round(100m * p.PaymentsMade / p.Payments),
                            Transaction = Purchase(bank, account, p.TransactionId, p.Description, p.Amount, p.PurchaseDaysAgo),
                            AprInfo = new { CurrentApr = p.Apr }
                        };
                    }).ToList()
                }));
            });
        }

        /// <summary>Whether the card account offers installment plans (the account details' CardLinkLendingEligible).</summary>
        public static bool Offered(Bank bank, Account account) => account is { Group: "dsCred", Business: false } && bank.Data.TermIt.Accounts.ContainsKey(account.Id);

        private static (Account, TermItAccount) Find(Bank bank, Session session, HttpContext c)
            => Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]) is Account account && Offered(bank, account)
                ? (account, bank.Data.TermIt.Accounts[account.Id]) : (null, null);

        private static bool Active(TermItPlan plan) => !plan.Expired && plan.PaymentsMade < plan.Payments;

        private static int Remaining(TermItAccount plans) => Math.Max(0, plans.MaxPlans - plans.Plans.Count(Active));

        /// <summary>Posted purchases of at least the minimum amount within the window that are not in a plan yet, newest first.</summary>
        private static IEnumerable<Transaction> Eligible(TermItData terms, Account account, TermItAccount plans)
            => account.Transactions.Where(t => !t.Pending && -t.Amount >= terms.MinimumAmount && t.DaysAgo <= terms.WindowDays && plans.Plans.All(p => p.TransactionId != t.Id)).OrderBy(t => t.DaysAgo);

        private static decimal Payment(decimal amount, decimal apr, int payments)
        {
            if (apr == 0) return Math.Round(amount / payments, 2);
            var rate = (double)apr / 1200;
            return Math.Round((decimal)((double)amount * rate / (1 - Math.Pow(1 + rate, -payments))), 2);
        }

        private static object Purchase(Bank bank, Account account, string id, string description, decimal amount, int daysAgo)
        {
            var card = bank.Data.Cards.FirstOrDefault(c => c.Account == account.Id && c.Status != "Closed");
            return new
            {
                id,
                statementDate = DateTime.Today.AddDays((account.DueInDays ?? 25) - 25),
                accountNumberLastFour = account.Number[^4..],
                cardNumberLastFour = (card?.Number ?? account.Number)[^4..],
                referenceNumber = "REF" + id,
                transactionAmount = amount,
                transactionDate = DateTime.Today.AddDays(-daysAgo),
                transactionDescription = description,
                amount,
                description
            };
        }
    }
}
