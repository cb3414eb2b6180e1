// Stands in for the MuleSoft customer credit-score (FICO) API: terms acceptance, then the score with its range and key factors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public class FicoData
    {
        public string Terms { get; set; }
        public Dictionary<string, FicoUser> Users { get; set; } = new();
    }

    public class FicoUser
    {
        public bool Accepted { get; set; }
        public int? Score { get; set; }
        public string Range { get; set; }
        public string Description { get; set; }
        public int AsOfDaysAgo { get; set; }
        public List<FicoReason> Reasons { get; set; } = new();
    }

    public class FicoReason
    {
        public int ReasonCode { get; set; }
        public string StatementReason { get; set; }
        public string FullDescription { get; set; }
        public string KeepInMind { get; set; }
    }

    public static class Fico
    {
        private const string Path = "examplebank.customer.api/v1/creditScore";

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "GET", Path, (c, session) => Task.FromResult(Score(bank, session)));

            bank.MapMulesoft(app, "POST", Path + "/termsAndConditions", async (c, session) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var fico = bank.Data.Fico.Users.GetValueOrDefault(session.User.UserId);
                if (fico == null)
                    return Bank.Problem(404, "The customer is not enrolled in the credit score program.");
                if ((bool?)body?["accepted"] != true)
                    return Bank.Problem(400, "The terms and conditions were not accepted.");
                fico.Accepted = true;
                return Score(bank, session);
            });

            bank.MapMulesoft(app, "GET", Path + "/termsAndConditions", (c, session) => Task.FromResult(Results.Json(new { TermsAndConditions = bank.Data.Fico.Terms })));
        }

        /// <summary>Whether the user takes part in the credit score program (the account list's ficoEligible).</summary>
        public static bool Eligible(Bank bank, User user) => bank.Data.Fico.Users.ContainsKey(user.UserId);

        private static IResult Score(Bank bank, Session session)
        {
            var fico = bank.Data.Fico.Users.GetValueOrDefault(session.User.UserId);
            if (fico == null)
                return Bank.Problem(404, "The customer is not enrolled in the credit score program.");
            if (!fico.Accepted)
                return Results.Json(new { creditScoreStatus = "PendingTermsAndConditionsAcceptance", TermsAndConditions = bank.Data.Fico.Terms });
            if (fico.Score is not int score)
                return Results.Json(new { creditScoreStatus = "CreditScoreUnavailable" });
            return Results.Json(new
            {
                creditScoreStatus = "CreditScoreAvailable",
                Score = score,
                fico.Description,
                ScoreRange = fico.Range,
                AsOfDate = DateTime.Today.AddDays(-fico.AsOfDaysAgo),
                Reasons = fico.Reasons.Select(r => new { reasonCode = r.ReasonCode, r.StatementReason, r.FullDescription, keepInMind = r.KeepInMind }).ToList()
            });
        }
    }
}
