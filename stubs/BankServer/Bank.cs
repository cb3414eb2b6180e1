// Stands in for the bank's back-end records: customers, profiles, accounts, sign-in sessions, sent texts and event logs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public class BankData
    {
        public string FieldKey { get; set; }
        public string FieldIv { get; set; }
        public int TokenLifetimeSeconds { get; set; }
        public int OtpLifetimeSeconds { get; set; }
        public int MaxPasswordAttempts { get; set; }
        public string OtpText { get; set; }
        public List<string> StepUpPolicies { get; set; }
        public JsonObject Configuration { get; set; }
        public Dictionary<string, AccountGroup> Groups { get; set; }
        public List<User> Users { get; set; }
        public List<JsonObject> Ads { get; set; }
        public Dictionary<string, string> Images { get; set; }
        public List<Card> Cards { get; set; } = new();
        public Dictionary<string, CashRewards> CashRewards { get; set; } = new();
        public Dictionary<string, CashbackAccount> Cashback { get; set; } = new();
        public Dictionary<string, RelationshipRewards> RelationshipRewards { get; set; } = new();
        public FicoData Fico { get; set; } = new();
        public TermItData TermIt { get; set; } = new();
        public List<string> BudgetAndPlanningEnrolled { get; set; } = new();
        public Dictionary<string, Dictionary<string, string>> Preferences { get; set; } = new();
        public Dictionary<string, TransferLimit> TransferLimits { get; set; }
        public RdcSettings Rdc { get; set; }
        public string EvvovikInstitutionId { get; set; }
        public int StatementMonths { get; set; }
    }

    public record TransferLimit(decimal MinimumFrom, decimal MaximumFrom, decimal MinimumTo, decimal MaximumTo);

    public class RdcSettings
    {
        public decimal DailyLimit { get; set; }
        public decimal MonthlyLimit { get; set; }
        public decimal FeePercent { get; set; }
        public decimal MinimumFee { get; set; }
        public decimal MaximumFee { get; set; }
        public decimal ReviewAbove { get; set; }
        public int ReviewSeconds { get; set; }
        public string FeeInfo { get; set; }
        public List<decimal[]> Geofences { get; set; }
        public Dictionary<string, int> Errors { get; set; }
    }

    public class AccountGroup
    {
        public string Header { get; set; }
        public string Coll { get; set; }
        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string Desc3 { get; set; }
    }

    public class User
    {
        public string UserId { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Branding { get; set; }
        public List<string> Phones { get; set; } = new();
        public List<string> Emails { get; set; } = new();
        public List<Profile> Profiles { get; set; } = new();
        public int FailedAttempts { get; set; }
        public List<Transfer> Transfers { get; set; } = new();
        public List<Deposit> Deposits { get; set; } = new();
    }

    public class Profile
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public bool Default { get; set; }
        public string AuthRcifId { get; set; }
        public string RelationshipRcifId { get; set; }
        public List<Account> Accounts { get; set; } = new();
    }

    public class Account
    {
        public string Id { get; set; }
        public string NwAliasId { get; set; }
        public string Label { get; set; }
        public string Number { get; set; }
        public string Routing { get; set; }
        public string Group { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        public string Bank { get; set; }
        public string Company { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal Balance { get; set; }
        public decimal? Available { get; set; }
        public decimal? CreditLimit { get; set; }
        public decimal? MinimumDue { get; set; }
        public int? DueInDays { get; set; }
        public bool TransferFrom { get; set; }
        public bool TransferTo { get; set; }
        public bool Rdc { get; set; }
        public bool Business { get; set; }
        public List<Transaction> Transactions { get; set; } = new();
        public bool Paperless { get; set; }
        public string StatementEmail { get; set; }
        public decimal? StatementBalance { get; set; }
        public JsonObject Details { get; set; }
    }

    public class Transaction
    {
        public string Id { get; set; }
        public int DaysAgo { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public bool Pending { get; set; }
        public DateTime Date { get; set; }
        public string Type { get; set; }
        public int? Check { get; set; }
        public string Memo { get; set; }
        public string Front { get; set; }
        public string Back { get; set; }
        public JsonObject Merchant { get; set; }
    }

    public class Transfer
    {
        public string Id { get; set; }
        public string Model { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public decimal Amount { get; set; }
        public int Days { get; set; }
        public DateTime Date { get; set; }
        public string Frequency { get; set; } = "OnetimeTransfer";
        public int? Remaining { get; set; }
        public DateTime? FinalDate { get; set; }
        public decimal? FinalAmount { get; set; }
        public string Type { get; set; } = "FX";
        public int Overpayment { get; set; } = -1;
        public string Status { get; set; } = "Scheduled";
    }

    public class Deposit
    {
        public string Id { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public decimal Fee { get; set; }
        public bool Immediate { get; set; }
        public string Status { get; set; }
        public int DaysAgo { get; set; }
        public DateTime Date { get; set; }
        public DateTime ReviewEnds { get; set; }
        public bool Submitted { get; set; }
        public string Front { get; set; }
        public string Back { get; set; }
    }

    public class Session
    {
        public string Token { get; set; }
        public User User { get; set; }
        public Profile Profile { get; set; }
        public string DeviceId { get; set; }
        public DateTime Expires { get; set; }
    }

    public class Binding
    {
        public string BiometricKey { get; set; }
    }

    public record Ticket(string Policy, Session Session);

    public record Text(int Id, string To, string Body, DateTime Sent);

    public class Bank
    {
        public Bank(BankData data) => Data = data;

        public BankData Data { get; }
        public ConcurrentDictionary<string, Session> Sessions { get; } = new();
        public ConcurrentDictionary<string, Binding> Bindings { get; } = new();
        public ConcurrentDictionary<string, Ticket> Tickets { get; } = new();
        /// <summary>Tokens of the links to partner sites (SSO) handed out to sessions, by token; the policy names the site.</summary>
        public ConcurrentDictionary<string, Ticket> SsoTokens { get; } = new();
        public List<Text> Texts { get; } = new();
        public List<JsonObject> Events { get; } = new();

        public static readonly CultureInfo Us = CultureInfo.GetCultureInfo("en-US");

        public static string Money(decimal amount) => amount.ToString("C", Us);

        public User FindUser(string userId) => Data.Users.FirstOrDefault(u => string.Equals(u.UserId, userId?.Trim(), StringComparison.OrdinalIgnoreCase));

        public string Encrypt(string plain)
        {
            if (string.IsNullOrEmpty(plain)) return plain;
            using var aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(Data.FieldKey);
            aes.IV = Encoding.UTF8.GetBytes(Data.FieldIv);
            var bytes = Encoding.UTF8.GetBytes(plain);
            return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
        }

        public string Decrypt(string cipher)
        {
            if (string.IsNullOrEmpty(cipher)) return cipher;
            try
            {
                using var aes = Aes.Create();
                aes.Key = Encoding.UTF8.GetBytes(Data.FieldKey);
                aes.IV = Encoding.UTF8.GetBytes(Data.FieldIv);
                var bytes = Convert.FromBase64String(cipher);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return null;
            }
        }

        public Session NewSession(User user, string deviceId, Profile profile = null)
        {
            var session = new Session { Token = NewId(), User = user, DeviceId = deviceId, Profile = profile ?? user.Profiles.FirstOrDefault(p => p.Default) ?? user.Profiles.FirstOrDefault() };
            Renew(session);
            return session;
        }

        public void Renew(Session session)
        {
            Sessions.TryRemove(session.Token, out _);
            session.Token = NewId();
            session.Expires = DateTime.UtcNow.AddSeconds(Data.TokenLifetimeSeconds);
            Sessions[session.Token] = session;
        }

        public Session SessionOf(string token) => token != null && Sessions.TryGetValue(token, out var s) && s.Expires > DateTime.UtcNow ? s : null;

        /// <summary>The signed-in session of a MobileFabric or MuleSoft call: the JWT in X-Mobile-Authorization for the user in Auth-Id.</summary>
        public Session SessionOf(HttpContext c)
        {
            var session = SessionOf(c.Request.Headers["X-Mobile-Authorization"].ToString());
            return session != null && string.Equals(session.User.UserId, c.Request.Headers["Auth-Id"].ToString(), StringComparison.OrdinalIgnoreCase) ? session : null;
        }

        /// <summary>True when the request's X-Mobile-Ticket header holds a step-up ticket of this policy issued to this session.</summary>
        public bool HasTicket(HttpContext c, Session session, string policy)
            => Tickets.TryGetValue(c.Request.Headers["X-Mobile-Ticket"].ToString(), out var ticket) && ticket.Policy == policy && ticket.Session == session;


        public static IResult InvalidTicket(string policy) => Results.Json(new
        {
            type = "Invalid_Ticket", title = "Invalid_Ticket", status = 401, detail = "This needs a current identity check (" + policy + ").",
            errors = new Dictionary<string, string[]> { ["SessionExpired"] = new[] { "The identity check has expired." } }
        }, statusCode: 401);

        private int _lastId = 9000;

        /// <summary>A new record id (prefix and a number unique on this server), e.g. T9001.</summary>
        public string NextId(string prefix) => prefix + Interlocked.Increment(ref _lastId);

        public void Send(string to, string body)
        {
            lock (Texts) Texts.Add(new Text(Texts.Count + 1, to, body, DateTime.UtcNow));
        }

        public void Log(JsonObject entry)
        {
            entry["time"] = DateTime.UtcNow.ToString("o");
            lock (Events) Events.Add(entry);
        }

        public static string BindingKey(string deviceId, string userId) => deviceId + "|" + userId.ToLowerInvariant();

        public static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        public static async Task<IFormCollection> Form(HttpRequest request) => request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;

        /// <summary>A MobileFabric form-encoded POST under /services/; signed-in calls without a live session get a 401 body the app counts as failure.</summary>
        public void MapFabric(WebApplication app, string path, Func<IFormCollection, Session, object> handle, bool signedIn = true)
        {
            app.MapPost("/services/" + path, async (HttpContext c) =>
            {
                var session = SessionOf(c);
                if (signedIn && session == null)
                    return Results.Json(new { opstatus = 401, httpStatusCode = 401, errmsg = "Session is not valid." }, statusCode: 401);
                return Results.Json(handle(await Form(c.Request), session));
            });
        }

        /// <summary>A MuleSoft problem+json refusal; detail is what the app shows or matches, type its response code.</summary>
        public static IResult Problem(int status, string detail, string type = null, string title = null)
            => Results.Json(new { type = type ?? ((System.Net.HttpStatusCode)status).ToString(), title = title ?? ((System.Net.HttpStatusCode)status).ToString(), status, detail }, statusCode: status, contentType: "application/problem+json");

        /// <summary>The session's account with this alias (or network alias) id, if it is in the current profile.</summary>
        public static Account AccountOf(Session session, string aliasId) => session.Profile?.Accounts.FirstOrDefault(a => a.Id == aliasId || a.NwAliasId == aliasId);

        /// <summary>A MuleSoft REST call at the root; without a live session it answers 401 problem+json.</summary>
        public void MapMulesoft(WebApplication app, string method, string path, Func<HttpContext, Session, Task<IResult>> handle)
        {
            app.MapMethods("/" + path, new[] { method }, async (HttpContext c) =>
            {
                var session = SessionOf(c);
                return session == null
                    ? Results.Json(new { type = "Unauthorized", title = "Unauthorized", status = 401, detail = "Session is not valid." }, statusCode: 401, contentType: "application/problem+json")
                    : await handle(c, session);
            });
        }
    }
}
