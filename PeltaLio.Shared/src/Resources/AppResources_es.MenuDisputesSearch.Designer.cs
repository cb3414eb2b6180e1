#pragma warning disable 1591

namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {
        
        public static string DisputeTransaction_LearnMore_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMore_ADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_LearnMoreContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMoreContent", resourceCulture);
            }
        }

        public static string DisputeTransaction_DebitOrPrepaidCardTransactions_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_SubHeader", resourceCulture);
            }
        }

        public static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note_Ixtavo {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note_Ixtavo", resourceCulture);
            }
        }

        public static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note", resourceCulture);
            }
        }

        public static string DisputeTransaction_DebitOrPrepaidCardTransactions_Note2 {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitOrPrepaidCardTransactions_Note2", resourceCulture);
            }
        }

        public static string DisputeTransaction_AllCards_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_SubHeader", resourceCulture);
            }
        }

        public static string DisputeTransaction_AllCards_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_Note", resourceCulture);
            }
        }

        public static string DisputeTransaction_AllCards_VisitLocalBranch {
            get {
                return ResourceManager.GetString("DisputeTransaction_AllCards_VisitLocalBranch", resourceCulture);
            }
        }

        public static string DisputeTransactionPhoneHeaderOne {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderOne", resourceCulture);
            }
        }

        public static string DisputeTransactionPhoneHeaderTwo {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderTwo", resourceCulture);
            }
        }

        public static string DisputeTransactionPhoneHeaderThree {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderThree", resourceCulture);
            }
        }

        public static string DisputeTransactionPhoneHeaderFour {
            get {
                return ResourceManager.GetString("DisputeTransactionPhoneHeaderFour", resourceCulture);
            }
        }

        public static string DisputeTransaction_LostOrStolenCard_SubHeader {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenCard_SubHeader", resourceCulture);
            }
        }

        public static string DisputeTransaction_LostOrStolenCard_Note {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenCard_Note", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToOnlineBanking {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBanking", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToOnlineBanking_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBanking_ADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToOnlineBankingContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBankingContent", resourceCulture);
            }
        }

        public static string DisputeTransaction_FindBranchDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_FindBranchDescription", resourceCulture);
            }
        }

        public static string DisputeTransaction_FindBranchDescription_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_FindBranchDescription_ADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_DebitAndATM {
            get {
                return ResourceManager.GetString("DisputeTransaction_DebitAndATM", resourceCulture);
            }
        }

        public static string DisputeTransaction_PrepaidCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_PrepaidCards", resourceCulture);
            }
        }

        public static string DisputeTransaction_CreditCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditCards", resourceCulture);
            }
        }

        public static string DisputeTransaction_LostOrStolenDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_LostOrStolenDescription", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToManageCards {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToManageCards", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToContactAndSupport {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToContactAndSupport", resourceCulture);
            }
        }

        public static string DisputeTransaction_ReggieHeading {
            get {
                return ResourceManager.GetString("DisputeTransaction_ReggieHeading", resourceCulture);
            }
        }

        public static string DisputeTransaction_ReggieDescription {
            get {
                return ResourceManager.GetString("DisputeTransaction_ReggieDescription", resourceCulture);
            }
        }

        public static string DisputeTransaction_OtherWays {
            get {
                return ResourceManager.GetString("DisputeTransaction_OtherWays", resourceCulture);
            }
        }

        public static string DisputeTransaction_OtherWaysContent {
            get {
                return ResourceManager.GetString("DisputeTransaction_OtherWaysContent", resourceCulture);
            }
        }

        public static string DisputeTransaction_LearnMoreADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_LearnMoreADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToOnlineBankingADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToOnlineBankingADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_VisitLocalBranchADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_VisitLocalBranchADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_CreditDebitATMCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditDebitATMCardsADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_PrepaidCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_PrepaidCardsADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_CreditCardsADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_CreditCardsADA", resourceCulture);
            }
        }

        public static string DisputeTransaction_GoToManageCards_ADA {
            get {
                return ResourceManager.GetString("DisputeTransaction_GoToManageCards_ADA", resourceCulture);
            }
        }

        public static string DebitCardPhoneNo {
            get {
                return ResourceManager.GetString("DebitCardPhoneNo", resourceCulture);
            }
        }
        
        public static string PrepaidCardPhoneNo {
            get {
                return ResourceManager.GetString("PrepaidCardPhoneNo", resourceCulture);
            }
        }
        
        public static string ATMCardPhoneNo {
            get {
                return ResourceManager.GetString("ATMCardPhoneNo", resourceCulture);
            }
        }

        public static string UnVerifiedEmailId_2021 {
            get {
                return ResourceManager.GetString("UnVerifiedEmailId_2021", resourceCulture);
            }
        }
        
        public static string CurrentBalanceLabel {
            get {
                return ResourceManager.GetString("CurrentBalanceLabel", resourceCulture);
            }
        }

        public static string OriginalLoanAmountLabel {
            get {
                return ResourceManager.GetString("OriginalLoanAmountLabel", resourceCulture);
            }
        }
        
        public static string PhoneNumberFormat {
            get {
                return ResourceManager.GetString("PhoneNumberFormat", resourceCulture);
            }
        }
        
        public static string AccountsBusyText {
            get {
                return ResourceManager.GetString("AccountsBusyText", resourceCulture);
            }
        }

        public static string MenuLogOut {
            get {
                return ResourceManager.GetString("MenuLogOut", resourceCulture);
            }
        }
        
        public static string PaymentsSSO_NotEligibleErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_NotEligibleErrorMessage", resourceCulture);
            }
        }
        
        public static string PaymentsSSO_AccountErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_AccountErrorMessage", resourceCulture);
            }
        }
        
        public static string PaymentsSSO_GenericErrorMessage {
            get {
                return ResourceManager.GetString("PaymentsSSO_GenericErrorMessage", resourceCulture);
            }
        }
        
        public static string Menu_OpenAnAccountOption {
            get {
                return ResourceManager.GetString("Menu_OpenAnAccountOption", resourceCulture);
            }
        }

        public static string Menu_AccountsOption {
            get {
                return ResourceManager.GetString("Menu_AccountsOption", resourceCulture);
            }
        }

        public static string Menu_TransfersOption {
            get {
                return ResourceManager.GetString("Menu_TransfersOption", resourceCulture);
            }
        }

        public static string Menu_MakeATransferOption {
            get {
                return ResourceManager.GetString("Menu_MakeATransferOption", resourceCulture);
            }
        }

        public static string Menu_ViewScheduledTransfersOption {
            get {
                return ResourceManager.GetString("Menu_ViewScheduledTransfersOption", resourceCulture);
            }
        }

        public static string Menu_ViewRecentTransfersOption {
            get {
                return ResourceManager.GetString("Menu_ViewRecentTransfersOption", resourceCulture);
            }
        }

        public static string Menu_ViewPaymentsOption {
            get {
                return ResourceManager.GetString("Menu_ViewPaymentsOption", resourceCulture);
            }
        }

        public static string Menu_BillPayOption {
            get {
                return ResourceManager.GetString("Menu_BillPayOption", resourceCulture);
            }
        }
        
        public static string Menu_TapToPayWithVisaOption {
            get {
                return ResourceManager.GetString("Menu_TapToPayWithVisaOption", resourceCulture);
            }
        }

        public static string Menu_TapToPayWithVisaOption_ADA {
            get {
                return ResourceManager.GetString("Menu_TapToPayWithVisaOption_ADA", resourceCulture);
            }
        }

        public static string Menu_EvvovikOption {
            get {
                return ResourceManager.GetString("Menu_EvvovikOption", resourceCulture);
            }
        }
                
        public static string Menu_EvvovikOption_ADA {
            get {
                return ResourceManager.GetString("Menu_EvvovikOption_ADA", resourceCulture);
            }
        }
        
        public static string Menu_BudgetAndPlanningToolsOption {
            get {
                return ResourceManager.GetString("Menu_BudgetAndPlanningToolsOption", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanningTools_MainDescription {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_MainDescription", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_TrackSpending_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TrackSpending_Heading", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_TrackSpending_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TrackSpending_Description", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_PlanAhead_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_PlanAhead_Heading", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_PlanAhead_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_PlanAhead_Description", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_ManageLinkedAccounts_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ManageLinkedAccounts_Heading", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_ManageLinkedAccounts_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ManageLinkedAccounts_Description", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_ViewDisclosures_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewDisclosures_Heading", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewDisclosures_CloseButton_Ada", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanningDisclosureContent {
            get {
                return ResourceManager.GetString("BudgetAndPlanningDisclosureContent", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanningDisclosureHeading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningDisclosureHeading", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanningTools_HelpandFaqs_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_HelpandFaqs_Heading", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_ModelPopup_Description {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_Description", resourceCulture);
            }
        }
        public static string BudgetAndPlanningTools_ModelPopup_AcceptButton {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_AcceptButton", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_ModelPopup_CancelButton {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ModelPopup_CancelButton", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_AnalyzeSpending {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_AnalyzeSpending", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_ViewBudgetandGoals {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ViewBudgetandGoals", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_AccountInfo {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_AccountInfo", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_NotificationSettings_Heading {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_NotificationSettings_Heading", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_ErrorScenario {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_ErrorScenario", resourceCulture);
            }
        }

        public static string BudgetAndPlanning_NotificationSettings_PageTitle {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_NotificationSettings_PageTitle", resourceCulture);
            }
        }

        public static string BudgetAndPlanning_HelpandFAQs_PageTitle {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_HelpandFAQs_PageTitle", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_DoubleTapToActivate {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_DoubleTapToActivate", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_TimerDescription1 {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TimerDescription1", resourceCulture);
            }
        }

        public static string BudgetAndPlanningTools_TimerDescription2 {
            get {
                return ResourceManager.GetString("BudgetAndPlanningTools_TimerDescription2", resourceCulture);
            }
        }
        
        public static string Menu_RewardsOption {
            get {
                return ResourceManager.GetString("Menu_RewardsOption", resourceCulture);
            }
        }
        
        public static string Menu_RelationshipRewardsOption {
            get {
                return ResourceManager.GetString("Menu_RelationshipRewardsOption", resourceCulture);
            }
        }
        
        public static string Menu_CashbackRewardsOption {
            get {
                return ResourceManager.GetString("Menu_CashbackRewardsOption", resourceCulture);
            }
        }
        
        public static string Menu_ServicesOption {
            get {
                return ResourceManager.GetString("Menu_ServicesOption", resourceCulture);
            }
        }
        
        public static string Menu_DisputeATransactionOption {
            get {
                return ResourceManager.GetString("Menu_DisputeATransactionOption", resourceCulture);
            }
        }
        
        public static string Menu_SettingsOption {
            get {
                return ResourceManager.GetString("Menu_SettingsOption", resourceCulture);
            }
        }
        
        public static string Menu_ViewFicoScoreOption {
            get {
                return ResourceManager.GetString("Menu_ViewFicoScoreOption", resourceCulture);
            }
        }
        
        public static string Menu_NotificationCenterOption {
            get {
                return ResourceManager.GetString("Menu_NotificationCenterOption", resourceCulture);
            }
        }

        public static string Menu_RequestPINReminderOption {
            get {
                return ResourceManager.GetString("Menu_RequestPINReminderOption", resourceCulture);
            }
        }
        
        public static string Menu_AddNewCheckCardOption {
            get {
                return ResourceManager.GetString("Menu_AddNewCheckCardOption", resourceCulture);
            }
        }
        
        public static string Menu_AlertsOption {
            get {
                return ResourceManager.GetString("Menu_AlertsOption", resourceCulture);
            }
        }
        
        public static string Menu_BiometricIDOption {
            get {
                return ResourceManager.GetString("Menu_BiometricIDOption", resourceCulture);
            }
        }
        
        public static string Menu_DevicesOption {
            get {
                return ResourceManager.GetString("Menu_DevicesOption", resourceCulture);
            }
        }
        
        public static string Menu_ContactInfoOption {
            get {
                return ResourceManager.GetString("Menu_ContactInfoOption", resourceCulture);
            }
        }
        
        public static string Menu_HelpAndResourcesOption {
            get {
                return ResourceManager.GetString("Menu_HelpAndResourcesOption", resourceCulture);
            }
        }
        
        public static string Menu_OrderChecksOption {
            get {
                return ResourceManager.GetString("Menu_OrderChecksOption", resourceCulture);
            }
        }
        
        public static string Menu_MakeAppointmentOption {
            get {
                return ResourceManager.GetString("Menu_MakeAppointmentOption", resourceCulture);
            }
        }
        
        public static string Menu_BranchOrATMLocatorOption {
            get {
                return ResourceManager.GetString("Menu_BranchOrATMLocatorOption", resourceCulture);
            }
        }
        
        public static string Menu_HelpAndSupportOption {
            get {
                return ResourceManager.GetString("Menu_HelpAndSupportOption", resourceCulture);
            }
        }
        
        public static string Menu_PrivacyAndSecurityOption {
            get {
                return ResourceManager.GetString("Menu_PrivacyAndSecurityOption", resourceCulture);
            }
        }
        
        public static string Menu_TermsAndConditionsOption {
            get {
                return ResourceManager.GetString("Menu_TermsAndConditionsOption", resourceCulture);
            }
        }
        
        public static string Menu_SwitchProfile {
            get {
                return ResourceManager.GetString("Menu_SwitchProfile", resourceCulture);
            }
        }
        
        public static string NoEligibleAccountsForOrderChecks {
            get {
                return ResourceManager.GetString("NoEligibleAccountsForOrderChecks", resourceCulture);
            }
        }

        public static string OrderChecksUnavailable {
            get {
                return ResourceManager.GetString("OrderChecksUnavailable", resourceCulture);
            }
        }

        public static string OpenAnAccountTypeSelectHeader {
            get {
                return ResourceManager.GetString("OpenAnAccountTypeSelectHeader", resourceCulture);
            }
        }

        public static string OpenAnAccountHeader {
            get {
                return ResourceManager.GetString("OpenAnAccountHeader", resourceCulture);
            }
        }

        public static string OpenAnAccount_CheckingOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_CheckingOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_SavingsOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_SavingsOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_MoneyMarketOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_MoneyMarketOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_MortgageOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_MortgageOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_HomeEquityOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_HomeEquityOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_HELOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_HELOCOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_RLOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_RLOCOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_RPLOCOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_RPLOCOption", resourceCulture);
            }
        }

        public static string OpenAnAccount_CreditCardOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_CreditCardOption", resourceCulture);
            }
        }

        public static string PinReminderResponse_SystemUnavailable {
            get {
                return ResourceManager.GetString("PinReminderResponse_SystemUnavailable", resourceCulture);
            }
        }

        public static string PinReminderResponse_CardNotActive {
            get {
                return ResourceManager.GetString("PinReminderResponse_CardNotActive", resourceCulture);
            }
        }

        public static string PinReminderResponse_Others {
            get {
                return ResourceManager.GetString("PinReminderResponse_Others", resourceCulture);
            }
        }

        public static string PinReminderResponse_7days {
            get {
                return ResourceManager.GetString("PinReminderResponse_7days", resourceCulture);
            }
        }

        public static string PinReminderResponse_AccMaintanence {
            get {
                return ResourceManager.GetString("PinReminderResponse_AccMaintanence", resourceCulture);
            }
        }

        public static string PinReminderResponse_GenericError {
            get {
                return ResourceManager.GetString("PinReminderResponse_GenericError", resourceCulture);
            }
        }

        public static string Common_Generic_Error {
            get {
                return ResourceManager.GetString("Common_Generic_Error", resourceCulture);
            }
        }
        
        public static string Tab1Of3 {
            get {
                return ResourceManager.GetString("Tab1Of3", resourceCulture);
            }
        }

        public static string Tab2Of3 {
            get {
                return ResourceManager.GetString("Tab2Of3", resourceCulture);
            }
        }

        public static string Tab3Of3 {
            get {
                return ResourceManager.GetString("Tab3Of3", resourceCulture);
            }
        }

        public static string Transfers_Recent_PageTitle {
            get {
                return ResourceManager.GetString("Transfers_Recent_PageTitle", resourceCulture);
            }
        }

        public static string TransactionPage_LockedCard {
            get {
                return ResourceManager.GetString("TransactionPage_LockedCard", resourceCulture);
            }
        }

        public static string TransactionPage_UnlockedCard {
            get {
                return ResourceManager.GetString("TransactionPage_UnlockedCard", resourceCulture);
            }
        }

        public static string Transfers_Scheduled_PageTitle {
            get {
                return ResourceManager.GetString("Transfers_Scheduled_PageTitle", resourceCulture);
            }
        }

        public static string Transfers_Recent_NoTransfers {
            get {
                return ResourceManager.GetString("Transfers_Recent_NoTransfers", resourceCulture);
            }
        }

        public static string Transfers_Scheduled_NoTransfers {
            get {
                return ResourceManager.GetString("Transfers_Scheduled_NoTransfers", resourceCulture);
            }
        }

        public static string Transfers_NoRecentOrScheduled_MakeATransfer {
            get {
                return ResourceManager.GetString("Transfers_NoRecentOrScheduled_MakeATransfer", resourceCulture);
            }
        }
        
        public static string Transfers_NoAccountsTitle {
            get {
                return ResourceManager.GetString("Transfers_NoAccountsTitle", resourceCulture);
            }
        }

        public static string Error_ButtonText_Ok {
            get {
                return ResourceManager.GetString("Error_ButtonText_Ok", resourceCulture);
            }
        }

        public static string Error_Title {
            get {
                return ResourceManager.GetString("Error_Title", resourceCulture);
            }
        }
        
        public static string Confirm_Alert_Title {
            get {
                return ResourceManager.GetString("Confirm_Alert_Title", resourceCulture);
            }
        }

        public static string MFA_Confirm {
            get {
                return ResourceManager.GetString("MFA_Confirm", resourceCulture);
            }
        }

        public static string MFA_Submit {
            get {
                return ResourceManager.GetString("MFA_Submit", resourceCulture);
            }
        }

        public static string Configuration_Error_Text {
            get {
                return ResourceManager.GetString("Configuration_Error_Text", resourceCulture);
            }
        }

        public static string Evvovik_Button_Text {
            get {
                return ResourceManager.GetString("Evvovik_Button_Text", resourceCulture);
            }
        }

        public static string Evvovik_Info_Button_Text {
            get {
                return ResourceManager.GetString("Evvovik_Info_Button_Text", resourceCulture);
            }
        }

        public static string Evvovik_Alert_Text {
            get {
                return ResourceManager.GetString("Evvovik_Alert_Text", resourceCulture);
            }
        }

        public static string Availability_UnableToProcess {
            get {
                return ResourceManager.GetString("Availability_UnableToProcess", resourceCulture);
            }
        }

        public static string UnableToProcess {
            get {
                return ResourceManager.GetString("UnableToProcess", resourceCulture);
            }
        }

        public static string BusyMessage {
            get {
                return ResourceManager.GetString("BusyMessage", resourceCulture);
            }
        }

        public static string BusyMessageADA {
            get {
                return ResourceManager.GetString("BusyMessageADA", resourceCulture);
            }
        }

        public static string Service_Unavailable {
            get {
                return ResourceManager.GetString("Service_Unavailable", resourceCulture);
            }
        }

        public static string TransactionsSearch_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_SearchCriteria_Label {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchCriteria_Label", resourceCulture);
            }
        }

        public static string TransactionsSearch_SearchLimit {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchLimit", resourceCulture);
            }
        }

        public static string TransactionsSearch_AdvancedSearchOptionsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchOptionsButtonText", resourceCulture);
            }
        }

        public static string TransactionsSearch_ClearOptionsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_ClearOptionsButtonText", resourceCulture);
            }
        }

        public static string TransactionsSearch_ViewResultsButtonText {
            get {
                return ResourceManager.GetString("TransactionsSearch_ViewResultsButtonText", resourceCulture);
            }
        }

        public static string TransactionsSearch_EntryHeaderText {
            get {
                return ResourceManager.GetString("TransactionsSearch_EntryHeaderText", resourceCulture);
            }
        }

        public static string TransactionsSearch_EntryPlaceholderText {
            get {
                return ResourceManager.GetString("TransactionsSearch_EntryPlaceholderText", resourceCulture);
            }
        }

        public static string TransactionsSearch_DateRangeDialogHeader {
            get {
                return ResourceManager.GetString("TransactionsSearch_DateRangeDialogHeader", resourceCulture);
            }
        }

        public static string TransactionsSearch_Date {
            get {
                return ResourceManager.GetString("TransactionsSearch_Date", resourceCulture);
            }
        }

        public static string Generic_AmountPlaceholder {
            get {
                return ResourceManager.GetString("Generic_AmountPlaceholder", resourceCulture);
            }
        }

        public static string TransactionsSearch_StartCheck_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_StartCheck_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_EndCheck_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_EndCheck_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_StartDate_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_StartDate_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_EndDate_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_EndDate_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_MinAmount_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_MinAmount_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_MaxAmount_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_MaxAmount_Title", resourceCulture);
            }
        }

        public static string TransactionsSearch_CheckNumber_Title {
            get {
                return ResourceManager.GetString("TransactionsSearch_CheckNumber_Title", resourceCulture);
            }
        }
        
        public static string TransactionsSearch_Search {
            get {
                return ResourceManager.GetString("TransactionsSearch_Search", resourceCulture);
            }
        }

        public static string TransactionsSearch_SearchResults {
            get {
                return ResourceManager.GetString("TransactionsSearch_SearchResults", resourceCulture);
            }
        }

        public static string TransactionsAdvSearch_PostSearchMessage {
            get {
                return ResourceManager.GetString("TransactionsAdvSearch_PostSearchMessage", resourceCulture);
            }
        }

        public static string TransactionsSearch_InvalidCriteria_KeywordSearch {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_KeywordSearch", resourceCulture);
            }
        }

        public static string TransactionsSearch_InvalidCriteria_MinMaxAmount {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_MinMaxAmount", resourceCulture);
            }
        }

        public static string TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber", resourceCulture);
            }
        }

        public static string TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange", resourceCulture);
            }
        }

        public static string TransactionsSearch_Last7Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last7Days", resourceCulture);
            }
        }

        public static string TransactionsSearch_Last30Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last30Days", resourceCulture);
            }
        }

        public static string TransactionsSearch_Last90Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last90Days", resourceCulture);
            }
        }

        public static string TransactionsSearch_CustomDateRange {
            get {
                return ResourceManager.GetString("TransactionsSearch_CustomDateRange", resourceCulture);
            }
        }

        public static string TransactionDetails_Amount {
            get {
                return ResourceManager.GetString("TransactionDetails_Amount", resourceCulture);
            }
        }

        public static string TransactionDetails_Account {
            get {
                return ResourceManager.GetString("TransactionDetails_Account", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
