/*
 * Converts the user's card list into an ObservableCollection of app Card models. Each card gets
 * its lock state from its status string and an optional error code from GetError. GetControl fills
 * the four per-channel controls (all transactions, ATM, in-store and online) by searching that
 * card's own control list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using Xamarin.Forms;
using Card = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account.Card;
using Control = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Cards.Control;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
  public class UserCardsResponse : BaseResponse
  {
    [JsonProperty("cardList")]
    public List<Card> Cards {
      get; set;
    }

    public CardsList Convert()
    {
      // A null Cards list makes Select give null, and the ?? fallback then yields an empty
      // collection.
      var cardList = new CardsList
                      {
                        IsSuccessful = IsSuccessful,
                        Cards = new ObservableCollection<Models.Accounts.Card>(
                          Cards?.Select(
                            c => new Models.Accounts.Card
                                   {
                                     Nickname = c.Nickname,
                                     CardNumber = c.CardNumber,
                                     IsLocked = c.CardStatus == "Locked",
                                     CardStatusAda =  c.CardStatus ?? string.Empty,
                                     NumberMasked = c.NumberMasked,
                                     Error = GetError(c.Error),
                                     AllTransactionsBlockedControl = GetControl(PaymentChannel.AllTransactions, c.ControlList),
                                     AtmTransactionsBlockedControl = GetControl(PaymentChannel.AtmTransactions, c.ControlList),
                                     InStorePurchasesBlockedControl = GetControl(PaymentChannel.InStorePurchases, c.ControlList),
                                     OnlinePurchasesBlockedControl = GetControl(PaymentChannel.OnlinePurchases ,c.ControlList)
                                   }) ?? new ObservableCollection<Models.Accounts.Card>())
                      };

      return cardList;
    }

    /// <summary>
    /// Returns the first control whose Name resolves to paymentChannel, or null when the list is
    /// null or has no match, so a card lacking a channel leaves that property null.
    /// </summary>
    private Models.Cards.Control GetControl(PaymentChannel paymentChannel, List<Control> controlList)
    {
      var control = controlList?.FirstOrDefault(c => EnumHelper.GetEnum<PaymentChannel>(c?.Name, true) == paymentChannel);

      if (control == null)
      {
        return null;
      }

      bool isLocked;
      // An unparseable or null status yields false. IsLockedOrg and IsLocked both start from this
      // same parsed value.
      bool.TryParse(control.Status, out isLocked);

      return new Models.Cards.Control
                 {
                   Name = paymentChannel,
                   IsLockedOrg = isLocked,
                   IsLocked = isLocked
                 };
    }

    /// <summary>
    /// Only the exact strings "GENERIC" and "MAXIMUM_CREDIT_CARDS" map to errors. Null, empty or
    /// any other value yields null, meaning no error.
    /// </summary>
    private LockItError? GetError(string error)
    {
        switch (error)
        {
          case "GENERIC":
            return LockItError.Generic;
          case "MAXIMUM_CREDIT_CARDS":
            return LockItError.MaxCreditCards;
          default:
            return null;
        }
    }
  }
}
