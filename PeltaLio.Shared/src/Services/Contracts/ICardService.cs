/*
 * Declares card lookups, travel date reporting, card controls, blocked transactions, activation,
 * PIN reminders, replacement orders and new cards. Unlike ICardHubService, each call returns its
 * own result type, and activation and PIN reminders also take the last four SSN digits.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.CardsV1;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Cards;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICardService
    {
        public Task<CardsList> GetVisaCheckCards();
        /// <summary>
        /// The travel window is passed as startDate and endDate, together with the client's
        /// version, device type, app id and platform.
        /// </summary>
        public Task<ReportInternationalTravelDatesResult> ReportInternationTravelDates(DateTime startDate, DateTime endDate, string cardNumber, string last4SSN, string appVer, string deviceType, string appId, string platform);
        public Task<CardsList> GetCardsByUser();
        public Task<OrderReplacementCardResult> OrderReplacementCard(string cardBankNumber, string cardNumber, CardActivationCode activationCode, CardReplacementReasonCode reasonCode);
        /// <summary>
        /// Sends the list of controls for one card along with its nickname, and returns a
        /// ControlList.
        /// </summary>
        public Task<ControlList> SetControlsByCardReporting(string cardNumber, string nickname, List<Control> controls);
        /// <summary>
        /// Like IAccountsService.GetCards, takes the account plus a device udid and returns a
        /// CardsList.
        /// </summary>
        public Task<CardsList> GetCardsByAccount(Account account, string udid);

        public Task<BlockedTransactions> GetBlockedTransactions(string cardNumber);
        public Task<ActivateCardResult> ActivateCard(string cardNumber, string last4SSN, string expirationDate);
        public Task<PinReminderResult> RequestPinReminder(string cardNumber, string last4SSN);
        public Task<AddNewCardResult> AddNewCard(string deviceType, string profileType, string accountBankNumber, string accountType, string accountSubType, string accountAliasId, string pin);
    }
}
