/*
 * Maps a paged transaction search reply, whose entries arrive under the JSON key "data", onto a
 * TransactionList holding the converted entries and the success flag.
 */
#region Using Directives
using System.Collections.Generic;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class TransactionSearchPaginationResponse : BaseTransactionsResponse
    {
        /// <summary>
        /// Success requires OpStatus 0, an HTTP status of 200 or 0, and a blank ErrorMessage, so a
        /// reported error message alone marks the call failed.
        /// </summary>
        public override bool IsSuccessful => OpStatus == 0 && (HttpStatusCode == 200 || HttpStatusCode == 0) && string.IsNullOrWhiteSpace(ErrorMessage);

        #region Public Properties

        [JsonProperty("data")]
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
