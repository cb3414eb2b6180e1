/*
 * Three screens, account summary plus transfer and remote deposit confirmations, each labeled with
 * a fixed uppercase code.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum InteractionPoint
    {
        [Description("MBL_ACT_SUM_1")]
        AccountSummary,

        [Description("MBL_TFR_CONF_1")]
        TransferConfirmation,

        [Description("MBL_REMD_CONF_1")]
        RemoteDepositConfirmation,
    }
}
