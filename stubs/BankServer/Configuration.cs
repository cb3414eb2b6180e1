// Stands in for the MobileFabric configuration service: phrases, feature flags, client app settings, modules and server time.
using System;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace BankStandIn
{
    public static class Configuration
    {
        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapFabric(app, "MMIS/getConfigurationPreAuth", (form, session) => Answer(bank), signedIn: false);
            bank.MapFabric(app, "MMIS/getConfiguration", (form, session) => Answer(bank));
        }

        private static JsonObject Answer(Bank bank)
        {
            var answer = (JsonObject)bank.Data.Configuration.DeepClone();
            answer["opstatus"] = 0;
            answer["httpStatusCode"] = 200;
            answer["serverTime"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            return answer;
        }
    }
}
