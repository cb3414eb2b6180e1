/*
 * Holds compile-time string constants for analytics tracking. They cover Adobe Mobile Launch ids
 * for each environment, event and action names, data element keys in dotted "rb." form, and page,
 * link and tool names. Most page names are pipe-separated and start with "mob|". The class has no
 * state and no methods, and nothing in it is computed, so every value is exactly the literal
 * shown. Because these are const fields, C# copies each value into every assembly that reads it at
 * compile time, so an edit takes effect in dependents only after they are rebuilt.
 */
namespace PeltaLio.Shared
{
    /// <summary>
    /// Adobe Analytics constants
    /// </summary>
    public static class AdobeAnalyticsConstants
    {
        //Adobe Mobile Launch Ids
        public const string MobileLaunchId_Dev = "<ADOBE_LAUNCH_ID_DEV>";
        /// <summary>
        /// One launch id per environment (dev, QA, prod); nothing here selects among them, so the
        /// caller that configures the SDK must choose the one that matches its build.
        /// </summary>
        public const string MobileLaunchId_Qa = "<ADOBE_LAUNCH_ID_QA>";
        public const string MobileLaunchId_Prod = "<ADOBE_LAUNCH_ID_PROD>";

        //Event
        public const string PageView = "page view";

        /// <summary>
        /// Attempt, failure and success are separate event names for the login flow, and
        /// LoginTracking is a distinct string from all three.
        /// </summary>
        public const string LoginAttempt = "login attempt";
        public const string LoginTracking = "login tracking";
        public const string LoginFailure = "login failure";
        public const string LoginSuccess = "login success";

        /// <summary>
        /// The bare action and its "tracking" form differ only by the word "tracking", so the two
        /// constants cannot be swapped without changing what is sent.
        /// </summary>
        public const string Logout = "logout";
        public const string LogoutTracking = "logout tracking";

        /// <summary>
        /// Unlike the plain event names around it, this value uses the pipe-separated "mob|" layout
        /// of the page names, with three segments.
        /// </summary>
        public const string ForceCloseWithActiveSession = "mob|force close|active";

        /// <summary>
        /// The same pairing recurs across the file: a "tracking" or "track" name next to the action
        /// itself. Click, scroll and tool events each have both forms.
        /// </summary>
        public const string LinkClickTracking = "link click tracking";
        public const string LinkClick = "link click";

        /// <summary>
        /// ScrollTrack ends in "track" and ScrollTracking in "tracking"; these are different
        /// strings, so pick by exact name.
        /// </summary>
        public const string ScrollTrack = "scroll track";
        public const string ScrollTracking = "scroll tracking";

        public const string MakeAnAppointment = "make an appointment";

        /// <summary>
        /// Start, Complete and Cancel are plain step words with no tool prefix. They can pair with
        /// any tool name, such as ReportLostOrStolenToolName or BiometricIdToolName.
        /// </summary>
        public const string ToolTracking = "tool tracking";
        public const string ToolTrack = "tool track";
        public const string Start = "start";
        public const string Complete = "complete";
        public const string Cancel = "cancel";

        /// <summary>
        /// These two values differ only by the leading word "mobile".
        /// </summary>
        public const string AccountDetails = "account details";
        public const string MobileAccountDetails = "mobile account details";

        /// <summary>
        /// The text "search" also appears in SearchAccounts, so the two constants produce identical
        /// output even though their names suggest different uses.
        /// </summary>
        public const string TransactionsSearch = "search";

        public const string TermItSubChannel = "term it";

        // Accounts
        public const string Accounts = "accounts";

        /// <summary>
        /// Statements and the Term It FAQ link sit under the accounts group. The latter is a link
        /// label with no "mob|" prefix.
        /// </summary>
        public const string Statements = "statements";
        public const string VisitTermItFAQs = "visit term it faqs";

        // Transfers
        public const string Transfers = "transfers";
        /// <summary>
        /// SstTrack and SelfServiceTransactions are separate strings. The "sst" keys further down
        /// (SstName, SstStep and others) are data element keys, not values like these.
        /// </summary>
        public const string SstTrack = "sst track";

        /// <summary>
        /// The review, overpayment and recurring-edit words are short step or flow labels without
        /// section prefixes.
        /// </summary>
        public const string SelfServiceTransactions = "self service transactions";
        public const string Review = "review";
        public const string LoanOverPayment = "loan overpayment";
        public const string RecurringEdit = "recurring edit";

        // Mobile Deposits
        public const string MobileDeposits = "mobile deposits";

        /// <summary>
        /// CheckImage is a plain label; the page name for the same screen is CheckImagePageName,
        /// which carries the full "mob|mobile deposits|" path.
        /// </summary>
        public const string CheckImage = "check image";
        public const string Evvovik = "evvovik";
        public const string BillPay = "bill pay";

        /// <summary>
        /// LockIt is written as one word with no space, while PinReminder's text begins with
        /// "request", so neither value matches its constant name word for word.
        /// </summary>
        public const string HelpAndResources = "help and resources";
        public const string LockIt = "lockit";
        public const string PinReminder = "request pin reminder";

        /// <summary>
        /// The three numbers line up one-to-one with the three link names that follow, by card
        /// kind: check card, credit card and the third card type.
        /// </summary>
        public const string CheckCardPhoneNumber = "800-555-0100";
        public const string CreditCardPhoneNumber = "800-555-0101";
        public const string NowCardPhoneNumber = "866-555-0102";

        /// <summary>
        /// Each link name has three pipe-separated segments. The first two are shared and only the
        /// last one, the card kind, differs.
        /// </summary>
        public const string CheckCardNumberLinkName = "dispute transaction|contact us|checkcard";
        public const string CreditCardNumberLinkName = "dispute transaction|contact us|credit card";
        public const string NowCardNumberLinkName = "dispute transaction|contact us|now card";

        /// <summary>
        /// NotApplicable is a fixed filler text for fields with no value. EcidValue is a literal,
        /// distinct from the Ecid key further down, and is kept exactly as written.
        /// </summary>
        public const string NotApplicable = "n/a";
        public const string EcidValue = "D=mid";
        /// <summary>
        /// Toggle labels are the full phrases "toggle on" and "toggle off", not a boolean.
        /// </summary>
        public const string ToggleOn = "toggle on";
        public const string ToggleOff = "toggle off";

        /// <summary>
        /// The replacement-card flags are the one-letter strings "y" and "n". TermItOfferExists and
        /// TermItOfferNotExist below use the same two letters, so the texts alone cannot tell these
        /// flags apart.
        /// </summary>
        public const string IsOrderReplacementCard = "y";
        public const string DoNotOrderReplacementCard = "n";

        /// <summary>
        /// The tool name reads the same as the last segment of ReportLostorStolenPageName, without
        /// the "mob|services|" prefix.
        /// </summary>
        public const string ReportLostOrStolenToolName = "report lost or stolen card";

        // Relationship Rewards
        public const string RelationShipRewards = "relationship rewards";

        /// <summary>
        /// RelationShipRewardsSsoClicked has the same text as RelationShipRewards, so both produce
        /// identical output.
        /// </summary>
        public const string RelationShipRewardsLinkClickName = "redeem now";
        public const string RelationShipRewardsSsoClicked = "relationship rewards";

        //Payments
        public const string ClickToPay = "click to pay";

        /// <summary>
        /// Navigation actions use a hyphen after "navigation", not a pipe. This differs from the
        /// pipe-separated page names.
        /// </summary>
        public const string NavigationOpenMenu = "navigation-open menu";
        public const string NavigationProfileSelection = "navigation-profile selection";
        public const string NavigationCloseMenu = "navigation-close menu";
        public const string NavigationLogout = "navigation-logout";

        // Services
        public const string OrderChecksLinkClickName = "order checks continue";
        /// <summary>
        /// The link-click name and the SSO value differ: one adds "continue", the other is just the
        /// service name.
        /// </summary>
        public const string OrderCheckSsoClicked = "order checks";

        // TERMIT OFFER
        public const string TermItOfferExists = "y";

        /// <summary>
        /// Together with TermItOfferExists, this forms a two-value "y"/"n" flag meant for the
        /// TermItOffersExist data element key.
        /// </summary>
        public const string TermItOfferNotExist = "n";

        public const string TermItPlan = "term it plan";

        /// <summary>
        /// Each card-control option shares the prefix "lockit controls" followed by the transaction
        /// scope, giving four distinct strings.
        /// </summary>
        public const string AllTransactions = "lockit controls all transactions";
        public const string InStorePurchases = "lockit controls in-store purchases";
        public const string OnlinePurchases = "lockit controls online purchases";
        public const string AtmTransactions = "lockit controls atm transactions";

        //Rewards
        public const string MerchantOffers = "merchant offers";

        public const string MerchantOfferSettingsToolName = "merchant offer settings ";
        public const string BiometricIdToolName = "biometric id";

        /// <summary>
        /// The value is split across two source lines but is one ordinary string literal.
        /// </summary>
        public const string BiometricIdTermsAndConditionsToolName =
            "biometric id terms and conditions";

        /// <summary>
        /// Decline, Accept, AcceptFee and the two cancel variants are plain action words. The
        /// cancel variants add a pending-party suffix after " - ".
        /// </summary>
        public const string Decline = "decline";
        public const string Accept = "accept";
        public const string CancelPendingCustomer = "cancel - pending customer";
        public const string CancelPendingIxtavo = "cancel - pending examplebank";
        public const string AcceptFee = "accept fee";
        public const string CashRewards = "cash rewards";
        public const string CashRewardsRedeemNow = "cash rewards redeem now";
        /// <summary>
        /// The credit-score actions carry an "other-" prefix and a hyphen, unlike the other action
        /// words in this group.
        /// </summary>
        public const string FicoCancel = "other-fico cancel";
        public const string FicoAccept = "other-fico accept";

        //Adobe Anayltics values
        public const string Login = "login";

        /// <summary>
        /// These values are camelCase or single lowercase words with no spaces. That sets them
        /// apart from the spaced, lowercase event names above.
        /// </summary>
        public const string SyvarenLogin = "syvarenLogin";
        public const string AccountDetail = "accountDetail";
        public const string TermIt = "termit";
        public const string Payments = "payments";
        public const string Deposits = "deposits";
        public const string Services = "services";
        public const string Settings = "settings";
        public const string Rewards = "rewards";
        public const string Cards = "cards";

        //Data Elements
        public const string PageName = "rb.content.pagename";

        /// <summary>
        /// Every constant from here to SstTransferDuration, except the two enrollment values, is a
        /// dotted key starting with "rb.". The second segment groups the keys: content, action,
        /// user, sst, login, error, link, logout, scroll and tool.
        /// </summary>
        public const string Event = "rb.action.event";
        public const string Platform = "rb.content.platform";
        public const string SitesectionOne = "rb.content.sitesection1";
        public const string SitesectionTwo = "rb.content.sitesection2";
        public const string Country = "rb.content.country";
        public const string Language = "rb.content.language";
        public const string Siteview = "rb.content.siteview";
        public const string Server = "rb.content.server";
        public const string TimeParting = "rb.content.timeparting";
        /// <summary>
        /// PreviousPageName is only the key text; no code here tracks which page came before.
        /// </summary>
        public const string PreviousPageName = "rb.content.previouspagename";
        public const string Internal = "rb.content.internal";
        /// <summary>
        /// The key's text is "rb.user.ecid"; the literal in EcidValue is a separate string and is
        /// never combined with it here.
        /// </summary>
        public const string Ecid = "rb.user.ecid";
        public const string AdobeVersion = "rb.adobe.codeversion";
        public const string Rcif = "rb.user.rcif";
        public const string Iid = "rb.user.iid";
        public const string AppId = "rb.user.appid";
        public const string CustomerProfile = "rb.user.customerprofile";
        /// <summary>
        /// The count key is a separate string from CustomerProfile, not derived from it.
        /// </summary>
        public const string CustomerProfileCount = "rb.user.customerprofilecount";
        public const string CustomerType = "rb.user.customertype";
        public const string AccountSubtype = "rb.user.accountsubtype";
        public const string AccountsPresented = "rb.user.accountspresented";
        /// <summary>
        /// TermItOffersExist (with "Offers") is the key, while TermItOfferExists (with "Offer")
        /// above is a "y" value. The names differ by one letter, so choose by exact name.
        /// </summary>
        public const string TermItOffersExist = "rb.content.termitoffersexist";
        public const string FundsAvailability = "rb.sst.fundsavailability";
        public const string TermitPlanSelected = "rb.sst.termitplanselected";

        /// <summary>
        /// The enrollment values use an underscore in "not_enrolled". They are meant for the
        /// StatementStatus key below, which despite its name holds "rb.content.statementenrolled".
        /// </summary>
        public const string StatementsEnrolled = "enrolled";
        public const string StatementsNotEnrolled = "not_enrolled";

        public const string StatementStatus = "rb.content.statementenrolled";
        /// <summary>
        /// LoginType and ErrorMessage are keys only; no login type values or error texts are
        /// defined for them here.
        /// </summary>
        public const string LoginType = "rb.login.type";
        public const string ErrorMessage = "rb.error.message";

        /// <summary>
        /// Four link keys share the "rb.link." prefix. SsoLink is the key, while the SSO values are
        /// OrderCheckSsoClicked and RelationShipRewardsSsoClicked.
        /// </summary>
        public const string LinkName = "rb.link.name";
        public const string LinkType = "rb.link.type";
        public const string LinkPageName = "rb.link.pagename";
        public const string SsoLink = "rb.link.sso";

        /// <summary>
        /// The inactivity logout key has no matching value constant in this class.
        /// </summary>
        public const string LogoutInactivity = "rb.logout.inactivity";

        /// <summary>
        /// ScrollPercent is a key; the percentage itself is not defined in this class.
        /// </summary>
        public const string ScrollPercent = "rb.scroll.percent";
        public const string ToolName = "rb.tool.name";
        public const string ToolStep = "rb.tool.step";
        /// <summary>
        /// The order-replacement key pairs with the "y"/"n" constants IsOrderReplacementCard and
        /// DoNotOrderReplacementCard. The reason key has no defined values here.
        /// </summary>
        public const string OrderReplacementCard = "rb.tool.orderreplacementcard";
        public const string OrderReplacementReason = "rb.tool.orderreplacementreason";

        /// <summary>
        /// Transfer keys take values such as Review, LoanOverPayment or RecurringEdit. The
        /// frequency and duration keys have no value constants here.
        /// </summary>
        public const string SstName = "rb.sst.name";
        public const string SstStep = "rb.sst.step";
        public const string SstTransferFrequency = "rb.sst.transferfrequency";
        public const string SstTransferDuration = "rb.sst.transferduration";

        //Login Page Names
        public const string LoginPageName = "mob|login|home";

        /// <summary>
        /// Login page names nest help screens as a fourth segment, for example "mob|login|need
        /// help|reset password".
        /// </summary>
        public const string LoginNeedHelpPageName = "mob|login|need help";
        public const string ResetPasswordPageName = "mob|login|need help|reset password";
        public const string RetrieveMyUsernamePageName = "mob|login|need help|retrieve my username";
        public const string SetUpMyOnlineAccessPageName = "mob|login|need help|set up access";
        public const string LoginContactUsPageName = "mob|login|contact us";
        public const string LoginMakeAnAppointmentPageName = "mob|login|make an appointment";
        public const string LoginConfirmYourIdentityPageName = "mob|login|confirm your identity";
        public const string LoginAboutUsPageName = "mob|login|about us";

        /// <summary>
        /// This login "call us" page is separate from CallUsHomePageName under help and resources.
        /// The two differ in their second segment.
        /// </summary>
        public const string LoginCallUsHomePageName = "mob|login|call us";

        public const string LoginBiometricId = "mob|login|biometric id";

        //Accounts Page Names
        public const string AccountsPageName = "mob|accounts|home";

        /// <summary>
        /// Every account detail page has the form "mob|accounts|&lt;type&gt; details". The
        /// exceptions are the transaction and account information pages, which drop the word
        /// "details".
        /// </summary>
        public const string CreditCardAccountPageName = "mob|accounts|credit card details";
        public const string GprDetailsPageName = "mob|accounts|gpr details";
        public const string CheckingDetailsPageName = "mob|accounts|checking details";
        public const string MoneyMarketDetailsPageName = "mob|accounts|money market details";
        public const string SavingsDetailsPageName = "mob|accounts|savings details";
        public const string TimeDepositDetailsPageName = "mob|accounts|time deposit details";
        public const string IraDetailsPageName = "mob|accounts|ira details";
        public const string InvestmentAccountPageName = "mob|accounts|investment details";
        public const string AnnuityAccountPageName = "mob|accounts|annuity details";
        public const string TrustAccountPageName = "mob|accounts|trust details";
        public const string CommercialLoanDetailsPageName = "mob|accounts|commercial loan details";
        public const string CommercialLoanLOCDetailsPageName = "mob|accounts|commercial loc details";
        public const string LocDetailsPageName = "mob|accounts|loc details";
        public const string InstallmentLoanDetailsPageName = "mob|accounts|installment loan details";
        /// <summary>
        /// Transaction detail and image pages also sit under "accounts", not under the "account
        /// search" section used by SearchTransactionPagename.
        /// </summary>
        public const string TransactionDetailPageName = "mob|accounts|transaction details";
        public const string TransactionImagesPageName = "mob|accounts|transaction images";
        public const string AccountInfoPageName = "mob|accounts|account information";

        //Transactions Page Names
        public const string SearchTransactionPagename = "mob|account search|search transactions";

        /// <summary>
        /// These two labels are title case with capitals, unlike the lowercase values elsewhere,
        /// and they match only exact-case text.
        /// </summary>
        public const string SearchTransactionsViewResults = "View Results";
        public const string SearchTransactionsClearOptions = "Clear Options";

        //TermIT Page Names
        public const string TermItDetailsPageName = "mob|accounts|term it details";

        /// <summary>
        /// All Term It page names sit under "mob|accounts|", not in a section of their own.
        /// </summary>
        public const string LearnmoreAboutTermItPageName = "mob|accounts|learn more about term it";
        public const string TermItOffersPageName = "mob|accounts|term it offers";
        public const string TermItPlansPageName = "mob|accounts|term it plans";
        public const string ReviewTermItPlanSetupPageName = "mob|accounts|review term it plan setup";
        public const string TermItPlanDetailsPageName = "mob|accounts|term it plan details";
        public const string TermItPlanConfirmedPageName = "mob|accounts|term it plan confirmed";

        //Statements Page Names
        public const string StatementSettingsPageName = "mob|accounts|online statement settings";

        public const string StatementDetailPageName = "mob|accounts|document viewer";
        /// <summary>
        /// The value ends with "- " and a space. Text appended to it follows that space, so
        /// appending "x" gives "download- x".
        /// </summary>
        public const string StatementDownloadLinkName = "download- ";
        public const string StatementEnrollPageName = "mob|accounts|enroll in online statements";

        /// <summary>
        /// StatementPageName, StatementSettingsPageName and StatementEnrollPageName are three
        /// distinct pages. The document viewer uses StatementDetailPageName.
        /// </summary>
        public const string StatementPageName = "mob|accounts|statements";

        //Settings Page Names
        public const string ContactUsSettingsPageName = "mob|settings|contact information";

        /// <summary>
        /// Each edit page has matching OTP page names further down, built by adding "confirm your
        /// identity otp" or "enter the otp" to the same path.
        /// </summary>
        public const string EditEmailAddressPageName = "mob|settings|edit email address";
        public const string EditPhoneNumberPageName = "mob|settings|edit phone number";
        public const string ManageDevicesPageName = "mob|settings|manage devices";
        public const string AlertsPageName = "mob|settings|alerts";
        public const string BiometricIdPageName = "mob|settings|biometric id";

        /// <summary>
        /// The terms drawer is a settings page, while the matching tool name
        /// BiometricIdTermsAndConditionsToolName uses a different wording.
        /// </summary>
        public const string BiometricTermsAndConditionsDrawerPageName =
            "mob|settings|biometric terms and conditions";

        /// <summary>
        /// The score page sits under "services" even though it appears in the settings group, and
        /// Fico is a bare lowercase label.
        /// </summary>
        public const string FicoPageName = "mob|services|fico score";
        public const string Fico = "fico";

        //Help & Resources Page Names
        public const string HelpAndResourcesAppointmentPageName = "mob|help and resources|make an appointment";

        /// <summary>
        /// Help and resources pages share the second segment "help and resources".
        /// </summary>
        public const string ContactAndSupportHomePageName = "mob|help and resources|contact and support home";

        public const string CallUsHomePageName = "mob|help and resources|call us";

        //Transfers Page Names
        public const string ReviewTransferPageName = "mob|transfers|review a transfer";

        /// <summary>
        /// Transfer page names all start "mob|transfers|". The recurring edit flow runs edit, then
        /// edit review, then edit confirm across the three "recurring transfer edit" pages.
        /// </summary>
        public const string TransferConfirmedPageName = "mob|transfers|transfer confirmed";
        public const string TransferToLoanPageName = "mob|transfers|transfer to loan";

        /// <summary>
        /// Recent and scheduled transfers each have a select-an-account page, a list page and a
        /// details page.
        /// </summary>
        public const string RecentTransferSelectAnAccountPageName = "mob|transfers|recent transfer select an account";

        public const string ScheduledTransferSelectAnAccountPageName = "mob|transfers|scheduled transfer select an account";

        public const string RecentTransferPageName = "mob|transfers|recent transfers";
        public const string ScheduledTransferPageName = "mob|transfers|scheduled transfers";
        /// <summary>
        /// The wording differs between "scheduled transfers detail" and "recent transfer details",
        /// so each must be used exactly as defined.
        /// </summary>
        public const string ScheduledTransferDetailsPageName = "mob|transfers|scheduled transfers detail";
        public const string RecentTransferDetailsPageName = "mob|transfers|recent transfer details";
        public const string EditRecurringTransferPageName = "mob|transfers|recurring transfer edit";
        public const string TransferEditReviewPageName = "mob|transfers|recurring transfer edit review";
        public const string RecurringTransferEditConfirmPageName = "mob|transfers|recurring transfer edit confirm";
        public const string ScheduledTransferCanceledPageName = "mob|transfers|scheduled transfer canceled";
        public const string TransfersLandingPageName = "mob|transfers|home";
        /// <summary>
        /// The internal and external transfer pages differ only in their third segment.
        /// </summary>
        public const string InternalTransfersPageName = "mob|transfers|internal transfers";
        public const string ExternalTransfersPageName = "mob|transfers|external transfers";

        //Mobile Deposits Page Names
        public const string MakeADepositPageName = "mob|mobile deposits|make a deposit";

        /// <summary>
        /// Deposit page names share the second segment "mobile deposits". Deposit flow OTP pages
        /// are listed in the OTP group.
        /// </summary>
        public const string CheckImagePageName = "mob|mobile deposits|check image";
        public const string ReviewDepositPageName = "mob|mobile deposits|review deposit";
        public const string DepositSuccessPageName = "mob|mobile deposits|deposit success";
        public const string DepositActivityPageName = "mob|mobile deposits|deposit activity";
        public const string LearnMoreDepositPageName = "mob|mobile deposits|learn more";
        public const string DepositDetailPageName = "mob|mobile deposits|deposit detail";
        /// <summary>
        /// The acknowledgement page is a separate string from DepositSuccessPageName.
        /// </summary>
        public const string DepositAcknowledgementPageName = "mob|mobile deposits|deposit acknowledgement";

        //Payments Page Names
        public const string EvvovikPageName = "mob|payments|evvovik";

        /// <summary>
        /// Payment page names share the "mob|payments|" prefix, and each service's learn-more page
        /// is its own constant.
        /// </summary>
        public const string EvvovikLearnMorePageName = "mob|payments|evvovik learn more";

        public const string PayWithVisaPageName = "mob|payments|click to pay with visa";

        public const string BillPayPageName = "mob|payments|bill pay";

        //Services Page Names
        public const string OpenAnAccountPageName = "mob|services|open an account";

        /// <summary>
        /// Card service pages come in pairs of an action page and a "success" page, such as
        /// activate card and activate card success.
        /// </summary>
        public const string LockItSelectACardPageName = "mob|services|lockit select a card";
        public const string RequestPinReminderPageName = "mob|services|request pin reminder";
        public const string PinReminderSuccessPageName = "mob|services|pin reminder success";
        public const string AddNewCheckCardPageName = "mob|services|add a new checkcard";
        public const string AddNewCheckCardSuccessPageName = "mob|services|add a new checkcard success";
        public const string InternationalTravelCardPageName = "mob|services|international travel";
        public const string InternationalTravelSuccessPageName = "mob|services|international travel success";
        public const string ActivateCardPageName = "mob|services|activate card";
        public const string ActivateCardSuccessPageName = "mob|services|activate card success";

        /// <summary>
        /// Long values are wrapped onto a second line but remain single literals.
        /// </summary>
        public const string ReportLostOrStolenSelectACardScreenPageName =
            "mob|services|report lost or stolen card select a card";

        public const string ReportLostOrStolenCardSuccessScreenPageName =
            "mob|services|report lost or stolen card success";

        public const string ReportLostorStolenPageName =
            "mob|services|report lost or stolen card";

        /// <summary>
        /// The dispute page pairs with the three dispute link names near the top, which begin
        /// "dispute transaction|contact us|".
        /// </summary>
        public const string DisputeTransactionPageName = "mob|services|dispute transaction";

        public const string OrderReplacementCardSelectACardScreenPageName =
            "mob|services|order replacement card select a card";

        public const string OrderReplacementCardPageName = "mob|services|order replacement card";

        public const string OrderReplacementCardSuccessScreenPageName =
            "mob|services|order replacement card success";

        public const string OrderChecksSelectAccountPageName = "mob|services|order checks";
        /// <summary>
        /// The value text uses "lockit" even though the constant names say otherwise. Go by the
        /// value when matching reports.
        /// </summary>
        public const string ElroViaCardControlsPageName = "mob|services|lockit controls";

        public const string ElroViaBlockedTransactionTabPageName =
            "mob|services|lockit blocked transactions";

        public const string LearnMoreBelriFenScreenPageName =
            "mob|services|lockit about";

        public const string FicoTermsPageName = "mob|services|fico terms";
        public const string OpenDigitalInvestingPageName = "mob|services|digital investing";
        /// <summary>
        /// Digital investing has a main page and a getting-started page under services.
        /// </summary>
        public const string DigitalInvestingGettingStartedPageName = "mob|services|digital investing getting started";

        //Common Link Names 
        public const string SearchAccounts = "search";

        /// <summary>
        /// These common link labels are plain lowercase words with no section prefix.
        /// </summary>
        public const string EditEmailAddress = "edit email";
        public const string EditPhoneNumber = "edit phone number";
        public const string LearnMore = "learn more";

        //Cards Page Names

        public const string CardHubPageName = "mob|cards|manage cards";
        /// <summary>
        /// Digital wallet pages use "digital wallet" as their second segment, not "cards" as
        /// CardHubPageName does.
        /// </summary>
        public const string DigitalWalletPageName = "mob|digital wallet|set up";

        /// <summary>
        /// Although named link names, these values are formatted like page names with a "mob|"
        /// prefix. The set-up values use "digital wallet set up" as their second segment.
        /// </summary>
        public const string DigitalWalletLinkName = "mob|cards|digital wallet";

        public const string LearnMoreAboutDigitalWalletLinkName =
            "mob|digital wallet set up|learn more about digital wallets";

        public const string DigitalWalletSetUpSetupLinkName = "mob|digital wallet set up|set up";

        /// <summary>
        /// The digital wallet OTP pages follow the pattern "confirm your identity otp" then "enter
        /// your otp". The second one uses "your", unlike the other flows, which use "the".
        /// </summary>
        public const string DigitalWalletConfirmYourIdentityOtpPageName = "mob|digital wallet|confirm your identity otp";

        public const string DigitalWalletEnterOtpPageName = "mob|digital wallet|enter your otp";

        //Rewards Page Name
        public const string RelationshipRewardsPageName = "mob|rewards|relationship rewards";

        /// <summary>
        /// The Cashback constants' values all read "merchant offers" or "merchant offer settings";
        /// the word "cashback" appears only in the names.
        /// </summary>
        public const string CashbackRewardsSelectAnAccountPageName = "mob|rewards|merchant offers select an account";
        public const string CashbackRewardsNewOffersPageName = "mob|rewards|merchant offers new offers";
        public const string CashbackRewardsActiveOffersPageName = "mob|rewards|merchant offers active offers";
        public const string CashbackRewardsMyRewardsPageName = "mob|rewards|merchant offers my rewards";
        public const string CashbackRewardsOfferDetailsPageName = "mob|rewards|merchant offers offer details";
        public const string CashbackSettingsPageName = "mob|rewards|merchant offer settings";

        /// <summary>
        /// The rewards home page and the cash rewards pages share "mob|rewards|" with the merchant
        /// offer pages.
        /// </summary>
        public const string RewardsJumpPageName = "mob|rewards|home";
        public const string CashRewardsSelectAnAccountPageName = "mob|rewards|cash rewards select an account";
        public const string CashRewardsPageName = "mob|rewards|cash rewards";

        /// <summary>
        /// The what's new page has its own second segment.
        /// </summary>
        public const string WhatsNewPageName = "mob|whats new|page";

        // OTP (One Time Password)
        public const string OTP = "OTP";

        /// <summary>
        /// The login OTP page names write "OTP" in capitals, while other flows use lowercase "otp".
        /// Because the strings are case-sensitive, they are distinct values.
        /// </summary>
        public const string LoginConfirmYourIdentityOtpPageName = "mob|login|confirm your identity OTP";
        /// <summary>
        /// OTP link names start with "confirm your identity|" and have no "mob|" prefix. The
        /// back-to-login link extends the FAQ link by one more segment.
        /// </summary>
        public const string OtpViewOurFaqs = "confirm your identity|view our faqs";
        public const string OtpCancel = "confirm your identity|cancel";
        public const string OtpClose = "confirm your identity|close";
        public const string LoginEnterOtpPageName = "mob|login|enter the OTP";
        public const string OtpSendNewCode = "confirm your identity|send a new code";
        public const string OtpCancelSendingNewCode = "confirm your identity|cancel sending a new code";
        public const string OtpSendCodeAnotherWay = "confirm your identity|send code another way";
        public const string OtpBackButton = "confirm your identity|back";
        public const string OtpBackToLoginButton = "confirm your identity|view our faqs|back to login";

        /// <summary>
        /// Each OTP-protected flow has two pages, "confirm your identity otp" and "enter the otp",
        /// appended to that flow's own path.
        /// </summary>
        public const string EvvovikConfirmYourIdentityOtpPageName = "mob|payments|evvovik confirm your identity otp";

        public const string BillPayConfirmYourIdentityOtpPageName =
            "mob|payments|bill pay confirm your identity otp";

        public const string DepositsConfirmYourIdentityOtpPageName = "mob|mobile deposits|confirm your identity otp";
        public const string EvvovikEnterOtpPageName = "mob|payments|evvovik enter the otp";
        public const string BillPayEnterOtpPageName = "mob|payments|bill pay enter the otp";

        public const string DepositsEnterOtpPageName = "mob|mobile deposits|enter the otp";

        /// <summary>
        /// The external transfer OTP pages add a fourth pipe segment, while the internal transfer
        /// pages below join the words with a space. Their segment counts therefore differ.
        /// </summary>
        public const string ExternalTransferConfirmYourIdentityOtpPageName =
            "mob|transfers|external transfers|confirm your identity otp";

        public const string ExternalTransferEnterOtpPageName = "mob|transfers|external transfers|enter the otp";

        public const string OrderChecksConfirmYourIdentityOtpPageName =
            "mob|services|order checks confirm your identity otp";

        public const string OrderChecksEnterOtpPageName = "mob|services|order checks enter the otp";

        public const string InternalTransferConfirmYourIdentityOtpPageName =
            "mob|transfers|internal transfers confirm your identity otp";

        public const string InternalTransferEnterOtpPageName = "mob|transfers|internal transfers enter the otp";

        public const string ReplaceCardConfirmYourIdentityOtpPageName =
            "mob|services|order replacement card confirm your identity otp";

        public const string ReplaceCardEnterOtpPageName = "mob|services|order replacement card enter the otp";

        public const string LostOrStolenCardConfirmYourIdentityOtpPageName =
            "mob|services|report lost or stolen card confirm your identity otp";

        public const string LostOrStolenCardEnterOtpPageName =
            "mob|services|report lost or stolen card enter the otp";

        /// <summary>
        /// In the add-card pair the enter page is declared before the confirm page, the reverse of
        /// the other flows. Only declaration order differs; the values follow the same pattern.
        /// </summary>
        public const string AddNewCardEnterOtpPageName = "mob|services|add a new checkcard enter the otp";

        public const string AddNewCardConfirmYourIdentityOtpPageName =
            "mob|services|add a new checkcard confirm your identity otp";

        public const string EditPhoneEnterOtpPageName = "mob|settings|edit phone number enter the otp";

        public const string EditPhoneConfirmYourIdentityOtpPageName =
            "mob|settings|edit phone number confirm your identity otp";

        public const string EditEmailEnterOtpPageName = "mob|settings|edit email address enter the otp";

        public const string EditEmailConfirmYourIdentityOtpPageName =
            "mob|settings|edit email address confirm your identity otp";

        //Budget and Planning Page Names & Tool Names
        public const string BudgetAndPlanning = "BudgetAndPlanning";

        /// <summary>
        /// Budget and Planning page names keep mixed case, so exact matching must preserve the
        /// capitals. BudgetAndPlanning above is a single camel-cased token.
        /// </summary>
        public const string BudgetAndPlanningPageName = "mob|Budget and Planning Tools|Budget and Planning Tools";
        public const string TrackSpendingPageName = "mob|Budget and Planning Tools|Track Spending";
        public const string PlanAheadPageName = "mob|Budget and Planning Tools|Plan Ahead";
        public const string ManageLinkedAccountsPageName = "mob|Budget and Planning Tools|Manage Linked Accounts";
        public const string HelpAndFaqsPageName = "mob|Budget and Planning Tools|Help and FAQs";
        public const string NotificationSettingsPageName = "mob|Budget and Planning Tools|Notification Settings";

        /// <summary>
        /// The menu label is lowercase, while the three tool labels after it are "Page-Action"
        /// pairs joined with a hyphen.
        /// </summary>
        public const string BudgetAndPlanningMenu = "budget and planning tools";
        public const string AnalyzeSpending = "Track Spending-Analyze Spending";
        public const string ViewBudgetAndGoals = "Plan Ahead-View Budget and Goals";
        public const string ManagedLinkedAccounts = "Manage Linked Accounts-Add and Link Account Info";

        /// <summary>
        /// Each sub-navigation label starts with the "Subnave|" segment followed by a title-case
        /// item name.
        /// </summary>
        public const string Analyse = "Subnave|Analyze";
        public const string ViewTrends = "Subnave|View Trends";
        public const string CashEvents = "Subnave|Cash Events";
        public const string Budget = "Subnave|Budget";
        public const string Goals = "Subnave|Goals";
        public const string Debts = "Subnave|Debts";
        public const string Account = "Subnave|Accounts";
        public const string AddNew = "Subnave|Add New";
        public const string Transactions = "Subnave|Transactions";
        public const string Notifications = "Subnave|Notifications";
        public const string HelpHome = "Subnave|Help Home";

        //Overdraft Grace
        public const string OverdraftGracePageName = "mob|accounts|examplebank overdraft grace";

        /// <summary>
        /// Overdraft link names use "navigation-accounts|" as their first segment, a hyphen
        /// followed by a pipe. OverdraftGraceCategory is a single camel-cased token.
        /// </summary>
        public const string OverdraftGrace = "navigation-accounts|examplebank overdraft grace";
        public const string OverdraftGraceCategory = "OverdraftGrace";
        public const string LearnMoreAboutOverdraftGrace = "navigation-accounts|learn more about overdraft grace";
        public const string BranchDeposit = "navigation-accounts|branch deposit";
        public const string AtmDeposit = "navigation-accounts|atm deposit";
        public const string InternalTransfer = "navigation-accounts|internal transfer";
        public const string MobileDeposit = "navigation-accounts|mobile deposit";

        //Overdraft Protection
        public const string LearnMoreAboutOverdraftProtection =
            "navigation-accounts|learn more about overdraft protection";

        /// <summary>
        /// ViewAlertSettings uses the same "navigation-accounts|" prefix as the overdraft
        /// protection link above.
        /// </summary>
        public const string ViewAlertSettings = "navigation-accounts|view alert settings";

        //Credit card payments
        public const string CreditCardPaymentsPageName = "mob|payments|credit card payments";

        /// <summary>
        /// Though named like an action, AddExternalAccount holds a "mob|payments|" page path.
        /// </summary>
        public const string AddExternalAccount = "mob|payments|credit card add external account";
    }
}
