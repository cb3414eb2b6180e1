// Stands in for the MuleSoft user preferences API: key/value preferences kept per user (e.g. which what's-new slides were shown for an app version).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Preferences
    {
        private const string Path = "northbank.user.preferences.api/v1/user/preferences";

        public static void Map(WebApplication app, Bank bank)
        {
            var all = bank.Data.Preferences;

            bank.MapMulesoft(app, "GET", Path, (c, session) =>
            {
                lock (all)
                    return Task.FromResult(all.TryGetValue(session.User.UserId, out var mine) && mine.Count > 0
                        ? Results.Json(new { Preferences = mine.Select(p => new { p.Key, p.Value }).ToList() })
                        : Bank.Problem(404, "The user has no preferences."));
            });

            bank.MapMulesoft(app, "POST", Path, async (c, session) =>
            {
                var sent = ((await c.Request.ReadFromJsonAsync<JsonObject>())?["Preferences"] as JsonArray)?.OfType<JsonObject>().ToList();
                if (sent == null || sent.Count == 0 || sent.Any(p => string.IsNullOrWhiteSpace((string)p["Key"])))
                    return Bank.Problem(400, "No preferences were sent.");
                lock (all)
                {
                    if (!all.TryGetValue(session.User.UserId, out var mine))
                        all[session.User.UserId] = mine = new Dictionary<string, string>();
                    foreach (var preference in sent)
                        mine[(string)preference["Key"]] = (string)preference["Value"];
                }
                return Results.StatusCode(204);
            });
        }
    }
}
