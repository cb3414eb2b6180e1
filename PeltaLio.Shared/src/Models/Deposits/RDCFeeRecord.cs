/*
 * One fee record whose descriptions, codes and fee amounts are strings, so any arithmetic on fees
 * must parse them first.
 */
namespace PeltaLio.Shared.Models.Deposits
{
    public class RDCFeeRecord : BaseModel
    {
        public string FeeTypeDesc { get; set; }
        public string TotalFee { get; set; }
        public string TranCode { get; set; }
        public string TransactionFee { get; set; }
        public string Identifier { get; set; }
        public string Meta { get; set; }
        public string OlDayFlag { get; set; }
        public string GLCode { get; set; }
        /// <summary>
        /// From and To are the only decimal fields, set independently; the record enforces no
        /// ordering between them.
        /// </summary>
        public decimal From { get; set; }
        public decimal To { get; set; }
        public string IdentifierUI { get; set; }
        public string FeeDescription { get; set; }
        public string FeeAmountRange { get; set; }
    }
}
