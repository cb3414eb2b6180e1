/*
 * Describes one card and its lock state. Card data and display text are plain auto-properties,
 * while IsLocked and CardAda are set through BaseModel's SetProperty so a bound view can follow
 * their changes. Four Control references describe which payment channels are blocked, and
 * IsAtmOnly is derived from which of them are present.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Models.Cards;

namespace PeltaLio.Shared.Models.Accounts
{
    public class Card : BaseModel
    {
        private bool _isLocked;
        private string _cardAda;

        public string NameOnCard { get; set; }

        public string Nickname { get; set; }

        public string CardNumber { get; set; }

        public string AccountNumber { get; set; }

        public string DisplayCardNumber { get; set; }

        public string DisplayAccountNumber { get; set; }

        public bool IsLocked
        {
            get => _isLocked;
            // Goes through SetProperty, so the lock state can change after the card is displayed.
            set => SetProperty(ref _isLocked, value);
        }

        public string CardStatusAda { get; set; }

        public string CardAda
        {
            get => _cardAda;
            set => SetProperty(ref _cardAda, value);
        }

        public string CardAccountType { get; set; }

        public string CardBankNumber { get; set; }

        public string DisplayText { get; set; }
        public string NumberMasked { get; set; }

        public LockItError? Error { get; set; }

        public bool IsAtmOnly =>
            AtmTransactionsBlockedControl != null &&
            InStorePurchasesBlockedControl is null &&
            OnlinePurchasesBlockedControl is null &&
            AllTransactionsBlockedControl is null;

        public Control AllTransactionsBlockedControl { get; set; }

        public Control InStorePurchasesBlockedControl { get; set; }

        public Control OnlinePurchasesBlockedControl { get; set; }

        public Control AtmTransactionsBlockedControl { get; set; }
    }
}
