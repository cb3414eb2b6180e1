/*
 * Payment channels with uppercase Description labels; AllTransactions is declared first, so
 * default(PaymentChannel) is AllTransactions.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum PaymentChannel
    {
        [Description("ALL TRANSACTIONS")]
        AllTransactions,
        
        [Description("IN-STORE PURCHASES")]
        InStorePurchases,
        
        [Description("ONLINE PURCHASES")]
        OnlinePurchases,
        
        [Description("ATM TRANSACTIONS")]
        AtmTransactions
    }
}
