/*
 * Holds one blocked card transaction as raw strings, with date, amount and time kept unparsed, for
 * BlockedTransactionsResponse to map into the app model.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class BlockedTransactionResponse
  {
    [JsonProperty("date")]
    public string Date { get; set; }
    [JsonProperty("amount")]
    public string Amount { get; set; }
    [JsonProperty("time")]
    public string Time { get; set; }
    /// <summary>
    /// The "type" value becomes PaymentChannel in the converted model.
    /// </summary>
    [JsonProperty("type")]
    public string Type { get; set; }
    [JsonProperty("merchantName")]
    public string MerchantName { get; set; }
  }
}
