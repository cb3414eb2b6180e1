/*
 * Json.NET target for one scheduled transfer. It shares most keys with RecentTransferResponse,
 * adds "transferFrequency" and the account aliases, and has no status field. Non-nullable Amount
 * and TransferDate default to 0 and DateTime.MinValue when their keys are missing, while the
 * nullable final-transfer fields stay null instead.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Transfers
{
    public class ScheduleTransferResponse
    {
        public ScheduleTransferResponse()
        {
        }

        [JsonProperty("longDescriptionR3")]
        public string Description { get; set; }

        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("transferID")]
        public string TransferId { get; set; }

        [JsonProperty("transferDate")]
        public System.DateTime TransferDate { get; set; }

        [JsonProperty("fromAccount")]
        public string FromAccount { get; set; }

        [JsonProperty("toAccount")]
        public string ToAccount { get; set; }

        [JsonProperty("referenceNo")]
        public string ReferenceNo { get; set; }

        [JsonProperty("transferFrequency")]
        public string Frequency { get; set; }

        [JsonProperty("singleOrRecurringTransfer")]
        public string SingleOrRecurringTransfer { get; set; }

        [JsonProperty("finalTransferAmount")]
        public decimal? FinalTransferAmount { get; set; }

        [JsonProperty("numberOfTransfers")]
        public int? NumberOfTransfers { get; set; }

        [JsonProperty("finalTransferDate")]
        public System.DateTime? FinalTransferDate { get; set; }

        [JsonProperty("modelNumber")]
        public string ModelNumber { get; set; }

        [JsonProperty("fromAccountAlias")]
        public string FromAccountAlias { get; set; }

        [JsonProperty("toAccountAlias")]
        public string ToAccountAlias { get; set; }

        /// <summary>
        /// This key starts with a capital T, unlike the other keys; Json.NET falls back to a
        /// case-insensitive match when no exact name matches.
        /// </summary>
        [JsonProperty("ToAccountNWAlias")]
        public string ToAccountNWAlias { get; set; }

        /// <summary>
        /// Has no JsonProperty, so Json.NET binds it by the property name itself, "TransferType".
        /// </summary>
        public string TransferType { get; set; }

    }
}
