/*
 * Json.NET target for one recent transfer. Each property takes the JSON value under its
 * JsonProperty key, and several take a different name from the wire key, such as Description from
 * "longDescriptionR3" and TransferStatus from "txnStatusValue".
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Transfers
{
    public class RecentTransferResponse
    {
        public RecentTransferResponse()
        {
        }

        [JsonProperty("longDescriptionR3")]
        public string Description { get; set; }

        /// <summary>
        /// Non-nullable, so a missing "amount" key leaves 0 and an explicit JSON null makes
        /// Json.NET throw.
        /// </summary>
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("transferID")]
        public string TransferId { get; set; }

        [JsonProperty("transferDate")]
        public System.DateTime TransferDate { get; set; }

        [JsonProperty("txnStatusValue")]
        public string TransferStatus { get; set; }

        [JsonProperty("fromAccount")]
        public string FromAccount { get; set; }

        [JsonProperty("toAccount")]
        public string ToAccount { get; set; }

        [JsonProperty("referenceNo")]
        public string ReferenceNo { get; set; }

        [JsonProperty("singleOrRecurringTransfer")]
        public string SingleOrRecurringTransfer { get; set; }

        /// <summary>
        /// This field and the next two are nullable, so a missing or null value stays null rather
        /// than becoming 0 or DateTime.MinValue.
        /// </summary>
        [JsonProperty("finalTransferAmount")]
        public decimal? FinalTransferAmount { get; set; }

        [JsonProperty("numberOfTransfers")]
        public int? NumberOfTransfers { get; set; }

        [JsonProperty("finalTransferDate")]
        public System.DateTime? FinalTransferDate { get; set; }

        [JsonProperty("modelNumber")]
        public string ModelNumber { get; set; }
    }
}
