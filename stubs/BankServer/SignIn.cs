// Stands in for the sign-in (Syvaren) server behind the SDK stand-in: bind, login, step-up, refresh and logout journeys; one-time passcodes sent by text or e-mail.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class SignIn
    {
        private class Journey
        {
            public string Sid, Policy, DeviceId, BiometricKey, Code, Target;
            public User User;
            public Session Session;
            public JsonObject Params;
            public string[] Steps;
            public int Index;
            public DateTime CodeExpires;
            public string Step => Steps[Index];
        }

        public static void Map(WebApplication app, Bank bank)
        {
            var journeys = new ConcurrentDictionary<string, Journey>();

            app.MapPost("/signin/init", () => Results.Json(new { ok = true }));

            app.MapPost("/signin/journeys", async (HttpContext c) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                var j = new Journey
                {
                    Sid = Bank.NewId(), Policy = (string)body["policy"], DeviceId = (string)body["deviceId"], BiometricKey = (string)body["biometricKey"],
                    Params = body["params"] as JsonObject ?? new JsonObject(), Steps = Array.Empty<string>()
                };
                if (j.Policy == "bind" || j.Policy == "login")
                {
                    j.User = bank.FindUser((string)body["userId"]);
                    if (j.Policy == "bind")
                        j.Steps = new[] { "password", "targets", "otp" };
                    else if (j.User == null || !bank.Bindings.ContainsKey(Bank.BindingKey(j.DeviceId, j.User.UserId)))
                        return Fail("InvalidDeviceBinding", "This device is not bound to the user.");
                    else
                        j.Steps = new[] { string.Equals((string)j.Params["IsBioMetricEnabled"], "true", StringComparison.OrdinalIgnoreCase) ? "biometric" : "password" };
                }
                else
                {
                    j.Session = bank.SessionOf((string)body["token"]);
                    if (j.Session == null)
                        return Fail(j.Policy == "jwt_refresh" ? "accountNotFound" : "SessionRequired", "No logged in user.");
                    j.User = j.Session.User;
                    if (bank.Data.StepUpPolicies.Contains(j.Policy))
                        j.Steps = new[] { "targets", "otp" };
                    else if (!new[] { "jwt_refresh", "biometrics_registration", "biometrics_deregistration", "switch_profile", "refresh_user_profile" }.Contains(j.Policy))
                        return Fail("AppImplementation", "Unknown policy " + j.Policy + ".");
                }
                journeys[j.Sid] = j;
                return Next(j);
            });

            app.MapPost("/signin/journeys/{sid}", async (string sid, HttpContext c) =>
            {
                var input = await c.Request.ReadFromJsonAsync<JsonObject>();
                if (!journeys.TryGetValue(sid, out var j))
                    return Fail("ControlFlowExpired", "The journey has ended.");
                lock (j)
                {
                    if (input["cancel"] != null)
                        return End(j, bank.Data.StepUpPolicies.Contains(j.Policy) ? Fail("PolicyRejection", "Cancelled by the user.", errorCode: "3003") : Fail("UserCanceled", "Cancelled by the user."));
                    switch (j.Step)
                    {
                        case "password":
                            var user = j.User;
                            if (user == null || user.FailedAttempts >= bank.Data.MaxPasswordAttempts || user.Password != (string)input["password"])
                            {
                                if (user != null && user.FailedAttempts < bank.Data.MaxPasswordAttempts) user.FailedAttempts++;
                                return End(j, user != null && user.FailedAttempts >= bank.Data.MaxPasswordAttempts
                                    ? Fail("InvalidAuthenticator", "The account is locked.", reasonType: "locked")
                                    : Fail("InvalidAuthenticator", "The user id or password is not valid.", errorCode: "1001"));
                            }
                            user.FailedAttempts = 0;
                            break;
                        case "biometric":
                            bank.Bindings.TryGetValue(Bank.BindingKey(j.DeviceId, j.User.UserId), out var binding);
                            if (binding?.BiometricKey == null || binding.BiometricKey != (string)input["biometricKey"])
                                return End(j, Fail("AuthenticatorInvalidated", "Biometric sign-in is not registered on this device."));
                            break;
                        case "targets":
                            var id = (int?)input["target"]?["id"] ?? -1;
                            var targets = (int?)input["target"]?["channel"] == 2 ? j.User.Emails : j.User.Phones;
                            if (id < 0 || id >= targets.Count)
                                return End(j, Fail("InvalidInput", "Unknown passcode target."));
                            SendCode(bank, j, targets[id]);
                            break;
                        case "otp":
                            if (input["back"] != null) { j.Index--; return Prompt(j); }
                            if (input["resend"] != null) { SendCode(bank, j, j.Target); return Prompt(j); }
                            if ((string)input["otp"] != j.Code || DateTime.UtcNow > j.CodeExpires)
                                return Prompt(j, Error("AuthenticationIncorrectOTP", "The passcode is not correct."));
                            break;
                    }
                    j.Index++;
                    return Next(j);
                }
            });

            app.MapPost("/signin/logout", async (HttpContext c) =>
            {
                var body = await c.Request.ReadFromJsonAsync<JsonObject>();
                return bank.Sessions.TryRemove((string)body["token"] ?? string.Empty, out _) ? Results.Json(new { ok = true }) : Fail("kAuthenticationErrorGeneralError", "No logged in user.");
            });

            // The phone's and mailbox's inbox: every text and e-mail the bank sent, optionally to one address or after a given id.
            app.MapGet("/sms", (string to, int? after) =>
            {
                lock (bank.Texts)
                    return Results.Json(bank.Texts.Where(t => (to == null || t.To == to) && t.Id > (after ?? 0)).ToList());
            });

            IResult Next(Journey j) => j.Index < j.Steps.Length ? Prompt(j) : End(j, Finish(bank, j));
            IResult End(Journey j, IResult result)
            {
                journeys.TryRemove(j.Sid, out _);
                return result;
            }
        }

        private static IResult Prompt(Journey j, JsonObject error = null)
        {
            var answer = new JsonObject { ["sid"] = j.Sid, ["step"] = j.Step, ["error"] = error };
            if (j.Step == "targets")
            {
                if (j.User.Phones.Count + j.User.Emails.Count == 0)
                    return Fail("InvalidAuthenticator", "No passcode targets on file.", errorCode: "1012");
                answer["targets"] = new JsonObject
                {
                    ["otpPhoneTargets"] = new JsonArray(j.User.Phones.Select((p, i) => (JsonNode)Target(1, "XXX-XXX-" + p[^4..], i)).ToArray()),
                    ["otpEmailTargets"] = new JsonArray(j.User.Emails.Select((e, i) => (JsonNode)Target(2, e[0] + "*****" + e[e.IndexOf('@')..], i)).ToArray())
                };
            }
            return Results.Json(answer);
        }

        private static JsonObject Target(int channel, string description, int id) => new() { ["_channel"] = channel, ["_description"] = description, ["_targetIdentifier"] = id };

        private static void SendCode(Bank bank, Journey j, string target)
        {
            j.Target = target;
            j.Code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
            j.CodeExpires = DateTime.UtcNow.AddSeconds(bank.Data.OtpLifetimeSeconds);
            bank.Send(target, string.Format(bank.Data.OtpText, j.Code));
        }

        private static IResult Finish(Bank bank, Journey j)
        {
            var session = j.Session;
            var data = new JsonObject();
            switch (j.Policy)
            {
                case "bind":
                    bank.Bindings[Bank.BindingKey(j.DeviceId, j.User.UserId)] = new Binding();
                    session = bank.NewSession(j.User, j.DeviceId);
                    break;
                case "login":
                    session = bank.NewSession(j.User, j.DeviceId);
                    break;
                case "jwt_refresh":
                    bank.Renew(session);
                    break;
                case "biometrics_registration":
                case "biometrics_deregistration":
                    if (!bank.Bindings.TryGetValue(Bank.BindingKey(session.DeviceId, session.User.UserId), out var binding))
                        return Fail("InvalidDeviceBinding", "This device is not bound to the user.");
                    binding.BiometricKey = j.Policy == "biometrics_registration" ? j.BiometricKey : null;
                    break;
                case "switch_profile":
                    var profile = session.User.Profiles.FirstOrDefault(p => p.Id == (string)j.Params["ProfileId"]);
                    if (profile == null)
                        return Fail("InvalidInput", "Unknown profile.");
                    session.Profile = profile;
                    data["switchProfileResponse"] = new JsonObject { ["relationshipRcifId"] = profile.RelationshipRcifId, ["authRcifId"] = profile.AuthRcifId }.ToJsonString();
                    break;
                case "refresh_user_profile":
                    break;
                default:
                    var ticket = Bank.NewId();
                    bank.Tickets[ticket] = new Ticket(j.Policy, session);
                    data["ticketID"] = ticket;
                    break;
            }
            return Results.Json(new JsonObject { ["token"] = session.Token, ["data"] = data });
        }

        private static JsonObject Error(string code, string message, string errorCode = null, string reasonType = null) => new()
        {
            ["code"] = code,
            ["message"] = message,
            ["data"] = errorCode == null && reasonType == null ? null
                : new JsonObject { ["failure_data"] = new JsonObject { ["reason"] = new JsonObject { ["type"] = reasonType ?? "error", ["data"] = new JsonObject { ["Error_Code"] = errorCode } } } }
        };

        private static IResult Fail(string code, string message, string errorCode = null, string reasonType = null)
            => Results.Json(new JsonObject { ["error"] = Error(code, message, errorCode, reasonType) });
    }
}
