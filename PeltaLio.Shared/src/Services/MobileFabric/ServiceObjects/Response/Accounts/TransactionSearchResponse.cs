/*
 * Maps a transaction search reply, whose entries arrive under the JSON key "transaction", onto a
 * TransactionList with the converted entries and the success flag inherited from
 * BaseTransactionsResponse. Unlike the paged search reply, it adds no error-message check.
 */
#region Using Directives
using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class TransactionSearchResponse : BaseTransactionsResponse
    {
        #region Public Properties

        [JsonProperty("transaction")]
        public List<TransactionResponse> Transactions { get; set; }

        #endregion

        #region Convert Methods

        public override TransactionList Convert()
        {
            var transactionList = ConvertToTransactionList(Transactions);
            return new TransactionList
            {
                Transactions = transactionList,
                IsSuccessful = IsSuccessful
            };
        }

        #endregion
    }
}
