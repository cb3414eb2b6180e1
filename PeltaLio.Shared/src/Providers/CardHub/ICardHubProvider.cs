using PeltaLio.Shared.Models.CardHub;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Caldeza;
using TalreRex.Enums;
using TalreRex.Helpers;
using static TalreRex.Enums.SupportedWalletCodeType;

namespace PeltaLio.Shared.Providers.CardHub
{
    /// <summary>
    /// Returns a Task&lt;CardHubList&gt; rather than void, so callers should use the returned list.
    /// </summary>
    public interface ICardHubProvider
    {
        /// <summary>
        /// Setting up the data for the cards in order for XF to display it.
        /// </summary>
        /// <param name="cardHubList"></param>
        /// <returns></returns>
        Task<CardHubList> SetCardData(CardHubList cardHubList);
    }

    /// <summary>
    /// Besides the returned strings, outcomes are reported through the settable Action properties.
    /// Each holds one delegate, so assigning replaces any earlier handler.
    /// </summary>
    public interface IVisaProvider
    {
        /// <summary>
        /// TestScenario is a plain read-write value kept on the provider, not passed to Configure.
        /// </summary>
        TestScenarioType TestScenario { get; set; }
        /// <summary>
        /// This is used to check the status of `configure` function if the object saves the state of both configure and initialize wallet.
        /// Functionality will originally activate when configuring but should also check the status when initialize wallet.
        /// </summary>
        Action<DigitalWalletError> HandleError { get; set; }

        /// <summary>
        /// Return the sdk, and whether its successful or not.
        /// </summary>
        Action<ISdk, bool> ConfigurationSuccess { get; set; }

        /// <summary>
        /// Return the sdk, and a status enum to determine whether call is successful, operation is progressing, or error occured.
        /// </summary>
        Action<ISdk, WalletStatus> CardProvisioningSuccess { get; set; }

        /// <summary>
        /// Return the sdk, and message of success.
        /// </summary>
        Action<ISdk, string> InitializationSuccess { get; set; }

        /// <summary>
        /// Return the sdk, and list of supported device and its corresponding card art.
        /// </summary>
        Action<ISdk, List<SupportedWallet>> SupportedWalletSuccess { get; set; }

        /// <summary>
        /// Return the sdk, and the supported device that was successfully sign on.
        /// </summary>
        Action<ISdk, SupportedDevice> VerifyWalletSuccess { get; set; }

        /// <summary>
        /// Initialize the talrerex object.
        /// </summary>
        /// <param name="visaInAppEnvironment">Test; Production; Certification; Sandbox</param>
        /// <param name="appId">Client's app Id</param>
        void Configure(CaldezaInAppEnvironmentType visaInAppEnvironment, string appId);

        /// <summary>
        /// Connect the sdk to the device/operating system as well as all the supported wallet.
        /// Include validation for Operating System support.
        /// </summary>
        /// <returns>string in case the user wants to return the call to async. also in synchronous implementation this method will return null if success.</returns>
        Task<string> InitializePushProvisioning(string cachedSignedNonce, bool reInitialize = false);

        /// <summary>
        /// Takes encPayload as given. Besides the returned string, SupportedWalletSuccess receives
        /// the wallet list.
        /// </summary>
        Task<string> GetSupportedWallets(string encPayload);

        /// <summary>
        /// Triggers the start of push provisioning with a specific wallet/device.
        /// </summary>
        /// <param name="supportedWalletCode">The device/operating system code provided for push provisining</param>
        /// <param name="walletName">Needed for desktop wallet</param>
        /// <returns></returns>
        Task<string> StartCardProvisioning(SupportedWalletCodeType supportedWalletCode, string walletName);

        /// <summary>
        /// Completes the push provisioning of app with a specific wallet/device.
        /// </summary>
        /// <param name="supportedWalletCode">The device/operating system code provided for push provisining</param>
        /// <returns></returns>
        Task<string> VerifyWallet(SupportedWalletCodeType supportedWalletCode);
    }
}
