/*
 * Converts a deserialized list of cards from the card service into an observable collection of
 * display models, along with the inherited success flag. Each card is mapped one to one, and a few
 * fields are reshaped on the way: the number is trimmed to its last four characters, the name is
 * upper-cased, the status becomes a visibility flag and the type is parsed into an enum.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.CardHub;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.CardHub
{
    public class CardHubResponse : BaseResponse
    {
        public List<Card> Items { get; set; }
        
        public Models.CardHub.CardHubList Convert()
        {
            return new Models.CardHub.CardHubList
            {
                IsSuccessful = IsSuccessful,
                Cards = Items == null ? new ObservableCollection<CardHubCard>(new List<CardHubCard>()) 
                        : new ObservableCollection<CardHubCard>(Items.Select(c => new CardHubCard
                        {
                            Bank = c.CardBank,
                            Number = c.CardNumberLastFour,
                            LastFourDigit = c.CardNumberLastFour.Length > 4 ? c.CardNumberLastFour.Substring(c.CardNumberLastFour.Length - 4) : c.CardNumberLastFour,
                            Expiration = c.Expiration,
                            EmbossedName = c.NameOnCard.ToUpper(),
                            Ownership = c.CardOwnership,
                            NotActivatedVisibility = (c.Status == "Activated") ? false : true,
                            Type = EnumHelper.GetEnum<CardType>(c.Type?.ToUpper(), true),
                            CardNumberAliasId = c.CardNumberAliasId,
                            CardImageAutomationId = c.Status + c.Type,
                            Product = c.Product,
                            LinkedAccountBank = c.LinkedAccountBank,
                            LinkedAccountType = c.AccountType,
                            LinkedToAccountNumberAliasId = c.LinkedToAccountNumberAliasId,
                            CurrentBalance = c.CurrentBalance,
                            AvailableBalance = c.AvailableBalance,
                            AvailableCredit = c.AvailableCredit,
                            IsBusinessAccount = c.IsBusinessAccount,
                            CardIssueDate = c.CardIssueDate,
                            CardReIssueDate = c.CardReIssueDate,
                            CardReIssueNumber = c.CardReIssueNumber,
                            PinReminderRequestedDate = c.PinReminderRequestedDate,
                            EnableDigitalWallet = c.EnableDigitalWallet
                        }).ToList())                        
            };
        }
    }
}
