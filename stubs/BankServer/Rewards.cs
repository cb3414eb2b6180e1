// Stands in for the bank's rewards services: merchant cashback offers (MobileFabric), relationship reward points, and the cash-rewards card balance with its redemption links (MuleSoft).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public class CashRewards
    {
        public decimal Balance { get; set; }
        public string TsysAccountId { get; set; }
        public int AsOfDaysAgo { get; set; }
    }

    public class CashbackAccount
    {
        public bool OptedIn { get; set; }
        public List<CashbackOffer> Offers { get; set; } = new();
        public List<EarnedReward> Earned { get; set; } = new();
    }

    public class CashbackOffer
    {
        public string Id { get; set; }
        public string DetailId { get; set; }
        public string Category { get; set; }
        public string Merchant { get; set; }
        public string Amount { get; set; }
        public string Message { get; set; }
        public string ImageId { get; set; }
        public int DaysLeft { get; set; }
        /// <summary>New or Active.</summary>
        public string State { get; set; }
    }

    public class EarnedReward
    {
        public int DaysAgo { get; set; }
        public string Merchant { get; set; }
        public decimal Amount { get; set; }
        public string ImageId { get; set; }
    }

    public class RelationshipRewards
    {
        public int Points { get; set; }
        public bool Active { get; set; }
        public bool Enrolled { get; set; }
        public string GlobalId { get; set; }
    }

    public static class Rewards
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapFabric(app, "OffersAccountsService/getOfferAccounts", (form, session) =>
            {
                var accounts = session.Profile.Accounts.Where(a => bank.Data.Cashback.ContainsKey(a.Id)).ToList();
                return new
                {
                    opstatus = 0,
                    httpStatusCode = 200,
                    offerAccountNoOFPages = accounts.Count == 0 ? "0" : "1",
                    offersAccounts = new[]
                    {
                        new
                        {
                            dsDep = accounts.Select(a => new
                            {
                                accountDisplayLabel = a.Label,
                                accountNumOriginal = a.Id,
                                acctNumMaskedR3 = "x" + a.Number[^4..],
                                accountType = a.Code,
                                cardRewards = "Y",
                                compId = a.Company,
                                nolbAcctBank = a.Bank,
                                nolbAcctType = a.Type,
                                nolbAcctSubType = a.SubType,
                                nolbAcctIsClosed = "N"
                            }).ToList()
                        }
                    }
                };
            });

            bank.MapFabric(app, "OffersService/GetOffers", (form, session) =>
            {
                var cashback = Cashback(bank, session, form["SourceAccountID"]);
                if (cashback == null)
                    return Refusal("The account has no cashback offers.");
                lock (cashback)
                {
                    var categories = cashback.Offers.Select(o => o.Category).Distinct().ToList();
                    return new
                    {
                        opstatus = 0,
                        httpStatusCode = 200,
                        isOpted = cashback.OptedIn ? "true" : "false",
                        totalEarned = Bank.Money(cashback.Earned.Sum(e => e.Amount)),
                        CategoryMap = categories.Select((name, i) => new { categoryId = (i + 1).ToString(), categoryName = name }).ToList(),
                        Offer = cashback.OptedIn ? cashback.Offers.Where(o => o.DaysLeft > 0).Select(o => new
                        {
                            OfferId = o.Id,
                            OfferDetailId = o.DetailId,
                            CategoryId = (categories.IndexOf(o.Category) + 1).ToString(),
                            MerchantName = o.Merchant,
                            OfferedAmount = o.Amount,
                            PreMessage = o.Message,
                            ShortPreMessage = o.Amount + " back at " + o.Merchant,
                            PostMessage = "Activated: use your card at " + o.Merchant + " to earn " + o.Amount + " back.",
                            pMessage = o.Message,
                            ImageId = o.ImageId,
                            ImageText = o.Merchant,
                            DaysLeft = o.DaysLeft.ToString(),
                            expiresIn = o.DaysLeft + " days",
                            StartDT = DateTime.Today.AddDays(-7).ToString("MM/dd/yyyy", Bank.Us),
                            EndDT = DateTime.Today.AddDays(o.DaysLeft).ToString("MM/dd/yyyy", Bank.Us),
                            OfferState = o.State
                        }).ToList() : null
                    };
                }
            });

            bank.MapFabric(app, "CardlyticsService/SummaryOfferExpanded", (form, session) =>
            {
                var match = session.Profile.Accounts.Select(a => bank.Data.Cashback.GetValueOrDefault(a.Id)).Where(c => c?.OptedIn == true)
                    .SelectMany(c => c.Offers).FirstOrDefault(o => o.Id == form["OfferId"] && o.DetailId == form["OfferDetailId"] && o.DaysLeft > 0);
                if (match == null)
                    return Refusal("The offer is not available.");
                match.State = "Active";
                return new { opstatus = 0, httpStatusCode = 200 };
            });

            bank.MapFabric(app, "RewardsSecurityService/GetMyRewards", (form, session) =>
            {
                var cashback = Cashback(bank, session, form["SourceAccountID"]);
                if (cashback == null)
                    return Refusal("The account has no cashback rewards.");
                return new
                {
                    opstatus = 0,
                    httpStatusCode = 200,
                    Redemption = cashback.Earned.Select(e => new
                    {
                        EarnedDT = DateTime.Today.AddDays(-e.DaysAgo).ToString("MM/dd/yyyy", Bank.Us),
                        MerchantName = e.Merchant,
                        EarnedAmount = e.Amount.ToString("0.00", CultureInfo.InvariantCulture),
                        e.ImageId,
                        OfferState = "Earned"
                    }).ToList()
                };
            });

            foreach (var (path, optIn) in new[] { ("OptInService/optIn", true), ("OptOutService/optOut", false) })
                bank.MapFabric(app, path, (form, session) =>
                {
                    var cashback = Cashback(bank, session, form["SourceAccountID"]);
                    if (cashback == null)
                        return Refusal("The account cannot take part in cashback.");
                    cashback.OptedIn = optIn;
                    return new { opstatus = 0, httpStatusCode = 200 };
                });

            bank.MapFabric(app, "RelationshipRewardsService/getRelationshipRewards", (form, session) =>
            {
                var rewards = Relationship(bank, session) ?? new RelationshipRewards();
                return new
                {
                    opstatus = 0,
                    httpStatusCode = 200,
                    StatusCode = "SUCCESS",
                    pointBalance = rewards.Points.ToString("N0", Bank.Us),
                    maritzCustActive = rewards.Active ? "true" : "false",
                    maritzCustEnrolled = rewards.Enrolled,
                    maritzDate = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy", Bank.Us),
                    maritzGlobalId = rewards.GlobalId,
                    hostDateTime = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", Bank.Us),
                    currentDate = DateTime.Today.ToString("MM/dd/yyyy", Bank.Us)
                };
            });

            bank.MapMulesoft(app, "GET", "northbank.rewards.api/v1/rewards/cashCard/{aaid}", (c, session) =>
            {
                var (account, rewards) = CashCard(bank, session, (string)c.Request.RouteValues["aaid"]);
                return Task.FromResult(rewards == null
                    ? Bank.Problem(404, "The account has no cash rewards.")
                    : Results.Json(new { TransactionDate = DateTime.Today.AddDays(-rewards.AsOfDaysAgo), CashRewardsBalance = rewards.Balance, rewards.TsysAccountId }));
            });

            foreach (var version in new[] { "v1", "v2" })
                bank.MapMulesoft(app, "GET", "northbank.sso.api/" + version + "/rewards/cashCard/{aaid}/sso", (c, session) =>
                {
                    var (account, rewards) = CashCard(bank, session, (string)c.Request.RouteValues["aaid"]);
                    return Task.FromResult(rewards == null || rewards.TsysAccountId != c.Request.Query["tsysAccountId"]
                        ? Bank.Problem(400, "The card cannot redeem cash rewards.")
                        : SsoAnswer(bank, c, session, "CashRewards", account.Id));
                });

            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/rewards/relationship/sso", (c, session) => Task.FromResult(
                Relationship(bank, session) is { Enrolled: true, Active: true }
                    ? SsoAnswer(bank, c, session, "RelationshipRewards", null)
                    : Bank.Problem(400, "The customer is not enrolled in relationship rewards.")));
        }

        public static RelationshipRewards Relationship(Bank bank, Session session) => bank.Data.RelationshipRewards.GetValueOrDefault(session.User.UserId);

        private static CashbackAccount Cashback(Bank bank, Session session, string accountId)
            => Bank.AccountOf(session, accountId) is Account account ? bank.Data.Cashback.GetValueOrDefault(account.Id) : null;

        private static (Account, CashRewards) CashCard(Bank bank, Session session, string accountId)
            => Bank.AccountOf(session, accountId) is Account account ? (account, bank.Data.CashRewards.GetValueOrDefault(account.Id)) : (null, null);

        private static IResult SsoAnswer(Bank bank, HttpContext c, Session session, string site, string account)
        {
            var url = Sso.Link(bank, c, session, site, account);
            return Results.Json(new { SsoUrl = url, SsoToken = url[(url.LastIndexOf('=') + 1)..], StatusCode = "Success" });
        }

        private static object Refusal(string message) => new { opstatus = 8009, httpStatusCode = 400, errmsg = message };
    }
}
