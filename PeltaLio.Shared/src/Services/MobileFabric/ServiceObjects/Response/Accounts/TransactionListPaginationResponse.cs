/*
 * Maps a JSON paged transaction list reply onto a TransactionList model. Convert passes the
 * "transaction" entries to the inherited ConvertToTransactionList and copies the stricter
 * IsSuccessful defined here. The alert flag, page count, page size and card list are read from
 * JSON but not copied into the result.
 */
#region Using Directives
using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class TransactionListPaginationResponse : BaseTransactionsResponse
    {
        /// <summary>
        /// Success needs OpStatus 0, an HTTP status of 200 or 0, and a blank ErrorMessage; OpStatus
        /// 0 with HTTP 200 but message "Timeout" counts as failed.
        /// </summary>
        public override bool IsSuccessful => OpStatus == 0 && (HttpStatusCode == 200 || HttpStatusCode == 0) && string.IsNullOrWhiteSpace(ErrorMessage);

        #region Public Properties

        [JsonProperty("isAlertsActive")]
        public string IsAlertsActive { get; set; }

        [JsonProperty("totalNoOfRecentTransactionPages")]
        public string TotalNoOfRecentTransactionPages { get; set; }

        [JsonProperty("paginationSize")]
        public string PaginationSize { get; set; }

        [JsonProperty("transaction")]
        public List<TransactionResponse> Transaction { get; set; }

        [JsonProperty("cardList")]
        public List<Card> CardList { get; set; }

        #endregion

        #region Convert Methods

        public override TransactionList Convert()
        {
            var transactionList = ConvertToTransactionList(Transaction);
            return new TransactionList
            {
                Transactions = transactionList,
                IsSuccessful = IsSuccessful
            };
        }

        #endregion
    }
}
