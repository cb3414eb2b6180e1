/*
 * Data record for one blocked card transaction; every value, including amount, time and date, is
 * kept as a string.
 */
namespace PeltaLio.Shared.Models.Cards
{
    public class BlockedTransaction
    {
        public string MerchantName { get; set; }

        public string Amount { get; set; }

        public string Time { get; set; }

        public string Date { get; set; }

        public string PaymentChannel { get; set; }
    }
}
