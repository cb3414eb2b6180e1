/*
 * Event reporting payload for transaction images: account name and alias, posting date, and
 * transaction description, type and amount as strings, plus a transaction search page flag. Every
 * one of the seven properties is a DataMember, so contract serialization writes them all.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Models.TransactionImages
{
    [DataContract]
    public class TransactionImagesEventReportingData : BaseEventReportingData
    {
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountAliasId { get; set; }

        [DataMember]
        public string PostingDate { get; set; }

        [DataMember]
        public string TransactionDescription { get; set; }

        [DataMember]
        public string TransactionType { get; set; }

        [DataMember]
        public string TransactionAmount { get; set; }

        [DataMember]
        public bool IsFromTransactionSearchPage { get; set; }
    }
}
