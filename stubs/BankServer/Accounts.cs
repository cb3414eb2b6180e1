// Stands in for the MobileFabric account list services: the current profile's deposit, credit-card and loan accounts with balances.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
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
        }

        private static object List(Bank bank, Session session, string flow)
        {
            var user = session.User;
            var accounts = session.Profile?.Accounts ?? new List<Account>();
            Func<Account, bool> fits = flow switch
            {
                "TransfersSrc" => a => a.TransferFrom,
                "TransfersDest" => a => a.TransferTo,
                "rdcFromAccts" => a => a.Rdc,
                "recentTransfers" or "scheduledTransfers" => a => a.TransferFrom || a.TransferTo,
                _ => a => true
            };
            var page = new[] { Page(bank, accounts.Where(fits)) };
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

        private static Dictionary<string, object> Page(Bank bank, IEnumerable<Account> accounts)
        {
            var page = new Dictionary<string, object>();
            var headers = new List<object>();
            foreach (var group in new[] { "dsDep", "dsCred", "dsLoan" })
            {
                var details = accounts.Where(a => a.Group == group).Select(a => Detail(bank, a)).ToList();
                if (details.Count > 0) headers.Add(new { headerName = bank.Data.Groups[group].Header, collName = group });
                page[group] = details;
            }
            page["dsSegUI"] = headers;
            return page;
        }

        public static object Detail(Bank bank, Account a)
        {
            var group = bank.Data.Groups[a.Group];
            var today = DateTime.Today;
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
                onlineStmtEnrl = "EStatementsEnrolled",
                onlineStmtEmail = (string)null,
                IsBusinessAccount = a.Business ? "Y" : "N",
                IsDepositOnly = false,
                RdcEligible = a.Rdc ? "Y" : "N",
                CardRewards = "N",
                ProductName = a.ProductName ?? a.Label,
                CreditCardRelationshipType = a.Group == "dsCred" ? "Primary" : "NonCreditCard",
                Grace = false,
                LastProcessDate = today.AddDays(-1),
                CurrentProcessDate = today
            };
        }
    }
}
