/*
 * Wraps the card SDK reached through Sdk.Instance, passing push-provisioning calls straight
 * through and turning its MessagingCenter results into callback properties the caller assigns.
 * Configure must run first, because it registers the message handlers before the SDK is configured
 * and can send results. InitializePushProvisioning may skip the SDK and report a cached signed
 * nonce at once. SDK errors become localized alert text passed to HandleError.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Caldeza;
using TalreRex.Enums;
using TalreRex.Helpers;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers.CardHub
{
	public partial class VisaProvider : IVisaProvider
	{
		private readonly ILanguageProvider _languageProvider;
		private readonly INavigationProvider _navigationProvider;
		private readonly ICryptoProvider _cryptoProvider;
		private readonly IDeviceInfoProvider _deviceInfoProvider;
		private readonly IReportingService _reportingService;
		private readonly IAppSettingsProvider _appSettingsProvider;
		/// <summary>
		/// Set once all handlers are registered, so later Configure calls do not subscribe this
		/// provider a second time.
		/// </summary>
		private bool _hasSubscribedToMessages;

		public VisaProvider(
			ILanguageProvider languageProvider,
			INavigationProvider navigationProvider,
			ICryptoProvider cryptoProvider,
			IDeviceInfoProvider deviceInfoProvider,
			IReportingService reportingService, IAppSettingsProvider appSettingsProvider)
		{
			_languageProvider = languageProvider;
			_navigationProvider = navigationProvider;
			_cryptoProvider = cryptoProvider;
			_deviceInfoProvider = deviceInfoProvider;
			_reportingService = reportingService;
			_appSettingsProvider = appSettingsProvider;
		}

		/// <summary>
		/// Read on each access instead of being stored in a field.
		/// </summary>
		private ISdk Instance => Sdk.Instance;
		public Action<DigitalWalletError> HandleError { get; set; }

		public Action<ISdk, bool> ConfigurationSuccess
		{
			get; set; }

		public Action<ISdk, WalletStatus> CardProvisioningSuccess { get; set; }
		public Action<ISdk, string> InitializationSuccess { get; set; }
		public Action<ISdk, List<SupportedWallet>> SupportedWalletSuccess { get; set; }
		public Action<ISdk, SupportedDevice> VerifyWalletSuccess { get; set; }

		public TestScenarioType TestScenario { get; set; }

		/// <summary>
		/// Subscribes to messages before configuring, so a ConfigurationSuccess or Error message
		/// sent during Configure reaches this provider.
		/// </summary>
		public void Configure(CaldezaInAppEnvironmentType visaInAppEnvironment, string appId)
		{
			SubscribeToMessages();
			Instance.Configure(visaInAppEnvironment, appId);
		}

		private void SubscribeToMessages()
		{
			if (!_hasSubscribedToMessages)
			{
				// The final argument limits each subscription to messages sent by Instance, so
				// other senders using the same message names are ignored.
				MessagingCenter.Subscribe<ISdk, Error>(this, MessageType.Error.ToString(), Error,
					Instance);
				// The lambdas read the callback property when a message arrives, so a callback
				// assigned after Configure still receives it; an unassigned one makes the message
				// a no-op.
				MessagingCenter.Subscribe<ISdk, bool>(this, MessageType.ConfigurationSuccess.ToString(),
					(instance, success) => ConfigurationSuccess?.Invoke(instance, success),
					Instance);
				MessagingCenter.Subscribe<ISdk, WalletStatus>(this, MessageType.CardProvisioningSuccess.ToString(),
					(instance, walletStatus) => CardProvisioningSuccess?.Invoke(instance, walletStatus),
					Instance);
				MessagingCenter.Subscribe<ISdk, string>(this, MessageType.InitializationSuccess.ToString(),
					(instance, signedNonce) => InitializationSuccess?.Invoke(instance, signedNonce),
					Instance);
				MessagingCenter.Subscribe<ISdk, List<SupportedWallet>>(this, MessageType.SupportedWalletSuccess.ToString(),
					(instance, supportedWallets) => SupportedWalletSuccess?.Invoke(instance, supportedWallets),
					Instance);
				MessagingCenter.Subscribe<ISdk, SupportedDevice>(this, MessageType.VerifyWalletSuccess.ToString(),
					(instance, supportedDevice) => VerifyWalletSuccess?.Invoke(instance, supportedDevice),
					Instance);
				_hasSubscribedToMessages = true;
			}
		}

		public Task<string> InitializePushProvisioning(string cachedSignedNonce, bool reInitialize = false)
		{
			// A null or empty nonce, or reInitialize set to true, asks the SDK for a new one. The
			// result then arrives through the InitializationSuccess message.
			if (string.IsNullOrEmpty(cachedSignedNonce) || reInitialize)
				return Instance.InitializePushProvisioning(TestScenario);
			// With a cached nonce such as "abc" and reInitialize false, InitializationSuccess gets
			// "abc" synchronously, before the method returns.
			InitializationSuccess?.Invoke(Instance, cachedSignedNonce);
			// An empty string here means the cached nonce was used, not the SDK result.
			return Task.FromResult(string.Empty);
		}
		
		public Task<string> GetSupportedWallets(string encPayload)
		{
			return Instance.GetSupportedWallets(encPayload);
		}

		public Task<string> StartCardProvisioning(SupportedWalletCodeType supportedWalletCode, string walletName)
		{
			return Instance.StartCardProvisioning(supportedWalletCode, walletName);
		}

		public Task<string> VerifyWallet(SupportedWalletCodeType supportedWalletCode)
		{
			return Instance.VerifyWallet(supportedWalletCode);
		}

		/// <summary>
		/// An SDK error reaches the page as a single-button alert: the text kept for its code,
		/// else the generic wallet error.
		/// </summary>
		private void Error(ISdk sender, Error error)
		{
			// Code 5 gives the key "Digital_Wallet_Error5". A null error gives
			// "Digital_Wallet_Error", because concatenating null adds nothing.
			var codeKey = "Digital_Wallet_Error" + error?.Code;
			// Codes without their own localized text fall back to the generic wallet error.
			var message = _languageProvider.ContainsKey(codeKey) ? _languageProvider[codeKey] : _languageProvider["Digital_Wallet_Generic_Error"];
			// Nothing is shown if HandleError is unassigned.
			HandleError?.Invoke(new DigitalWalletError(_languageProvider["Error_Title"], _languageProvider["Error_ButtonText_Ok"], message, null, null));
		}
	}
}
