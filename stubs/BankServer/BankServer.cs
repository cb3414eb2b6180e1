// Stands in for the bank's servers (MobileFabric, MuleSoft, RAS ads, sign-in): one loopback program seeded from bankdata.json.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace BankStandIn
{
    public sealed class BankServer : IAsyncDisposable
    {
        private BankServer(WebApplication app, Bank bank) => (App, Bank) = (app, bank);

        public WebApplication App { get; }
        public Bank Bank { get; }
        /// <summary>e.g. http://127.0.0.1:5080; MobileFabric is under /services/, MuleSoft at the root, ads under /ras/, sign-in under /signin.</summary>
        public string BaseUrl => App.Urls.First();

        public static Task Main(string[] args) => Create(args, null, true).App.RunAsync();

        /// <summary>Starts the stand-in on url (port 0 picks a free loopback port) and returns once it listens.</summary>
        public static BankServer Start(string url = "http://127.0.0.1:0", string dataFile = null)
        {
            var server = Create(new[] { "--urls", url }, dataFile, false);
            server.App.StartAsync().GetAwaiter().GetResult();
            return server;
        }

        public ValueTask DisposeAsync() => App.DisposeAsync();

        private static BankServer Create(string[] args, string dataFile, bool log)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (!log) builder.Logging.ClearProviders();
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            var data = JsonSerializer.Deserialize<BankData>(File.ReadAllText(dataFile ?? Path.Combine(AppContext.BaseDirectory, "bankdata.json")),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
            var bank = new Bank(data);
            Configuration.Map(app, bank);
            SignIn.Map(app, bank);
            Profiles.Map(app, bank);
            Accounts.Map(app, bank);
            Devices.Map(app, bank);
            Ads.Map(app, bank);
            Reporting.Map(app, bank);
            Cards.Map(app, bank);
            CardHub.Map(app, bank);
            Rewards.Map(app, bank);
            Fico.Map(app, bank);
            TermIt.Map(app, bank);
            BudgetAndPlanning.Map(app, bank);
            Customer.Map(app, bank);
            Preferences.Map(app, bank);
            Transactions.Map(app, bank);
            Statements.Map(app, bank);
            Transfers.Map(app, bank);
            Payments.Map(app, bank);
            Deposits.Map(app, bank);
            Sso.Map(app, bank);
            return new BankServer(app, bank);
        }
    }
}
