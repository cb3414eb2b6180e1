/*
 * Maps a JSON transaction list reply onto a TransactionList model, using the success rule
 * inherited from BaseTransactionsResponse rather than one of its own. Only the "transaction"
 * entries and the success flag reach the result; the alert flag, page fields and card list stay on
 * this object.
 */
#region Using Directives
using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class TransactionListResponse : BaseTransactionsResponse
    {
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
            // Each entry is converted by the inherited ConvertToTransactionList.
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
