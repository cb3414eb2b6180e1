/*
 * Declares card hub operations: listing cards, PIN reminders, replacement orders, activation,
 * adding a card to an account, and fetching an encrypted card. Every call except GetCards and
 * GetEncryptedCard returns a NoContentResult.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Cards;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICardHubService
    {
        public Task<CardHubList> GetCards();
        public Task<NoContentResult> RequestPinReminder(CardType type, string cardNumberAliasId);
        public Task<NoContentResult> OrderReplacementCard(string cardBank, string cardNumber, CardType cardType, string action);
        public Task<NoContentResult> ActivateCard(CardType type, string cardBank, string cardNumber, string expirationDate);
        public Task<NoContentResult> AddNewCard(string accountType, string accountAliasId, string accountBankNumber, string pin, string nameOnCard);
        /// <summary>
        /// The caller supplies a nonce that is already signed.
        /// </summary>
        public Task<EncryptedCardResult> GetEncryptedCard(string signedNonce, string cardNumberAliasId);
    }
}
