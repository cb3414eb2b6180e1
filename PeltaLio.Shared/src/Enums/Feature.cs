using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PeltaLio.Shared.Enums
{
    /// <summary>
    /// Remote feature switches, keyed by the Description text found in the remote config JSON. A
    /// key that no member matches reads as NotFound, as named in the converter argument.
    /// </summary>
    [JsonConverter(typeof(StringToEnumConverter), Feature.NotFound)]
    public enum Feature
    {
        [Description("feature_rosie")]
        Rosie,

        [Description("feature_termit")]
        TermIt,

        [Description("feature_fico")]
        Fico,

        [Description("feature_cleansed_transactions_merchant_location")]
        CleansedTransactionsMerchantLocation,

        [Description("feature_cleansed_transactions")]
        CleansedTransactions,

        [Description("feature_cleansed_transactions_credit_card")]
        CleansedTransactionsCreditCard,

        [Description("feature_evergreen")]
        EvergreenAds,

        /// <summary>
        /// The key uses the "xamarin_" prefix and camel case, unlike the "feature_" keys. Keys are
        /// matched as written.
        /// </summary>
        [Description("xamarin_contactAndSupport_appFeedback")]
        ContactUs,

        // Feature flag to prompt customers to rate the app after a successful transfer or payment
        [Description("xamarin_makeATransfer_rateTheApp")]
        RateTheAppTransfers,

        // Feature flag to prompt customers to rate the app after a successful deposit
        [Description("xamarin_makeADeposit_rateTheApp")]
        RateTheAppDeposits,

        // Feature flag to prompt customers to rate the app after successfully activating a card
        [Description("xamarin_activateCard_rateTheApp")]
        RateTheAppActivateCard,

        /// <summary>
        /// RateTheAppiOS and RateTheAppAndroid are separate switches from the flow-specific
        /// rate-the-app switches above.
        /// </summary>
        [Description("xamarin_iOS_rateTheApp")]
        RateTheAppiOS,

        [Description("xamarin_android_rateTheApp")]
        RateTheAppAndroid,

        // Feature flag. Allows the app to calculate a "running balance" for an account across all transactions,
        // meaning each transaction row will have a post-transaction balance available
        [Description("xamarin_feature_account_running_balances_all_transactions")]
        AllTransactionsRunningBalance,

        // Feature flag. Allows the app to calculate a "running balance" for an account across only pending transactions,
        // meaning each pending transaction row will have a post-transaction balance available
        [Description("xamarin_feature_account_running_balances_pending_transactions")]
        PendingTransactionsRunningBalance,

        [Description("xamarin_feature_edit_email_address")]
        ContactInfo_EditEmailAddress,

        [Description("xamarin_feature_edit_phone_number")]
        ContactInfo_EditPhoneNumber,

        [Description("feature_relationship_rewards")]
        RelationshipRewards,

        [Description("feature_cashcard_rewards")]
        CashCardRewards,

        [Description("feature_cashback_rewards")]
        CashBackRewards,

        // Feature flag. Toggles visibility of the new Recurring Transfers in MakeATransfer
        [Description("xamarin_makeATransfer_recurringTransfers")]
        RecurringTransfers,

        [Description("xamarin_feature_contact_info")]
        ContactInfo,

        // Feature flag. Improves the bandwith use when customers have multiple deeply loaded accounts.
        // Also, improves the customer experience to view account data, especially on the 'All Accounts' screen.
        [Description("xamarin_accounts_cache")]
        AccountsCache,

        // Feature flag. Toggles the transactions list screen to use the microservices GetAllTransactions function for Credit Card accounts, once enabled
        [Description("use_transactions_microservice_for_cc_accounts_only_v2")]
        UseTransactionMicroserviceForCreditCardAccountsOnlyV2,

        // Feature flag. Toggles the transactions list screen to use the microservices GetAllTransactions function for Loan accounts, once enabled
        [Description("use_transactions_microservice_for_loan_accounts_only_v2")]
        UseTransactionMicroserviceForLoanAccountsOnlyV2,

        // Feature flag. Toggles the transactions list screen to use the microservices GetAllTransactions function for All accounts, once enabled
        [Description("use_transactions_microservice_for_all_accounts_v2")]
        UseTransactionMicroserviceForAllAccountsV2,

        [Description("xamarin_feature_contact_info_menu_visible")]
        ContactInfoMenuVisible,

        // Feature flag. Toggles visibility of the recurring transfers experience that lives behind the Schedule Transfers Feature Flag
        [Description("xamarin_makeATransfer_recurringTransfers_v2")]
        RecurringTransfersV2,

        [Description("feature_contactandsupport_messageus")]
        ContactAndSupportMessageUs,

        [Description("feature_navigationbar_message_icon")]
        LivePersonMessageIcon,

        [Description("xamarin_feature_deeplink")]
        Deeplink,

        // Toggles pending and posted transactions to navigate to the detailed pages.
        [Description("feature_transaction_details")]
        TransactionDetails,

        // Toggles visibility of the statement documents at side menu and accounts details
        [Description("xamarin_viewstatements")]
        ViewStatements,

        [Description("xamarin_feature_alerts_menu")]
        Alerts,

        [Description("xamarin_feature_nc_menu")]
        NotificationCenter,

        //When quick links Service is used
        [Description("xamarin_feature_quickLinks")]
        QuickLinks,

        //Integrate Adobe Analytics
        [Description("xamarin_feature_adobe_analytics")]
        AdobeAnalytics,

        [Description("xamarin_feature_whats_new")]
        WhatsNew,

        [Description("feature_landscape")]
        Landscape,

        [Description("feature_mobile_deposit_customer_clarity")]
        MobileDepositCustomerClarity,

        [Description("feature_investment_cetera_sso")]
        InvestmentCeteraSsoSaml,

        [Description("feature_cc_transfer_options")]
        CreditCardTransfersOptions,

        [Description("feature_transaction_memo")]
        TransactionMemo,

        [Description("feature_rewards_sso_tsys_saml")]
        RewardsTsysSamlSso,

        [Description("feature_budget_and_planning")]
        BudgetAndPlanning,

        [Description("feature_grace_overdraft_fee_waiver")]
        GraceOverdraftFeeWaiver,

        [Description("feature_grace_overdraft_deposit_payment")]
        GraceOverdraftDepositPayment,

        [Description("feature_spanish_translation")]
        SpanishTranslation,

        [Description("feature_transactions_advanced_search")]
        TransactionsAdvancedSearch,

        [Description("feature_digital_wallet")]
        DigitalWallet,

        [Description("feature_digital_wallet_apple_pay")]
        DigitalWalletApplePay,

        [Description("feature_digital_wallet_samsung_pay")]
        DigitalWalletSamsungPay,

        [Description("feature_digital_wallet_google_pay")]
        DigitalWalletGooglePay,

        [Description("feature_mobile_evvovik_exp")]
        FeatureMobileEvvovikExperience,

        [Description("feature_credit_card_payments")]
        CreditCardPayments,

        [Description("feature_obvetra_survey")]
        ObvetraSurvey,

        /// <summary>
        /// "FDIC" is kept in capitals inside this key.
        /// </summary>
        [Description("feature_FDIC_logo")]
        FdicLogo,

        [Description("feature_digital_investing")]
        DigitalInvesting,

        /// <summary>
        /// This is the fallback target for keys the converter cannot match. It has no Description,
        /// so it matches no key of its own, and it should stay the last member.
        /// </summary>
        NotFound,
    }
}
