/*
 * Declares the operations a platform SDK implementation provides: configuring, starting push
 * provisioning, listing wallets, provisioning a card and verifying a wallet.
 */
using System.Threading.Tasks;

using TalreRex.Enums;

namespace Caldeza
{
    public interface ISdk
    {
        /// <summary>
        /// Only Configure is synchronous; every other call returns a task yielding a string.
        /// </summary>
        void Configure(CaldezaInAppEnvironmentType caldezaInAppEnvironment, string appId);
        Task<string> InitializePushProvisioning(TestScenarioType testScenario);
        Task<string> GetSupportedWallets(string encPayload);
        Task<string> StartCardProvisioning(SupportedWalletCodeType supportedWalletCode, string walletName);
        Task<string> VerifyWallet(SupportedWalletCodeType supportedWalletCode);
    }
}
