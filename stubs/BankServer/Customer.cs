// Stands in for the MuleSoft customer contact API: changing the signed-in customer's e-mail address and phone numbers after a step-up check.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Customer
    {
        private const string Api = "examplebank.customer.api/v2/";

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "PUT", Api + "email", async (c, session) =>
            {
                if (!bank.HasTicket(c, session, "edit_email"))
                    return Code(401, "0002", "Invalid_Ticket");
                var email = ((string)(await c.Request.ReadFromJsonAsync<JsonObject>())?["email"])?.Trim();
                if (string.IsNullOrEmpty(email))
                    return Code(400, "9999");
                if (!Regex.IsMatch(email, @"^[\w.\-]+@[\w\-]+(\.[\w\-]+)*\.[a-zA-Z]{2,}$"))
                    return Code(400, "0004");
                var user = session.User;
                lock (user)
                {
                    var index = user.Emails.IndexOf(user.Email);
                    if (index >= 0) user.Emails[index] = email;
                    user.Email = email;
                }
                return Results.Json(new { });
            });

            bank.MapMulesoft(app, "PUT", Api + "phones", async (c, session) =>
            {
                if (!bank.HasTicket(c, session, "edit_phone"))
                    return Code(401, "0002", "Invalid_Ticket");
                var numbers = ((await c.Request.ReadFromJsonAsync<JsonObject>())?["PhoneNumbers"] as JsonArray)?.OfType<JsonObject>()
                    .OrderByDescending(p => (bool?)p["Primary"] == true).ToList();
                if (numbers == null || numbers.Count == 0 || numbers.Count > 2 || (bool?)numbers[0]["Primary"] != true)
                    return Code(400, "9999");
                var phones = new List<string>();
                for (var i = 0; i < numbers.Count; i++)
                {
                    if (!new[] { "0", "1", "2", "M", "H", "" }.Contains(numbers[i]["NumberType"]?.ToString()))
                        return Code(400, i == 0 ? "0003" : "0004");
                    var digits = Regex.Replace((string)numbers[i]["Number"] ?? string.Empty, @"[\s()\-]", string.Empty);
                    if (!Regex.IsMatch(digits, @"^[2-9]\d{9}$"))
                        return Code(400, i == 0 ? "0005" : "0006");
                    phones.Add($"({digits[..3]}) {digits[3..6]}-{digits[6..]}");
                }
                lock (session.User)
                    session.User.Phones = phones;
                return Results.Json(new { });
            });
        }

        /// <summary>A refusal the app shows by its response code (sent as the problem type).</summary>
        private static IResult Code(int status, string code, string title = null) => Bank.Problem(status, "Response code " + code, code, title);
    }
}
