/*
 * Flattens a BlockedTransaction into a list row tagged with a group key, and adds two display
 * strings built from its fields.
 */
namespace PeltaLio.Shared.Models.Cards
{
    public class BlockedTransactionListItem
    {
        /// <summary>
        /// The null-conditional reads let a null transaction give a row whose copied fields are all
        /// null, while GroupKey is still set.
        /// </summary>
        public BlockedTransactionListItem(BlockedTransaction blockedTransaction, string groupKey)
        {  
            MerchantName = blockedTransaction?.MerchantName;
            Amount = blockedTransaction?.Amount;
            Time = blockedTransaction?.Time;
            Date = blockedTransaction?.Date;
            PaymentChannel = blockedTransaction?.PaymentChannel;
            GroupKey = groupKey;
        }

        public string MerchantName { get; set; }

        public string Amount { get; set; }

        public string Time { get; set; }

        public string Date { get; set; }

        /// <summary>
        /// Recomputed on every read: Time "10:15" and PaymentChannel "Online" give "10:15 /
        /// Online".
        /// </summary>
        public string TimeAndPaymentChannel => Time + " / " + PaymentChannel;

        public string PaymentChannel { get; set; }
        public string GroupKey { get; set; }

        /// <summary>
        /// MerchantName "Cafe", Time "10:15", PaymentChannel "Online" and Amount "$4.00" give
        /// "Cafe. 10:15 Online. $4.00".
        /// </summary>
        public string Ada => MerchantName + ". " + Time + " " + PaymentChannel + ". " + Amount;
    }
}
