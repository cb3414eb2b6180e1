/*
 * Provisioning state of a wallet, carried by SupportedWallet and WalletStatus.
 */
namespace TalreRex.Enums
{
    public enum ProvisionStatusType: int
    {
        ReadyToProvision,
        AlreadyProvisioned,
        /// <summary>
        /// ProvisionedInPairedDevice leaves SupportedWallet.Active false. Only this member,
        /// AlreadyProvisioned and AlreadyProvisionedAndSetAsDefault set it true.
        /// </summary>
        ProvisionedInCurrentDevice,
        ProvisionedInPairedDevice,
        WalletSetupNotCompleted,
        WalletAppUpdateAvailable,
        AlreadyProvisionedAndSetAsDefault,
        NotInstalled,
        NotAvailable,
        NotApplicable,
        BLOCKED,
        BLOCKED_BY_ISSUER
    }
}
