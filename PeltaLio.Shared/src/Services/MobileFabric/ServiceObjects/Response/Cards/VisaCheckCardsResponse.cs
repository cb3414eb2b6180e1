/*
 * Converts the Visa check card list into an ObservableCollection of app Card models, copying
 * account, display and bank fields and deriving lock state from the status string.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Accounts;
using Card = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account.Card;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class VisaCheckCardsResponse : BaseResponse
  {
    [JsonProperty("cardList")]
    public List<Card> Cards {
      get; set;
    }

    public CardsList Convert()
    {
      // A null Cards list yields an empty collection. IsLocked is true only for the exact,
      // case-sensitive "Locked".
      var cardList = new CardsList
      {
        IsSuccessful = IsSuccessful,
        Cards = new ObservableCollection<Models.Accounts.Card>(
          Cards?.Select(
            c => new Models.Accounts.Card
            {
              Nickname = TranslateNickName(c.Nickname, c.AccountNumber),
              NameOnCard = c.NameOnCard,
              CardNumber = c.CardNumber,
              AccountNumber = c.AccountNumber,
              DisplayCardNumber = c.DisplayCardNumber,
              DisplayAccountNumber = c.DisplayAccountNumber,
              IsLocked = c.CardStatus == "Locked",
              CardAccountType = c.CardAccountType,
              CardBankNumber = c.CardBankNumber
            }) ?? new ObservableCollection<Models.Accounts.Card>())
      };

      return cardList;
    }

    /// <summary>
    /// When the account number is exactly "N/A", the card's nickname is replaced with a fixed
    /// label. In every other case, including a null account number, the nickname is returned
    /// unchanged, even if it is null.
    /// </summary>
    private string TranslateNickName(string nickName, string accountNumber)
    {
      if (accountNumber == "N/A")
      {
        nickName = "CONTOSO PREPAID VISA";
      }
      return nickName;
    }
  }
}
