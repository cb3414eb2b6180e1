/*
 * Turns a transaction history reply into AccountTransactionsDetails, including a list of
 * display-ready Transaction models. Convert records in a field whether the account is a commercial
 * line of credit, then converts each entry. The amount is formatted as US currency and its sign
 * forced to match credit or debit, the date is reformatted, and a spoken summary is built using
 * the line-of-credit flag. Formatting switches the calling thread's culture to en-US and leaves it
 * set.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transactions;
#endregion

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transactions
{
    public class TransactionsResponse : BaseResponse
    {
        #region Public Properties
        [JsonProperty("accountBankNumber")]
        public string AccountBankNumber { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("accountName")]
        public string AccountName { get; set; }

        [JsonProperty("displayAccountNumber")]
        public string DisplayAccountNumber { get; set; }

        [JsonProperty("minimumDue")]
        public decimal MinimumDue { get; set; }

        [JsonProperty("dateDue")]
        public DateTime DateDue { get; set; }

        [JsonProperty("colRequestId")]
        public string ColRequestId { get; set; }

        [JsonProperty("cardLinkLendingEligible")]
        public bool IsCardLinkLendingEligible { get; set; }

        [JsonProperty("numberOfPages")]
        public int NumberOfPages { get; set; }

        [JsonProperty("numberOfTransactions")]
        public int NumberOfTransactions { get; set; }

        [JsonProperty("transactions")]
        public List<TransactionDetails> Transactions { get; set; }
        #endregion

        #region Private Members
        /// <summary>
        /// Convert sets this before any entries are converted. ConvertToTransactionList called on
        /// its own uses whatever value was last set, which is false on a new object.
        /// </summary>
        private bool _isCommercialLocAccount;
        #endregion

        #region Convert Methods
        public AccountTransactionsDetails Convert(AccountType type, AccountSubType subType)
        {
            // Only a commercial loan with the line of credit subtype sets the flag; any other pair
            // clears it.
            _isCommercialLocAccount = (type == AccountType.CommercialLoan && subType == AccountSubType.LineOfCredit);
            var transactionList = ConvertToTransactionList(this.Transactions);
            return new AccountTransactionsDetails()
            {
                AmountDue = MinimumDue,
                DateDue = DateDue,
                CardLinkLendingEligible = IsCardLinkLendingEligible,
                NumberOfPages = NumberOfPages,
                Transactions = new TransactionList()
                {
                    Transactions = transactionList,
                    IsSuccessful = IsSuccessful,
                    ErrorMessage = ErrorMsg
                }
            };
        }

        /// <summary>
        /// Replaces the calling thread's culture and UI culture with en-US, using negative currency
        /// pattern 1, which puts the minus before the symbol, so -12.5 formats as "-$12.50". The
        /// change remains after the call for later code on that thread.
        /// </summary>
        private void SetCurrencyPattern()
        {
            var enUSCulture = CultureInfo.CreateSpecificCulture("en-US");
            enUSCulture.NumberFormat.CurrencyNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture = enUSCulture;
            Thread.CurrentThread.CurrentUICulture = enUSCulture;
        }

        internal List<Transaction> ConvertToTransactionList(List<TransactionDetails> transactionDetailsList)
        {
            SetCurrencyPattern();
            // A null input list gives an empty list, and null conversion results are dropped.
            return transactionDetailsList?.Select(transactionDetail => ConvertToTransaction(transactionDetail))
                                         .Where(transaction => transaction != null)
                                         .ToList() ?? new List<Transaction>();
        }


        /// <summary>
        /// Note as of now this is only for Pending and Posted , as it currently takes in only Transaction and not AuthorizedTransaction object
        /// </summary>
        /// <param name="transactionDetails"></param>
        /// <returns></returns>
        private Transaction ConvertToTransaction(TransactionDetails transactionDetails)
        {
            // Amount is formatted with "C" under the culture just set, so 12.5 gives "$12.50".
            // TransStatus is cast from 1 when IsPosted and from 0 otherwise.
            var transaction = new Transaction()
            {
                TransactionType = transactionDetails.TransactionType,
                Amount = transactionDetails.Amount.ToString("C"),
                Description = transactionDetails.Description,
                TransStatus = (TransactionStatus)(transactionDetails.IsPosted ? 1 : 0),
                RunningBalance = transactionDetails.RunningBalance.ToString()
            };


            // The date is parsed with the thread culture, now en-US, and rewritten as MM/dd/yyyy;
            // an empty or unparseable date leaves Date unset.
            if (!string.IsNullOrEmpty(transactionDetails.TransactionDate) && DateTime.TryParse(transactionDetails.TransactionDate, out DateTime Date))
            {
                transaction.Date = Date.ToString("MM/dd/yyyy");
            }

            if (!string.IsNullOrEmpty(transaction.Amount))
            {

                // make negative and positive amounts
                if (!string.IsNullOrEmpty(transaction.TransactionType))
                {
                    // Amount comes in with (-) except in the credit case.
                    if (transaction.TransactionType.Equals("credit", StringComparison.OrdinalIgnoreCase))
                    {
                        // For credits, a negative raw amount has its minus removed, so -12.5 shown
                        // as "-$12.50" becomes "$12.50".
                        if (transactionDetails.Amount.ToString().StartsWith("-", StringComparison.Ordinal))
                        {
                            transaction.Amount = transaction.Amount.Replace("-", string.Empty) ?? "";
                        }
                    }
                    // Amount comes in without (-) except in the debit case.
                    if (transaction.TransactionType.Equals("debit", StringComparison.OrdinalIgnoreCase))
                    {
                        // For debits, a non-negative raw amount gets a leading minus, so 12.5
                        // becomes "-$12.50"; other transaction types keep the sign they arrived
                        // with.
                        if (!transactionDetails.Amount.ToString().StartsWith("-", StringComparison.Ordinal))
                        {
                            transaction.Amount = "-" + transaction.Amount;
                        }
                    }
                }

                // A leading minus means money out: "advance" for a commercial line of credit,
                // "withdrawal" otherwise. No minus means "payment" or "deposit".
                var moneyInMoneyOut = transaction.Amount.StartsWith("-", StringComparison.Ordinal) ? _isCommercialLocAccount ? "advance" : "withdrawal" : _isCommercialLocAccount ? "payment" : "deposit";
                // The summary drops the minus; description "Coffee" with "-$4.00" on an account
                // that is not a line of credit gives "Coffee, withdrawal of $4.00.".
                transaction.TransactionAda = $"{transaction.Description}, {moneyInMoneyOut} of {transaction.Amount.TrimStart('-')}.";
            }
            return transaction;
        }

        #endregion
    }
}
