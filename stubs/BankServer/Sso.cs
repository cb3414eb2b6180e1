// Stands in for the bank's single sign-on to partner sites (mortgage, account opening, rewards, investing, bill pay, person-to-person and external transfers): one-time links and the pages they open.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Sso
    {
        private static readonly ConcurrentDictionary<string, (string Site, User User)> Links = new();

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapFabric(app, "MMIS/getSsoData", (form, session) =>
            {
                string type = form["requestType"];
                var account = Transactions.Find(session, form["account"]);
                var eligible = type switch
                {
                    "MyMortgage" => account?.Type == "MortgageLoanAcct",
                    "OAO" => true,
                    "RelationshipRewards" => session.Profile?.Type == "Personal",
                    _ => false
                };
                return eligible ? new { opstatus = 0, httpStatusCode = 200, ssoUrl = Link(app, session, type), statusCode = "Success" } : new { opstatus = 0, httpStatusCode = 200, ssoUrl = (string)null, statusCode = "NotEligible" };
            });

            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/cetera/investSaml", (c, session) =>
            {
                var url = Link(app, session, "digital-investing");
                var saml = $"<Response><Issuer>bank</Issuer><Subject>{session.User.UserId}</Subject><Audience>{url}</Audience><IssueInstant>{DateTime.UtcNow:o}</IssueInstant></Response>";
                return Task.FromResult(Results.Json(new { Url = url, Saml = Convert.ToBase64String(Encoding.UTF8.GetBytes(saml)) }));
            });

            app.MapMethods("/web/{site}", new[] { "GET", "POST" }, (string site, HttpContext c) =>
            {
                var token = c.Request.Query["token"].FirstOrDefault() ?? c.Request.Query["KEY"].FirstOrDefault();
                if (token == null || !Links.TryRemove(token, out var link) || link.Site != site)
                    return Results.Content("<html><body><h1>This link has expired.</h1></body></html>", "text/html", statusCode: 410);
                return Results.Content($"<html><body><h1>{WebUtility.HtmlEncode(site)}</h1><p>Signed in as {WebUtility.HtmlEncode(link.User.FirstName + " " + link.User.LastName)}.</p></body></html>", "text/html");
            });
        }

        /// <summary>A one-time link to a partner site for the signed-in user, on this server's /web/ pages; the token goes in query (token or KEY).</summary>
        public static string Link(WebApplication app, Session session, string site, string query = "token")
        {
            var token = Bank.NewId();
            Links[token] = (site, session.User);
            return $"{app.Urls.First()}/web/{site}?{query}={token}";
        }
    }
}
