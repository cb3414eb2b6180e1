/*
 * Holds what one card-hub entry shows: card identity and expiry, ownership and linked-account
 * details, balances as display strings, the linked Account, security and convenience tiles, and
 * digital-wallet data. Most members are plain auto-properties. Six accessibility-related members
 * (the title-focus flag, the accessibility flag and four ADA texts) are set through BaseModel's
 * SetProperty, so a bound view can follow them after the card is built.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using System.Collections.Generic;
using TalreRex.Helpers;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using PeltaLio.Shared.ViewModels;
using Account = PeltaLio.Shared.Models.Accounts.Account;

namespace PeltaLio.Shared.Models.CardHub
{
    public class CardHubCard : BaseModel
    {
        /// <summary>
        /// Backing fields for the six SetProperty-backed properties below; each property reads and
        /// writes only its own field.
        /// </summary>
        private bool _setTitleAdaFocus;
        private bool _isAccessibilityEnabled;
        private string _cardTitleAdaText;
        private string _cardImageAdaText;
        private string _cardHolderNameAdaText;
        private string _goToLinkTextForAda;

        public int Index { get; set; }

        public string Bank { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Always starts with a star. A blank Number yields just "*", and "1234" yields "*1234".
        /// </summary>
        public string MaskedNumber => "*" + (!string.IsNullOrWhiteSpace(Number) ? Number : string.Empty);

        public string CardNumberAliasId { get; set; }

        public string LastFourDigit { get; set; }

        public string Expiration { get; set; }

        public string Product { get; set; }

        public string EmbossedName { get; set; }

        public CardType Type { get; set; }

        public string CardTypeName { get; set; }

        public Color CardTypeColor { get; set; }

        public string ImageSource { get; set; }

        public bool NotActivatedVisibility { get; set; }

        public string Ownership { get; set; }

        public string LinkedAccountType { get; set; }

        public string LinkedAccountBank { get; set; }

        public string LinkedToAccountNumberAliasId { get; set; }

        public bool IsBusinessAccount { get; set; }

        public string CurrentBalance { get; set; }

        public string AvailableCredit { get; set; }

        public string AvailableBalance { get; set; }

        public string CardImageAutomationId { get; set; }

        public string CardIssueDate { get; set; }

        public string CardReIssueDate { get; set; }

        public string CardReIssueNumber { get; set; }

        public string PinReminderRequestedDate { get; set; }

        /// <summary>
        /// The full Account model behind this card, separate from the string balance fields above.
        /// </summary>
        public Account Account { get; set; }

        /// <summary>
        /// Tiles for the card's security and convenience actions, kept in ObservableCollections so
        /// a bound view tracks additions and removals.
        /// </summary>
        public ObservableCollection<Tile> SecurityItems { get; set; }

        public ObservableCollection<Tile> ConvenienceItems { get; set; }

        public bool EnableDigitalWallet { get; set; }

        /// <summary>
        /// Written through SetProperty, so toggling it after the card is displayed reaches bound
        /// views.
        /// </summary>
        public bool SetTitleAdaFocus
        {
            get => _setTitleAdaFocus;
            set => SetProperty(ref _setTitleAdaFocus, value);
        }

        public bool AccessibilityEnabled
        {
            get => _isAccessibilityEnabled;
            set => SetProperty(ref _isAccessibilityEnabled, value);
        }

        public string CardTitleAdaText
        {
            get => _cardTitleAdaText;
            set => SetProperty(ref _cardTitleAdaText, value);
        }

        public string CardImageAdaText
        {
            get => _cardImageAdaText;
            set => SetProperty(ref _cardImageAdaText, value);
        }

        public string CardHolderNameAdaText
        {
            get => _cardHolderNameAdaText;
            set => SetProperty(ref _cardHolderNameAdaText, value);
        }

        public List<SupportedWallet> SupportedWallets { get; set; }
        /// <summary>
        /// A string kept alongside SupportedWallets, so it lives as long as this card object does.
        /// </summary>
        public string CachedSignedNonce { get; set; }

        public string GoToLinkTextForAda
        {
            get => _goToLinkTextForAda;
            set => SetProperty(ref _goToLinkTextForAda, value);
        }
    }
}
