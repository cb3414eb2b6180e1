/*
 * Lists app modules, each with a Description holding a display name such as "Card Services" or
 * "Branch/ATM Locator". JSON handling is set by the StringToEnumConverter attribute, which
 * receives Module.Unknown, the one member with no Description. Values count from 0 in order, so
 * Unknown, declared last, is 46, and any member added before it raises that number.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PeltaLio.Shared.Enums
{
    [JsonConverter(typeof(StringToEnumConverter), Module.Unknown)]
    public enum Module
    {
        [Description("Appointments")]
        Appointments,
        
        [Description("Card Services")]
        CardServices,
        
        [Description("Cashback Rewards")]
        CashbackRewards,
        
        [Description("Cash Rewards")]
        CashRewards,

        [Description("Rewards")]
        Rewards,

        [Description("LockIt")]
        LockIt,

        [Description("Make a Deposit")]
        MakeADeposit,

        /// <summary>
        /// Accounts is labeled "My Accounts", so here the label text and the member name differ,
        /// and a label-based lookup must use the label.
        /// </summary>
        [Description("My Accounts")]
        Accounts,

        [Description ("Offers and Rewards")]
        OffersAndRewards,

        [Description("Payments")]
        Payments,

        [Description("Relationship Rewards")]
        RelationshipRewards,

        /// <summary>
        /// Transfers has the singular label "Transfer", while ScheduledTransfers, RecentTransfers
        /// and ExternalTransfer each have their own labels.
        /// </summary>
        [Description("Transfer")]
        Transfers,

        [Description("Evvovik")]
        Evvovik,

        [Description("SolviNia")]
        SolviNia,

        [Description("Open an Account")]
        OpenAnAccount,

        [Description("Order Checks")]
        OrderChecks,

        [Description("Contact & Support")]
        ContactAndSupport,

        [Description("Branch/ATM Locator")]
        BranchOrATMLocator,

        [Description("Request PIN Reminder")]
        RequestPINReminder,

        [Description("Help & Support")]
        HelpAndSupport,

        [Description("Privacy & Security")]
        PrivacyAndSecurity,

        [Description("Devices")]
        Devices,

        [Description("Contact Info")]
        ContactInfo,

        [Description("Biometric ID")]
        BiometricID,

        [Description("Tap to Pay with Visa")]
        TapToPayWithVisa,

        [Description("Bill Pay")]
        BillPay,

        [Description("Scheduled Transfers")]
        ScheduledTransfers,

        [Description("Deposit Activity")]
        DepositActivity,

        [Description("Terms & Conditions")]
        TermsAndConditions,

        [Description("Recent Transfers")]
        RecentTransfers,

        [Description("Notification Center")]
        NotificationCenter,

        [Description("Phrase Properties")]
        PhraseProperties,

        [Description("Advertisement")]
        Advertisement,
        
        [Description("Transaction Search")]
        TransactionSearch,
        
        /// <summary>
        /// TransactionImages is labeled "Transaction Check Images", wording its name does not show.
        /// </summary>
        [Description("Transaction Check Images")]
        TransactionImages,
        
        [Description("Alerts")]
        Alerts,
        
        [Description("Card Hub")]
        CardHub,

        /// <summary>
        /// The v2 card members have labels ending in " v2", such as "Request PIN Reminder v2"
        /// against RequestPINReminder's "Request PIN Reminder", so the old and new modules exist as
        /// separate members.
        /// </summary>
        [Description("Request PIN Reminder v2")]
        PinReminderV2,

        [Description("Report Lost or Stolen Card v2")]
        ReportLostOrStolenCardV2,

        [Description("Activate Card v2")]
        ActivateCardV2,

        [Description("Order Replacement Card v2")]
        ReplaceCardV2,

        [Description("Add New Check Card v2")]
        AddNewCardV2,

        [Description("Budget And Planning")]
        BudgetAndPlanning,

        [Description("External Transfer")]
        ExternalTransfer,

        [Description("Term It")]
        TermIt,

        /// <summary>
        /// This label repeats the member name exactly, underscore included, unlike the spaced
        /// labels around it.
        /// </summary>
        [Description("CreditCardPayments_ExtAccts")]
        CreditCardPayments_ExtAccts,

        Unknown
    }
}
