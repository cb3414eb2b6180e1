// Stands in for the MobileFabric reporting (event log) service: records every event the app reports, readable at GET /events.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Reporting
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapFabric(app, "KonyBankingService73/reportingServiceMoreInfo", (form, session) =>
            {
                var entry = new JsonObject { ["source"] = "reporting", ["userId"] = session?.User.UserId };
                foreach (var field in form)
                    entry[field.Key] = field.Value.ToString();
                bank.Log(entry);
                return new { opstatus = 0, httpStatusCode = 200 };
            }, signedIn: false);
            app.MapGet("/events", () =>
            {
                lock (bank.Events)
                    return Results.Json(bank.Events.Select(e => e.DeepClone()).ToList());
            });
        }
    }
}
