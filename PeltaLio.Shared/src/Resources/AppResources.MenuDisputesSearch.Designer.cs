namespace PeltaLio.Shared.Resources {
    internal partial class AppResources {
        
        internal static string Cashback_OptInLabel {
            get {
                return ResourceManager.GetString("Cashback_OptInLabel", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_Headline {
            get {
                return ResourceManager.GetString("DisputeTransaction_Headline", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LearnMore {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMore", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LearnMore_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMore_ADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LearnMoreContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMoreContent", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_DebitOrPrepaidCardTransactions_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_SubHeader", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note_Ixtavo {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note_Ixtavo", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note2 {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note2", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_AllCards_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_SubHeader", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_AllCards_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_Note", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_AllCards_VisitLocalBranch {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_VisitLocalBranch", resourceCulture);
            }
        }
        
        internal static string DisputeTransactionPhoneHeaderOne {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderOne", resourceCulture);
            }
        }
        
        internal static string DisputeTransactionPhoneHeaderTwo {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderTwo", resourceCulture);
            }
        }
        
        internal static string DisputeTransactionPhoneHeaderThree {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderThree", resourceCulture);
            }
        }
        
        internal static string DisputeTransactionPhoneHeaderFour {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderFour", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LostOrStolenCard_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenCard_SubHeader", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LostOrStolenCard_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenCard_Note", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToOnlineBanking {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBanking", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToOnlineBanking_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBanking_ADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToOnlineBankingContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBankingContent", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_FindBranchDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_FindBranchDescription", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_FindBranchDescription_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_FindBranchDescription_ADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_DebitAndATM {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitAndATM", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_PrepaidCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_PrepaidCards", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_CreditCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditCards", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LostOrStolenDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenDescription", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToManageCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToManageCards", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToContactAndSupport {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToContactAndSupport", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_ReggieHeading {
            get {
                return ResourceManager.GetString("DisputeTransaction_ReggieHeading", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_ReggieDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_ReggieDescription", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_OtherWays {
            get {
                return ResourceManager.GetString("DisputeTransaction_OtherWays", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_OtherWaysContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_OtherWaysContent", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_LearnMoreADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMoreADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToOnlineBankingADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBankingADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_VisitLocalBranchADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_VisitLocalBranchADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_CreditDebitATMCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditDebitATMCardsADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_PrepaidCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_PrepaidCardsADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_CreditCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditCardsADA", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_GoToManageCards_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToManageCards_ADA", resourceCulture);
            }
        }
        
        internal static string DebitCardPhoneNo {
            get {
                return ResourceManager.GetString("DebitCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string PrepaidCardPhoneNo {
            get {
                return ResourceManager.GetString("PrepaidCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string ATMCardPhoneNo {
            get {
                return ResourceManager.GetString("ATMCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string UnVerifiedEmailId_2021 {
            get {
                return ResourceManager.GetString("UnVerifiedEmailId_2021", resourceCulture);
            }
        }
        
        internal static string CurrentBalanceLabel {
            get {
                return ResourceManager.GetString("CurrentBalanceLabel", resourceCulture);
            }
        }
        
        internal static string OriginalLoanAmountLabel {
            get {
                return ResourceManager.GetString("OriginalLoanAmountLabel", resourceCulture);
            }
        }
        
        internal static string PhoneNumberFormat {
            get {
                return ResourceManager.GetString("PhoneNumberFormat", resourceCulture);
            }
        }
        
        internal static string AccountsBusyText {
            get {
                return ResourceManager.GetString("AccountsBusyText", resourceCulture);
            }
        }
        
        internal static string MenuLogOut {
            get {
                return ResourceManager.GetString("MenuLogOut", resourceCulture);
            }
        }
        
        internal static string PaymentsSSO_NotEligibleErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_NotEligibleErrorMessage", resourceCulture);
            }
        }
        
        internal static string PaymentsSSO_AccountErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_AccountErrorMessage", resourceCulture);
            }
        }
        
        internal static string PaymentsSSO_GenericErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_GenericErrorMessage", resourceCulture);
            }
        }
        
        internal static string Menu_OpenAnAccountOption {
            get {
                return ResourceManager.GetString("Menu_OpenAnAccountOption", resourceCulture);
            }
        }
        
        internal static string Menu_AccountsOption {
            get {
                return ResourceManager.GetString("Menu_AccountsOption", resourceCulture);
            }
        }
        
        internal static string Menu_TransfersOption {
            get {
                return ResourceManager.GetString("Menu_TransfersOption", resourceCulture);
            }
        }
        
        internal static string Menu_MakeATransferOption {
            get {
                return ResourceManager.GetString("Menu_MakeATransferOption", resourceCulture);
            }
        }
        
        internal static string Menu_ViewScheduledTransfersOption {
            get {
                return ResourceManager.GetString("Menu_ViewScheduledTransfersOption", resourceCulture);
            }
        }
        
        internal static string Menu_ViewRecentTransfersOption {
            get {
                return ResourceManager.GetString("Menu_ViewRecentTransfersOption", resourceCulture);
            }
        }
        
        internal static string Menu_ViewPaymentsOption {
            get {
                return ResourceManager.GetString("Menu_ViewPaymentsOption", resourceCulture);
            }
        }
        
        internal static string Menu_BillPayOption {
            get {
                return ResourceManager.GetString("Menu_BillPayOption", resourceCulture);
            }
        }
        
        internal static string Menu_TapToPayWithVisaOption {
            get {
                return ResourceManager.GetString("Menu_TapToPayWithVisaOption", resourceCulture);
            }
        }
        
        internal static string Menu_TapToPayWithVisaOption_ADA {
            get {
                return ResourceManager.GetString("Menu_TapToPayWithVisaOption_ADA", resourceCulture);
            }
        }
        
        internal static string Menu_EvvovikOption {
            get {
                return ResourceManager.GetString("Menu_EvvovikOption", resourceCulture);
            }
        }
        
        internal static string Menu_EvvovikOption_ADA {
            get {
                return ResourceManager.GetString("Menu_EvvovikOption_ADA", resourceCulture);
            }
        }
        
        internal static string Menu_BudgetAndPlanningToolsOption {
            get {
                return ResourceManager.GetString("Menu_BudgetAndPlanningToolsOption", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_MainDescription {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_MainDescription", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_TrackSpending_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TrackSpending_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_TrackSpending_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TrackSpending_Description", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_PlanAhead_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_PlanAhead_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_PlanAhead_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_PlanAhead_Description", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ManageLinkedAccounts_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ManageLinkedAccounts_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ManageLinkedAccounts_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ManageLinkedAccounts_Description", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ViewDisclosures_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewDisclosures_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningDisclosureContent {
            get {
                return ResourceManager.GetString("BudgetAndPlanningDisclosureContent", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningDisclosureHeading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningDisclosureHeading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_HelpandFaqs_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_HelpandFaqs_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ModelPopup_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_Description", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ModelPopup_AcceptButton {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_AcceptButton", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ModelPopup_CancelButton {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_CancelButton", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_AnalyzeSpending {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_AnalyzeSpending", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ViewBudgetandGoals {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewBudgetandGoals", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_AccountInfo {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_AccountInfo", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_NotificationSettings_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_NotificationSettings_Heading", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_ErrorScenario {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ErrorScenario", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanning_NotificationSettings_PageTitle {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_NotificationSettings_PageTitle", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanning_HelpandFAQs_PageTitle {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_HelpandFAQs_PageTitle", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_DoubleTapToActivate {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_DoubleTapToActivate", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_TimerDescription1 {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TimerDescription1", resourceCulture);
            }
        }
        
        internal static string BudgetAndPlanningTools_TimerDescription2 {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TimerDescription2", resourceCulture);
            }
        }
        
        internal static string Menu_RewardsOption {
            get {
                return ResourceManager.GetString("Menu_RewardsOption", resourceCulture);
            }
        }
        
        internal static string Menu_RelationshipRewardsOption {
            get {
                return ResourceManager.GetString("Menu_RelationshipRewardsOption", resourceCulture);
            }
        }
        
        internal static string Menu_CashbackRewardsOption {
            get {
                return ResourceManager.GetString("Menu_CashbackRewardsOption", resourceCulture);
            }
        }
        
        internal static string Menu_ServicesOption {
            get {
                return ResourceManager.GetString("Menu_ServicesOption", resourceCulture);
            }
        }
        
        internal static string Menu_DisputeATransactionOption {
            get {
                return ResourceManager.GetString("Menu_DisputeATransactionOption", resourceCulture);
            }
        }
        
        internal static string Menu_SettingsOption {
            get {
                return ResourceManager.GetString("Menu_SettingsOption", resourceCulture);
            }
        }
        
        internal static string Menu_ViewFicoScoreOption {
            get {
                return ResourceManager.GetString("Menu_ViewFicoScoreOption", resourceCulture);
            }
        }
        
        internal static string Menu_NotificationCenterOption {
            get {
                return ResourceManager.GetString("Menu_NotificationCenterOption", resourceCulture);
            }
        }
        
        internal static string Menu_RequestPINReminderOption {
            get {
                return ResourceManager.GetString("Menu_RequestPINReminderOption", resourceCulture);
            }
        }
        
        internal static string Menu_AddNewCheckCardOption {
            get {
                return ResourceManager.GetString("Menu_AddNewCheckCardOption", resourceCulture);
            }
        }
        
        internal static string Menu_AlertsOption {
            get {
                return ResourceManager.GetString("Menu_AlertsOption", resourceCulture);
            }
        }
        
        internal static string Menu_BiometricIDOption {
            get {
                return ResourceManager.GetString("Menu_BiometricIDOption", resourceCulture);
            }
        }
        
        internal static string Menu_DevicesOption {
            get {
                return ResourceManager.GetString("Menu_DevicesOption", resourceCulture);
            }
        }
        
        internal static string Menu_ContactInfoOption {
            get {
                return ResourceManager.GetString("Menu_ContactInfoOption", resourceCulture);
            }
        }
        
        internal static string Menu_HelpAndResourcesOption {
            get {
                return ResourceManager.GetString("Menu_HelpAndResourcesOption", resourceCulture);
            }
        }
        
        internal static string Menu_OrderChecksOption {
            get {
                return ResourceManager.GetString("Menu_OrderChecksOption", resourceCulture);
            }
        }
        
        internal static string Menu_MakeAppointmentOption {
            get {
                return ResourceManager.GetString("Menu_MakeAppointmentOption", resourceCulture);
            }
        }
        
        internal static string Menu_BranchOrATMLocatorOption {
            get {
                return ResourceManager.GetString("Menu_BranchOrATMLocatorOption", resourceCulture);
            }
        }
        
        internal static string Menu_HelpAndSupportOption {
            get {
                return ResourceManager.GetString("Menu_HelpAndSupportOption", resourceCulture);
            }
        }
        
        internal static string Menu_PrivacyAndSecurityOption {
            get {
                return ResourceManager.GetString("Menu_PrivacyAndSecurityOption", resourceCulture);
            }
        }
        
        internal static string Menu_TermsAndConditionsOption {
            get {
                return ResourceManager.GetString("Menu_TermsAndConditionsOption", resourceCulture);
            }
        }
        
        internal static string Menu_SwitchProfile {
            get {
                return ResourceManager.GetString("Menu_SwitchProfile", resourceCulture);
            }
        }
        
        internal static string NoEligibleAccountsForOrderChecks {
            get {
                return ResourceManager.GetString("NoEligibleAccountsForOrderChecks", resourceCulture);
            }
        }
        
        internal static string OrderChecksUnavailable {
            get {
                return ResourceManager.GetString("OrderChecksUnavailable", resourceCulture);
            }
        }
        
        internal static string OpenAnAccountTypeSelectHeader {
            get {
                return ResourceManager.GetString("OpenAnAccountTypeSelectHeader", resourceCulture);
            }
        }
        
        internal static string OpenAnAccountHeader {
            get {
                return ResourceManager.GetString("OpenAnAccountHeader", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_CheckingOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_CheckingOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_SavingsOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_SavingsOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_MoneyMarketOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_MoneyMarketOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_MortgageOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_MortgageOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_HomeEquityOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_HomeEquityOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_HELOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_HELOCOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_RLOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_RLOCOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_RPLOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_RPLOCOption", resourceCulture);
            }
        }
        
        internal static string OpenAnAccount_CreditCardOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_CreditCardOption", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_SystemUnavailable {
            get {
                return ResourceManager.GetString("PinReminderResponse_SystemUnavailable", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_CardNotActive {
            get {
                return ResourceManager.GetString("PinReminderResponse_CardNotActive", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_Others {
            get {
                return ResourceManager.GetString("PinReminderResponse_Others", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_7days {
            get {
                return ResourceManager.GetString("PinReminderResponse_7days", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_AccMaintanence {
            get {
                return ResourceManager.GetString("PinReminderResponse_AccMaintanence", resourceCulture);
            }
        }
        
        internal static string PinReminderResponse_GenericError {
            get {
                return ResourceManager.GetString("PinReminderResponse_GenericError", resourceCulture);
            }
        }
        
        internal static string Common_Generic_Error {
            get {
                return ResourceManager.GetString("Common_Generic_Error", resourceCulture);
            }
        }
        
        internal static string Tab1Of3 {
            get {
                return ResourceManager.GetString("Tab1Of3", resourceCulture);
            }
        }
        
        internal static string Tab2Of3 {
            get {
                return ResourceManager.GetString("Tab2Of3", resourceCulture);
            }
        }
        
        internal static string Tab3Of3 {
            get {
                return ResourceManager.GetString("Tab3Of3", resourceCulture);
            }
        }
        
        internal static string Transfers_Recent_PageTitle {
            get {
                return ResourceManager.GetString("Transfers_Recent_PageTitle", resourceCulture);
            }
        }
        
        internal static string TransactionPage_LockedCard {
            get {
                return ResourceManager.GetString("TransactionPage_LockedCard", resourceCulture);
            }
        }
        
        internal static string TransactionPage_UnlockedCard {
            get {
                return ResourceManager.GetString("TransactionPage_UnlockedCard", resourceCulture);
            }
        }
        
        internal static string Transfers_Scheduled_PageTitle {
            get {
                return ResourceManager.GetString("Transfers_Scheduled_PageTitle", resourceCulture);
            }
        }
        
        internal static string Transfers_Recent_NoTransfers {
            get {
                return ResourceManager.GetString("Transfers_Recent_NoTransfers", resourceCulture);
            }
        }
        
        internal static string Transfers_Scheduled_NoTransfers {
            get {
                return ResourceManager.GetString("Transfers_Scheduled_NoTransfers", resourceCulture);
            }
        }
        
        internal static string Transfers_NoRecentOrScheduled_MakeATransfer {
            get {
                return ResourceManager.GetString("Transfers_NoRecentOrScheduled_MakeATransfer", resourceCulture);
            }
        }
        
        internal static string Error_ButtonText_Ok {
            get {
                return ResourceManager.GetString("Error_ButtonText_Ok", resourceCulture);
            }
        }
        
        internal static string Error_Title {
            get {
                return ResourceManager.GetString("Error_Title", resourceCulture);
            }
        }
        
        internal static string Confirm_Alert_Title {
            get {
                return ResourceManager.GetString("Confirm_Alert_Title", resourceCulture);
            }
        }
        
        internal static string MFA_Confirm {
            get {
                return ResourceManager.GetString("MFA_Confirm", resourceCulture);
            }
        }
        
        internal static string MFA_Submit {
            get {
                return ResourceManager.GetString("MFA_Submit", resourceCulture);
            }
        }
        
        internal static string Configuration_Error_Text {
            get {
                return ResourceManager.GetString("Configuration_Error_Text", resourceCulture);
            }
        }
        
        internal static string Evvovik_Button_Text {
            get {
                return ResourceManager.GetString("Evvovik_Button_Text", resourceCulture);
            }
        }
        
        internal static string Evvovik_Info_Button_Text {
            get {
                return ResourceManager.GetString("Evvovik_Info_Button_Text", resourceCulture);
            }
        }
        
        internal static string Evvovik_Alert_Text {
            get {
                return ResourceManager.GetString("Evvovik_Alert_Text", resourceCulture);
            }
        }
        
        internal static string Availability_UnableToProcess {
            get {
                return ResourceManager.GetString("Availability_UnableToProcess", resourceCulture);
            }
        }
        
        internal static string UnableToProcess {
            get {
                return ResourceManager.GetString("UnableToProcess", resourceCulture);
            }
        }
        
        internal static string BusyMessage {
            get {
                return ResourceManager.GetString("BusyMessage", resourceCulture);
            }
        }
        
        internal static string BusyMessageADA {
            get {
                return ResourceManager.GetString("BusyMessageADA", resourceCulture);
            }
        }
        
        internal static string Service_Unavailable {
            get {
                return ResourceManager.GetString("Service_Unavailable", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_SearchCriteria_Label {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchCriteria_Label", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_SearchLimit {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchLimit", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_EntryHeaderText {
            get {
                return ResourceManager.GetString("TransactionsSearch_EntryHeaderText", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_EntryPlaceholderText {
            get {
                return ResourceManager.GetString("TransactionsSearch_EntryPlaceholderText", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AdvancedSearchOptionsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchOptionsButtonText", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_ClearOptionsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_ClearOptionsButtonText", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_ViewResultsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_ViewResultsButtonText", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_DateRangeDialogHeader {
            get {
                return ResourceManager.GetString("TransactionsSearch_DateRangeDialogHeader", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Date {
            get {
                return ResourceManager.GetString("TransactionsSearch_Date", resourceCulture);
            }
        }
        
        internal static string Generic_AmountPlaceholder {
            get {
                return ResourceManager.GetString("Generic_AmountPlaceholder", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_DatePlaceholder {
            get {
                return ResourceManager.GetString("TransactionsSearch_DatePlaceholder", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AmountPlaceholder {
            get {
                return ResourceManager.GetString("TransactionsSearch_AmountPlaceholder", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_CheckNumberPlaceholder {
            get {
                return ResourceManager.GetString("TransactionsSearch_CheckNumberPlaceholder", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AdvancedSearchCollapsed {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchCollapsed", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AdvancedSearchExpanded {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchExpanded", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AdvancedSearchCollapsed_Android {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchCollapsed_Android", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_AdvancedSearchExpanded_Android {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchExpanded_Android", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_StartCheck_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_StartCheck_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_EndCheck_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_EndCheck_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_StartDate_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_StartDate_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_EndDate_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_EndDate_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_MinAmount_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_MinAmount_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_MaxAmount_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_MaxAmount_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_CheckNumber_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_CheckNumber_Title", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Search {
            get {
                return ResourceManager.GetString("TransactionsSearch_Search", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_SearchResults {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchResults", resourceCulture);
            }
        }
    }
}
