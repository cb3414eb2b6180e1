/*
 * Implements the shared ISyvarenSDK on Android by forwarding each call to the native Syvaren SDK
 * singleton and converting arguments and results with extension methods. Init must run first: it
 * registers the class, installs a new instance as SyvarenSDK.Instance and stores the Android
 * context. The context reaches the native SDK lazily, at most once, on the first call to
 * initialization, connection settings, UI handler or collectors. Native asynchronous operations
 * return futures whose outcome the nested listener classes turn into the caller's callback;
 * InitListener also records a successful initialization and sends any pending push token.
 */
using System;
using System.Collections.Generic;
using SyvarenAPI.Android.Extensions;
using Xamarin.Forms;
using Syvaren;
using Org.Json;
using Com.Syvarensecurity.Psdev.Xamarin.Wrapper;
using Com.TS.Mobile.Sdk.Util;
using Android.Content;

namespace SyvarenAPI.Android
{
    public class SyvarenPlatformSDK : ISyvarenSDK
    {
        /// <summary>
        /// Static, so it is shared by every instance; InitListener sets it to true after a
        /// successful initialization.
        /// </summary>
        static bool isInitialized = false;

        /// <summary>
        /// A push token waiting for initialization; InitListener sends it to the native SDK after a
        /// successful init and then clears it.
        /// </summary>
        static string pushToken = null;

        /// <summary>
        /// Public and static; Init stores it and SetContextIfNeeded hands it to the native SDK.
        /// </summary>
        public static Context context;
        /// <summary>
        /// Set once the context has been passed on, so repeated calls do not pass it again.
        /// </summary>
        static bool contextInitialized = false;

        public SyvarenPlatformSDK()
        {
        }

        /// <summary>
        /// Call before using SyvarenSDK.Instance. It registers this class with DependencyService
        /// and replaces the shared instance with a new one. The context is only stored here; it
        /// reaches the native SDK later.
        /// </summary>
        public static void Init(Context context)
        {
            // Registers the type so that DependencyService.Get can resolve it.
            DependencyService.Register<SyvarenPlatformSDK>();
            SyvarenSDK.Instance = new SyvarenPlatformSDK();
            SyvarenPlatformSDK.context = context;

        }

        public void SetLogLevel(LogLevel logLevel)
        {
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetLogLevel(logLevel.ToNative());
        }

        public void SetLocale(string locale)
        {
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetLocale(locale);
        }

        public void DisableUiAssetsDownload()
        {
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetUiAssetsDownloadMode(Com.TS.Mobile.Sdk.UIAssetsDownloadMode.Disable);
        }

        // Sets the context before initialization, if it hasn't been set yet.
        private void SetContextIfNeeded()
        {
            // A null context leaves the flag false, so a later call tries again once Init has
            // stored one. The flag is set before the native call, so the call is not repeated even
            // if it throws.
            if (context != null && !contextInitialized)
            {
                contextInitialized = true;
                Com.TS.Mobile.Sdk.SyvarenSDK.SetApplicationContext(context);
            }
        }


        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.AuthenticateWithUserId(string, string, IReadOnlyDictionary{object, object}, IReadOnlyDictionary{object, object},
        /// Action{AuthenticationResult, AuthenticationError})"/>
        /// </summary>
        public void AuthenticateWithUserId(string userId, string policyId, Dictionary<object, object> additionalParameters,
            Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler)
        {
            // The additional parameters become a JSONObject and the client context becomes a
            // native dictionary. The native future's outcome reaches the caller through
            // JourneyListener as either a result or an error.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.Authenticate(userId, policyId, new JSONObject(additionalParameters), clientContext.ToNativeDictionary()).AddListener(new JourneyListener(handler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.BindWithUserId(string, IReadOnlyDictionary{object, object}, IReadOnlyDictionary{object, object}, Action{AuthenticationResult, AuthenticationError})"/>
        /// </summary>
        public void BindWithUserId(string userId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler)
        {
            // Same flow as authentication, but without a policy id.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.Bind(userId, new JSONObject(additionalParameters), clientContext.ToNativeDictionary()).AddListener(new JourneyListener(handler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.InitializeAsynchronouslyWithHandler(Action{bool, AuthenticationError})"/>
        /// </summary>
        public void InitializeAsynchronouslyWithHandler(Action<bool, AuthenticationError> handler)
        {
            SetContextIfNeeded();

            // The context must reach the native SDK before it initializes, which is why
            // SetContextIfNeeded runs just above. InitListener marks success and sends any pending
            // push token before the caller's handler runs.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.Initialize().AddListener(new InitListener(handler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.Logout(Action{bool, AuthenticationError})"/>
        /// </summary>
        public void Logout(Action<bool, AuthenticationError> handler)
        {
            // Logout has no result value, so SuccessOrErrorListener maps completion to true, and
            // rejection to false with the error.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.Logout().AddListener(new SuccessOrErrorListener(handler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.InvokePolicyWithPolicyId(string, IReadOnlyDictionary{object, object}, IReadOnlyDictionary{object, object},
        /// Action{AuthenticationResult, AuthenticationError})"/>
        /// </summary>
        public void InvokePolicyWithPolicyId(string policyId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler)
        {
            // Same flow as authentication, but without a user id.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.InvokePolicy(policyId, new JSONObject(additionalParameters), clientContext.ToNativeDictionary()).AddListener(new JourneyListener(handler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.ClearAllData"/>
        /// </summary>
        public void ClearAllData()
        {
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.ClearAllData();
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.ClearDataForUser(string)"/>
        /// </summary>
        public void ClearDataForUser(string userId)
        {
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.ClearDataForUser(userId);
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.IsBoundForUserWithUserId(string)"/>
        /// </summary>
        public bool IsBoundForUserWithUserId(string userId)
        {
            // The native call returns a boxed Java boolean, and BooleanValue unwraps it.
            return Com.TS.Mobile.Sdk.SyvarenSDK.Instance.IsBoundForUser(userId).BooleanValue();
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.SetConnectionSettings"/>
        /// </summary>
        public void SetConnectionSettings(ConnectionSettings settings)
        {
            SetContextIfNeeded();

            // Four values go through the factory. Realm has no factory parameter, so it is set on
            // the created settings before they are passed on.
            Com.TS.Mobile.Sdk.SDKConnectionSettings tSettings = Com.TS.Mobile.Sdk.SDKConnectionSettings.Create(settings.ServerAddress, settings.AppId, settings.TokenName, settings.Token);
            tSettings.Realm = settings.Realm;
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetConnectionSettings(tSettings);
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.SetUiHandler(IUIHandler)"/>
        /// </summary>
        public void SetUiHandler(IUIHandler uiHandler)
        {
            SetContextIfNeeded();

            IUIHandler tHandler = uiHandler;
            // The shared handler is wrapped in UIHandlerProxy so the native SDK can call it
            // through its own interface.
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetUiHandler(new UIHandlerProxy(tHandler));
        }

        ///<summary>
        /// <inheritdoc cref="SyvarenSDK.SetEnabledCollectors(CollectorType[])"/>
        /// </summary>
        public void SetEnabledCollectors(CollectorType[] collectors)
        {
            SetContextIfNeeded();

            List<Com.TS.Mobile.Sdk.CollectorType> nativeCollectors = new List<Com.TS.Mobile.Sdk.CollectorType>();
            // Each shared collector type is converted one at a time. An empty array gives an empty
            // list, and a null array throws NullReferenceException.
            foreach (CollectorType c in collectors)
            {
                nativeCollectors.Add(c.ToNative());
            }
            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetEnabledCollectors(nativeCollectors);
        }

        /// <summary>
        /// Turns a native authentication, bind or policy future into the caller's callback. Success
        /// yields a result and a null error; rejection yields a null result and an error.
        /// </summary>
        private class JourneyListener : Java.Lang.Object, IObservableFutureListener
        {
            Action<AuthenticationResult, AuthenticationError> handler = null;

            public JourneyListener(Action<AuthenticationResult, AuthenticationError> handler)
            {
                this.handler = handler;
            }

            public void OnComplete(Java.Lang.Object response)
            {
                AuthenticationResult result = new AuthenticationResult();
                // The as cast yields null for any other response type, so the handler then gets a
                // result whose token is null rather than an exception.
                result.token = (response as Com.TS.Mobile.Tarsusmarshal.Sdk.JsToJavaProxyAuthenticationResult)?.Token;
                handler(result, null);
            }

            public void OnReject(Java.Lang.Object errorResponse)
            {
                Helpers helper = new Helpers();
                // Helpers converts the Java rejection object to a runtime exception. The explicit
                // cast then expects a native AuthenticationError, and a null conversion result
                // reaches the handler as a null error.
                Com.TS.Mobile.Sdk.AuthenticationError exception = (Com.TS.Mobile.Sdk.AuthenticationError)helper.ObjectToRuntimeException(errorResponse);
                handler(null, exception?.ToXamarin());
            }
        }

        private class SuccessOrErrorListener : Java.Lang.Object, IObservableFutureListener
        {
            /// <summary>
            /// Protected and not readonly, so InitListener can assign its own wrapping lambda after
            /// calling the parameterless constructor.
            /// </summary>
            protected Action<bool, AuthenticationError> handler = null;

            public SuccessOrErrorListener() : base()
            {
            }

            public SuccessOrErrorListener(Action<bool, AuthenticationError> handler)
            {
                this.handler = handler;
            }

            /// <summary>
            /// Implemented explicitly, so these methods are reachable only through the interface,
            /// which is how the native future calls them.
            /// </summary>
            void IObservableFutureListener.OnComplete(Java.Lang.Object p0)
            {
                handler(true, null);
            }

            void IObservableFutureListener.OnReject(Java.Lang.Object p0)
            {
                Helpers helper = new Helpers();
                Com.TS.Mobile.Sdk.AuthenticationError exception = (Com.TS.Mobile.Sdk.AuthenticationError)helper.ObjectToRuntimeException(p0);
                handler(false, exception?.ToXamarin());
            }
        }

        /// <summary>
        /// Wraps the caller's handler instead of storing it directly, adding initialization
        /// bookkeeping before delegating.
        /// </summary>
        private class InitListener : SuccessOrErrorListener
        {
            public InitListener(Action<bool, AuthenticationError> handler) : base()
            {
                // Inside the lambda, handler refers to the constructor parameter, not
                // this.handler, so the final Invoke reaches the caller's callback instead of
                // recursing.
                this.handler = (bool success, AuthenticationError error) =>
                {
                    if (success)
                    {
                        SyvarenPlatformSDK.isInitialized = true;

                        // Example: a token saved before initialization finishes is sent now and
                        // set to null, so a later successful init does not send it again.
                        if (pushToken != null)
                        {
                            Com.TS.Mobile.Sdk.SyvarenSDK.Instance.SetPushToken(pushToken);
                            pushToken = null;
                        }
                    }
                    // The caller is notified on success and failure alike, after the static state
                    // has been updated.
                    handler.Invoke(success, error);
                };
            }
        }
    }
}
