// Stands in for 011's PlatformSdk over the card network's push-provisioning library, and for the phone's wallet apps (Google Pay, Samsung Pay) that take the cards.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Caldeza;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Providers.Security;
using TalreRex.Enums;
using TalreRex.Helpers;

namespace PeltaLio.Device.Platform
{
    public class WalletSdk : ISdk
    {
        /// <summary>The phone's wallet apps and the card numbers each holds.</summary>
        readonly Dictionary<SupportedWalletCodeType, (string Name, HashSet<string> Cards)> _wallets = new Dictionary<SupportedWalletCodeType, (string, HashSet<string>)>
        {
            [SupportedWalletCodeType.GooglePayPushProvision] = ("Google Pay", new HashSet<string>()),
            [SupportedWalletCodeType.SamsungPayPushProvision] = ("Samsung Pay", new HashSet<string>())
        };
        bool _configured;
        string _nonce, _card;

        public void Configure(CaldezaInAppEnvironmentType caldezaInAppEnvironment, string appId)
        {
            if (_configured) return;
            if (string.IsNullOrEmpty(appId)) Fail(ErrorType.EmptyAppId, "101", "The app id is empty.");
            else Send(MessageType.ConfigurationSuccess, _configured = true);
        }

        public Task<string> InitializePushProvisioning(TestScenarioType testScenario)
        {
            if (!_configured) return Fail(ErrorType.EmptyAppId, "101", "The SDK is not configured.");
            _nonce = Guid.NewGuid().ToString("N");
            return Send(MessageType.InitializationSuccess, _nonce);
        }

        /// <summary>Reads the card the bank encrypted for this phone's nonce and lists the wallets with the card's state in each.</summary>
        public Task<string> GetSupportedWallets(string encPayload)
        {
            if (string.IsNullOrEmpty(encPayload)) return Fail(ErrorType.EmptyEncryptedPayload, "103", "The payload is empty.");
            JObject card;
            try { card = JObject.Parse(new CryptoProvider().Decrypt(encPayload)); }
            catch (Exception) { return Fail(ErrorType.PayloadDecryptionFailed, "103", "The payload cannot be read."); }
            if (_nonce == null || (string)card["signedNonce"] != _nonce) return Fail(ErrorType.InvalidNonce, "101", "The nonce is not this phone's.");
            _card = (string)card["cardNumber"];
            return Send(MessageType.SupportedWalletSuccess, _wallets.Select(w => w.Value.Cards.Contains(_card)
                ? new SupportedWallet("mobile", w.Key, w.Value.Name, null, ProvisionStatusType.AlreadyProvisioned, null, new List<SupportedDevice> { new SupportedDevice { DeviceType = DeviceType.Current, TokenStatus = TokenStatus.Activated } })
                : new SupportedWallet("mobile", w.Key, w.Value.Name, null, ProvisionStatusType.ReadyToProvision, null, new List<SupportedDevice>())).ToList());
        }

        public Task<string> StartCardProvisioning(SupportedWalletCodeType supportedWalletCode, string walletName)
        {
            if (_card == null || !_wallets.TryGetValue(supportedWalletCode, out var wallet)) return Fail(ErrorType.InvalidCardId, "103", "No card to add to " + walletName + ".");
            wallet.Cards.Add(_card);
            Screen.Notice("[wallet] " + wallet.Name + " added the card ending " + _card[^4..]);
            return Send(MessageType.CardProvisioningSuccess, new WalletStatus(ProvisionStatusType.AlreadyProvisioned));
        }

        public Task<string> VerifyWallet(SupportedWalletCodeType supportedWalletCode)
            => Send(MessageType.VerifyWalletSuccess, new SupportedDevice { DeviceType = DeviceType.Current, TokenStatus = _card != null && _wallets.TryGetValue(supportedWalletCode, out var wallet) && wallet.Cards.Contains(_card) ? TokenStatus.Activated : TokenStatus.Unknown });

        /// <summary>The library answers on the main thread, through the listeners 011 forwards as messages.</summary>
        static Task<string> Send<T>(MessageType type, T args)
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Messaging.Send(type, args));
            return Task.FromResult(args as string ?? string.Empty);
        }

        static Task<string> Fail(ErrorType type, string code, string description) => Send(MessageType.Error, new Error(null, type.ToString(), code, description));
    }
}
