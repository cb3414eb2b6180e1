using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transactions
{
    /// <summary>
    /// A page of transactions with its paging state; the account details call answers with the
    /// same shape and only its due fields are read.
    /// </summary>
    public class CleansedTransactionsResponse : TransactionsResponse
    {
        /// <summary>
        /// A paging field absent from the body reads as false, 0 or null.
        /// </summary>
        [JsonProperty("hasMoreTransactions")]
        public bool HasMoreTransactions { get; set; }

        [JsonProperty("totalTransactions")]
        public int TotalTransactions { get; set; }

        [JsonProperty("pageToken")]
        public string PageToken { get; set; }

        [JsonProperty("isRtrSystemAvailable")]
        public bool IsRtrSystemAvailable { get; set; }

        /// <summary>
        /// Adds the detail fields of each transaction (id, memo, dates, card, merchant) to the
        /// base conversion; a memo can be edited once the transaction has posted.
        /// </summary>
        public new CleansedTransactionsDetails Convert(AccountType type, AccountSubType subType)
        {
            // The base conversion builds the transaction list, and the loop below fills it in
            // place.
            var details = base.Convert(type, subType);
            var transactions = details.Transactions.Transactions;
            // The converted item and the raw Transactions entry share the index i. The base
            // conversion must therefore keep one item per raw transaction, in the same order.
            for (int i = 0; i < transactions.Count; i++)
            {
                var source = Transactions[i];
                var transaction = transactions[i];
                transaction.Id = source.Id;
                transaction.Memo = source.Memo;
                transaction.CanEditMemo = source.IsPosted;
                // In the format, the month is not padded and the day is padded to two digits:
                // month 3, day 5 gives "3/05/...". The "/" is the current culture's date
                // separator.
                transaction.PostedDate = source.PostedDate?.ToString("M/dd/yyyy");
                // TransactionDate arrives as text and is parsed with the current culture. A value
                // that cannot be parsed becomes null, so the page still loads.
                transaction.TransactionDate = DateTime.TryParse(source.TransactionDate, out var date) ? date.ToString("M/dd/yyyy") : null;
                // A missing or non-numeric sequence number becomes 0.
                transaction.SequenceNumber = long.TryParse(source.SequenceNumber, out var sequenceNumber) ? sequenceNumber : 0;
                // LastFourOfCreditCard is used only when LastFourOfCard is null.
                transaction.LastFourOfCard = source.LastFourOfCard ?? source.LastFourOfCreditCard;
                transaction.CleansedDescription = source.CleansedDescription;
                transaction.OriginalDescription = source.Description;
                // Once merchant info exists, Location is always created, with null coordinates
                // when the source has none. Address stays null when absent.
                transaction.MerchantInfo = source.MerchantInfo == null ? null : new MerchantInfo
                {
                    Name = source.MerchantInfo.Name,
                    Url = source.MerchantInfo.Url,
                    Logo = source.MerchantInfo.Logo,
                    Location = new MerchantLocation { Latitude = source.MerchantInfo.Location?.Latitude, Longitude = source.MerchantInfo.Location?.Longitude },
                    Address = source.MerchantInfo.Address == null ? null : new Address
                    {
                        Line1 = source.MerchantInfo.Address.Street,
                        City = source.MerchantInfo.Address.City,
                        State = source.MerchantInfo.Address.State,
                        Zip = source.MerchantInfo.Address.ZipCode,
                        Phone = source.MerchantInfo.Address.Phone
                    }
                };
            }

            // The paging fields come from this response, and the due fields come from the base
            // conversion.
            return new CleansedTransactionsDetails
            {
                IsSuccessful = IsSuccessful,
                ErrorMessage = ErrorMsg,
                Transactions = details.Transactions,
                HasMoreTransactions = HasMoreTransactions,
                TotalTransactions = TotalTransactions,
                PageToken = PageToken,
                IsRtrSystemAvailable = IsRtrSystemAvailable,
                AmountDue = details.AmountDue,
                DateDue = details.DateDue,
                CardLinkLendingEligible = details.CardLinkLendingEligible
            };
        }
    }
}
