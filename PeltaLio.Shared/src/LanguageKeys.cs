/*
 * Gives the whole project two more names, Common and TranslationKey, for LanguageKeys, a static
 * class that holds only public string constants used as lookup keys for translated text. Because
 * the aliases are global, any file in the same compilation can write Common.Error_Title or
 * TranslationKey.Error_Title with no using directive of its own, and both name the same constant
 * as LanguageKeys.Error_Title. The class has no methods, no changing state and no required order
 * of calls. Each const value is fixed at compile time and built into the code that names it, so
 * changing a value means rebuilding every assembly that uses it. Regions only group the lines for
 * the editor and have no effect on the compiled class.
 */
global using Common = PeltaLio.Shared.LanguageKeys;
global using TranslationKey = PeltaLio.Shared.LanguageKeys;
using System.Linq;
using System.Collections.Generic;

namespace PeltaLio.Shared
{
	/// <summary>
	/// Stores the keys for the language file. Separating these allows for value exposure in the view model
	/// without actually exposing the values themselves.
	/// </summary>
	public static class LanguageKeys
	{
		#region Term It
		/// <summary>
		/// Although it heads the Term It region, this key carries the Fico_ prefix rather than
		/// TermIt_, which shows that a region's label does not predict the prefix of the keys
		/// inside it.
		/// </summary>
		public const string Fico_DynamicAlertContent = "Fico_DynamicAlertContent";

		#region Term It Transaction List
		/// <summary>
		/// The Term It page titles from here to TermIt_PlanDetails_PageTitle all take the shape
		/// TermIt_, then a page name, then _PageTitle, so a new title that keeps this shape can be
		/// found with the same prefix search.
		/// </summary>
		public const string TermIt_TransactionListPage_PageTitle = "TermIt_TransactionListPage_PageTitle";
		#endregion

		#region Term It No Offers
		public const string TermIt_NoOffers_PageTitle = "TermIt_NoOffers_PageTitle";
		#endregion

		#region Term It Success
		public const string TermIt_SuccessPage_PageTitle = "TermIt_SuccessPage_PageTitle";
		#endregion

		#region Term It Agreement
		public const string TermIt_AgreementPage_PageTitle = "TermIt_AgreementPage_PageTitle";
		#endregion

		#region Term It Plan Details
		public const string TermIt_PlanDetails_PageTitle = "TermIt_PlanDetails_PageTitle";
		#endregion

		#region Term It Select Plan
		/// <summary>
		/// This key and TermItLearnMoreNowPageTitle run their words together with no underscores,
		/// so a search for the TermIt_ prefix that the page titles above share finds neither of
		/// them.
		/// </summary>
		public const string TermItSelectPlanPageTitle = "TermItSelectPlanPageTitle";
		#endregion

		/// <summary>
		/// This closes the Term It region opened above. The ixtavo nested inside it each hold a
		/// single page title.
		/// </summary>
		public const string TermItLearnMoreNowPageTitle = "TermItLearnMoreNowPageTitle";
		#endregion

		#region Confirm Identity View
        /// <summary>
        /// This page title has a region of its own, apart from the other OTP_ConfirmIdentity keys
        /// much further down in the OTP: Confirm Identity regions, so a wording change for that
        /// screen may touch both places.
        /// </summary>
        public const string OTP_ConfirmIdentity_PageTitle = "OTP_ConfirmIdentity_PageTitle";
        #endregion

		#region Settings
		/// <summary>
		/// Like nearly every constant in the class, the value repeats the field name letter for
		/// letter, which lets a maintainer go from a key in the language file straight to its
		/// field. CashbackRewardsActionTitle and TermIt are places where the two differ.
		/// </summary>
		public const string AccountsViewModelAccounts = "AccountsViewModelAccounts";
		#endregion

		#region Card Hub page

		/// <summary>
		/// This key uses the Card_ prefix while the rest of the region uses CardHub_, so a prefix
		/// search for CardHub_ alone misses it.
		/// </summary>
		public const string Card_CardHub = "Card_CardHub";
		/// <summary>
		/// Hub actions come with Text1 and Text2 keys, but the set is uneven: LockIt, Pin, Dispute,
		/// Lost and AddNew have both, Activate and Replace have only Text1, and Card has only
		/// Text2. Code that builds a Text2 key from a Text1 key would name a string this class does
		/// not declare.
		/// </summary>
		public const string CardHub_LockIt_Text1 = "CardHub_LockIt_Text1";
		public const string CardHub_LockIt_Text2 = "CardHub_LockIt_Text2";
		/// <summary>
		/// LockIt has a third key for when the feature cannot be offered, and no other action in
		/// this region has an Unavailable key of its own.
		/// </summary>
		public const string CardHub_LockIt_Unavailable = "CardHub_LockIt_Unavailable";
		public const string CardHub_Pin_Text1 = "CardHub_Pin_Text1";
		public const string CardHub_Pin_Text2 = "CardHub_Pin_Text2";
		public const string CardHub_Dispute_Text1 = "CardHub_Dispute_Text1";
		public const string CardHub_Dispute_Text2 = "CardHub_Dispute_Text2";
		public const string CardHub_Lost_Text1 = "CardHub_Lost_Text1";
		public const string CardHub_Lost_Text2 = "CardHub_Lost_Text2";
		public const string CardHub_Activate_Text1 = "CardHub_Activate_Text1";
		public const string CardHub_Replace_Text1 = "CardHub_Replace_Text1";
		public const string CardHub_Card_Text2 = "CardHub_Card_Text2";
		public const string CardHub_AddNew_Text1 = "CardHub_AddNew_Text1";
		public const string CardHub_AddNew_Text2 = "CardHub_AddNew_Text2";
		/// <summary>
		/// These current and available balance labels are separate entries from CurrentBalance
		/// under Payment Detail and from Transfer_CurrentBalanceLabel, so a wording change to one
		/// balance label does not carry over to the others.
		/// </summary>
		public const string CardHub_CurrentBalance = "CardHub_CurrentBalance";
		public const string CardHub_AvailableBalance = "CardHub_AvailableBalance";
		public const string CardHub_Payments = "CardHub_Payments";
		/// <summary>
		/// Payments has three keys: a plain one, one for an image and one ending in _ADA. The ADA
		/// suffix is in capitals here but written as Ada in keys such as Deposit_EndingWithAda, so
		/// a case-sensitive search for either spelling misses the other.
		/// </summary>
		public const string CardHub_Payments_Image = "CardHub_Payments_Image";
		public const string CardHub_Payments_ADA = "CardHub_Payments_ADA";
		#endregion

		/// <summary>
		/// This key sits outside any region. Caps_OK_Button_Text, Error_ButtonText_Ok and Ok_Button
		/// are three different keys, so they can hold different text even though their names point
		/// to the same kind of button.
		/// </summary>
		public const string Caps_OK_Button_Text = "Caps_OK_Button_Text";
		/// <summary>
		/// The value has to match its language file entry character for character, so the spelling
		/// ErroMessage stays as written unless the entry is renamed along with it.
		/// </summary>
		public const string TermIt_AgreementPage_ErroMessage = "TermIt_AgreementPage_ErroMessage";
		/// <summary>
		/// These three landing page link keys sit outside any region, just before the Term it ADA
		/// region that holds their accessibility counterparts.
		/// </summary>
		public const string TermIt_LandingPage_LearnMore_Link = "TermIt_LandingPage_LearnMore_Link";
		public const string TermIt_LandingPage_CheckOffers_Link = "TermIt_LandingPage_CheckOffers_Link";
		public const string TermIt_LandingPage_ViewPlans_Link = "TermIt_LandingPage_ViewPlans_Link";

		#region Term it ADA
		/// <summary>
		/// Each of the first three keys here is a landing page link key from above with _ADA
		/// appended. For example, TermIt_LandingPage_LearnMore_Link becomes
		/// TermIt_LandingPage_LearnMore_Link_ADA, so adding a link means adding a key to each list
		/// to keep them in step.
		/// </summary>
		public const string TermIt_LandingPage_LearnMore_Link_ADA= "TermIt_LandingPage_LearnMore_Link_ADA";
		public const string TermIt_LandingPage_CheckOffers_Link_ADA = "TermIt_LandingPage_CheckOffers_Link_ADA";
		public const string TermIt_LandingPage_ViewPlans_Link_ADA = "TermIt_LandingPage_ViewPlans_Link_ADA";
		/// <summary>
		/// The checked and unchecked keys differ in their stem as well as their state,
		/// CheckBoxReview_Checked against CheckBox_UnChecked, so one cannot be built from the other
		/// by swapping the last word.
		/// </summary>
		public const string TermIt_AgreementPage_CheckBoxReview_Checked_ADA = "TermIt_AgreementPage_CheckBoxReview_Checked_ADA";
		public const string TermIt_AgreementPage_CheckBox_UnChecked_ADA = "TermIt_AgreementPage_CheckBox_UnChecked_ADA";

		#endregion
		#region Alert bodies
		#region Button Text
		/// <summary>
		/// The Alert bodies region opened just above stays open far past this point. Its closing
		/// #endregion is the second one after OTP_ConfirmIdentity_ButtonBackToLogin, so in the
		/// editor it folds more than half of the class, including the Login, Card Services and OTP
		/// keys, not just alert text.
		/// </summary>
		public const string Alert_Cancel = "Alert_Cancel";
		/// <summary>
		/// Alert_Confirm and Alert_Cancel are separate from ButtonText_Cancel,
		/// Common_ConfirmationPromptYes and Common_ConfirmationPromptNo further down, and each is
		/// looked up by its own value.
		/// </summary>
		public const string Alert_Confirm = "Alert_Confirm";
		#endregion

		#region Unable to process
		/// <summary>
		/// UnableToProcess and Availability_UnableToProcess are separate keys in separate regions,
		/// so the text for a general failure and the text for an unavailable feature can differ.
		/// </summary>
		public const string UnableToProcess = "UnableToProcess";
		#endregion

		#region Feature Availability
		public const string Availability_UnableToProcess = "Availability_UnableToProcess";
		#endregion

		#region Biometric
		/// <summary>
		/// The biometric keys here mix two prefixes. Most start with BiometricID_, while
		/// Biometric_Unavailable_UsePassword and Biometric_Blank_UsernameAndPassword use
		/// Biometric_, as do Biometric_EnrollingText and Biometric_RootedError elsewhere.
		/// </summary>
		public const string BiometricID_BioNotActivatedOnDeviceOS = "BiometricID_BioNotActivatedOnDeviceOS";
		public const string BiometricID_UsePasscode = "BiometricID_UsePasscode";
		public const string BiometricID_BioAccessDeniedOnDeviceOS = "BiometricID_BioAccessDeniedOnDeviceOS";
		public const string BiometricID_MaxAttemptsExceeded = "BiometricID_MaxAttemptsExceeded";
		public const string BiometricID_LockoutPermanent = "BiometricID_LockoutPermanent";
		public const string BiometricID_ServiceFailedOr9999 = "BiometricID_ServiceFailedOr9999"; //9999
		/// <summary>
		/// The service failure keys are split by where the failure happened, on login and on
		/// preferences, with ServiceFailedOr9999 as a third entry. Each is its own lookup, and this
		/// class gives none of them a fallback to another.
		/// </summary>
		public const string BiometricID_ServiceFailedOnLogin = "BiometricID_ServiceFailedOnLogin";
		public const string BiometricID_ServiceFailedOnPreferences = "BiometricID_ServiceFailedOnPreferences";
		public const string BiometricID_Failed_UsePassword = "BiometricID_Failed_UsePassword";
		public const string Biometric_Unavailable_UsePassword = "Biometric_Unavailable_UsePassword";
		public const string Biometric_Blank_UsernameAndPassword = "Biometric_Blank_UsernameAndPassword";
		#endregion

		#region BusyMessage
		/// <summary>
		/// BusyMessage is a single general key. Feature-specific busy text such as
		/// CashbackRewards_GettingBusyText and Registering_Device_Text has its own entries.
		/// </summary>
		public const string BusyMessage = "BusyMessage";
		#endregion

		#region CallCustomerService
		public const string CallCustomerService = "CallCustomerService";
		#endregion

		#region Cashback Rewards
		/// <summary>
		/// Here the field name and the value differ: the field is CashbackRewardsActionTitle, but
		/// the value has an underscore, CashbackRewards_ActionTitle. The language file entry must
		/// therefore be searched for by the value, not by the field name.
		/// </summary>
		public const string CashbackRewardsActionTitle = "CashbackRewards_ActionTitle";
		/// <summary>
		/// Cashback rewards has several page title keys that are separate entries: this detail
		/// title, CashbackRewardsSettings_PageTitle, CashbackRewards_PageTitle at the end of the
		/// region, and CashRewards_PageTitle under Cash Rewards.
		/// </summary>
		public const string CashbackRewardsDetail_PageTitle = "CashbackRewardsDetail_PageTitle";
		public const string CashbackRewardsDetail_OfferValid_Text = "CashbackRewardsDetail_OfferValid_Text";
		/// <summary>
		/// The Ineligible, NoRewards, NoNewOffers and NoActiveOffers keys cover separate blocked or
		/// empty states, and each needs its own entry in the language file.
		/// </summary>
		public const string CashbackRewardsIneligible = "CashbackRewardsIneligible";
		public const string CashbackRewardsNoRewards = "CashbackRewardsNoRewards";
		public const string CashbackRewardsNoNewOffers = "CashbackRewardsNoNewOffers";
		public const string CashbackRewardsNoActiveOffers = "CashbackRewardsNoActiveOffers";
		public const string CashbackRewardsSettings_PageTitle = "CashbackRewardsSettings_PageTitle";
		/// <summary>
		/// CashbackRewardsEarnedHeader and CashbackRewards_MyRewards_Earned further down are
		/// different keys despite the similar wording of their names.
		/// </summary>
		public const string CashbackRewardsEarnedHeader = "CashbackRewardsEarnedHeader";

		/// <summary>
		/// These transfer alert keys sit inside the Cashback Rewards region. Ixtavo here group
		/// only loosely, so search by key rather than by region when looking for a screen's text.
		/// </summary>
		public const string Transfer_Cancel_Alert_Cancel_Button_Text = "Transfer_Cancel_Alert_Cancel_Button_Text";
		public const string Transfer_Cancel_Alert_Message = "Transfer_Cancel_Alert_Message";
		public const string Transfer_Cancel_Alert_Continue_Button_Text = "Transfer_Cancel_Alert_Continue_Button_Text";
		/// <summary>
		/// The cashback alert keys form a set of title, message and accept button, so an alert
		/// built from them takes three lookups.
		/// </summary>
		public const string CashbackRewards_AlertTitle = "CashbackRewards_AlertTitle";
		public const string CashbackRewards_AlertMessage = "CashbackRewards_AlertMessage";
		public const string CashbackRewards_AlertAccept = "CashbackRewards_AlertAccept";
		/// <summary>
		/// CashbackRewards_Error and Rewards_CashRewards_Error_Text are two error keys with
		/// different prefixes, and CashbackRewards_MyRewards_Error is a third.
		/// </summary>
		public const string CashbackRewards_Error = "CashbackRewards_Error";
		public const string Rewards_CashRewards_Error_Text = "Rewards_CashRewards_Error_Text";
		public const string CashbackRewards_GettingBusyText = "CashbackRewards_GettingBusyText";
		public const string CashbackRewards_MyRewards_BusyText = "CashbackRewards_MyRewards_BusyText";
		public const string CashbackRewards_MyRewards_Error = "CashbackRewards_MyRewards_Error";
		public const string CashbackRewards_MyRewards_Earned = "CashbackRewards_MyRewards_Earned";
		/// <summary>
		/// Opting in and opting out each have a busy key and an error key, four entries in all, so
		/// changing the wording for one direction leaves the other unchanged.
		/// </summary>
		public const string CashbackRewards_OptingInBusyText = "CashbackRewards_OptingInBusyText";
		public const string CashbackRewards_OptingOutBusyText = "CashbackRewards_OptingOutBusyText";
		public const string CashbackRewards_OptingInError = "CashbackRewards_OptingInError";
		public const string CashbackRewards_OptingOutError = "CashbackRewards_OptingOutError";
		public const string CashbackRewards_PageTitle = "CashbackRewards_PageTitle";

		#endregion

		#region DaysLeftConverter
		/// <summary>
		/// The converter region holds three separate entries: ExpiresToday and ExpiresTomorrow for
		/// the two nearest cases and Expires for the rest. This class holds only the keys and does
		/// not choose among them.
		/// </summary>
		public const string DaysLeftConverter_ExpiresToday = "DaysLeftConverter_ExpiresToday";
		public const string DaysLeftConverter_ExpiresTomorrow = "DaysLeftConverter_ExpiresTomorrow";
		public const string DaysLeftConverter_Expires = "DaysLeftConverter_Expires";
		#endregion

		#region DeviceRegistrationErrorKey
		/// <summary>
		/// The word Key at the end is part of the value, so the lookup string is
		/// DeviceRegistrationErrorKey in full. GetDevicesErrorMessageKey further down follows the
		/// same pattern.
		/// </summary>
		public const string DeviceRegistrationErrorKey = "DeviceRegistrationErrorKey";
		#endregion

		#region Error_ButtonText_Ok
		/// <summary>
		/// The Error_ButtonText_Ok region also holds the deposit accessibility keys below it, so
		/// its label names only its first entry.
		/// </summary>
		public const string Error_ButtonText_Ok = "Error_ButtonText_Ok";

		/// <summary>
		/// These deposit accessibility keys end in Ada rather than ADA. This region is not the
		/// Deposit region further down, which holds only the check front and back keys.
		/// </summary>
		public const string Deposit_EndingWithAda = "Deposit_EndingWithAda";
		public const string Deposit_AmountAda = "Deposit_AmountAda";
		public const string Deposit_ViewDepositAda = "Deposit_ViewDepositAda";

		/// <summary>
		/// Deposit_DepositAda, Deposit_PendingTapToApproveAda and Deposit_PendingAda are three
		/// distinct entries, one for each deposit state their names describe.
		/// </summary>
		public const string Deposit_DepositAda = "Deposit_DepositAda";
		public const string Deposit_PendingTapToApproveAda = "Deposit_PendingTapToApproveAda";
		public const string Deposit_PendingAda = "Deposit_PendingAda";
		#endregion

		#region Error_Title
		public const string Error_Title = "Error_Title";
		/// <summary>
		/// Incomplete_Profile_Error_Title sits next to Error_Title but is its own entry, separate
		/// from the Incomplete_Contact_Info keys further down.
		/// </summary>
		public const string Incomplete_Profile_Error_Title = "Incomplete_Profile_Error_Title";

		#endregion

		#region Exit app with notice
		public const string Exit_Notice = "Exit_Notice";
		/// <summary>
		/// The exit notice has a body key, a title key and a separate key for the choice to remain
		/// logged in.
		/// </summary>
		public const string Exit_Notice_Title = "Exit_Notice_Title";
		public const string Exit_Notice_RemainLoggedIn = "Exit_Notice_RemainLoggedIn";

		#endregion

		#region GetDevicesErrorMessageKey
		public const string GetDevicesErrorMessageKey = "GetDevicesErrorMessageKey";
		#endregion

		#region IncorrectCredentials
		public const string IncorrectCredentials = "IncorrectCredentials";
		#endregion

		#region InfoTitle
		public const string InfoTitle = "InfoTitle";
		public const string Deposit_Info = "Deposit_Info";
		/// <summary>
		/// Despite its name, the constant holds only the key text
		/// Statements_CommaSeparatedDocumentTypes, not a list. It sits in the InfoTitle region
		/// beside Deposit_Info, whose name has no link to statements.
		/// </summary>
		public const string Statements_CommaSeparatedDocumentTypes = "Statements_CommaSeparatedDocumentTypes";
		#endregion

		#region Menu_SwitchProfile
		/// <summary>
		/// Menu option keys are spread across the class: Menu_SwitchProfile here, plus
		/// Menu_TransfersOption, Menu_BudgetAndPlanningToolsOption, Menu_RewardsOption and
		/// MenuLogOut, the last one without an underscore.
		/// </summary>
		public const string Menu_SwitchProfile = "Menu_SwitchProfile";
		#endregion

		#region Config/HealthCheck
		/// <summary>
		/// The region label names a health check, but the region holds a single configuration error
		/// key.
		/// </summary>
		public const string Configuration_Error_Text = "Configuration_Error_Text";
		#endregion

		#region Need help logging in section
		/// <summary>
		/// Enrolling has a title key and a description key, while forgotten credentials has only a
		/// description key in this region. ButtonText_ResetMyPassword sits in a later Login
		/// Advanced region.
		/// </summary>
		public const string NeedHelpLoggingIn_EnrollForOnlineBanking = "NeedHelpLoggingIn_EnrollForOnlineBanking";
		public const string NeedHelpLoggingIn_EnrollForOnlineBankingDescription = "NeedHelpLoggingIn_EnrollForOnlineBankingDescription";
		public const string NeedHelpLoggingIn_ForgottenCredentialsDescription = "NeedHelpLoggingIn_ForgottenCredentialsDescription";

		#endregion

		#region OpenAnAccountHeader
		public const string OpenAnAccountHeader = "OpenAnAccountHeader";
		#endregion

		#region Common Error Message
		/// <summary>
		/// Several generic error keys exist side by side: Common_Generic_Error, Generic_Error under
		/// Digital Wallet, CardServices_Error_Generic, LoginError_Generic, MfaError_Generic and
		/// Digital_Wallet_Generic_Error. They are separate entries, and this class does not map one
		/// to another.
		/// </summary>
		public const string Common_Generic_Error = "Common_Generic_Error";
		#endregion

		#region Overpayment
		public const string Overpayment_PageTitle = "Overpayment_PageTitle";
		/// <summary>
		/// This key and RemoveDevice_MessageFormat carry Format in their names, but each constant
		/// is only the key string and contains no placeholders of its own.
		/// </summary>
		public const string Overpayment_HeaderLabelFormat = "Overpayment_HeaderLabelFormat";
		public const string Overpayment_NextStatementLabel = "Overpayment_NextStatementLabel";
		public const string Overpayment_NextStatementDescriptionLabel = "Overpayment_NextStatementDescriptionLabel";
		public const string Overpayment_NextStatementNoteLabel = "Overpayment_NextStatementNoteLabel";
		public const string Overpayment_PrincipalLabel = "Overpayment_PrincipalLabel";
		/// <summary>
		/// The spelling Decsription in the value has to match the language file entry, so it stays
		/// as written unless both sides change together.
		/// </summary>
		public const string Overpayment_PrincipalDecsriptionLabel = "Overpayment_PrincipalDecsriptionLabel";
		#endregion

		#region PaymentsSSO
		/// <summary>
		/// Payments single sign-on has three failure keys: not eligible, account, and generic.
		/// </summary>
		public const string PaymentsSSO_NotEligibleErrorMessage = "PaymentsSSO_NotEligibleErrorMessage";
		public const string PaymentsSSO_AccountErrorMessage = "PaymentsSSO_AccountErrorMessage";
		public const string PaymentsSSO_GenericErrorMessage = "PaymentsSSO_GenericErrorMessage";
		#endregion

		#region RelationshipRewardsServiceFailed
		/// <summary>
		/// This region holds service failure keys and a call number key.
		/// RelationshipRewardsSSOServiceFailed and CashRewardsSSOServiceFailed keep the sign-on
		/// failures of the two rewards programs apart.
		/// </summary>
		public const string RelationshipRewardsServiceFailed = "RelationshipRewardsServiceFailed";
		public const string RelationshipRewardsSSOServiceFailed = "RelationshipRewardsSSOServiceFailed";
		public const string CashRewardsSSOServiceFailed = "CashRewardsSSOServiceFailed";
		/// <summary>
		/// The value is the key text RelationshipRewardsNonEnrolled_Call_Number, not a phone
		/// number. CardService_PhoneNumber further down is also just a key.
		/// </summary>
		public const string RelationshipRewardsNonEnrolled_Call_Number = "RelationshipRewardsNonEnrolled_Call_Number";
		/// <summary>
		/// Service_Unavailable, ServiceUnavailableError and Cards_ServiceUnavailable are three
		/// separate keys for unavailable services.
		/// </summary>
		public const string Service_Unavailable = "Service_Unavailable";

		#endregion

		#region Transaction Pages
		/// <summary>
		/// The locked and unlocked card keys form a pair whose values differ only in the Un before
		/// Locked.
		/// </summary>
		public const string TransactionPage_LockedCard = "TransactionPage_LockedCard";
		public const string TransactionPage_UnlockedCard = "TransactionPage_UnlockedCard";
		#endregion

		#region Search Transactions
		public const string TransactionsSearch_Title = "TransactionsSearch_Title";
		/// <summary>
		/// TransactionsSearch_SearchLimit is only a key; the class holds no limit value itself.
		/// </summary>
		public const string TransactionsSearch_SearchLimit = "TransactionsSearch_SearchLimit";
		public const string TransactionsSearch_KeywordButton = "TransactionsSearch_KeywordButton";
		public const string TransactionsSearch_KeywordPlaceholder = "TransactionsSearch_KeywordPlaceholder";
		/// <summary>
		/// Generic_AmountPlaceholder sits in the search region but carries the Generic_ prefix
		/// rather than TransactionsSearch_.
		/// </summary>
		public const string Generic_AmountPlaceholder = "Generic_AmountPlaceholder";
		public const string TransactionsSearch_Search = "TransactionsSearch_Search";
		public const string TransactionsSearch_SearchResults = "TransactionsSearch_SearchResults";
		public const string TransactionsSearch_ViewResultsButtonText = "TransactionsSearch_ViewResultsButtonText";
		public const string TransactionsSearch_InvalidCriteria_MinMaxAmount = "TransactionsSearch_InvalidCriteria_MinMaxAmount";
		/// <summary>
		/// The preset date ranges have one key each for 7, 30 and 90 days, plus one for a custom
		/// range.
		/// </summary>
		public const string TransactionsSearch_Last7Days = "TransactionsSearch_Last7Days";
		public const string TransactionsSearch_Last30Days = "TransactionsSearch_Last30Days";
		public const string TransactionsSearch_Last90Days = "TransactionsSearch_Last90Days";
		public const string TransactionsSearch_CustomDateRange = "TransactionsSearch_CustomDateRange";
		#endregion

		#region Transfers Recent and Scheduled
		/// <summary>
		/// The recent and scheduled lists each have a page title key and an empty-list key, plus
		/// this one key named for having neither recent nor scheduled transfers.
		/// </summary>
		public const string Transfers_NoRecentOrScheduled_MakeATransfer = "Transfers_NoRecentOrScheduled_MakeATransfer";
		/// <summary>
		/// Transfers_Recent_PageTitle and RecentTransfersPageTitle in the Recent Transfers region
		/// are two different keys, as are the two scheduled page titles.
		/// </summary>
		public const string Transfers_Recent_PageTitle = "Transfers_Recent_PageTitle";
		public const string Transfers_Scheduled_PageTitle = "Transfers_Scheduled_PageTitle";
		public const string Transfers_Recent_NoTransfers = "Transfers_Recent_NoTransfers";
		public const string Transfers_Scheduled_NoTransfers = "Transfers_Scheduled_NoTransfers";
		#endregion

		#region Transfers not eligible
		public const string Transfers_Accounts_NotEligible = "Transfers_Accounts_NotEligible";
		#endregion

		#region Incomplete Contact Info Message
		/// <summary>
		/// The incomplete contact info message uses a heading key, a description key and a button
		/// key, three lookups for one message.
		/// </summary>
		public const string Incomplete_Contact_Info_Heading = "Incomplete_Contact_Info_Heading";
		public const string Incomplete_Contact_Info_Description = "Incomplete_Contact_Info_Description";
		public const string View_ContactInfo_Button = "View_ContactInfo_Button";

		#endregion

		#region Internal Transfers

		/// <summary>
		/// A second region with the same name, Internal Transfers, comes later and holds the
		/// external transfer heading and the Evvovik keys. Region names can repeat because regions
		/// only group lines for the editor.
		/// </summary>
		public const string Internal_Transfers_PageTitle = "Internal_Transfers_PageTitle";
		/// <summary>
		/// These two ADA keys belong to this page, while View_Recent_Label and View_Scheduled_Label
		/// in the later region are separate entries.
		/// </summary>
		public const string View_Recent_Internal_Label_ADA = "View_Recent_Internal_Label_ADA";
		public const string View_Scheduled_Internal_Label_ADA = "View_Scheduled_Internal_Label_ADA";

		#endregion

		#region My Profile Screen ADA related strings
		/// <summary>
		/// DoubleTapToActivate, BudgetAndPlanningTools_DoubleTapToActivate and
		/// Cashback_DoubleTapToSelect_Ada are three separate keys with similar names.
		/// </summary>
		public const string DoubleTapToActivate = "DoubleTapToActivate";
		#endregion

		/// <summary>
		/// The digits are part of the key text, so a lookup must use UnVerifiedEmailId_2021 in
		/// full. This key sits outside any region.
		/// </summary>
		public const string UnVerifiedEmailId_2021 = "UnVerifiedEmailId_2021";

		#region
		/// <summary>
		/// Unnamed ixtavo like this one group nothing beyond the lines inside them.
		/// </summary>
		public const string Menu_TransfersOption = "Menu_TransfersOption";
		#endregion

		#region Internal Transfers
		public const string Transfers_External_Page_Heading = "Transfers_External_Page_Heading";
		/// <summary>
		/// Ixtavo in this value is part of the key text and has to stay exactly as written to match
		/// its entry.
		/// </summary>
		public const string Between_Ixtavo_Accounts_Desc_Label = "Between_Ixtavo_Accounts_Desc_Label";
		public const string View_Scheduled_Label = "View_Scheduled_Label";
		public const string View_Recent_Label = "View_Recent_Label";
		public const string Other_Institutions = "Other_Institutions";
		public const string Other_Institutions_Desc_Label = "Other_Institutions_Desc_Label";
		/// <summary>
		/// Evvovik_Button_Text and Evvovik_Alert_Text are a button key and an alert key, separate
		/// from LearnMore_Button_Text below them.
		/// </summary>
		public const string Evvovik_Button_Text = "Evvovik_Button_Text";
		public const string Evvovik_Alert_Text = "Evvovik_Alert_Text";
		public const string LearnMore_Button_Text = "LearnMore_Button_Text";
		#endregion

		#region Transfers Confirmation
		/// <summary>
		/// TransferConfirmation_PageTitle here and TransferReview_PageTitle in the second
		/// Overpayment region are two transfer page titles kept in different regions.
		/// </summary>
		public const string TransferConfirmation_PageTitle = "TransferConfirmation_PageTitle";
		#endregion

		#region Overpayment
		/// <summary>
		/// This second region named Overpayment holds more overpayment keys and also
		/// TransferReview_PageTitle, so its contents are not limited to overpayments.
		/// </summary>
		public const string Overpayment_TowardPrincipal = "Overpayment_TowardPrincipal";
		public const string Overpayment_TowardNextStatementBalance = "Overpayment_TowardNextStatementBalance";
		public const string TransferReview_PageTitle = "TransferReview_PageTitle";
		public const string Overpayment_MonthlyPaymentAmountLabel = "Overpayment_MonthlyPaymentAmountLabel";
		#endregion

		#region Transactions_LoadError
		public const string Transactions_LoadError = "Transactions_LoadError";
		#endregion

		#region Card Services
		/// <summary>
		/// Card activation has a title key, a success key, an error key and an invalid input key in
		/// this region. More specific invalid keys for SSN, card and expiration date are in the
		/// later CardServices region.
		/// </summary>
		public const string CardServices_ActivateCard = "CardServices_ActivateCard";
		public const string CardServices_ActivateCard_Success = "CardServices_ActivateCard_Success";
		public const string CardServices_ActivateCard_Error = "CardServices_ActivateCard_Error";
		public const string CardServices_ActivateCard_InvalidInput = "CardServices_ActivateCard_InvalidInput";
		/// <summary>
		/// These error keys each name one field (card number, SSN last four, expiration date), plus
		/// a generic one. The later CardServices region has a second set,
		/// CardServices_ActivateCard_InvalidSsn and its neighbours, which are different keys.
		/// </summary>
		public const string CardServices_Error_CardNumber = "CardServices_Error_CardNumber";
		public const string CardServices_Error_SSNLast4 = "CardServices_Error_SSNLast4";
		public const string CardServices_Error_ExpDate = "CardServices_Error_ExpDate";
		public const string CardServices_Error_Generic = "CardServices_Error_Generic";
		#endregion

		#region Payment and Frequency Info
		/// <summary>
		/// These frequency keys carry a Payment_ prefix and a Title suffix. The Payment Information
		/// region holds Indefinitely, UntilOfPaymentsHaveOccurred and UntilDate without either, and
		/// those are different entries.
		/// </summary>
		public const string Payment_FrequencyDisclaimer = "Payment_FrequencyDisclaimer";
		public const string Payment_UntilDateTitle = "Payment_UntilDateTitle";
		public const string Payment_UntilOfPaymentsHaveOccurredTitle = "Payment_UntilOfPaymentsHaveOccurredTitle";
		public const string Payment_IndefinitelyTitle = "Payment_IndefinitelyTitle";
		#endregion

		#region Login Error
		/// <summary>
		/// Keys with digits keep them as part of the value, so LoginError_1000 and LoginError_1001
		/// are simply different strings. Nothing here maps a number to its key, and LoginError_1011
		/// is declared in a separate Login Errors region further down.
		/// </summary>
		public const string LoginError_1000 = "LoginError_1000";
		/// <summary>
		/// The reset password text for this key family is split into Line1 and Line2, two separate
		/// entries.
		/// </summary>
		public const string LoginError_Resetpassword_1000_Line1 = "LoginError_Resetpassword_1000_Line1";
		public const string LoginError_Resetpassword_1000_Line2 = "LoginError_Resetpassword_1000_Line2";
		public const string LoginError_1001 = "LoginError_1001";
		public const string LoginError_1002 = "LoginError_1002";
		public const string LoginError_1003 = "LoginError_1003";
		public const string LoginError_1004 = "LoginError_1004";
		public const string LoginError_1009 = "LoginError_1009";
		public const string LoginError_1100 = "LoginError_1100";
		/// <summary>
		/// InSessionError_1100 and LoginError_1100 share digits but are distinct keys with their
		/// own entries.
		/// </summary>
		public const string InSessionError_1100 = "InSessionError_1100";
		public const string LoginError_2011 = "LoginError_2011";
		public const string LoginError_IA_Lockout = "LoginError_IA_Lockout";
		public const string LoginError_2013 = "LoginError_2013";
		/// <summary>
		/// LoginError_2013 and LoginError_IA_Insufficient_Questions_2013 share digits but are two
		/// different values, and only the exact value selects an entry.
		/// </summary>
		public const string LoginError_IA_Insufficient_Questions_2013 = "LoginError_IA_Insufficient_Questions_2013";
		public const string LoginError_2014 = "LoginError_2014";
		public const string LoginError_2021 = "LoginError_2021";
		public const string LoginError_3001 = "LoginError_3001";
		public const string LoginError_3002 = "LoginError_3002";
		public const string LoginError_Generic = "LoginError_Generic";
		/// <summary>
		/// The Mfa keys mix naming styles: USER_NOT_EXISTS_IN_IA is in capitals with underscores,
		/// while UserMustChangePassword and EmailAddressNotVerified are in mixed case, so a search
		/// in one style misses the other.
		/// </summary>
		public const string MfaError_Generic = "MfaError_Generic";
		public const string MfaError_USER_NOT_EXISTS_IN_IA = "MfaError_USER_NOT_EXISTS_IN_IA";
		public const string MfaError_USER_LOCKED_OUT_IN_IA = "MfaError_USER_LOCKED_OUT_IN_IA";
		public const string MfaError_USER_INSUFFICIENT_QUESTIONS = "MfaError_USER_INSUFFICIENT_QUESTIONS";
		public const string MfaError_UserMustChangePassword = "MfaError_UserMustChangePassword";
		public const string MfaError_USER_BLOCKED_IN_IA = "MfaError_USER_BLOCKED_IN_IA";
		public const string MfaError_EmailAddressNotVerified = "MfaError_EmailAddressNotVerified";
		public const string MfaError_USER_INACTIVE_IN_IA = "MfaError_USER_INACTIVE_IN_IA";
		#endregion

		#region Pin reminder
		/// <summary>
		/// The pin reminder region has both an Error key and a Generic_Error key, two separate
		/// failure texts.
		/// </summary>
		public const string Request_Pin_Reminder = "Request_Pin_Reminder";
		public const string Request_Pin_Reminder_Success = "Request_Pin_Reminder_Success";
		public const string Request_Pin_Reminder_Error = "Request_Pin_Reminder_Error";
		public const string Request_Pin_Reminder_Generic_Error = "Request_Pin_Reminder_Generic_Error";
		#endregion

		#region Lost Stolen Card
		/// <summary>
		/// Lost and stolen card keys are split across two regions of the same name. The later one
		/// holds only LostStolenCard_UnableToCompleteRequest, and the report success messages sit
		/// under Replacement Card.
		/// </summary>
		public const string LostStolenCard_PageTitle = "LostStolenCard_PageTitle";
		public const string LostStolenCard_SystemUnavailable = "LostStolenCard_SystemUnavailable";
		public const string LostStolenCard_CardInactive = "LostStolenCard_CardInactive";
		/// <summary>
		/// CardService_PhoneNumber is key text, not a number, and it uses CardService_ without the
		/// s that the CardServices_ keys carry.
		/// </summary>
		public const string CardService_PhoneNumber = "CardService_PhoneNumber";
		public const string Cards_ServiceUnavailable = "Cards_ServiceUnavailable";
		#endregion

		/// <summary>
		/// This dispute title sits outside any region, well above the Dispute region that holds the
		/// rest of the dispute keys.
		/// </summary>
		public const string DisputeTransaction_Title = "DisputeTransaction_Title";

		#region Replacement Card
		public const string NoEligibleCardsTitle = "NoEligibleCardsTitle";
		/// <summary>
		/// LockItNoEligibleCards, NoEligibleCardMessage, CardHub_NoEligibleCard and
		/// CardHub_NoEligibleCardMessage are separate keys, each with its own entry.
		/// </summary>
		public const string LockItNoEligibleCards = "LockItNoEligibleCards";
		public const string CardSelectionGenericError = "CardSelectionGenericError";
		public const string NoEligibleCardMessage = "NoEligibleCardMessage";
        public const string AccountSelectionPageTitle = "AccountSelectionPageTitle";
        public const string CardSelectionPageTitle = "CardSelectionPageTitle";
        public const string OrderReplacementCard = "OrderReplacementCard";
        /// <summary>
        /// The two replacement reason keys, damaged and lost, are separate entries, and
        /// ReplaceSelectReasonPrompt further down is a third key.
        /// </summary>
        public const string ReplacementCard_Damaged = "ReplacementCard_Damaged";
        public const string ReplacementCard_Lost = "ReplacementCard_Lost";
		public const string AccountText = "AccountText";
		public const string CardText = "CardText";
		public const string Success_Text = "Success_Text";
		/// <summary>
		/// The report success message has two keys, one named for a replacement and one for none.
		/// This class does not pick between them; the caller names the key it wants.
		/// </summary>
		public const string LostStolenCard_ReportSuccess_Replace_Message = "LostStolenCard_ReportSuccess_Replace_Message";
		public const string LostStolenCard_ReportSuccess_NoReplace_Message = "LostStolenCard_ReportSuccess_NoReplace_Message";
		public const string Ok_Button = "Ok_Button";
		public const string ReportCardLostRequestNewThankYou = "ReportCardLostRequestNewThankYou";
		public const string LostStolenCard_CardNumber = "LostStolenCard_CardNumber";
		public const string LostStolenCard_Contact = "LostStolenCard_Contact";
		public const string NameOnCard = "NameOnCard";
		/// <summary>
		/// OrderReplacementSubmitlineAda ends in Ada with a lower-case l in line, and the value
		/// must keep that exact spelling.
		/// </summary>
		public const string OrderReplacementSubmitlineAda = "OrderReplacementSubmitlineAda";
        public const string ReplaceSelectReasonPrompt = "ReplaceSelectReasonPrompt";
		public const string CardServices_UnableToReportLostOrStolen_Error = "CardServices_UnableToReportLostOrStolen_Error";
		#endregion

		#region AccountInfo
		public const string AccountInfoPageTitle = "AccountInfoPageTitle";
		#endregion

		#region Transaction Detail
		public const string TransactionDetailPageTitle = "TransactionDetailPageTitle";
		/// <summary>
		/// Updating a memo has two error keys, one for special characters and one for length. The
		/// class holds no character set or length limit itself.
		/// </summary>
		public const string TransactionDetails_UpdateMemo_SpecialCharacter_Error = "TransactionDetails_UpdateMemo_SpecialCharacter_Error";
		public const string TransactionDetails_UpdateMemo_LongLength_Error = "TransactionDetails_UpdateMemo_LongLength_Error";
		#endregion

		#region Login

		#region Login Fields
		/// <summary>
		/// The Login region wraps only the Login Fields region and this one key.
		/// </summary>
		public const string LoginError_EnterValidUserIdPassword = "LoginError_EnterValidUserIdPassword";
		#endregion

		#endregion

		#region Add New Check Card
		/// <summary>
		/// AddNewCheckCard_PageTitle and AddCheckCard_AddNewCheckCard in the AddCheckCard region
		/// are different keys.
		/// </summary>
		public const string AddNewCheckCard_PageTitle = "AddNewCheckCard_PageTitle";
		#endregion

		#region Card Services
		/// <summary>
		/// CardServicesPageTitle has no underscore after CardServices, unlike the CardServices_
		/// keys, and it sits in the second of two Card Services regions.
		/// </summary>
		public const string CardServicesPageTitle = "CardServicesPageTitle";
		#endregion

		#region International Travel
		public const string InternationalTravelPageTitle = "InternationalTravelPageTitle";
		#endregion

		#region LockIt
		public const string LockItPageTitle = "LockItPageTitle";
		#endregion

		#region Lost Stolen Card
		public const string LostStolenCard_UnableToCompleteRequest = "LostStolenCard_UnableToCompleteRequest";
		#endregion

		#region Order Checks
		public const string OrderChecksPageTitle = "OrderChecksPageTitle";
		#endregion

		#region Back Photo
		/// <summary>
		/// The front and back image page titles are separate from Deposit_CheckFront and
		/// Deposit_CheckBack in the Deposit region below.
		/// </summary>
		public const string BackImagePageTitle = "BackImagePageTitle";
		#endregion

		#region Front Photo
		public const string FrontImagePageTitle = "FrontImagePageTitle";
		#endregion

		#region Deposit
		public const string Deposit_CheckFront = "Deposit_CheckFront";
		public const string Deposit_CheckBack = "Deposit_CheckBack";
		#endregion

		#region About Us
		public const string AboutUsPageTitle = "AboutUsPageTitle";
		#endregion

		#region FAQ
		public const string FaqPageTitle = "FaqPageTitle";
		#endregion

		#region Make an Appointment
		public const string MakeAnAppointmentPageTitle = "MakeAnAppointmentPageTitle";
		#endregion

		#region Notification Center
		/// <summary>
		/// The Notification Center region holds two page titles, one for notifications and one for
		/// alerts.
		/// </summary>
		public const string NotificationCenterPageTitle = "NotificationCenterPageTitle";
		public const string AlertsPageTitle = "AlertsPageTitle";
		#endregion

		#region Biometric
		/// <summary>
		/// This is a second Biometric region. The first one, higher up, holds the BiometricID_
		/// keys.
		/// </summary>
		public const string Biometric_EnrollingText = "Biometric_EnrollingText";
		public const string BiometricPageTitle = "BiometricPageTitle";
		#endregion

		#region Devices
		public const string DevicesPageTitle = "DevicesPageTitle";
		/// <summary>
		/// A second Devices region further down holds the add, remove and register keys; this one
		/// holds the page title and Registering_Device_Text.
		/// </summary>
		public const string Registering_Device_Text = "Registering_Device_Text";
		#endregion

		#region Recent Transfers
		/// <summary>
		/// RecentTransfersPageTitle and ScheduledTransfersPageTitle are separate from
		/// Transfers_Recent_PageTitle and Transfers_Scheduled_PageTitle near the top of the class.
		/// </summary>
		public const string RecentTransfersPageTitle = "RecentTransfersPageTitle";
		public const string ScheduledTransfersPageTitle = "ScheduledTransfersPageTitle";
		#endregion

		#region Transfer Detail
		public const string TransferDetailPageTitle = "TransferDetailPageTitle";
		#endregion

		#region
		/// <summary>
		/// An unnamed region holding a single key; like every region, it groups lines only for the
		/// editor.
		/// </summary>
		public const string Profiles_NoAccountsMessage = "Profiles_NoAccountsMessage";
		#endregion

		#region
		/// <summary>
		/// The upgrade keys split by mandatory or optional and by app or operating system, with one
		/// optional operating system key per platform. OptionalIosUpdateMessage further down is yet
		/// another key, and it differs from OptionaliOSUpgradeMessage in both casing and wording.
		/// </summary>
		public const string Mandatory_OSUpgradeMessage = "Mandatory_OSUpgradeMessage";
		public const string OptionalAndroidOSUpgradeMessage = "OptionalAndroidOSUpgradeMessage";
		public const string OptionaliOSUpgradeMessage = "OptionaliOSUpgradeMessage";
		public const string Mandatory_AppUpgradeMessage = "Mandatory_AppUpgradeMessage";
		public const string OptionalAppUpgradeMessage = "OptionalAppUpgradeMessage";
		#endregion

		#region Improved Buttons
		/// <summary>
		/// The Improved Buttons keys share the ButtonText_ prefix with ButtonText_ResetMyPassword
		/// further down.
		/// </summary>
		public const string ButtonText_Exit = "ButtonText_Exit";
		public const string ButtonText_Update = "ButtonText_Update";
		public const string ButtonText_Cancel = "ButtonText_Cancel";
		public const string ButtonText_GoToOnlineBanking = "ButtonText_GoToOnlineBanking";
		public const string ButtonText_SetupAccess = "ButtonText_SetupAccess";
		#endregion

		#region Investment Account
		/// <summary>
		/// The investment keys include a New variant, InvestmentPositionQuantityNew, and AsOfNew
		/// appears in the AsOf region. Each New key is a separate entry declared next to its
		/// partner without the suffix, not a replacement for it.
		/// </summary>
		public const string AnnuityContractCurrentValue = "AnnuityContractCurrentValue";
		public const string TrustAccountBalance = "TrustAccountBalance";
		public const string InvestmentAsOf = "InvestmentAsOf";
		public const string InvestmentAccountNumber = "InvestmentAccountNumber";
		public const string InvestmentAccountAssets = "InvestmentAccountAssets";
		public const string InvestmentMarketValue = "InvestmentMarketValue";
		public const string InvestmentMoneyMarketFunds = "InvestmentMoneyMarketFunds";
		public const string InvestmentCashAvailable = "InvestmentCashAvailable";
		public const string InvestmentPositionName = "InvestmentPositionName";
		public const string InvestmentPosition = "InvestmentPosition";
		public const string InvestmentPositionQuantity = "InvestmentPositionQuantity";
		public const string InvestmentPositionQuantityNew = "InvestmentPositionQuantityNew";
		public const string InvestmentPositionClosingValue = "InvestmentPositionClosingValue";
		public const string CeteraDisclosureContent = "CeteraDisclosureContent";
		/// <summary>
		/// InvestmentAreNotFDICAda and InvestmentMayLoseValueAda put Ada straight after the name,
		/// while the close button key below puts it after an underscore.
		/// </summary>
		public const string InvestmentAreNotFDICAda = "InvestmentAreNotFDICAda";
		public const string InvestmentMayLoseValueAda = "InvestmentMayLoseValueAda";
		public const string Investment_ViewAllPositions_Text = "Investment_ViewAllPositions_Text";
		public const string Investment_ViewImportantInformation_Text = "Investment_ViewImportantInformation_Text";
		public const string Investment_ViewImportantInformation_CloseButton_Ada = "Investment_ViewImportantInformation_CloseButton_Ada";
		#endregion

		#region AccountDetailError
		public const string AccountDetailError = "AccountDetailError";
		#endregion

		#region AdaButton
		/// <summary>
		/// AdaButton and AdaLink are general accessibility keys, each alone in its own region.
		/// </summary>
		public const string AdaButton = "AdaButton";
		#endregion

		#region AdaLink
		public const string AdaLink = "AdaLink";
		#endregion

		#region NoModuleAvailabilityError
		public const string NoModuleAvailabilityError = "NoModuleAvailabilityError";
		#endregion

		#region AsOf
		/// <summary>
		/// AsOf, InvestmentBalanceAsOf and AsOfNew are three distinct keys, and choosing among them
		/// is left to the code that uses them.
		/// </summary>
		public const string AsOf = "AsOf";
		public const string InvestmentBalanceAsOf = "InvestmentBalanceAsOf";
		public const string AsOfNew = "AsOfNew";
		#endregion

		#region
		public const string NoPositions = "NoPositions";
		#endregion

		#region NoAccountsForThisServiceErrorMessage
		public const string NoAccountsForThisServiceErrorMessage = "NoAccountsForThisServiceErrorMessage";
		#endregion

		#region Add Nickname Card
		/// <summary>
		/// ConfirmPinError sits in a region labelled for adding a card nickname, apart from the pin
		/// keys in the AddCheckCard region below.
		/// </summary>
		public const string ConfirmPinError = "ConfirmPinError";
		#endregion

		#region AddCheckCard
		public const string AddCheckCardHeading = "AddCheckCardHeading";
		public const string AddCheckCardHeadingTwo = "AddCheckCardHeadingTwo";
		/// <summary>
		/// Each pin step has its own key: selecting, the four digit hint, confirming and
		/// re-entering. The class does not check the pin's length or content.
		/// </summary>
		public const string AddCheckCard_SelectPin = "AddCheckCard_SelectPin";
		public const string AddCheckCard_FourDigitPin = "AddCheckCard_FourDigitPin";
		public const string AddCheckCard_ConfirmPin = "AddCheckCard_ConfirmPin";
		public const string AddCheckCard_ReEnterPin = "AddCheckCard_ReEnterPin";
		public const string AddCheckCard_AddNewCheckCard = "AddCheckCard_AddNewCheckCard";
		public const string AddCheckCard = "AddCheckCard";

		#endregion

		#region ORDER CHECKS
		/// <summary>
		/// The Order Checks region also holds CardNumber and Selected, short general keys whose
		/// names do not mention checks.
		/// </summary>
		public const string OrderChecksMobileIneligible = "OrderChecksMobileIneligible";
		public const string OrderChecksUnavailable = "OrderChecksUnavailable";
		public const string CardNumber = "CardNumber";
		public const string Selected = "Selected";
		#endregion


		#region NowCardTransaction LearnMore
		public const string Deposit_LearnMoreText = "Deposit_LearnMoreText";
		/// <summary>
		/// The two deposit fee keys end in capital words, TONIGHT and IMMEDIATE, and the values
		/// must keep that casing.
		/// </summary>
		public const string DepositFee_TONIGHT = "DepositFee_TONIGHT";
		public const string DepositFee_IMMEDIATE = "DepositFee_IMMEDIATE";
		#endregion

		#region NowCardTransaction LearnMore ADA
		public const string DepositLearnMore_Close_Button_Ada = "DepositLearnMore_Close_Button_Ada";
		#endregion

		#region CardServices
		/// <summary>
		/// InvalidSsn, InvalidCard and InvalidExpirationDate are separate from
		/// CardServices_Error_SSNLast4, CardServices_Error_CardNumber and
		/// CardServices_Error_ExpDate in the first Card Services region.
		/// </summary>
		public const string CardServices_ActivateCard_InvalidSsn = "CardServices_ActivateCard_InvalidSsn";
		public const string CardServices_ActivateCard_InvalidCard = "CardServices_ActivateCard_InvalidCard";
		public const string CardServices_ActivateCard_InvalidExpirationDate = "CardServices_ActivateCard_InvalidExpirationDate";
		/// <summary>
		/// The activation success text is split over SuccessOne and SuccessTwo, two entries
		/// distinct from CardServices_ActivateCard_Success.
		/// </summary>
		public const string CardServices_ActivateCard_SuccessOne = "CardServices_ActivateCard_SuccessOne";
		public const string CardServices_ActivateCard_SuccessTwo = "CardServices_ActivateCard_SuccessTwo";
		/// <summary>
		/// MenuLogOut sits in the CardServices region and, unlike the other menu keys, has no
		/// underscore after Menu.
		/// </summary>
		public const string MenuLogOut = "MenuLogOut";
		#endregion

		#region RDC - Check Deposit
		public const string Deposit_Camera_NeedsAccess = "Deposit_Camera_NeedsAccess";
		#endregion

		#region Devices
		/// <summary>
		/// The second Devices region holds the keys for adding, removing and registering devices.
		/// </summary>
		public const string ManageDeviceAddDeviceMessage = "ManageDeviceAddDeviceMessage";
		public const string Devices_RemoveDevice = "Devices_RemoveDevice";
		public const string Register_Button = "Register_Button";
		#endregion

		#region RemoveDevice
		public const string RemoveDevice_Title = "RemoveDevice_Title";
		/// <summary>
		/// The remove device message has two format keys: one named for a different user and one
		/// general.
		/// </summary>
		public const string RemoveDevice_DifferentUserMessageFormat = "RemoveDevice_DifferentUserMessageFormat";
		public const string RemoveDevice_MessageFormat = "RemoveDevice_MessageFormat";
		#endregion

		#region ServiceUnavailable
		public const string ServiceUnavailableError = "ServiceUnavailableError";
		#endregion

		#region PaymentsRootedError
		/// <summary>
		/// Payments_RootedError, Transfers_RootedError and Biometric_RootedError are three Rooted
		/// keys, one per feature, each alone in its own region, with RiskRatingWithCodeError
		/// declared between them.
		/// </summary>
		public const string Payments_RootedError = "Payments_RootedError";
		#endregion

		#region Transfer_RootedError
		public const string Transfers_RootedError = "Transfers_RootedError";
		#endregion

		#region RiskRatingWithCodeError
		public const string RiskRatingWithCodeError = "RiskRatingWithCodeError";
		#endregion

		#region Biometric_RootedError
		public const string Biometric_RootedError = "Biometric_RootedError";
		#endregion

		#region NoDevice_RegisteredMessage
		public const string NoDevice_RegisteredMessage = "NoDevice_RegisteredMessage";
		#endregion

		#region Cash back - Rewards (iOS)
		/// <summary>
		/// Each of the three buttons has a plain key and a Selected key; for example,
		/// NewOffersButton pairs with NewOffersButtonSelected. Code that switches a button between
		/// the two needs both entries in the language file.
		/// </summary>
		public const string CashbackRewards_NewOffersButton = "CashbackRewards_NewOffersButton";
		public const string CashbackRewards_NewOffersButtonSelected = "CashbackRewards_NewOffersButtonSelected";
		public const string CashbackRewards_ActiveOffersButton = "CashbackRewards_ActiveOffersButton";
		public const string CashbackRewards_ActiveOffersButtonSelected = "CashbackRewards_ActiveOffersButtonSelected";
		public const string CashbackRewards_MyRewardsButton = "CashbackRewards_MyRewardsButton";
		public const string CashbackRewards_MyRewardsButtonSelected = "CashbackRewards_MyRewardsButtonSelected";

		//Rewards ADA
		public const string CashBackOffers_DaysLeft_Ada_Text = "CashBackOffers_DaysLeft_Ada_Text";
		/// <summary>
		/// DayLeft and DaysLeft differ by one letter and are separate entries, singular and plural.
		/// </summary>
		public const string CashBackOffers_DayLeft_Ada_Text = "CashBackOffers_DayLeft_Ada_Text";
		public const string CashBackOffers_OnThisOffer_Ada_Text = "CashBackOffers_OnThisOffer_Ada_Text";
		/// <summary>
		/// The cashback and reward a friend button keys use the Rewards_ prefix even though they
		/// sit in this cashback region.
		/// </summary>
		public const string Rewards_CashBack_Btn = "Rewards_CashBack_Btn";
		public const string Rewards_RewardAFriend_Btn = "Rewards_RewardAFriend_Btn";
		public const string Cashback_DoubleTapToSelect_Ada = "Cashback_DoubleTapToSelect_Ada";


		#endregion

		#region CashBack Rewards page headers (Android)
		/// <summary>
		/// These three header keys, in a region labelled for Android, have entries separate from
		/// the button keys in the iOS region above.
		/// </summary>
		public const string NewOffersTitle = "NewOffersTitle";
		public const string ActiveOffersTitle = "ActiveOffersTitle";
		public const string MyRewardsTitle = "MyRewardsTitle";
		#endregion

		#region Confirm_Deposit_Pending
		/// <summary>
		/// Two regions share the name Confirm_Deposit_Pending, and each holds one key.
		/// </summary>
		public const string Deposit_ConfirmDeposit_ReturnToApprove = "Deposit_ConfirmDeposit_ReturnToApprove";
		#endregion

		#region Confirm_Deposit_Pending
		public const string DepositDetail_ConfirmCancelDepositMessage = "DepositDetail_ConfirmCancelDepositMessage";
		#endregion

		#region NOW Mininum loaded and daily limit
		/// <summary>
		/// The minimum load and the daily limit are keys, not amounts; the class holds no figures
		/// for either.
		/// </summary>
		public const string NowCardMinimumLoad = "NowCardMinimumLoad";
		public const string NowCardDailyLimit = "NowCardDailyLimit";
		#endregion

		#region Loc Act Minimum transfer amount
		public const string LocActMinimumTransferAmount = "LocActMinimumTransferAmount";
		#endregion

		#region Alert Prompts
		public const string Confirm_Alert_Title = "Confirm_Alert_Title";
		public const string Deposit_Cancel_Alert_Continue_Button_Text = "Deposit_Cancel_Alert_Continue_Button_Text";
		public const string Deposit_Cancel_Alert_Cancel_Button_Text = "Deposit_Cancel_Alert_Cancel_Button_Text";
		public const string Deposit_ReviewDeposit_PageTitle = "Deposit_ReviewDeposit_PageTitle";
		/// <summary>
		/// This value ends with an underscore and nothing after it. Appending 500 gives
		/// Deposit_ReviewDeposit_ValidationError_500, exactly the value of the next constant, so
		/// the first string is a prefix of the second.
		/// </summary>
		public const string Deposit_ReviewDeposit_ValidationError_ = "Deposit_ReviewDeposit_ValidationError_";
		public const string Deposit_ReviewDeposit_ValidationError_500 = "Deposit_ReviewDeposit_ValidationError_500";
		/// <summary>
		/// The two action sheet keys, one for cancelling the next transfer and one for cancelling
		/// the entire transfer, sit under Alert Prompts.
		/// </summary>
		public const string Transfer_CancelNextTransfer_ActionSheet_Button_Text = "Transfer_CancelNextTransfer_ActionSheet_Button_Text";
		public const string Transfer_CancelEntireTransfer_ActionSheet_Button_Text = "Transfer_CancelEntireTransfer_ActionSheet_Button_Text";
		#endregion

		#region Text Validation Errors
		/// <summary>
		/// ContactInfo_EmailAddress_Format_Error and Statements_EmailAddress_Format_Error further
		/// down are separate entries for the same kind of email format check.
		/// </summary>
		public const string ContactInfo_EmailAddress_Format_Error = "ContactInfo_EmailAddress_Format_Error";
		/// <summary>
		/// TransferFrequency_OneTime sits among the text validation errors even though its name
		/// describes a frequency. Payment_Frequency_OneTime under Credit Card Payments is a
		/// separate key.
		/// </summary>
		public const string TransferFrequency_OneTime = "TransferFrequency_OneTime";
		public const string EditPhoneNumber_PhoneNumberInvalid = "EditPhoneNumber_PhoneNumberInvalid";
		public const string TextEntry_SecondaryTitle_RequiredText = "TextEntry_SecondaryTitle_RequiredText";
		public const string ContactInfo_EditEmailAddress_FailureMessageText = "ContactInfo_EditEmailAddress_FailureMessageText";
		public const string ContactInfo_EditPhoneNumber_FailureMessageText = "ContactInfo_EditPhoneNumber_FailureMessageText";
		#endregion

		#region Contact Info Error Header
		/// <summary>
		/// The contact info errors have one key per failure case (customer not found, invalid user,
		/// invalid request, system unavailable), plus a disclaimer key that is not an error.
		/// </summary>
		public const string ContactInfo_Customer_Not_Found_Error = "ContactInfo_Customer_Not_Found_Error";
		public const string ContactInfo_Invalid_Authenticated_User_Error = "ContactInfo_Invalid_Authenticated_User_Error";
		public const string ContactInfo_Invalid_Request_Error = "ContactInfo_Invalid_Request_Error";
		public const string ContactInfo_System_Unavailable_Error = "ContactInfo_System_Unavailable_Error";
		public const string ContactInfo_Disclaimer = "ContactInfo_Disclaimer";
		#endregion

		#region Term_It_Exception_Path_Error
        public const string TermIt_ExceptionPath_Error = "TermIt_ExceptionPath_Error";
        #endregion

		#region StatementsEnrollmentPageBody
		/// <summary>
		/// The enrollment body is split over Statements_Enroll_Page_Body and
		/// Statements_Enroll_Page_Body_Part2, two entries with the title key between them.
		/// </summary>
		public const string Statements_Enroll_Page_Body = "Statements_Enroll_Page_Body";
		public const string Statements_Enroll_Page_Title = "Statements_Enroll_Page_Title";
		public const string Statements_Enroll_Page_Body_Part2 = "Statements_Enroll_Page_Body_Part2";
		public const string Statements_EmailAddress_Format_Error = "Statements_EmailAddress_Format_Error";
		/// <summary>
		/// Statements_Download_ADA and Statements_Pretext_Download_ADA are two separate
		/// accessibility keys that both name the download.
		/// </summary>
		public const string Statements_Download_ADA = "Statements_Download_ADA";
		public const string Statements_Pretext_Download_ADA = "Statements_Pretext_Download_ADA";
		public const string Statements_EnrollLink_ADA_Text = "Statements_EnrollLink_ADA_Text";
		public const string Statements_UpdateEmail_Save_Success = "Statements_UpdateEmail_Save_Success";
		public const string Statements_EnrollNowLink_Text_ADA = "Statements_EnrollNowLink_Text_ADA";
		public const string Statements_Settings_HeaderText = "Statements_Settings_HeaderText";
		public const string Statements_Toast_Message = "Statements_Toast_Message";
		#endregion

		#region Cash Rewards
		public const string CashRewards_PageTitle = "CashRewards_PageTitle";
		#endregion

		public const string TransactionImages_PageTitle = "TransactionImages_PageTitle";

		public const string ViewStatements_TabName = "ViewStatements_TabName";

		/// <summary>
		/// These keys sit outside any region, between the Cash Rewards region and the Transactions
		/// View More Information region.
		/// </summary>
		public const string TermIt_LandingPage_TermItTab = "TermIt_LandingPage_TermItTab";

		/// <summary>
		/// This value, Term It, contains a space and does not repeat the field name the way the
		/// keys around it do, so any lookup or comparison against it uses the spaced text.
		/// </summary>
		public const string TermIt = "Term It";

		#region Transactions View More Information
		public const string Transactions_ViewMoreInfo_Ada = "Transactions_ViewMoreInfo_Ada";
		#endregion

        /// <summary>
        /// Transactions_FocusSelectedRecord sits outside the region just above it.
        /// </summary>
        public const string Transactions_FocusSelectedRecord = "Transactions_FocusSelectedRecord";

		/// <summary>
		/// The no eligible card keys are a title key and a message key here, plus one key each for
		/// checking and business accounts in the Cards navigation region.
		/// </summary>
		public const string CardHub_NoEligibleCard = "CardHub_NoEligibleCard";
		public const string CardHub_NoEligibleCardMessage = "CardHub_NoEligibleCardMessage";

		#region Cards navigation
		public const string CardHub_NoEligibleCardCheckingAccount = "CardHub_NoEligibleCardCheckingAccount";
		public const string CardHub_NoEligibleCardBusinessAccount = "CardHub_NoEligibleCardBusinessAccount";
		#endregion

		#region Un Enroll from Online Statements
		/// <summary>
		/// The un-enroll alert uses message, continue and cancel keys, three lookups for one alert,
		/// and UnEnrollin is written as one word in each value.
		/// </summary>
		public const string UnEnrollinOnlineStatements_PageTitle = "UnEnrollinOnlineStatements_PageTitle";
		public const string UnEnrollinOnlineStatements_Alert_Message = "UnEnrollinOnlineStatements_Alert_Message";
		public const string UnEnrollinOnlineStatements_Alert_Continue_Button_Text = "UnEnrollinOnlineStatements_Alert_Continue_Button_Text";
		public const string UnEnrollinOnlineStatements_Alert_Cancel_Button_Text = "UnEnrollinOnlineStatements_Alert_Cancel_Button_Text";
        #endregion

        public const string ViewStatements_SettingsPageTitle = "ViewStatements_SettingsPageTitle";

        /// <summary>
        /// DepositLimits and DepositLimitsTitle are two entries, a plain key and a title key.
        /// </summary>
        public const string DepositLimits = "DepositLimits";

        public const string DepositLimitsTitle = "DepositLimitsTitle";

		/// <summary>
		/// Close_Button_Ada here and Close_Button_Text_ADA in the OTP region are different keys,
		/// with different suffix casing.
		/// </summary>
		public const string Close_Button_Ada = "Close_Button_Ada";

		public const string UnableToAddCardTitle = "UnableToAddCardTitle";

		#region Accessibility Labels

		public const string Text_Generic = "Text_Generic";

		/// <summary>
		/// The activity indicator has a Start key and an End key, two separate accessibility
		/// entries.
		/// </summary>
		public const string Start_ActivityIndicator = "Start_ActivityIndicator";

		
		public const string End_ActivityIndicator = "End_ActivityIndicator";

        #endregion

		#region Login Page
		/// <summary>
		/// The biometric prompt on the login page has a text key and a dialog title key, with
		/// BiometricNotRecognized as a third, separate key.
		/// </summary>
		public const string AuthenticateBiometricText = "AuthenticateBiometricText";
		public const string AuthenticateBiometricDialogTitle = "AuthenticateBiometricDialogTitle";

		public const string BiometricNotRecognized = "BiometricNotRecognized";
		#endregion

		#region Login Advanced: Forgot credentials

		public const string ButtonText_ResetMyPassword = "ButtonText_ResetMyPassword";

		#endregion

		#region OTP: Confirm Identity
		/// <summary>
		/// This OTP: Confirm Identity region runs until the #endregion after
		/// OTP_ConfirmIdentity_ButtonCancel and wraps the Submit OTP, Delivery Method and
		/// in-session Target Selection regions.
		/// </summary>
		public const string OTP_ConfirmIdentity_Header1 = "OTP_ConfirmIdentity_Header1";
		public const string OTP_ConfirmIdentity_Header2 = "OTP_ConfirmIdentity_Header2";
		public const string MFA_ConfirmIdentity = "MFA_ConfirmIdentity";
		public const string OTP_LoginSecurityFaq = "OTP_LoginSecurityFaq";
		/// <summary>
		/// OTP_Textbox_ErrorMessage and OTP_Textbox_IncorrectCode below are two separate error keys
		/// for the code box.
		/// </summary>
		public const string OTP_Textbox_ErrorMessage = "OTP_Textbox_ErrorMessage";

		#region OTP: Submit OTP Page
		public const string OTP_SubmitOTP_Header = "OTP_SubmitOTP_Header";
		public const string OTP_Textbox_IncorrectCode = "OTP_Textbox_IncorrectCode";
		/// <summary>
		/// OTP_Sent_Info and OTP_Sent_Again_Info are separate entries, one for the first send and
		/// one for a repeated send.
		/// </summary>
		public const string OTP_Sent_Info = "OTP_Sent_Info";
		public const string OTP_Sent_Again_Info = "OTP_Sent_Again_Info";
		public const string Close_Button_Text_ADA = "Close_Button_Text_ADA";
		public const string OTP_Text = "OTP_Text";
		public const string OTP_Email = "OTP_Email";

		#endregion
		/// <summary>
		/// OTP_Text_ADA is the accessibility form of OTP_Text, but it sits outside the Submit OTP
		/// Page region where OTP_Text is declared.
		/// </summary>
		public const string OTP_Text_ADA = "OTP_Text_ADA";
        public const string Email_Hidden_Text_ADA = "Email_Hidden_Text_ADA";
        public const string OTP_Delivery_Method_Label_ADA = "OTP_Delivery_Method_Label_ADA";
        public const string OTP_Input_Label_ADA = "OTP_Input_Label_ADA";
        public const string OTP_Phone_ADA = "OTP_Phone_ADA";
		/// <summary>
		/// The code box has OTP_Textbox_Title plus three input accessibility keys,
		/// OTP_Input_Label_ADA, OTP_Input_Field_ADA and OTP_Input_Code_Entered_ADA, each a distinct
		/// entry.
		/// </summary>
		public const string OTP_Textbox_Title = "OTP_Textbox_Title";
		public const string OTP_Input_Field_ADA = "OTP_Input_Field_ADA";
		public const string OTP_Input_Code_Entered_ADA = "OTP_Input_Code_Entered_ADA";

		#region OTP: Delivery Method selection
		public const string OTP_DeliveryMethod_Header1 = "OTP_DeliveryMethod_Header1";
		#endregion

		#region Insession OTP: Target Selection
		public const string Insession_OTP_Target_Selection_Header = "Insession_OTP_Target_Selection_Header";
        /// <summary>
        /// DialogViewBackButton sits in the in-session target selection region even though its name
        /// has no OTP prefix.
        /// </summary>
        public const string DialogViewBackButton = "DialogViewBackButton";
        #endregion

        public const string OTP_ConfirmIdentity_ButtonCancel = "OTP_ConfirmIdentity_ButtonCancel";

		#endregion

		#region OTP: Confirm Identity
		/// <summary>
		/// This key gets a second region named OTP: Confirm Identity. The #endregion right after it
		/// closes that region, and the next one closes Alert bodies.
		/// </summary>
		public const string OTP_ConfirmIdentity_ButtonBackToLogin = "OTP_ConfirmIdentity_ButtonBackToLogin";
		#endregion
		#endregion

		#region Timeout keys
		/// <summary>
		/// The four timeout keys, for session, session expiring soon, MFA and login, are separate
		/// entries.
		/// </summary>
		public const string Session_Timeout = "Session_Timeout";
		public const string Session_Expires_Soon = "Session_Expires_Soon";
		public const string Mfa_Timeout = "Mfa_Timeout";
		public const string Login_Timeout = "Login_Timeout";
		#endregion

		#region OTP: Resend code
		public const string OTP_CodeStillNotReceived_Label = "OTP_CodeStillNotReceived_Label";
		/// <summary>
		/// The new code confirmation is split into Part1 and Part2, two separate entries, with
		/// OTP_CodeStillNotReceived_Label declared before them.
		/// </summary>
		public const string OTP_SendNewCode_Confirmation_Part1 = "OTP_SendNewCode_Confirmation_Part1";
		public const string OTP_SendNewCode_Confirmation_Part2 = "OTP_SendNewCode_Confirmation_Part2";
		#endregion

		#region Common strings
		public const string Common_ConfirmationPromptYes = "Common_ConfirmationPromptYes";
		public const string Common_ConfirmationPromptNo = "Common_ConfirmationPromptNo";
		#endregion

		#region Transfers - both normal & biz account support
		/// <summary>
		/// The transfer amount choices come in Label and Description pairs: current balance,
		/// statement balance, minimum payment and other amount. Transfer_AmountLabel stands alone,
		/// with no description key.
		/// </summary>
		public const string Transfer_CurrentBalanceLabel = "Transfer_CurrentBalanceLabel";
		public const string Transfer_CurrentBalanceDescription = "Transfer_CurrentBalanceDescription";
		public const string Transfer_StatementBalanceLabel = "Transfer_StatementBalanceLabel";
		public const string Transfer_StatementBalanceDescription = "Transfer_StatementBalanceDescription";
		public const string Transfer_MinimumPaymentLabel = "Transfer_MinimumPaymentLabel";
		public const string Transfer_OtherAmountLabel = "Transfer_OtherAmountLabel";
		public const string Transfer_MinimumPaymentDescription = "Transfer_MinimumPaymentDescription";
		public const string Transfer_OtherAmountDescription = "Transfer_OtherAmountDescription";
		public const string Transfer_AmountLabel = "Transfer_AmountLabel";
		public const string Transfer_NonEditableField_ADA = "Transfer_NonEditableField_ADA";
		#endregion

		#region EditTransfer
		public const string EditTransfer_TransferAmountLabel = "EditTransfer_TransferAmountLabel";
		public const string Transfer_FromLabel = "Transfer_FromLabel";
		public const string Transfer_ToLabel = "Transfer_ToLabel";
		/// <summary>
		/// The RecentAndScheduleTranfers keys spell Tranfers without the s after n, and each value
		/// must keep that spelling to match its entry.
		/// </summary>
		public const string RecentAndScheduleTranfers_Detail_Frequency = "RecentAndScheduleTranfers_Detail_Frequency";
		public const string Transfer_DateLabel = "Transfer_DateLabel";
		public const string RecentAndScheduleTranfers_Detail_FinalXferDate = "RecentAndScheduleTranfers_Detail_FinalXferDate";
		public const string RecentAndScheduleTranfers_Detail_FinalXferAmount = "RecentAndScheduleTranfers_Detail_FinalXferAmount";
		public const string RecentAndScheduleTranfers_Detail_NoOfXfers = "RecentAndScheduleTranfers_Detail_NoOfXfers";
		public const string Transfer_DurationLabel = "Transfer_DurationLabel";
		public const string EditTransfer_OtherAmountLabel = "EditTransfer_OtherAmountLabel";
		public const string RecentAndScheduleTranfers_Detail_From = "RecentAndScheduleTranfers_Detail_From";
		public const string RecentAndScheduleTranfers_Detail_Date = "RecentAndScheduleTranfers_Detail_Date";
		public const string RecentAndScheduleTranfers_Detail_OtherAmount = "RecentAndScheduleTranfers_Detail_OtherAmount";
		public const string RecentAndScheduleTranfers_Detail_Amount = "RecentAndScheduleTranfers_Detail_Amount";
		/// <summary>
		/// UntilFurtherNotice, NumberOfTransfers and FinalTransferDate carry no prefix, unlike the
		/// Transfer_ and RecentAndScheduleTranfers_ keys around them.
		/// </summary>
		public const string UntilFurtherNotice = "UntilFurtherNotice";
		public const string NumberOfTransfers = "NumberOfTransfers";
		public const string FinalTransferDate = "FinalTransferDate";
		#endregion

		#region Login Errors
		/// <summary>
		/// LoginError_1011 has its own Login Errors region, apart from the other LoginError keys in
		/// the Login Error region.
		/// </summary>
		public const string LoginError_1011 = "LoginError_1011";
		#endregion

		#region Payment Information
		/// <summary>
		/// Indefinitely, UntilOfPaymentsHaveOccurred and UntilDate have no prefix and differ from
		/// Payment_IndefinitelyTitle, Payment_UntilOfPaymentsHaveOccurredTitle and
		/// Payment_UntilDateTitle; both sets exist side by side.
		/// </summary>
		public const string Indefinitely = "Indefinitely";
		public const string UntilOfPaymentsHaveOccurred = "UntilOfPaymentsHaveOccurred";
		public const string UntilDate = "UntilDate";
		/// <summary>
		/// The payment description keys mirror the Transfer_ descriptions for current balance,
		/// statement balance, minimum payment and other amount, but they are separate entries, so
		/// the same choice can read differently for a payment and for a transfer.
		/// </summary>
		public const string Payment_CurrentBalanceDescription = "Payment_CurrentBalanceDescription";
		public const string Payment_StatementBalanceDescription = "Payment_StatementBalanceDescription";
        public const string Payment_MinimumPaymentDescription = "Payment_MinimumPaymentDescription";
		public const string Payment_OtherAmountDescription = "Payment_OtherAmountDescription";
		#endregion

		#region BudgetAndPlanning

		#region Budget And Planning Disclaimer
		/// <summary>
		/// The BudgetAndPlanning region wraps every Budget And Planning subregion down to the model
		/// popup, and its #endregion comes right after the popup's.
		/// </summary>
		public const string BudgetAndPlanningDisclosureContent = "BudgetAndPlanningDisclosureContent";
		#endregion

		#region Budget And Planning Forms
		public const string BudgetAndPlanning_Analyze_Button = "BudgetAndPlanning_Analyze_Button";
		public const string BudgetAndPlanning_ViewTrends_Button = "BudgetAndPlanning_ViewTrends_Button";
		public const string BudgetAndPlanning_CashEvents_Button = "BudgetAndPlanning_CashEvents_Button";
		public const string BudgetAndPlanning_Budget_Button = "BudgetAndPlanning_Budget_Button";
		public const string BudgetAndPlanning_Goals_Button = "BudgetAndPlanning_Goals_Button";
		public const string BudgetAndPlanning_Debts_Button = "BudgetAndPlanning_Debts_Button";
		public const string BudgetAndPlanning_Accounts_Button = "BudgetAndPlanning_Accounts_Button";
		public const string BudgetAndPlanning_AddNew_Button = "BudgetAndPlanning_AddNew_Button";

		/// <summary>
		/// TransactionsPageTransactions sits among the budget form button keys, although its name
		/// points to a transactions page.
		/// </summary>
		public const string TransactionsPageTransactions = "TransactionsPageTransactions";
		#endregion


		#region Budget And Planning View Disclosures Modal popup
		public const string BudgetAndPlanningTools_ViewDisclosures_Heading = "BudgetAndPlanningTools_ViewDisclosures_Heading";
		public const string BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada = "BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada";
		public const string BudgetAndPlanningTools_DoubleTapToActivate = "BudgetAndPlanningTools_DoubleTapToActivate";
		#endregion

		#region Budget And Planning Notification Settings page
		public const string BudgetAndPlanningTools_NotificationSettings_Heading = "BudgetAndPlanningTools_NotificationSettings_Heading";
		#endregion

		#region Budget And Planning FAQ page
		public const string BudgetAndPlanningTools_HelpandFaqs_Heading = "BudgetAndPlanningTools_HelpandFaqs_Heading";
		public const string BudgetAndPlanningTools_ViewBudgetandGoals = "BudgetAndPlanningTools_ViewBudgetandGoals";
		public const string BudgetAndPlanningTools_AnalyzeSpending = "BudgetAndPlanningTools_AnalyzeSpending";
		public const string BudgetAndPlanningTools_AccountInfo = "BudgetAndPlanningTools_AccountInfo";
		#endregion

		#region BudgetAndPlanning Button on View RSA Disclosure Screen
		/// <summary>
		/// This key carries the TermIt_ prefix yet sits in a Budget And Planning region, so only
		/// its exact value locates its entry.
		/// </summary>
		public const string TermIt_TransactionListPage_GetStarted = "TermIt_TransactionListPage_GetStarted";
		#endregion

		#region Budget And Planning Tools Screen - Error Scenario
		public const string BudgetAndPlanningTools_ErrorScenario = "BudgetAndPlanningTools_ErrorScenario";
		#endregion

		#region Budget And Planning Page headers
		/// <summary>
		/// The page headers are one general header key and three section header keys.
		/// </summary>
		public const string BudgetAndPlanning_Header = "BudgetAndPlanning_Header";
		public const string BudgetAndPlanning_TrackSpending_Header = "BudgetAndPlanning_TrackSpending_Header";
		public const string BudgetAndPlanning_PlanAhead_Header = "BudgetAndPlanning_PlanAhead_Header";
		public const string BudgetAndPlanning_ManageLinkedAccounts_Header = "BudgetAndPlanning_ManageLinkedAccounts_Header";
		#endregion

		#region Budget And Planning Menu Options
		public const string Menu_BudgetAndPlanningToolsOption = "Menu_BudgetAndPlanningToolsOption";
		#endregion

		#region Budget & Planning Model Popup
		/// <summary>
		/// The popup keys spell ModelPopup, and the values must keep that spelling. The popup has a
		/// description key, a cancel button key and an accept button key.
		/// </summary>
		public const string BudgetAndPlanningTools_ModelPopup_Description = "BudgetAndPlanningTools_ModelPopup_Description";
        public const string BudgetAndPlanningTools_ModelPopup_CancelButton = "BudgetAndPlanningTools_ModelPopup_CancelButton";
        public const string BudgetAndPlanningTools_ModelPopup_AcceptButton = "BudgetAndPlanningTools_ModelPopup_AcceptButton";
		#endregion
		#endregion

		#region Tab ADA strings

		/// <summary>
		/// SelectedAda and the three tab keys numbered 1 to 3 of 3 are accessibility strings, and
		/// there is no key for a fourth tab position.
		/// </summary>
		public const string SelectedAda = "SelectedAda";

		public const string Tab1Of3 = "Tab1Of3";

		public const string Tab2Of3 = "Tab2Of3";

		public const string Tab3Of3 = "Tab3Of3";
		#endregion

		#region Budget & Planning Tabs
		public const string BudgetAndPlanning_NotificationSettings_PageTitle = "BudgetAndPlanning_NotificationSettings_PageTitle";
		public const string BudgetAndPlanning_HelpandFAQs_PageTitle = "BudgetAndPlanning_HelpandFAQs_PageTitle";
		#endregion

		#region RELATIONSHIP REWARDS
		/// <summary>
		/// Menu_RewardsOption is the only key in the RELATIONSHIP REWARDS region.
		/// </summary>
		public const string Menu_RewardsOption = "Menu_RewardsOption";
		#endregion

		#region Digital Wallet
		public const string CardServices_DigitalWalletText1 = "CardServices_DigitalWalletText1";
		public const string CardServices_DigitalWalletText2 = "CardServices_DigitalWalletText2";
		/// <summary>
		/// Each wallet's Setup key has an Active key that uses the same wallet word, giving three
		/// Setup and Active pairs. The wallet word here must stay spelled as written in both keys
		/// of its pair.
		/// </summary>
		public const string Digital_Wallet_Setup_Samusung_ADA = "Digital_Wallet_Setup_Samusung_ADA";  
		public const string Digital_Wallet_Setup_Gpay_ADA = "Digital_Wallet_Setup_Gpay_ADA";  
		public const string Digital_Wallet_Setup_Apple_ADA = "Digital_Wallet_Setup_Apple_ADA";  
		public const string Digital_Wallet_Active_Apple_ADA = "Digital_Wallet_Active_Apple_ADA";  
		public const string Digital_Wallet_Active_Samusung_ADA = "Digital_Wallet_Active_Samusung_ADA"; 
		public const string Digital_Wallet_Active_Gpay_ADA = "Digital_Wallet_Active_Gpay_ADA";
		public const string Digital_Wallet_Setup_Success = "Digital_Wallet_Setup_Success";
		/// <summary>
		/// The Digital_Wallet_Error keys carry digits as part of each value, and nothing in this
		/// class maps a number to its key. Digital_Wallet_Generic_Error and
		/// Digital_Wallet_Provisioning_Error are the wallet error keys without numbers.
		/// </summary>
		public const string Digital_Wallet_Error101 = "Digital_Wallet_Error101";
		public const string Digital_Wallet_Error102 = "Digital_Wallet_Error102";
		public const string Digital_Wallet_Error103 = "Digital_Wallet_Error103";
		public const string Digital_Wallet_Error202 = "Digital_Wallet_Error202";
		/// <summary>
		/// Generic_Error and CallUs_PageTitle sit inside the Digital Wallet region, although
		/// neither name mentions wallets.
		/// </summary>
		public const string Generic_Error = "Generic_Error";
		public const string Digital_Wallet_Error403 = "Digital_Wallet_Error403";
		public const string Digital_Wallet_Generic_Error = "Digital_Wallet_Generic_Error";
		public const string Digital_Wallet_Error407 = "Digital_Wallet_Error407";
		public const string CallUs_PageTitle = "CallUs_PageTitle";
		public const string Digital_Wallet_Error301 = "Digital_Wallet_Error301";
		public const string Digital_Wallet_Provisioning_Error = "Digital_Wallet_Provisioning_Error";
		public const string Digital_Wallet_LearnMore_Text = "Digital_Wallet_LearnMore_Text";
		/// <summary>
		/// AdaHeading and CardHubEndingInAdaText are general accessibility keys placed in this
		/// region.
		/// </summary>
		public const string AdaHeading = "AdaHeading";
		public const string CardHubEndingInAdaText = "CardHubEndingInAdaText";
		/// <summary>
		/// The canceled provisioning message has a title key and a body key.
		/// </summary>
		public const string Digital_Wallet_Provisioning_Canceled_Error_Title = "Digital_Wallet_Provisioning_Canceled_Error_Title";
		public const string Digital_Wallet_Provisioning_Canceled_Error = "Digital_Wallet_Provisioning_Canceled_Error";
		#endregion

		#region Overdraft Grace

		/// <summary>
		/// The overdraft grace keys mix the prefixes OverdraftGrace_, GraceOverdraft_, Overdraft_,
		/// Learn_More_ and BusinessDay_, so a prefix search for any one of them finds only part of
		/// this region.
		/// </summary>
		public const string OverdraftGracePageTitle = "OverdraftGracePageTitle";
		public const string BusinessDay_ProcessTimeCutoff = "BusinessDay_ProcessTimeCutoff";
		public const string Overdraft_Alert_Account_Details = "Overdraft_Alert_Account_Details";
		public const string Learn_More_Text_Ada = "Learn_More_Text_Ada";
		/// <summary>
		/// Card headings and paragraphs use LearnMore_CardN keys, while subtexts and details use
		/// CardN_ keys without LearnMore. So BranchDeposit, AtmDeposit, InternalTransfer and
		/// MobileDeposit each appear in both forms under Card2.
		/// </summary>
		public const string OverdraftGrace_LearnMore_Card2_BranchDeposit = "OverdraftGrace_LearnMore_Card2_BranchDeposit";
		public const string OverdraftGrace_Card2_BranchDepositSubText = "OverdraftGrace_Card2_BranchDepositSubText";
		public const string OverdraftGrace_LearnMore_Card1_Paragraph1 = "OverdraftGrace_LearnMore_Card1_Paragraph1";
		public const string OverdraftGrace_LearnMore_Card2_Paragraph1 = "OverdraftGrace_LearnMore_Card2_Paragraph1";
		public const string GraceOverdraft_WhatToDoNext = "GraceOverdraft_WhatToDoNext";

		public const string OverdraftGrace_LearnMore_Card3_Part1 = "OverdraftGrace_LearnMore_Card3_Part1";
		public const string GraceOverdraft_Disclosure = "GraceOverdraft_Disclosure";

		public const string OverdraftGrace_LearnMore_Card1_Paragraph2 = "OverdraftGrace_LearnMore_Card1_Paragraph2";
		public const string OverdraftGrace_Card4_Detail = "OverdraftGrace_Card4_Detail";
		public const string OverdraftGrace_Card2_AtmDepositSubText = "OverdraftGrace_Card2_AtmDepositSubText";
		public const string OverdraftGrace_LearnMore_Card2_AtmDeposit = "OverdraftGrace_LearnMore_Card2_AtmDeposit";
		public const string OverdraftGrace_LearnMore_Card2_InternalTransfer = "OverdraftGrace_LearnMore_Card2_InternalTransfer";
		public const string OverdraftGrace_Card2_InternalTransferSubText = "OverdraftGrace_Card2_InternalTransferSubText";

		public const string OverdraftGrace_LearnMore_Card2_MobileDeposit = "OverdraftGrace_LearnMore_Card2_MobileDeposit";
		public const string OverdraftGrace_Card2_MobileDepositSubText = "OverdraftGrace_Card2_MobileDepositSubText";
		public const string OverdraftGrace_Card4_Paragraph2 = "OverdraftGrace_Card4_Paragraph2";
		public const string OverdraftGrace_Card4_AlertSetting = "OverdraftGrace_Card4_AlertSetting";
		#endregion

		#region Term It
		/// <summary>
		/// This second Term It region mostly holds keys that do not start with TermIt, such as
		/// Rewards_RewardsPoints_SubHeader and AppImplementationErrorMessage.
		/// </summary>
		public const string Rewards_RewardsPoints_SubHeader = "Rewards_RewardsPoints_SubHeader";
		public const string AcknowledgementBox = "AcknowledgementBox";
		public const string TermItSelectPlan = "TermItSelectPlan";
		public const string TermItTransaction = "TermItTransaction";
		public const string AppImplementationErrorMessage = "AppImplementationErrorMessage";
		#endregion

		#region Payment Detail
		public const string CurrentBalance = "CurrentBalance";
		public const string StatementBalance = "StatementBalance";
		public const string MinimumPayment = "MinimumPayment";
		/// <summary>
		/// FixedAmount has no counterpart among the Transfer_ amount labels, which use OtherAmount
		/// instead.
		/// </summary>
		public const string FixedAmount = "FixedAmount";
		#endregion

		#region Optional ios upgrade
		/// <summary>
		/// OptionalIosUpdateMessage and OptionaliOSUpgradeMessage differ in casing and in Update
		/// against Upgrade, and they are separate entries.
		/// </summary>
		public const string OptionalIosUpdateMessage = "OptionalIosUpdateMessage";
		#endregion

		#region Generic
		/// <summary>
		/// NotAvailable is the only key in the Generic region and is separate from the
		/// Service_Unavailable keys.
		/// </summary>
		public const string NotAvailable = "NotAvailable";
		#endregion

		#region Login Page
		/// <summary>
		/// The username and the password each have a plain key and a _Formatted key, two entries
		/// per field.
		/// </summary>
		public const string LP_BrandName = "LP_BrandName";
		public const string Login_Password_Formatted = "Login_Password_Formatted";
		public const string Login_Username_Formatted = "Login_Username_Formatted";
		public const string Login_Username = "Login_Username";
		public const string Login_Password = "Login_Password";
		#endregion

		#region Dispute
		/// <summary>
		/// The Dispute region holds the page content keys, while DisputeTransaction_Title is
		/// declared much higher up, outside any region.
		/// </summary>
		public const string DisputeTransaction_Headline = "DisputeTransaction_Headline";
		public const string DisputeTransaction_LearnMore = "DisputeTransaction_LearnMore";
		public const string DisputeTransaction_AllCards_VisitLocalBranch = "DisputeTransaction_AllCards_VisitLocalBranch";
		public const string DisputeTransaction_LearnMoreContent = "DisputeTransaction_LearnMoreContent";
		public const string DisputeTransaction_GoToOnlineBanking = "DisputeTransaction_GoToOnlineBanking";
		public const string DisputeTransaction_AllCards_Note = "DisputeTransaction_AllCards_Note";
		public const string DisputeTransaction_GoToOnlineBankingContent = "DisputeTransaction_GoToOnlineBankingContent";
		public const string DisputeTransaction_FindBranchDescription = "DisputeTransaction_FindBranchDescription";
		public const string DisputeTransaction_DebitAndATM = "DisputeTransaction_DebitAndATM";
		public const string DisputeTransaction_PrepaidCards = "DisputeTransaction_PrepaidCards";
		public const string DisputeTransaction_CreditCards = "DisputeTransaction_CreditCards";
		public const string DisputeTransaction_LostOrStolenDescription = "DisputeTransaction_LostOrStolenDescription";
		public const string DisputeTransaction_GoToManageCards = "DisputeTransaction_GoToManageCards";
		public const string DisputeTransaction_GoToContactAndSupport = "DisputeTransaction_GoToContactAndSupport";

		/// <summary>
		/// The phone headers are numbered with words (One, Two, Three) rather than digits.
		/// </summary>
		public const string DisputeTransactionPhoneHeaderOne = "DisputeTransactionPhoneHeaderOne";
		public const string DisputeTransactionPhoneHeaderTwo = "DisputeTransactionPhoneHeaderTwo";
		public const string DisputeTransactionPhoneHeaderThree = "DisputeTransactionPhoneHeaderThree";
		public const string DisputeTransaction_LostOrStolenCard_SubHeader = "DisputeTransaction_LostOrStolenCard_SubHeader";
		public const string DisputeTransaction_LostOrStolenCard_Note = "DisputeTransaction_LostOrStolenCard_Note";
		public const string DisputeTransaction_OtherWaysContent = "DisputeTransaction_OtherWaysContent";
		public const string DisputeTransaction_OtherWays = "DisputeTransaction_OtherWays";
		public const string DisputeTransaction_ReggieDescription = "DisputeTransaction_ReggieDescription";
		public const string DisputeTransaction_ReggieHeading = "DisputeTransaction_ReggieHeading";

		//Dispute ADA
		public const string DisputeTransaction_LearnMoreADA = "DisputeTransaction_LearnMoreADA";
		/// <summary>
		/// These accessibility keys put ADA straight after the name, except
		/// DisputeTransaction_GoToManageCards_ADA, which puts it after an underscore.
		/// </summary>
		public const string DisputeTransaction_GoToOnlineBankingADA = "DisputeTransaction_GoToOnlineBankingADA";
		public const string DisputeTransaction_VisitLocalBranchADA = "DisputeTransaction_VisitLocalBranchADA";
		/// <summary>
		/// CreditDebitATMCardsADA is not formed by appending ADA to any key above, since its
		/// nearest non-ADA key is DisputeTransaction_DebitAndATM, with different wording.
		/// </summary>
		public const string DisputeTransaction_CreditDebitATMCardsADA = "DisputeTransaction_CreditDebitATMCardsADA";
		public const string DisputeTransaction_PrepaidCardsADA = "DisputeTransaction_PrepaidCardsADA";
		public const string DisputeTransaction_CreditCardsADA = "DisputeTransaction_CreditCardsADA";
		public const string DisputeTransaction_GoToManageCards_ADA = "DisputeTransaction_GoToManageCards_ADA";

		/// <summary>
		/// Done_Text is a general key placed at the end of the Dispute region.
		/// </summary>
		public const string Done_Text = "Done_Text";
		#endregion

		#region Advanced Search

		/// <summary>
		/// The result summary has a base key and three variants, for dates, amount and checks.
		/// </summary>
		public const string AdvancedTransactionSearch_ResultSummary = "AdvancedTransactionSearch_ResultSummary";
		public const string AdvancedTransactionSearch_ResultSummary_Dates = "AdvancedTransactionSearch_ResultSummary_Dates";
		public const string AdvancedTransactionSearch_ResultSummary_Amount = "AdvancedTransactionSearch_ResultSummary_Amount";
		public const string AdvancedTransactionSearch_ResultSummary_Checks = "AdvancedTransactionSearch_ResultSummary_Checks";
		public const string AdvancedTransactionSearch_InvalidEndDate = "AdvancedTransactionSearch_InvalidEndDate";

		#endregion

		#region TransactionsSearch
		public const string TransactionsSearch_InvalidCriteria_KeywordSearch = "TransactionsSearch_InvalidCriteria_KeywordSearch";
		public const string TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber = "TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber";
		public const string TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange = "TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange";
		public const string TransactionsSearch_EntryPlaceholderText = "TransactionsSearch_EntryPlaceholderText";
		public const string TransactionsSearch_EntryHeaderText = "TransactionsSearch_EntryHeaderText";
		/// <summary>
		/// AdvancedTransactionSearch_ResultsHeader sits in the TransactionsSearch region, while the
		/// other AdvancedTransactionSearch keys are in the Advanced Search region above.
		/// </summary>
		public const string AdvancedTransactionSearch_ResultsHeader = "AdvancedTransactionSearch_ResultsHeader";
		#endregion

		#region Credit Card Payments

		public const string CreditCard_Payments_PageTitle = "CreditCard_Payments_PageTitle";
		public const string CreditCard_Scheduled_Payments = "CreditCard_Scheduled_Payments";
		public const string CreditCard_ViewAll_Scheduled_Payments = "CreditCard_ViewAll_Scheduled_Payments";
		public const string CreditCard_No_Scheduled_Payments = "CreditCard_No_Scheduled_Payments";
		public const string CreditCard_Make_Payment = "CreditCard_Make_Payment";
		public const string Linked_External_Accounts_Label = "Linked_External_Accounts_Label";
		public const string Linked_External_Accounts_Desc_Label = "Linked_External_Accounts_Desc_Label";
		public const string No_Linked_External_Accounts_Desc_Label = "No_Linked_External_Accounts_Desc_Label";
		public const string Add_An_External_Account = "Add_An_External_Account";
		/// <summary>
		/// Despite the suffix, the value is the key text Add_An_External_Account_URL, not an
		/// address.
		/// </summary>
		public const string Add_An_External_Account_URL = "Add_An_External_Account_URL";
		public const string CreditCard_Due_On = "CreditCard_Due_On";
		public const string Schedule_Payment_Details = "Schedule_Payment_Details";
		/// <summary>
		/// Payment_Frequency_OneTime and Payment_Frequency_Recurring form a two-way pair of
		/// frequency keys.
		/// </summary>
		public const string Payment_Frequency_OneTime = "Payment_Frequency_OneTime";
		public const string Payment_Frequency_Recurring = "Payment_Frequency_Recurring";
		#endregion

		#region External Account
		public const string Add_ExternalAccount_Page_Title = "Add_ExternalAccount_Page_Title";
		/// <summary>
		/// The routing number field has a label key, a placeholder key and two error keys, one for
		/// invalid and one for not recognized.
		/// </summary>
		public const string ExternalAccount_Routing_Number_Label = "ExternalAccount_Routing_Number_Label";
		public const string ExternalAccount_Routing_Number_Placeholder = "ExternalAccount_Routing_Number_Placeholder";
		public const string ExternalAccount_Invalid_Routing_Number = "ExternalAccount_Invalid_Routing_Number";
		public const string ExternalAccount_Routing_Number_Not_Recognized = "ExternalAccount_Routing_Number_Not_Recognized";
		/// <summary>
		/// The account number field and the confirm account number field each have Label,
		/// Placeholder, ADA, Formatted_ADA and Invalid keys, five per field. So
		/// ExternalAccount_Account_Number_Label pairs with
		/// ExternalAccount_Confirm_Account_Number_Label, and so on down the set.
		/// </summary>
		public const string ExternalAccount_Account_Number_Label = "ExternalAccount_Account_Number_Label";
		public const string ExternalAccount_Account_Number_Placeholder = "ExternalAccount_Account_Number_Placeholder";
		public const string ExternalAccount_Account_Number_ADA = "ExternalAccount_Account_Number_ADA";
		public const string ExternalAccount_Account_Number_Formatted_ADA = "ExternalAccount_Account_Number_Formatted_ADA";
		public const string ExternalAccount_Invalid_Account_Number = "ExternalAccount_Invalid_Account_Number";
		public const string ExternalAccount_Confirm_Account_Number_Label = "ExternalAccount_Confirm_Account_Number_Label";
		public const string ExternalAccount_Confirm_Account_Number_Placeholder = "ExternalAccount_Confirm_Account_Number_Placeholder";
		public const string ExternalAccount_Confirm_Account_Number_ADA = "ExternalAccount_Confirm_Account_Number_ADA";
		public const string ExternalAccount_Confirm_Account_Number_Formatted_ADA = "ExternalAccount_Confirm_Account_Number_Formatted_ADA";
		public const string ExternalAccount_Invalid_Confirm_Account_Number = "ExternalAccount_Invalid_Confirm_Account_Number";
		/// <summary>
		/// Show account number has a plain key and an ADA key. The Checked and Unchecked keys after
		/// them are two separate entries.
		/// </summary>
		public const string ExternalAccount_Show_Account_Number = "ExternalAccount_Show_Account_Number";
		public const string ExternalAccount_Show_Account_Number_ADA = "ExternalAccount_Show_Account_Number_ADA";
		public const string ExternalAccount_Checked_ADA = "ExternalAccount_Checked_ADA";
		public const string ExternalAccount_Unchecked_ADA = "ExternalAccount_Unchecked_ADA";
		/// <summary>
		/// Account type has a prompt key, one key each for checking and savings, an invalid key and
		/// a radio button accessibility key.
		/// </summary>
		public const string ExternalAccount_Choose_Account_Type = "ExternalAccount_Choose_Account_Type";
		public const string ExternalAccount_Account_Type_Checking = "ExternalAccount_Account_Type_Checking";
		public const string ExternalAccount_Account_Type_Savings = "ExternalAccount_Account_Type_Savings";
		public const string ExternalAccount_Invalid_Account_Type = "ExternalAccount_Invalid_Account_Type";
		public const string ExternalAccount_Account_Type_Radio_Button_ADA = "ExternalAccount_Account_Type_Radio_Button_ADA";
		public const string ExternalAccount_Cancel_Button = "ExternalAccount_Cancel_Button";
		public const string ExternalAccount_Add_Account_Button = "ExternalAccount_Add_Account_Button";
		public const string ExternalAccount_Validation_Error = "ExternalAccount_Validation_Error";
		#endregion

		#region Digital Investing Account
		public const string DigitalInvestingAccount_Title = "DigitalInvestingAccount_Title";
		public const string DigitalInvesting_Header = "DigitalInvesting_Header";
		/// <summary>
		/// The header items run from ItemA to ItemD and the disclaimer sections from SectionA to
		/// SectionF. Letters, not digits, mark the order, and a new item or section needs its own
		/// constant.
		/// </summary>
		public const string DigitalInvesting_Header_ItemA = "DigitalInvesting_Header_ItemA";
		public const string DigitalInvesting_Header_ItemB = "DigitalInvesting_Header_ItemB";
		public const string DigitalInvesting_Header_ItemC = "DigitalInvesting_Header_ItemC";
		public const string DigitalInvesting_Header_ItemD = "DigitalInvesting_Header_ItemD";
		public const string DigitalInvesting_Content_Link = "DigitalInvesting_Content_Link";
		public const string DigitalInvesting_Content_Government_Entity = "DigitalInvesting_Content_Government_Entity";
		public const string DigitalInvesting_Disclaimer_SectionA = "DigitalInvesting_Disclaimer_SectionA";
		public const string DigitalInvesting_Disclaimer_SectionB = "DigitalInvesting_Disclaimer_SectionB";
		public const string DigitalInvesting_Disclaimer_SectionC = "DigitalInvesting_Disclaimer_SectionC";
		public const string DigitalInvesting_Disclaimer_SectionD = "DigitalInvesting_Disclaimer_SectionD";
		public const string DigitalInvesting_Disclaimer_SectionE = "DigitalInvesting_Disclaimer_SectionE";
		public const string DigitalInvesting_Disclaimer_SectionF = "DigitalInvesting_Disclaimer_SectionF";
		/// <summary>
		/// DigitalInvesting_Investment_Account closes the class and, unlike
		/// DigitalInvestingAccount_Title, puts an underscore after DigitalInvesting.
		/// </summary>
		public const string DigitalInvesting_Investment_Account = "DigitalInvesting_Investment_Account";
		#endregion
	}
}
