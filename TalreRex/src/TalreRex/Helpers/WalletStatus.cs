/*
 * Wraps one ProvisionStatusType, fixed at construction by a get-only property.
 */
using TalreRex.Enums;

namespace TalreRex.Helpers
{
    public class WalletStatus
    {
        public WalletStatus(ProvisionStatusType provisionStatus)
        {
            ProvisionStatus = provisionStatus;
        }

        public ProvisionStatusType ProvisionStatus { get; }
    }
}
