/*
 * Turns a raw card list into display-ready cards for a card hub screen. SetCardData matches each
 * incoming card to an account from the accounts cache and fills in its display fields. It then
 * builds that card's security and convenience tile lists from its type and the session's profile
 * type, and formats its balances as currency strings. Cards with no matching account are left out
 * of the result. The digital wallet flag is read once, in the constructor, while the credit card
 * payments flag is checked again for each credit card. Any exception is logged, and whatever cards
 * were finished before it are returned.
 */
using Autofac;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Providers.AccountsCache;
using PeltaLio.Shared.Providers.Language;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.CardHub
{
    /// <summary>
    /// Holds no per-call state apart from the digital wallet flag, so one instance can build lists
    /// repeatedly; every call reads the current account cache and session profile.
    /// </summary>
    public class CardHubProvider : ICardHubProvider
    {
        private readonly Providers.AccountsCache.IAccountsCacheProvider _accountsCacheProvider;
        private readonly ISession _session;
        private readonly ILanguageProvider _languageProvider;
        private readonly IConfigurationProvider _configurationProvider;

        public CardHubProvider(IAccountsCacheProvider accountsCacheProvider, ISession session, ILanguageProvider languageProvider, IConfigurationProvider configurationProvider)
        {
            _accountsCacheProvider = accountsCacheProvider;
            _session = session;
            _languageProvider = languageProvider;
            _configurationProvider = configurationProvider;
            // Read only here, so a feature change after construction is not seen unless the public
            // setter is used; GetConvenienceTiles reads this property for every card.
            IsDigitalWalletFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.DigitalWallet);
        }
        public bool IsDigitalWalletFeatureOn { get; set; }

        /// <summary>
        /// Returns a new CardHubList whose Cards collection always exists; a null input or one with
        /// no cards gives an empty list. The incoming card objects are changed in place and added
        /// to the result, not copied.
        /// </summary>
        public async Task<CardHubList> SetCardData(CardHubList cardHubList)
        {
            var cardHub = new CardHubList();
            cardHub.Cards = new ObservableCollection<CardHubCard>();
            try
            {
                // A null cache is allowed: the Find calls below use ?. and yield null, so every
                // card is skipped and an empty list is returned.
                var accountCached = await _accountsCacheProvider.GetAccountsCacheAsync();

                if (cardHubList?.Cards?.Any() == true)
                {
                    foreach (var card in cardHubList.Cards)
                    {
                        // Matches on NWAccountAliasId first and falls back to AccountAliasId only
                        // when that finds nothing. A card matching neither is not added to the
                        // result.
                        var account = accountCached?.Find(x => x.NWAccountAliasId == card.LinkedToAccountNumberAliasId) ?? accountCached?.Find(x => x.AccountAliasId == card.LinkedToAccountNumberAliasId);
                        if (account != null)
                        {
                            card.Account = account;
                            card.LinkedAccountBank = account.DisplayName;
                            card.EmbossedName = card.EmbossedName;
                            // Uses the enum member name in upper case, for example CardType.Credit
                            // gives "CREDIT".
                            card.CardTypeName = card.Type.ToString().ToUpper();
                            // Gray marks a card with NotActivatedVisibility set; any other card
                            // gets white.
                            card.CardTypeColor = card.NotActivatedVisibility ? Xamarin.Forms.Color.Gray : Xamarin.Forms.Color.White;
                            // This must be set before GetSecureTiles and GetConvenienceTiles run
                            // below, because both pick their tiles from IsBusinessAccount. Without
                            // a selected profile it is false.
                            card.IsBusinessAccount = _session.SelectedProfile?.Type == ProfileType.Business;
                            // Expense cards reuse the credit art, and any type not listed here
                            // falls back to the debit art.
                            card.ImageSource = card.Type == CardType.Debit ? "cardArtDebit" : card.Type == CardType.Credit ? "cardArtCredit" : card.Type == CardType.ATM ? "cardArtATM" : card.Type == CardType.Prepaid ? "cardArtPrepaid" : card.Type == CardType.Expense ? "cardArtCredit" : "cardArtDebit";
                            card.SecurityItems = GetSecureTiles(card);
                            card.ConvenienceItems = GetConvenienceTiles(card);
                            // Each balance is replaced by its formatted text, so passing a card
                            // through this method twice would format an already formatted string.
                            card.CurrentBalance = SetBalance(card.CurrentBalance);
                            card.AvailableCredit = SetBalance(card.AvailableCredit);
                            card.AvailableBalance = SetBalance(card.AvailableBalance);
                            card.EnableDigitalWallet = card.EnableDigitalWallet;
                            // Index is the card's 0-based position in the returned list, so
                            // skipped cards leave no gaps; for example, if the second of three
                            // cards has no account, the remaining two get 0 and 1.
                            card.Index = cardHub.Cards.Count;
                            cardHub.Cards.Add(card);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
            return cardHub;
        }

        /// <summary>
        /// Chooses security tiles by card type. Prepaid, and personal Debit or ATM, get LockIt,
        /// Pin, Dispute and LostCard. Business Debit or ATM drop LockIt. Expense gets LockIt, Pin
        /// and Dispute, and personal Credit gets the same three. A type not listed returns an empty
        /// collection.
        /// </summary>
        private ObservableCollection<Tile> GetSecureTiles(CardHubCard card)
        {
            var securetiles = new ObservableCollection<Tile>();
            switch (card.Type)
            {
                case CardType.Prepaid:
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LockIt, TileImage = "LockIt.png", LineOne = _languageProvider["CardHub_LockIt_Text1"], LineTwo = _languageProvider["CardHub_LockIt_Text2"] });
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LostCard, TileImage = "lostStolenCard.png", LineOne = _languageProvider["CardHub_Lost_Text1"], LineTwo = _languageProvider["CardHub_Lost_Text2"] });
                    break;
                case CardType.Debit:
                case CardType.ATM:
                    // Business Debit and ATM cards get three tiles with no LockIt entry; personal
                    // ones get four.
                    if (!card.IsBusinessAccount)
                    {
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LockIt, TileImage = "LockIt.png", LineOne = _languageProvider["CardHub_LockIt_Text1"], LineTwo = _languageProvider["CardHub_LockIt_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LostCard, TileImage = "lostStolenCard.png", LineOne = _languageProvider["CardHub_Lost_Text1"], LineTwo = _languageProvider["CardHub_Lost_Text2"] });
                    }
                    else
                    {
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LostCard, TileImage = "lostStolenCard.png", LineOne = _languageProvider["CardHub_Lost_Text1"], LineTwo = _languageProvider["CardHub_Lost_Text2"] });
                    }
                    break;
                case CardType.Expense:
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LockIt, TileImage = "LockIt.png", LineOne = _languageProvider["CardHub_LockIt_Text1"], LineTwo = _languageProvider["CardHub_LockIt_Text2"] });
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                    securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                    break;
                case CardType.Credit:
                    if (!card.IsBusinessAccount)
                    {
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LockIt, TileImage = "LockIt.png", LineOne = _languageProvider["CardHub_LockIt_Text1"], LineTwo = _languageProvider["CardHub_LockIt_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                    }
                    else
                    {
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Pin, TileImage = "pinReminder.png", LineOne = _languageProvider["CardHub_Pin_Text1"], LineTwo = _languageProvider["CardHub_Pin_Text2"] });
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.Dispute, TileImage = "disputeTransaction.png", LineOne = _languageProvider["CardHub_Dispute_Text1"], LineTwo = _languageProvider["CardHub_Dispute_Text2"] });
                        // For business Credit cards, LockIt comes last and has IsVisibleFrame set
                        // to false, so the list still has three entries but its last one differs
                        // from the visible tiles.
                        securetiles.Add(new Tile() { Service = CardHubServices.Security, ServiceId = CardHubServiceId.LockIt, TileImage = "LockIt.png", LineOne = _languageProvider["CardHub_LockIt_Text1"], LineTwo = _languageProvider["CardHub_LockIt_Text2"], IsVisibleFrame = false });
                    }
                    break;
            }
            return securetiles;
        }

        /// <summary>
        /// Chooses convenience tiles by card type, then may add a digital wallet tile. Personal
        /// Debit gets Activate, Replace and AddNew, while business Debit, Prepaid and ATM get
        /// Activate and Replace. Credit gets Activate, plus Payments when that feature is on.
        /// Expense and unlisted types start empty.
        /// </summary>
        private ObservableCollection<Tile> GetConvenienceTiles(CardHubCard card)
        {
            var convenienceItems = new ObservableCollection<Tile>();
            switch (card.Type)
            {
                case CardType.Debit:
                    if (!card.IsBusinessAccount)
                    {
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Activate, TileImage = "activateCard.png", LineOne = _languageProvider["CardHub_Activate_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Replace, TileImage = "replaceCard.png", LineOne = _languageProvider["CardHub_Replace_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.AddNew, TileImage = "addNewCard.png", LineOne = _languageProvider["CardHub_AddNew_Text1"], LineTwo = _languageProvider["CardHub_AddNew_Text2"] });
                    }
                    else
                    {
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Activate, TileImage = "activateCard.png", LineOne = _languageProvider["CardHub_Activate_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Replace, TileImage = "replaceCard.png", LineOne = _languageProvider["CardHub_Replace_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    }
                    break;
                case CardType.Prepaid:
                    convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Activate, TileImage = "activateCard.png", LineOne = _languageProvider["CardHub_Activate_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Replace, TileImage = "replaceCard.png", LineOne = _languageProvider["CardHub_Replace_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    break;
                case CardType.ATM:
                    convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Activate, TileImage = "activateCard.png", LineOne = _languageProvider["CardHub_Activate_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Replace, TileImage = "replaceCard.png", LineOne = _languageProvider["CardHub_Replace_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    break;
                case CardType.Credit:
                    convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Activate, TileImage = "activateCard.png", LineOne = _languageProvider["CardHub_Activate_Text1"], LineTwo = _languageProvider["CardHub_Card_Text2"] });
                    // Checked for every credit card rather than cached like the digital wallet
                    // flag.
                    if (_configurationProvider.IsFeatureAvailable(Feature.CreditCardPayments))
                    {
                        convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.Payments, TileImage = "quicklink_pay.png", LineOne = _languageProvider["CardHub_Payments"] });
                    }
                    break;
            }
            // Adds a visible wallet tile only when the feature flag is on and the card qualifies
            // (see EnableDigitalWallet).
            if (IsDigitalWalletFeatureOn)
                EnableDigitalWallet(card, convenienceItems);
            // A list that has exactly two tiles at this point gets a third wallet tile with
            // IsVisibleFrame false. Example: a Prepaid card without a visible wallet tile has 2
            // and gets the hidden one, ending with 3. The same card with a visible wallet tile
            // already has 3 and gets nothing. A Credit card with payments off and no wallet tile
            // has 1 and is left at 1.
            if (convenienceItems.Count == 2)
                convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.DigitalWallet, TileImage = "addToWallet.png", LineOne = _languageProvider["CardServices_DigitalWalletText1"], LineTwo = _languageProvider["CardServices_DigitalWalletText2"], IsVisibleFrame = false });
            return convenienceItems;
        }

        /// <summary>
        /// Requires the card both to allow the digital wallet and not to be in the not-activated
        /// state; otherwise the collection is left unchanged.
        /// </summary>
        private void EnableDigitalWallet(CardHubCard card, ObservableCollection<Tile> convenienceItems)
        {
            if (card.EnableDigitalWallet && !card.NotActivatedVisibility)
            {
                convenienceItems.Add(new Tile() { Service = CardHubServices.Convenience, ConvenienceId = CardHubConvenienceId.DigitalWallet, TileImage = "addToWallet.png", LineOne = _languageProvider["CardServices_DigitalWalletText1"], LineTwo = _languageProvider["CardServices_DigitalWalletText2"] });
            }
        }

        /// <summary>
        /// Null, empty or whitespace input is returned as given. Otherwise a dollar sign is
        /// inserted before formatting: "-12.50" is sent as "-$12.50" and "12.50" as "$12.50". If
        /// CurrencyHelper returns null, the result is an empty string.
        /// </summary>
        private string SetBalance(string balance)
        {
            if (!string.IsNullOrWhiteSpace(balance))
            {
                balance = balance.StartsWith("-", StringComparison.Ordinal) ? CurrencyHelper.FormatCurrencyinString(balance.Replace("-","-$")) ?? string.Empty : CurrencyHelper.FormatCurrencyinString("$" + balance) ?? string.Empty;
            }
            return balance;
        }
    }
}
