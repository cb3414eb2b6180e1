/*
 * Converts a page of transaction details into a TransactionsResult, carrying the paging flag and
 * the next-page token along with the mapped list. IsMoreAvailable becomes HasMore and
 * NextPageToken becomes Token, which lets the caller request the following page. Each detail is
 * renamed field by field into a Transaction.
 */
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItTransactionListResponse : BaseResponse
    {
        public bool IsMoreAvailable { get; set; }
        public string NextPageToken { get; set; }
        public List<TransactionDetails> Transactions { get; set; }

        public TransactionsResult Convert()
        {
            return new TransactionsResult
            {
                HasMore = IsMoreAvailable,
                Token = NextPageToken,
                Transactions = ConvertToTermItTransactionList(Transactions),
                IsSuccessful = IsSuccessful
            };
        }

        /// <summary>
        /// A null list yields an empty list rather than null, and the transactions keep the order
        /// in which the service sent them.
        /// </summary>
        internal List<Transaction> ConvertToTermItTransactionList(List<TransactionDetails> transactionResponseList)
        {
            var transactions = transactionResponseList?.Select(transactionResponse => ConvertToTransaction(transactionResponse))
                .Where(transaction => transaction != null).ToList();
            return transactions ?? new List<Transaction>();
        }

        /// <summary>
        /// The last-four card and account values are placed in CardNumber and AccountNumber, so
        /// those model fields hold only the last four digits, not full numbers.
        /// </summary>
        private Transaction ConvertToTransaction(TransactionDetails transactionResponse)
        {
            return new Transaction
            {
                TransactionId = transactionResponse.Id,
                CardNumber = transactionResponse.CardNumberLastFour,
                AccountNumber = transactionResponse.AccountNumberLastFour,
                TransactionAmount = transactionResponse.TransactionAmount,
                Description = transactionResponse.TransactionDescription,
                TransactionDate = transactionResponse.TransactionDate
            };
        }
    }
}
