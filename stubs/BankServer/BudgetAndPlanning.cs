// Stands in for the MuleSoft budget-and-planning SSO service: enrolment in the budgeting tools and signed links to their widgets.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class BudgetAndPlanning
    {
        private static readonly string[] Widgets = { "MobileSpending", "Trends", "CashFlow", "MobileBudgets", "Goals", "Debts", "Connections", "Connect", "MobileTransactions", "MiniSpending", "NotificationsSettings", "Help" };

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/budgetAndPlanning", (c, session) =>
            {
                string widget = c.Request.Query["widgetName"];
                if (Array.IndexOf(Widgets, widget) < 0)
                    return Task.FromResult(Bank.Problem(400, "Unknown widget."));
                var enrolled = bank.Data.BudgetAndPlanningEnrolled;
                lock (enrolled)
                {
                    if (string.Equals(c.Request.Query["enrollUser"], "true", StringComparison.OrdinalIgnoreCase) && !enrolled.Contains(session.User.UserId))
                        enrolled.Add(session.User.UserId);
                    return Task.FromResult(enrolled.Contains(session.User.UserId)
                        ? Results.Json(new { Url = Sso.Link(bank, c, session, "BudgetAndPlanning/" + widget), IsUserActive = true })
                        : Results.Json(new { Url = (string)null, IsUserActive = false }));
                }
            });
        }
    }
}
