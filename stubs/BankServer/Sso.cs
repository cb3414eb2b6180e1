// Stands in for the bank's single sign-on services and the partner sites they open (check ordering, rewards, mortgage, account opening, digital investing, notification centre, budget widgets, chat): signed links, their landing pages and the chat token.
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Sso
    {
        public static void Map(WebApplication app, Bank bank)
        {
            Fabric(app, bank, "MMIS/getSsoData", (form, session, c) =>
            {
                string site = form["requestType"], account = form["account"];
                var allowed = site switch
                {
                    "RelationshipRewards" => Rewards.Relationship(bank, session) is { Enrolled: true, Active: true },
                    "MyMortgage" => Bank.AccountOf(session, account) != null,
                    "OAO" => true,
                    _ => false
                };
                return allowed
                    ? new { opstatus = 0, httpStatusCode = 200, ssoUrl = Link(bank, c, session, site, account), statusCode = "SUCCESS" }
                    : new { opstatus = 8009, httpStatusCode = 400, errmsg = "Single sign-on is not available for " + site + ".", statusCode = "FAILURE" } as object;
            });

            Fabric(app, bank, "NotificationCenterService/getNotificationCenterSso", (form, session, c) =>
            {
                var url = Link(bank, c, session, "NotificationCenter/" + form["deepLink"]);
                return new { opstatus = 0, httpStatusCode = 200, ssoUrl = url, token = url[(url.LastIndexOf('=') + 1)..] };
            });

            Fabric(app, bank, "NotificationCenterService/deleteNotificationCenterSession", (form, session, c) =>
                bank.SsoTokens.TryGetValue(form["token"].ToString(), out var link) && link.Session == session && bank.SsoTokens.TryRemove(form["token"].ToString(), out _)
                    ? new { opstatus = 0, httpStatusCode = 200 }
                    : new { opstatus = 8009, httpStatusCode = 400, errmsg = "Unknown notification centre session." } as object);

            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/sso/url", (c, session) =>
            {
                if (!bank.HasTicket(c, session, "order_checks"))
                    return Task.FromResult(Bank.Problem(401, "The identity check is missing or expired.", title: "Invalid_Ticket"));
                if (c.Request.Query["requestType"] != "Harland")
                    return Task.FromResult(Bank.Problem(400, "Unknown request type."));
                var account = Bank.AccountOf(session, c.Request.Query["account"]);
                return Task.FromResult(account == null || account.Type != "CheckingAcct" || account.Business
                    ? Results.Json(new { SsoUrl = (string)null, StatusCode = "NotEligible" })
                    : Results.Json(new { SsoUrl = Link(bank, c, session, "Harland", account.Id), StatusCode = "Success" }));
            });

            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/cetera/investSaml", (c, session) =>
            {
                var url = Link(bank, c, session, "Cetera");
                return Task.FromResult(Results.Json(new { Url = url, Saml = url[(url.LastIndexOf('=') + 1)..] }));
            });

            bank.MapMulesoft(app, "GET", "northbank.sso.api/v1/messaging/token", (c, session) =>
            {
                var token = Bank.NewId();
                bank.SsoTokens[token] = new Ticket("Messaging", session);
                return Task.FromResult(Results.Json(new { token, expiryDateTime = DateTimeOffset.UtcNow.AddSeconds(bank.Data.TokenLifetimeSeconds) }));
            });

            // The partner sites themselves: a link works while its token and the session it was issued to are alive.
            app.MapMethods("/sso/{*site}", new[] { "GET", "POST" }, async (HttpContext c, string site) =>
            {
                string token = c.Request.Query["token"];
                if (token == null && c.Request.HasFormContentType)
                    token = (await c.Request.ReadFormAsync())["SAMLResponse"];
                var valid = token != null && bank.SsoTokens.TryGetValue(token, out var link) && link.Policy == site && link.Session.Expires > DateTime.UtcNow && bank.Sessions.ContainsKey(link.Session.Token);
                var user = valid ? bank.SsoTokens[token].Session.User : null;
                return Results.Content(valid
                    ? $"<html><head><title>{WebUtility.HtmlEncode(site)}</title></head><body><h1>{WebUtility.HtmlEncode(site)}</h1><p>Signed in as {WebUtility.HtmlEncode(user.FirstName + " " + user.LastName)}.</p><p>{WebUtility.HtmlEncode(c.Request.Query["detail"])}</p></body></html>"
                    : "<html><body><h1>Session expired</h1><p>Please return to the app and try again.</p></body></html>", "text/html", null, valid ? 200 : 401);
            });
        }

        /// <summary>Issues a signed link to a partner site for this session; detail (e.g. an account) is shown on the site.</summary>
        public static string Link(Bank bank, HttpContext c, Session session, string site, string detail = null)
        {
            var token = Bank.NewId();
            bank.SsoTokens[token] = new Ticket(site, session);
            var query = string.IsNullOrEmpty(detail) ? string.Empty : "detail=" + Uri.EscapeDataString(detail) + "&";
            return $"{c.Request.Scheme}://{c.Request.Host}/sso/{site}?{query}token={token}";
        }

        /// <summary>A MobileFabric form POST that also needs the request (for the links it hands out).</summary>
        private static void Fabric(WebApplication app, Bank bank, string path, Func<IFormCollection, Session, HttpContext, object> handle)
            => app.MapPost("/services/" + path, async (HttpContext c) =>
            {
                var session = bank.SessionOf(c);
                return session == null
                    ? Results.Json(new { opstatus = 401, httpStatusCode = 401, errmsg = "Session is not valid." }, statusCode: 401)
                    : Results.Json(handle(await Bank.Form(c.Request), session, c));
            });
    }
}
