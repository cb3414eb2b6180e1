// Stands in for the bank's statement services: paperless enrolment and statement e-mail (MuleSoft accounts API) and the documents API, whose monthly statements and tax forms are PDFs drawn from the ledger.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Statements
    {
        private record Document(string Id, string Name, DateTime Date, string Type, string FormType, DateTime Start);

        public static void Map(WebApplication app, Bank bank)
        {
            bank.MapMulesoft(app, "PUT", "bank.account.api/v1/accounts/{aaid}/preferences/statement", (c, session) => Preference(c, session, true));
            bank.MapMulesoft(app, "PUT", "bank.account.api/v1/accounts/{aaid}/preferences/email", (c, session) => Preference(c, session, false));

            bank.MapMulesoft(app, "GET", "examplebank.docs.images.api/v1/accounts/{aaid}/documents", (c, session) =>
            {
                var a = Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]);
                if (a == null) return Task.FromResult(Bank.Problem(404, "Account not found."));
                int.TryParse(c.Request.Query["year"], out var year);
                return Task.FromResult(Results.Json(Documents(bank, a).Where(d => d.Date.Year == year)
                    .Select(d => new { name = d.Name, id = d.Id, date = d.Date, type = d.Type, formType = d.FormType, accountAliasId = a.Id })));
            });

            bank.MapMulesoft(app, "GET", "examplebank.docs.images.api/v1/accounts/{aaid}/documents/{id}", (c, session) =>
            {
                var a = Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]);
                var d = a == null ? null : Documents(bank, a).FirstOrDefault(d => d.Id == (string)c.Request.RouteValues["id"]);
                if (d == null || d.Type != c.Request.Query["documentType"]) return Task.FromResult(Bank.Problem(404, "Document not found."));
                lock (session.User)
                    return Task.FromResult(Results.Json(new { Content = Convert.ToBase64String(Pdf(Lines(session.User, a, d))) }));
            });
        }

        private static async Task<IResult> Preference(HttpContext c, Session session, bool enrolment)
        {
            var body = await c.Request.ReadFromJsonAsync<JsonObject>() ?? new JsonObject();
            var email = ((string)body["Email"])?.Trim();
            var optIn = !enrolment || (bool?)body["EstatementOptIn"] == true;
            lock (session.User)
            {
                var a = Bank.AccountOf(session, (string)c.Request.RouteValues["aaid"]);
                if (a == null) return Bank.Problem(404, "Account not found.");
                if (!enrolment && !a.Paperless) return Bank.Problem(409, "The account is not enrolled in paperless statements.");
                if (optIn && (email == null || email.IndexOf('@') < 1 || email.LastIndexOf('.') < email.IndexOf('@')))
                    return Bank.Problem(400, "Enter a valid e-mail address.");
                a.Paperless = optIn;
                a.StatementEmail = optIn ? email : null;
                return Results.NoContent();
            }
        }

        /// <summary>A statement at the end of each of the last months, and for savings a 1099-INT each January for the year before.</summary>
        private static IEnumerable<Document> Documents(Bank bank, Account a)
        {
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            for (var i = 1; i <= bank.Data.StatementMonths; i++)
            {
                var start = month.AddMonths(-i);
                yield return new Document($"S-{a.Id}-{start:yyyyMM}", $"Statement {start.ToString("MMMM yyyy", Bank.Us)}", start.AddMonths(1).AddDays(-1), "Statement", "Statement", start);
                if (start.Month == 1 && a.Type == "SavingsAcct")
                    yield return new Document($"T-{a.Id}-{start.Year - 1}", $"1099-INT {start.Year - 1}", start.AddDays(30), "TaxForm", "Tax Form", start.AddYears(-1));
            }
        }

        private static IEnumerable<string> Lines(User user, Account a, Document d)
        {
            var end = d.Type == "TaxForm" ? d.Start.AddYears(1).AddDays(-1) : d.Date;
            var posted = a.Transactions.Where(t => !t.Pending && t.Date >= d.Start && t.Date <= end).OrderBy(t => t.Date).ToList();
            decimal After(DateTime day) => a.Balance + a.Transactions.Where(t => !t.Pending && t.Date > day).Sum(t => Transactions.Owed(a) ? t.Amount : -t.Amount);
            yield return d.Name;
            yield return $"{user.FirstName} {user.LastName}, {user.Address}, {user.City}, {user.State} {user.Zip}";
            yield return $"{a.Label} x{a.Number[^4..]}   {d.Start:MM/dd/yyyy} - {end:MM/dd/yyyy}";
            if (d.Type == "TaxForm")
            {
                yield return "Interest paid: " + Bank.Money(posted.Where(t => t.Description.Contains("Interest")).Sum(t => t.Amount));
                yield break;
            }
            yield return "Opening balance: " + Bank.Money(After(d.Start.AddDays(-1)));
            foreach (var t in posted.Take(40))
                yield return $"{t.Date:MM/dd}  {t.Description}  {Bank.Money(t.Amount)}";
            yield return "Closing balance: " + Bank.Money(After(end));
        }

        /// <summary>A one-page PDF showing the lines in Helvetica.</summary>
        private static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 11 Tf 50 740 Td 16 TL\n");
            foreach (var line in lines)
                text.Append('(').Append(new string(line.Select(ch => ch < 128 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets) pdf.Append($"{offset:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
