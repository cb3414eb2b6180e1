// Stands in for the bank's account services: MobileFabric account lists, account and routing numbers, trust, investment and annuity holdings; MuleSoft account details.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Accounts
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapFabric(app, "AccounstListAndAdsService/GetAccountListAndAdsComposite", (form, session) => List(bank, session, form["flow"]));
            bank.MapFabric(app, "AccountsGetListService/getAccountList", (form, session) => List(bank, session, form["flow"]));
            bank.MapFabric(app, "MMIS/GetAccountInformation", (form, session) =>
                Bank.AccountOf(session, form["AccountAliasID"]) is Account a
                    ? new { opstatus = 0, httpStatusCode = 200, AccountNumber = bank.Encrypt(a.Number), RoutingNumber = a.Routing, AccountAddress1 = session.User.Address, AccountCity = session.User.City, AccountState = session.User.State, AccountZip = session.User.Zip }
                    : NotFound);
            bank.MapFabric(app, "AnnuitiesServiceJSON/getAnnuities", (form, session) => Holding(session, form["accountID"], "AnnuityAcct", "currentValue"));
            bank.MapFabric(app, "TrustsSEIServiceJSON/getTrustsSEI", (form, session) => Holding(session, form["accountID"], "TrustAcct", "marketValue"));
            bank.MapFabric(app, "GetInvestmentsServiceJSON/getInvestments", (form, session) => Holding(session, form["accountID"], "InvestmentAcct", "balance"));
            bank.MapMulesoft(app, "GET", "bank.account.api/v1/accounts/{aaid}", (c, session) =>
            {
                lock (session.User)
                    return System.Threading.Tasks.Task.FromResult(Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]) is Account a
                        ? Results.Json(Due(bank, a)) : Bank.Problem(404, "Account not found."));
            });
        }

        private static readonly object NotFound = new { opstatus = 8009, httpStatusCode = 404, errmsg = "The account was not found." };

        /// <summary>A trust, investment or annuity account's holdings as of today, its value taken from the account balance.</summary>
        private static object Holding(Session session, string id, string type, string valueName)
        {
            var a = Bank.AccountOf(session, id);
            if (a?.Type != type) return NotFound;
            var answer = (JsonObject)(a.Details?.DeepClone() ?? new JsonObject());
            answer["opstatus"] = 0;
            answer["httpStatusCode"] = 200;
            answer["asOfDate"] = DateTime.Today.ToString("MM/dd/yyyy", Bank.Us);
            answer["accountNumber"] = "XXXXXX" + a.Number[^4..];
            answer[valueName] = Bank.Money(a.Balance);
            return answer;
        }

        /// <summary>The account part of the MuleSoft account and transactions answers: names, what is due and when.</summary>
        public static Dictionary<string, object> Due(Bank bank, Account a)
        {
            var answer = new Dictionary<string, object>
            {
                ["accountBankNumber"] = a.Bank, ["accountNumber"] = a.Id, ["accountName"] = a.Label, ["displayAccountNumber"] = "x" + a.Number[^4..],
                ["minimumDue"] = a.MinimumDue ?? 0m, ["cardLinkLendingEligible"] = TermIt.Offered(bank, a)
            };
            if (a.DueInDays is int days) answer["dateDue"] = DateTime.Today.AddDays(days);
            return answer;
        }

        private static object List(Bank bank, Session session, string flow)
        {
            var user = session.User;
            lock (user) Transactions.Settle(bank, user);
            var accounts = session.Profile?.Accounts ?? new List<Account>();
            Func<Account, bool> fits = flow switch
            {
                "TransfersSrc" => a => a.TransferFrom,
                "TransfersDest" => a => a.TransferTo,
                "rdcFromAccts" => a => a.Rdc,
                "recentTransfers" or "scheduledTransfers" => a => a.TransferFrom || a.TransferTo,
                _ => a => true
            };
            var page = Page(bank, accounts.Where(fits));
            var checking = accounts.Where(a => a.Type == "CheckingAcct").Select(a => Detail(bank, a)).ToList();
            return new
            {
                opstatus = 0,
                httpStatusCode = 200,
                StatusCode = "SUCCESS",
                brandingID = user.Branding,
                acctListPag = page,
                recAcctPage = page,
                schedAcctPage = page,
                addANewCheckCardAccount = checking,
                orderChecksAccounts = checking,
                FirstName = bank.Encrypt(user.FirstName),
                LastName = bank.Encrypt(user.LastName),
                customerEmail = bank.Encrypt(user.Email),
                address = bank.Encrypt(user.Address),
                City = bank.Encrypt(user.City),
                State = bank.Encrypt(user.State),
                zipCode = bank.Encrypt(user.Zip),
                primaryphone = bank.Encrypt(user.Phones.FirstOrDefault()),
                secondaryPhone = bank.Encrypt(user.Phones.Skip(1).FirstOrDefault()),
                ficoEligible = Fico.Eligible(bank, user),
                IsDepositOnly = false,
                RdcEligible = accounts.Any(a => a.Rdc) ? "Y" : "N",
                CardRewards = "N",
                GivenName = user.FirstName
            };
        }

        /// <summary>One page per group of accounts; a group's accounts go in its list (its Coll, or its own name).</summary>
        public static List<Dictionary<string, object>> Page(Bank bank, IEnumerable<Account> accounts)
        {
            var pages = new List<Dictionary<string, object>>();
            foreach (var (name, group) in bank.Data.Groups)
            {
                var details = accounts.Where(a => a.Group == name).Select(a => Detail(bank, a)).ToList();
                if (details.Count > 0)
                    pages.Add(new Dictionary<string, object> { [group.Coll ?? name] = details, ["dsSegUI"] = new[] { new { headerName = group.Header, collName = group.Coll ?? name } } });
            }
            return pages;
        }

        public static object Detail(Bank bank, Account a)
        {
            var group = bank.Data.Groups[a.Group];
            var today = DateTime.Today;
            var overdrawn = Transactions.OverdrawnSince(a);
            return new
            {
                acctMaskNumR3 = "x" + a.Number[^4..],
                avaBal = a.Available is decimal available ? Bank.Money(available) : null,
                currBal = Bank.Money(a.Balance),
                avaCred = a.CreditLimit is decimal limit ? Bank.Money(limit - a.Balance) : null,
                group.Desc1,
                group.Desc2,
                group.Desc3,
                AccountAliasId = a.Id,
                NwAccountAliasId = a.NwAliasId,
                nolbAcctBank = a.Bank,
                AccountType = a.Code,
                nolbAcctType = a.Type,
                nolbAcctSubType = a.SubType,
                compId = a.Company,
                AccountDisplayLabel = WebUtility.HtmlEncode(a.Label),
                AcctTransNum = a.Number,
                MinimumDue = a.MinimumDue is decimal due ? Bank.Money(due) : null,
                DateDue = a.DueInDays is int days ? today.AddDays(days).ToString("MM/dd/yyyy", Bank.Us) : null,
                TransferFrom = a.TransferFrom ? "true" : "false",
                TransferTo = a.TransferTo ? "true" : "false",
                nolbAcctProdCd = a.ProductCode,
                onlineStmtElig = true,
                onlineStmtEnrl = a.Paperless ? "EStatementsEnrolled" : "EStatementsNotEnrolled",
                onlineStmtEmail = a.StatementEmail,
                IsBusinessAccount = a.Business ? "Y" : "N",
                IsDepositOnly = false,
                RdcEligible = a.Rdc ? "Y" : "N",
                CardRewards = "N",
                ProductName = a.ProductName ?? a.Label,
                CreditCardRelationshipType = a.Group == "dsCred" ? "Primary" : "NonCreditCard",
                Grace = overdrawn != null,
                LastProcessDate = overdrawn ?? today.AddDays(-1),
                CurrentProcessDate = overdrawn is DateTime since ? NextBusinessDay(since) : today
            };
        }

        /// <summary>The overdraft grace deadline: the business day after the account went below zero.</summary>
        private static DateTime NextBusinessDay(DateTime day)
        {
            do day = day.AddDays(1); while (day.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday);
            return day;
        }
    }
}
