// Stands in for the MuleSoft payments API: one-time links to the bill pay and person-to-person payment sites, after a step-up identity check.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Payments
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "GET", "northbank.payments.api/v1/billpay/url", (c, session) => Task.FromResult(
                !bank.HasTicket(c, session, "billpay") ? Bank.InvalidTicket("billpay")
                : !HasChecking(session) ? Results.Json(new { StatusCode = "NotEligible" })
                : Results.Json(new { QuareVoBillPayUrl = Sso.Link(bank, c, session, "BillPay"), StatusCode = "Success" })));

            bank.MapMulesoft(app, "GET", "northbank.payments.api/v1/evvovik/url", (c, session) => Task.FromResult(
                !bank.HasTicket(c, session, "evvovik_transfer") ? Bank.InvalidTicket("evvovik_transfer")
                : !HasChecking(session) || session.Profile.Type != "Personal" ? Results.Json(new { errorCode = "101" })
                : Results.Json(new { evvovikUrl = Evvovik(Sso.Link(bank, c, session, "Evvovik"), bank.Data.EvvovikInstitutionId) })));
        }

        /// <summary>The person-to-person site's link carries its token again as KEY, with the bank's INSTITUTION_ID.</summary>
        private static string Evvovik(string link, string institution) => $"{link}&KEY={link[(link.LastIndexOf('=') + 1)..]}&INSTITUTION_ID={institution}";

        /// <summary>Both sites pay from a checking account of the current profile.</summary>
        private static bool HasChecking(Session session) => session.Profile?.Accounts.Any(a => a.Type == "CheckingAcct") == true;
    }
}
