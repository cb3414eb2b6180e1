// Stands in for the Syvaren sign-in SDK: runs each journey with the bank stand-in's /signin service through the app's IUIHandler sessions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Syvaren;

namespace PeltaLio.Device
{
    public class SyvarenStandIn : ISyvarenSDK
    {
        private const string FormId = "otpTargetSelect";
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly string _storeFile;
        private readonly Store _store;
        private ConnectionSettings _settings;
        private IUIHandler _ui;
        private string _token;
        private string _userId;

        /// <summary>What the SDK keeps on the device: its id and the bound users, each with its biometric key (null when not registered).</summary>
        private class Store
        {
            public string DeviceId { get; set; } = Guid.NewGuid().ToString("N");
            public Dictionary<string, string> Users { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public SyvarenStandIn(string storeFile = null)
        {
            _storeFile = storeFile ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "syvaren_standin.json");
            _store = File.Exists(_storeFile) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(_storeFile)) : new Store();
            _store.Users = new Dictionary<string, string>(_store.Users, StringComparer.OrdinalIgnoreCase);
        }

        public void SetConnectionSettings(ConnectionSettings settings) => _settings = settings;
        public void SetEnabledCollectors(CollectorType[] collectors) { }
        public void SetUiHandler(IUIHandler uiHandler) => _ui = uiHandler;
        public void SetLogLevel(LogLevel logLevel) { }
        public void SetLocale(string locale) { }
        public void DisableUiAssetsDownload() { }

        public bool IsBoundForUserWithUserId(string userId) => userId != null && _store.Users.ContainsKey(userId);

        public void ClearDataForUser(string userId)
        {
            _store.Users.Remove(userId);
            Save();
        }

        public void ClearAllData()
        {
            _store.Users.Clear();
            _token = null;
            Save();
        }

        public void InitializeAsynchronouslyWithHandler(Action<bool, AuthenticationError> handler) =>
            Run(async context =>
            {
                using var response = await Http.PostAsJsonAsync(Url("init"), new { appId = _settings.AppId });
                response.EnsureSuccessStatusCode();
                return (true, (AuthenticationError)null);
            }, handler);

        public void BindWithUserId(string userId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler) =>
            AuthenticateWithUserId(userId, "bind", additionalParameters, clientContext, handler);

        public void AuthenticateWithUserId(string userId, string policyId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler)
        {
            if (_token != null)
                handler(null, Error("AppImplementation", "Attempt to start a session (bind) with a current primary active session."));
            else
                Run(context => Journey(context, policyId, userId, additionalParameters), handler);
        }

        public void InvokePolicyWithPolicyId(string policyId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler) =>
            Run(context => Journey(context, policyId, _userId, additionalParameters), handler);

        public void Logout(Action<bool, AuthenticationError> handler)
        {
            var token = _token;
            _token = null;
            if (token == null)
                handler(false, Error("kAuthenticationErrorGeneralError", "No logged in user."));
            else
                Run(async context =>
                {
                    var error = ErrorOf(await Post(Url("logout"), new JsonObject { ["token"] = token }));
                    return (error == null, error);
                }, handler);
        }

        private async Task<(AuthenticationResult, AuthenticationError)> Journey(SynchronizationContext context, string policy, string userId, Dictionary<object, object> parameters)
        {
            var ui = _ui;
            var quiet = policy == "jwt_refresh";
            var biometricKey = policy == "biometrics_registration" ? Convert.ToHexString(RandomNumberGenerator.GetBytes(16)) : null;
            var parametersJson = new JsonObject();
            foreach (var parameter in parameters ?? new Dictionary<object, object>())
                parametersJson[parameter.Key.ToString()] = JsonSerializer.SerializeToNode(parameter.Value);
            IFormSession form = null;
            IOtpAuthSession otp = null;
            var channel = OtpChannel.Unknown;
            var reply = await Step(context, ui, quiet, "journeys", new JsonObject
            {
                ["policy"] = policy, ["userId"] = userId, ["deviceId"] = _store.DeviceId, ["token"] = _token, ["params"] = parametersJson, ["biometricKey"] = biometricKey
            });
            try
            {
                while (true)
                {
                    var error = ErrorOf(reply);
                    var step = (string)reply["step"];
                    JsonObject input;
                    if (step == null)
                    {
                        if (error != null)
                        {
                            if ((string)reply["error"]["code"] is "accountNotFound" or "SessionRequired")
                                _token = null;
                            return (null, error);
                        }
                        if (reply["data"] is JsonObject data && data.Count > 0)
                            await Ask<bool>(context, done => ui.ProcessJsonData(data.ToDictionary(p => p.Key, p => Plain(p.Value)), done));
                        Completed(policy, userId, (string)reply["token"], biometricKey);
                        return (new AuthenticationResult { token = (string)reply["token"] }, null);
                    }
                    switch (step)
                    {
                        case "password":
                            var password = await OnUi(context, () => ui.CreatePasswordAuthSession(policy, userId));
                            var (text, passwordRequest) = await Ask<(string, ControlRequestType)>(context, answer =>
                            {
                                password.Start(new PolicyAction());
                                password.PromiseInputAsynchronously((value, request) => answer((value, request)));
                            });
                            await OnUi(context, () => { password.End(); return 0; });
                            input = IsCancel(passwordRequest) ? Cancel() : new JsonObject { ["password"] = text };
                            break;
                        case "biometric":
                            var biometrics = await OnUi(context, () => ui.CreateDeviceBiometricsAuthSession(policy, userId));
                            var (prompt, biometricRequest) = await Ask<(DeviceBiometricsAuthSettings, ControlRequestType)>(context, answer => biometrics.PromiseInputAsynchronously((settings, request) => answer((settings, request))));
                            _store.Users.TryGetValue(userId ?? string.Empty, out var key);
                            // The SDK's biometric prompt: the user touches the phone's sensor or cancels.
                            var touched = !IsCancel(biometricRequest) && await Screen.Ask(prompt.Title, prompt.Subtitle, prompt.CancelButtonTitle, Platform.BiometricAuthProvider.Touch) == Platform.BiometricAuthProvider.Touch;
                            input = touched ? new JsonObject { ["biometricKey"] = key } : Cancel();
                            break;
                        case "targets":
                            if (otp != null)
                                await OnUi(context, () => { otp.End(); otp = null; return 0; });
                            form ??= await OnUi(context, () =>
                            {
                                var targets = (JsonObject)reply["targets"];
                                var session = ui.CreateFormSessionWithFormId(FormId, targets.ToDictionary(p => p.Key, p => Plain(p.Value)));
                                session.StartSessionWithClientContext(new Dictionary<object, object>(), new PolicyAction());
                                return session;
                            });
                            var chosen = (await Ask<IFormInput>(context, answer => form.PromiseFormInputAsynchronouslyWithHandler(answer)))?.JsonData?["response"] as IDictionary;
                            channel = chosen == null ? OtpChannel.Unknown : (OtpChannel)Convert.ToInt32(chosen["_channel"]);
                            input = chosen == null ? Cancel() : new JsonObject { ["target"] = new JsonObject { ["channel"] = (int)channel, ["id"] = Convert.ToInt32(chosen["_targetIdentifier"]) } };
                            break;
                        default:
                            otp ??= await OnUi(context, () =>
                            {
                                var target = new OtpTarget { Channel = channel };
                                var session = ui.CreateOtpAuthSession(policy, userId, new[] { target }, target);
                                session.Start(new PolicyAction());
                                return session;
                            });
                            if (error != null && await Ask<AuthenticationErrorRecovery>(context, answer => otp.PromiseRecoveryForError(error,
                                    new List<AuthenticationErrorRecovery> { AuthenticationErrorRecovery.RetryAuthenticator, AuthenticationErrorRecovery.Fail },
                                    AuthenticationErrorRecovery.RetryAuthenticator, answer)) != AuthenticationErrorRecovery.RetryAuthenticator)
                            {
                                await Post(Url("journeys/" + reply["sid"]), Cancel());
                                return (null, error);
                            }
                            var otpRequest = await Ask<ControlRequest>(context, answer => otp.PromiseInputAsynchronously(answer));
                            input = otpRequest.ControlRequestType switch
                            {
                                ControlRequestType.SubmitOtp => new JsonObject { ["otp"] = otpRequest.Otp },
                                ControlRequestType.ResendOtp => new JsonObject { ["resend"] = true },
                                ControlRequestType.EscapeOption when otpRequest.EscapeOption == "escape_2" => new JsonObject { ["back"] = true },
                                _ => Cancel()
                            };
                            break;
                    }
                    reply = await Step(context, ui, quiet, "journeys/" + reply["sid"], input);
                }
            }
            finally
            {
                await OnUi(context, () => { otp?.End(); form?.EndSession(); return 0; });
            }
        }

        private void Completed(string policy, string userId, string token, string biometricKey)
        {
            if (policy == "bind" || policy == "login")
                _userId = userId;
            if (policy == "bind")
                _store.Users[userId] = null;
            if (policy == "biometrics_registration" || policy == "biometrics_deregistration")
                _store.Users[_userId] = biometricKey;
            _token = token;
            Save();
        }

        private async Task<JsonObject> Step(SynchronizationContext context, IUIHandler ui, bool quiet, string path, JsonObject body)
        {
            if (!quiet) await OnUi(context, () => { ui.StartActivityIndicator(); return 0; });
            try { return await Post(Url(path), body); }
            finally { if (!quiet) await OnUi(context, () => { ui.EndActivityIndicator(); return 0; }); }
        }

        private static async Task<JsonObject> Post(string url, JsonObject body)
        {
            using var response = await Http.PostAsJsonAsync(url, body);
            return await response.Content.ReadFromJsonAsync<JsonObject>();
        }

        private string Url(string path) => _settings.ServerAddress.TrimEnd('/') + "/" + path;

        private void Save() => File.WriteAllText(_storeFile, JsonSerializer.Serialize(_store));

        private static bool IsCancel(ControlRequestType request) => request == ControlRequestType.CancelAuthenticator || request == ControlRequestType.AbortAuthentication;

        private static JsonObject Cancel() => new JsonObject { ["cancel"] = true };

        /// <summary>Nested objects and lists reach the app as JSON text, as the Android SDK hands them over.</summary>
        private static object Plain(JsonNode node) => node is JsonValue value && value.TryGetValue<string>(out var text) ? text : node?.ToJsonString();

        private static AuthenticationError ErrorOf(JsonObject reply) => reply["error"] is JsonObject e ? Error((string)e["code"], (string)e["message"], e["data"]?.ToJsonString()) : null;

        private static AuthenticationError Error(string code, string message, string dataJson = null) => new AuthenticationError
        {
            code = Enum.TryParse<AuthenticationErrorCode>(code, out var parsed) ? parsed : AuthenticationErrorCode.Internal,
            message = message,
            data = dataJson,
            dataJson = dataJson
        };

        /// <summary>Runs the work off the caller's thread and answers the handler on the caller's synchronization context, as the native SDK answers on the UI thread.</summary>
        private static void Run<T>(Func<SynchronizationContext, Task<(T, AuthenticationError)>> work, Action<T, AuthenticationError> handler)
        {
            var context = SynchronizationContext.Current;
            Task.Run(async () =>
            {
                (T, AuthenticationError) outcome;
                try { outcome = await work(context); }
                catch (Exception e) { outcome = (default, Error("Communication", e.Message)); }
                await OnUi(context, () => { handler(outcome.Item1, outcome.Item2); return 0; });
            });
        }

        private static Task<T> OnUi<T>(SynchronizationContext context, Func<T> call)
        {
            if (context == null)
                return Task.FromResult(call());
            var result = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            context.Post(_ => { try { result.SetResult(call()); } catch (Exception e) { result.SetException(e); } }, null);
            return result.Task;
        }

        private static async Task<T> Ask<T>(SynchronizationContext context, Action<Action<T>> ask)
        {
            var answer = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            await OnUi(context, () => { ask(value => answer.TrySetResult(value)); return 0; });
            return await answer.Task;
        }
    }
}
