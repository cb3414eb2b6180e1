/*
 * Holds one card record from the card service: its identifiers, expiry, holder name, status,
 * ownership and linked account. No property has a name attribute, so each one binds under its own
 * name. Only IsBusinessAccount and EnableDigitalWallet are typed flags.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.CardHub
{
	public class Card
	{
        public string CardBank { get; set; }

        public string CardNumberLastFour { get; set; }

        public string CardNumberAliasId { get; set; }

        public string Expiration { get; set; }

        public string NameOnCard { get; set; }

        public string Type { get; set; }

        public string Product { get; set; }

        public string Status { get; set; }

        public string CardOwnership { get; set; }

        public string AccountType { get; set; }

        public string LinkedAccountBank { get; set; }

        public string LinkedToAccountNumberAliasId { get; set; }        

        /// <summary>
        /// The balance and credit figures here, and the dates below, are strings, so filling the
        /// object never parses a number or a date. Callers must convert them before doing
        /// arithmetic or comparisons.
        /// </summary>
        public string CurrentBalance { get; set; }

        public string AvailableCredit { get; set; }

        public string AvailableBalance { get; set; }

        public bool IsBusinessAccount { get; set; }

        public string CardIssueDate { get; set; }

        public string CardReIssueDate { get; set; }

        public string CardReIssueNumber { get; set; }

        public string PinReminderRequestedDate { get; set; }

        public bool EnableDigitalWallet { get; set; }
    }
}
