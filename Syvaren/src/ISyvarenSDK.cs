using System;
using System.Collections.Generic;

namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Provides the ability to setup connection settings, handle collector state, and perform authentication-related operations.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Provides the ability to setup connection settings, handle collector state, and perform authentication - related operations.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Provides the ability to setup connection settings, handle collector state, and perform authentication-related operations.</para>
    /// </Java>
    /// </summary>
    public interface ISyvarenSDK
    {
        /// <summary>
        /// Settings should be in place before InitializeAsynchronouslyWithHandler connects.
        /// </summary>
        void SetConnectionSettings(ConnectionSettings settings);

        /// <summary>
        /// An empty array enables no collectors.
        /// </summary>
        void SetEnabledCollectors(CollectorType[] collectors);

        void SetUiHandler(IUIHandler uiHandler);

        void SetLogLevel(LogLevel logLevel);

        void SetLocale(string locale);

        /// <summary>
        /// Completion comes via the handler: true with no error, or false plus an
        /// AuthenticationError.
        /// </summary>
        void InitializeAsynchronouslyWithHandler(Action<bool, AuthenticationError> handler);

        void ClearAllData();

        void ClearDataForUser(string userId);

        /// <summary>
        /// Synchronous check, unlike the bind and authenticate calls.
        /// </summary>
        bool IsBoundForUserWithUserId(string userId);

        /// <summary>
        /// Result and error arrive together in the handler; expect one of them to be null.
        /// </summary>
        void BindWithUserId(string userId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        void AuthenticateWithUserId(string userId, string policyId, Dictionary<object, object> additionalParameters, Dictionary<object, object> clientContext, Action<AuthenticationResult, AuthenticationError> handler);

        /// <summary>
        /// Runs a policy with no user id, unlike AuthenticateWithUserId.
        /// </summary>
        void InvokePolicyWithPolicyId(
            string policyId,
            Dictionary<object,object> additionalParameters,
            Dictionary<object, object> clientContext,
            Action<AuthenticationResult, AuthenticationError> handler);

        void Logout(Action<bool, AuthenticationError> handler);

        void DisableUiAssetsDownload();
    }
}
