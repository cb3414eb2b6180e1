/*
 * Reads a list of blocked card transactions and converts it into the app's BlockedTransactions
 * model, copying the base IsSuccessful flag.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Cards;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class BlockedTransactionsResponse : BaseResponse
  {
    [JsonProperty("blockedTransactionsList")]
    public IEnumerable<BlockedTransactionResponse> BlockedTransactionsList {
      get; set;
    }

    public BlockedTransactions Convert()
    {
      var blockedtransactionlist = new BlockedTransactions
      {
        IsSuccessful = IsSuccessful
      };

      // Transactions is assigned only when the list has at least one entry, so a null or empty
      // list leaves it at its initial value instead of setting an empty list.
      if (BlockedTransactionsList?.Any() == true)
      {
        // Each wire "type" is renamed PaymentChannel, and ToList builds the list once at this
        // point.
        blockedtransactionlist.Transactions = BlockedTransactionsList
            .Select(x => new BlockedTransaction
            {
              Amount = x.Amount,
              Date = x.Date,
              MerchantName = x.MerchantName,
              PaymentChannel = x.Type,
              Time = x.Time
            }).ToList();
      }

      return blockedtransactionlist;
    }
  }
}
