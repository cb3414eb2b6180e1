/*
 * Connects the shared messaging interface to the LivePerson Android SDK. It reads the account,
 * app, monitoring, campaign and engagement settings once at construction, initializes the SDK, and
 * opens, hides, reconnects, logs out and shuts down conversations. Authenticated calls take a JWT
 * from GetToken, which serves a cached LivePersonDetails from secure storage while it has not
 * expired and otherwise fetches and stores a new one through the SSO service. Initialize sets
 * CanRegisterLPPusher so that the next Show registers for push with an encoded session and device
 * identifier and then clears the flag. SDK results arrive through the nested Java callback
 * classes, most of which ignore them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Widget;
using Xamarin.Essentials;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Com.Liveperson.Infra;
using Com.Liveperson.Infra.Auth;
using Com.Liveperson.Infra.Callbacks;
using Com.Liveperson.Infra.Model;
using Com.Liveperson.Messaging.Sdk.Api.Callbacks;
using Plugin.CurrentActivity;
using Android.Content;
using PeltaLio.Shared.Models.Sso;
using Newtonsoft.Json;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Droid.Platform
{

    public class LivePersonMessagingProvider : IMessagingProvider
    {
        private readonly IAppSettingsProvider _appSettingsProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly ISsoService _ssoService;
        private readonly ISession _session;
        private readonly IDeviceInfoProvider _deviceInfoProvider;

        /// <summary>
        /// The SDK identifiers are read from app settings in the constructor. The campaign and
        /// engagement ids must parse as long by the time Show runs.
        /// </summary>
        private string _lpAccountNumber;
        private string _lpAppId;
        /// <summary>
        /// Only RefreshUnreadCount writes this. HasUnreadMessages reports true for any value above
        /// zero.
        /// </summary>
        private int _unreadMessageCount;
        private string _lpMonitoringAppInstallId;
        private string _lpCampaignId;
        private string _lpEngagementId;

        public LivePersonMessagingProvider()
        {
            _appSettingsProvider = AppContainer.Resolve<IAppSettingsProvider>();
            _storageProvider = AppContainer.Resolve<IStorageProvider>();
            _ssoService = AppContainer.Resolve<ISsoService>();
            _session = AppContainer.Resolve<ISession>();
            _deviceInfoProvider = AppContainer.Resolve<IDeviceInfoProvider>();
            _lpAccountNumber = _appSettingsProvider.GetSetting<string>(AppSettingName.LivePersonAccountNumber);
            _lpAppId = _appSettingsProvider.GetSetting<string>(AppSettingName.LivePersonAndroidAppId);
            _lpMonitoringAppInstallId = _appSettingsProvider.GetSetting<string>(AppSettingName.LPMonitoringAppInstallId);
            _lpCampaignId = _appSettingsProvider.GetSetting<string>(AppSettingName.LPCampaignId);
            _lpEngagementId = _appSettingsProvider.GetSetting<string>(AppSettingName.LPEngagementId);
        }

        public TaskCompletionSource<int> TaskSource
        {
            get;
            private set;
        }

        public bool IsConversationStarted { get; set; }

        public bool HasUnreadMessages
        {
            get => _unreadMessageCount > 0;
        }
        /// <summary>
        /// This is true only after SDK initialization returns without throwing. Show consumes it,
        /// so push registration runs once per successful Initialize.
        /// </summary>
        public bool CanRegisterLPPusher { get; set; } = false;

        /// <summary>
        /// Completes the supplied task source with the SDK's unread count on success, or with 0 on
        /// error, so an SDK error yields a zero count instead of an exception.
        /// </summary>
        public class LPUnreadCallback : Java.Lang.Object, ICallback
        {
            TaskCompletionSource<int> _task;
            public LPUnreadCallback(TaskCompletionSource<int> task)
            {
                _task = task;
            }
            void ICallback.OnError(Java.Lang.Object obj)
            {
                _task.SetResult(0);
            }
            void ICallback.OnSuccess(Java.Lang.Object obj)
            {
                _task.SetResult((int)obj);
            }
        }

        /// <summary>
        /// Passed to the authenticated RegisterLPPusher overload. Both outcomes are ignored.
        /// </summary>
        public class LPRegistrationCompletedCallback : Java.Lang.Object, ICallback
        {
            public void OnError(Java.Lang.Object obj)
            {
            }

            public void OnSuccess(Java.Lang.Object obj)
            {
            }
        }

        /// <summary>
        /// Initialization results are ignored here. Whether Initialize succeeded is tracked only by
        /// CanRegisterLPPusher.
        /// </summary>
        public class LPInitCallback : Java.Lang.Object, IInitLivePersonCallBack
        {
            public LPInitCallback()
            {
                
            }

            public void OnInitFailed(Java.Lang.Exception obj)
            {
                //Unable to prepare
            }

            public void OnInitSucceed()
            {
            }
        }

        public class LPLogoutCallback : Java.Lang.Object, ILogoutLivePersonCallback
        {
            public LPLogoutCallback()
            {

            }

            public void OnLogoutFailed()
            {
            }

            public void OnLogoutSucceed()
            {
            }
        }

        public class LPShutdownCallback : Java.Lang.Object, IShutDownLivePersonCallback
        {
            public void OnShutdownFailed()
            {
                //Shutdown failed
            }

            public void OnShutdownSucceed()
            {
            }
        }

        public void Initialize()
        {
            var applicationContext = CrossCurrentActivity.Current.AppContext;

            LPInitCallback initCallback = new LPInitCallback();

            var monitoringInitParams = new MonitoringInitParams(_lpMonitoringAppInstallId);
            
            var initProp = new InitLivePersonProperties(_lpAccountNumber, _lpAppId, monitoringInitParams,
                initCallback);


            // If the SDK's Initialize throws, the exception is swallowed and CanRegisterLPPusher
            // stays false, so Show will not register for push.
            try
            {
                Com.Liveperson.Messaging.Sdk.Api.LivePerson.Initialize(applicationContext, initProp);
                CanRegisterLPPusher = true;
            }
            catch(Exception)
            {
                //Unable to prepare
            }
        }

        /// <summary>
        /// Turns the SDK's callback-based unread count into an awaitable result. LPUnreadCallback
        /// completes taskSource, and the SDK call is scheduled on a thread-pool task. A null token
        /// leaves the auth params without a JWT.
        /// </summary>
        public async Task<int> GetUnreadMessageCount(string token)
        {
            var taskSource = new TaskCompletionSource<int>();

            LPAuthenticationParams authChatParams = new LPAuthenticationParams(LPAuthenticationType.Auth);

            if (token is not null)
            {
                authChatParams.SetHostAppJWT(token);
            }

            try
            {
                var callback = new LPUnreadCallback(taskSource);
                _ = Task.Run(() =>
                {
                    Com.Liveperson.Messaging.Sdk.Api.LivePerson.GetUnreadMessagesCount(_lpAccountNumber,
                        authChatParams, callback);

                    taskSource.SetResult((int)taskSource.Task.Result);
                });
            }
            catch (Exception)
            {
                // Falls back to a count of 0 if creating the callback or scheduling the work
                // throws.
                taskSource.SetResult(0); ;
            }

            var result = await taskSource.Task;
            taskSource.Task?.Wait();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// When no usable token is available, the cached count is left unchanged, so
        /// HasUnreadMessages keeps its last value.
        /// </summary>
        public async Task RefreshUnreadCount()
        {
            var tokenModel = await GetToken();

            if (tokenModel != null && tokenModel.IsSuccessful && !string.IsNullOrEmpty(tokenModel.Token))
            {
                _unreadMessageCount = await GetUnreadMessageCount(tokenModel.Token);
            }
        }

        /// <summary>
        /// Asks the SDK to hide only when Show has marked a conversation as started. The flag is
        /// cleared either way.
        /// </summary>
        public void Hide()
        {
            if (IsConversationStarted)
            {
                Com.Liveperson.Messaging.Sdk.Api.LivePerson.HideConversation(
                    CrossCurrentActivity.Current.Activity);
            }

            IsConversationStarted = false;
        }

        public void SetConversationParameters(string lpToken)
        {
            var languageProvider = AppContainer.Resolve<Shared.Providers.Language.ILanguageProvider>();
            Show(languageProvider["LivePerson_WelcomeMessage"], languageProvider["LivePerson_WelcomeMessageOption"], lpToken);
        }

        /// <summary>
        /// Records the last-used time in secure storage and performs the pending push registration.
        /// It then opens the conversation with the JWT, the configured campaign and engagement, and
        /// a welcome message with a single quick-reply option that is repeated for every
        /// conversation.
        /// </summary>
        public void Show(string welcomeMessage, string welcomeMessageOption, string token)
        {
            _storageProvider?.SecureSet("LPLastUsedDate", DateTime.UtcNow.ToString());

            if (CanRegisterLPPusher)
            {
                // The push token passed on is base64 of "rcifId:udid"; for example, ids 123 and
                // abc encode the text "123:abc". RegisterForPush is async void, so Show carries on
                // without waiting for registration.
                RegisterForPush(Base64Encoder.Encode($"{_session.AuthRcifId}:{_deviceInfoProvider.Udid}"));
                CanRegisterLPPusher = false;
            }

            var applicationContext = CrossCurrentActivity.Current.Activity;

            var authChatParams = new LPAuthenticationParams(LPAuthenticationType.Auth);

            if (token is not null)
            {
                authChatParams.SetHostAppJWT(token);
            }

            //Customer Welcome Message Setup

            var cmLpWelcomeMessage = new LPWelcomeMessage(welcomeMessage);

            // Do not change to LPWelcomeMessage.MessageFrequency.DEFAULT.
            cmLpWelcomeMessage.SetMessageFrequency(LPWelcomeMessage.MessageFrequency.EveryConversation);

            // Both settings go through long.Parse, so a missing or non-numeric value throws before
            // the conversation opens.
            var campaignInfo = new CampaignInfo(Java.Lang.Long.ValueOf(long.Parse(_lpCampaignId)), Java.Lang.Long.ValueOf(long.Parse(_lpEngagementId)), false);
            var conversationViewParams = new ConversationViewParams();
            conversationViewParams.LpWelcomeMessage = cmLpWelcomeMessage;
            conversationViewParams.SetCampaignInfo(campaignInfo);

           

            List<MessageOption> messageOptions = new List<MessageOption>();
            // The option's display text and its value are the same localized string.
            MessageOption msgOption = new MessageOption(welcomeMessageOption, welcomeMessageOption);

            messageOptions.Add(msgOption);
            conversationViewParams.LpWelcomeMessage.SetMessageOptions(messageOptions);

            // Hide uses this flag to decide whether to call HideConversation.
            IsConversationStarted = true;

            Com.Liveperson.Messaging.Sdk.Api.LivePerson.ShowConversation(applicationContext, authChatParams,
                conversationViewParams);
        }

        /// <summary>
        /// This is async void, so callers cannot await it or observe its exceptions. A successful
        /// token is stored for GetToken to reuse and is used to reconnect. Any other result removes
        /// the stored token, so the next GetToken fetches a new one.
        /// </summary>
        public async void Reconnect()
        {
            var tokenModel = await _ssoService.GetSecureMessages();

            if (tokenModel != null && tokenModel.IsSuccessful && !string.IsNullOrEmpty(tokenModel.Token))
            {
                LPAuthenticationParams authChatParams = new LPAuthenticationParams(LPAuthenticationType.Auth);
                authChatParams.SetHostAppJWT(tokenModel.Token);

                await _storageProvider.SecureSet("LivePersonTokenDetails", JsonConvert.SerializeObject(tokenModel));

                Com.Liveperson.Messaging.Sdk.Api.LivePerson.Reconnect(authChatParams);
            }
            else
            {
                _storageProvider.SecureRemove("LivePersonTokenDetails");
            }
        }

        /// <summary>
        /// Returns the stored token while its ExpiryDateTime is still in the future. Otherwise it
        /// fetches from the SSO service and stores the result only when it succeeded with a
        /// non-empty token. The fetched model is returned even if it is null or unsuccessful, so
        /// callers check IsSuccessful and Token themselves.
        /// </summary>
        public async Task<LivePersonDetails> GetToken()
        {
            if (await _storageProvider.ContainsSecureKey("LivePersonTokenDetails"))
            {
                var result = await _storageProvider.SecureGet("LivePersonTokenDetails");

                if (result != null)
                {
                    var tokenModel = JsonConvert.DeserializeObject<LivePersonDetails>(result);

                    if (tokenModel != null)
                    {
                        // For example, a token that expires a minute from now is reused, while one
                        // that expired a second ago triggers a new SSO request.
                        if (tokenModel.ExpiryDateTime.Value > DateTimeOffset.Now)
                        {
                            return tokenModel;
                        }
                    }
                }
            }

            var tokenModelNew = await _ssoService.GetSecureMessages();

            if (tokenModelNew != null && tokenModelNew.IsSuccessful && !string.IsNullOrEmpty(tokenModelNew.Token))
            {
                await _storageProvider.SecureSet("LivePersonTokenDetails", JsonConvert.SerializeObject(tokenModelNew));
            }

            return tokenModelNew;
        }

        /// <summary>
        /// Logs out of LivePerson for the configured account and app. The callback ignores both
        /// success and failure.
        /// </summary>
        public void Logout()
        {
            var applicationContext = CrossCurrentActivity.Current.AppContext;
            var callback = new LPLogoutCallback();

            Com.Liveperson.Messaging.Sdk.Api.LivePerson.LogOut(applicationContext, _lpAccountNumber, _lpAppId,
                callback);
        }

        /// <summary>
        /// Shuts the SDK down. The callback takes no action on either outcome.
        /// </summary>
        public void Shutdown()
        {
            var callback = new LPShutdownCallback();
            Com.Liveperson.Messaging.Sdk.Api.LivePerson.ShutDown(callback);
        }

        /// <summary>
        /// Registers the device token with LivePerson. It uses the authenticated overload when
        /// GetToken yields a usable JWT and the unauthenticated overload otherwise.
        /// </summary>
        public async void RegisterForPush(string lpDeviceToken)
        {
            //Latest endpoint always to be called
            try
            {
                var callbackLpRegister = new LPRegistrationCompletedCallback();

                var tokenModel = await GetToken();

                if (tokenModel != null && tokenModel.IsSuccessful && !string.IsNullOrEmpty(tokenModel.Token))
                {
                    LPAuthenticationParams authChatParams = new LPAuthenticationParams(LPAuthenticationType.Auth);
                    authChatParams.SetHostAppJWT(tokenModel.Token);

                    Com.Liveperson.Messaging.Sdk.Api.LivePerson.RegisterLPPusher(
                        _lpAccountNumber, _lpAppId, lpDeviceToken, authChatParams, callbackLpRegister);
                }
                else
                {
                    Com.Liveperson.Messaging.Sdk.Api.LivePerson.RegisterLPPusher(_lpAccountNumber, _lpAppId, lpDeviceToken);
                }
            }
            catch(Exception exception)
            {
                // On any exception, registration is still attempted without authentication, and
                // the error is then reported to CrashLogger.
                Com.Liveperson.Messaging.Sdk.Api.LivePerson.RegisterLPPusher(_lpAccountNumber, _lpAppId, lpDeviceToken);

                CrashLogger.TrackError(exception);
            }
        }
    }
}
