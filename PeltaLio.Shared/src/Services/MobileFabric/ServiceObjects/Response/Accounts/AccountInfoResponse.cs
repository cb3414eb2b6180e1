/*
 * Turns an account-details service response into the app's AccountInfo model. The JSON carries the
 * account number, routing number and a flat address (three lines, city, state and zip). Convert
 * assigns the account number to EncryptedAccountNumber exactly as received; this code does no
 * decryption or other change to it.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
  public class AccountInfoResponse : BaseResponse
  {
    [JsonProperty("AccountNumber")]
    public string AccountNumber { get; set; }
    [JsonProperty("RoutingNumber")]
    public string RoutingNumber { get; set; }
    /// <summary>
    /// The wire keys AccountAddress1 to AccountAddress3 fill Line1 to Line3, which Convert copies
    /// into the matching Address lines.
    /// </summary>
    [JsonProperty("AccountAddress1")]
    public string Line1 { get; set; }
    [JsonProperty("AccountAddress2")]
    public string Line2 { get; set; }
    [JsonProperty("AccountAddress3")]
    public string Line3 { get; set; }
    [JsonProperty("AccountCity")]
    public string City { get; set; }
    [JsonProperty("AccountState")]
    public string State { get; set; }
    [JsonProperty("AccountZip")]
    public string Zip { get; set; }

    /// <summary>
    /// Nests the flat address fields into one Address object and carries IsSuccessful over from the
    /// base response.
    /// </summary>
    public AccountInfo Convert()
    {
      return new AccountInfo
      {
        EncryptedAccountNumber = AccountNumber,
        RoutingNumber = RoutingNumber,
        Address =
    new Models.Address()
    {
      Line1 = Line1,
      Line2 = Line2,
      Line3 = Line3,
      City = City,
      State = State,
      Zip = Zip
    },
        IsSuccessful = IsSuccessful
      };
    }
  }
}
