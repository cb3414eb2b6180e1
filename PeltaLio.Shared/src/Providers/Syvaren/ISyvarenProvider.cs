/*
 * Wraps the Syvaren SDK: initialization, UI handler, binding and authenticating by user ID, token
 * refresh, and biometric registration and deregistration. It also handles policy invocation,
 * logout, data clearing and reset. Most operations take additional parameters and client context
 * dictionaries, and report through a handler that receives a result and an error.
 */
using System;
using System.Collections.Generic;
using Syvaren;

namespace PeltaLio.Shared.Providers.Syvaren
{
    public interface ISyvarenProvider
    {
        /// <summary>
        /// Instance exposes the underlying ISyvarenSDK directly.
        /// </summary>
        ISyvarenSDK Instance { get; }

        string InitializationErrorMessage { get; }

        bool IsInitialized { get; }

        bool IsActiveSession { get; }

        /// <summary>
        /// The bool passed to the callback, together with IsInitialized and
        /// InitializationErrorMessage, shows how initialization went.
        /// </summary>
        void Initialize(Action<bool> initializeCallback);

        void SetUiHandler(IUIHandler uiHandler);

        bool IsBoundForUserWithUserId(string userId);

        /// <summary>
        /// Binding and authentication both take a user ID. IsBoundForUserWithUserId reports whether
        /// a binding exists for that ID.
        /// </summary>
        void BindWithUserId(string userId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        void AuthenticateWithUserId(string userId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        void RefreshToken(Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        void BiometricsRegistration(Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        void BiometricDeregistration(Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        /// <summary>
        /// The logout handler gets a bool and an error rather than a result.
        /// </summary>
        void Logout(Action<bool, AuthenticationError> handler);

        void ClearAllData();

        void ClearDataForUser(string userId);

        void Reset();

        /// <summary>
        /// The parameter is named journeyName even though the method name says policy ID.
        /// </summary>
        void InvokePolicyWithPolicyId(string journeyName, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);
    }
}
