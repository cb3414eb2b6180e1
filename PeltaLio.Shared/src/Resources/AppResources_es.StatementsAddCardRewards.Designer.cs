namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {
        
        public static string Profiles_NoAccountsMessage {
            get {
                return ResourceManager.GetString("Profiles_NoAccountsMessage", resourceCulture);
            }
        }
        
        public static string Mandatory_OSUpgradeMessage {
            get {
                return ResourceManager.GetString("Mandatory_OSUpgradeMessage", resourceCulture);
            }
        }
        
        public static string OptionalAndroidOSUpgradeMessage {
            get {
                return ResourceManager.GetString("OptionalAndroidOSUpgradeMessage", resourceCulture);
            }
        }
        
        public static string OptionaliOSUpgradeMessage {
            get {
                return ResourceManager.GetString("OptionaliOSUpgradeMessage", resourceCulture);
            }
        }
        
        public static string Mandatory_AppUpgradeMessage {
            get {
                return ResourceManager.GetString("Mandatory_AppUpgradeMessage", resourceCulture);
            }
        }
        
        public static string OptionalAppUpgradeMessage {
            get {
                return ResourceManager.GetString("OptionalAppUpgradeMessage", resourceCulture);
            }
        }
        
        public static string ButtonText_Exit {
            get {
                return ResourceManager.GetString("ButtonText_Exit", resourceCulture);
            }
        }
        
        public static string ButtonText_Update {
            get {
                return ResourceManager.GetString("ButtonText_Update", resourceCulture);
            }
        }
        
        public static string ButtonText_Cancel {
            get {
                return ResourceManager.GetString("ButtonText_Cancel", resourceCulture);
            }
        }
        
        public static string ButtonText_GoToOnlineBanking {
            get {
                return ResourceManager.GetString("ButtonText_GoToOnlineBanking", resourceCulture);
            }
        }
        
        public static string AnnuityAccountNumber {
            get {
                return ResourceManager.GetString("AnnuityAccountNumber", resourceCulture);
            }
        }
        
        public static string AnnuityContractCurrentValue {
            get {
                return ResourceManager.GetString("AnnuityContractCurrentValue", resourceCulture);
            }
        }
        
        public static string AnnuityContractInitialValue {
            get {
                return ResourceManager.GetString("AnnuityContractInitialValue", resourceCulture);
            }
        }
        
        public static string AnnuityIssueDate {
            get {
                return ResourceManager.GetString("AnnuityIssueDate", resourceCulture);
            }
        }
        
        public static string AnnuityPolicyProduct {
            get {
                return ResourceManager.GetString("AnnuityPolicyProduct", resourceCulture);
            }
        }
        
        public static string AnnuityCarrierName {
            get {
                return ResourceManager.GetString("AnnuityCarrierName", resourceCulture);
            }
        }
        
        public static string AnnuityCarrierWebsite {
            get {
                return ResourceManager.GetString("AnnuityCarrierWebsite", resourceCulture);
            }
        }
        
        public static string AnnuityCarrierPhone {
            get {
                return ResourceManager.GetString("AnnuityCarrierPhone", resourceCulture);
            }
        }
        
        public static string TrustAccountBalance {
            get {
                return ResourceManager.GetString("TrustAccountBalance", resourceCulture);
            }
        }
        
        public static string TrustWealthAdvisor {
            get {
                return ResourceManager.GetString("TrustWealthAdvisor", resourceCulture);
            }
        }
        
        public static string TrustAdvisorPhone {
            get {
                return ResourceManager.GetString("TrustAdvisorPhone", resourceCulture);
            }
        }
        
        public static string TrustAdvisorEmail {
            get {
                return ResourceManager.GetString("TrustAdvisorEmail", resourceCulture);
            }
        }
        
        public static string InvestmentMarketValue {
            get {
                return ResourceManager.GetString("InvestmentMarketValue", resourceCulture);
            }
        }
        
        public static string InvestmentMoneyMarketFunds {
            get {
                return ResourceManager.GetString("InvestmentMoneyMarketFunds", resourceCulture);
            }
        }
        
        public static string InvestmentCashAvailable {
            get {
                return ResourceManager.GetString("InvestmentCashAvailable", resourceCulture);
            }
        }
        
        public static string InvestmentPositions {
            get {
                return ResourceManager.GetString("InvestmentPositions", resourceCulture);
            }
        }
        
        public static string InvestmentPositionName {
            get {
                return ResourceManager.GetString("InvestmentPositionName", resourceCulture);
            }
        }
        
        public static string InvestmentPosition {
            get {
                return ResourceManager.GetString("InvestmentPosition", resourceCulture);
            }
        }
        
        public static string InvestmentPositionQuantity {
            get {
                return ResourceManager.GetString("InvestmentPositionQuantity", resourceCulture);
            }
        }
        
        public static string InvestmentPositionClosingValue {
            get {
                return ResourceManager.GetString("InvestmentPositionClosingValue", resourceCulture);
            }
        }
        
        public static string InvestmentAssetAllocation {
            get {
                return ResourceManager.GetString("InvestmentAssetAllocation", resourceCulture);
            }
        }
        
        public static string InvestmentConsult {
            get {
                return ResourceManager.GetString("InvestmentConsult", resourceCulture);
            }
        }
        
        public static string InvestmentSolutions {
            get {
                return ResourceManager.GetString("InvestmentSolutions", resourceCulture);
            }
        }
        
        public static string InvestmentSolutionsAda {
            get {
                return ResourceManager.GetString("InvestmentSolutionsAda", resourceCulture);
            }
        }
        
        public static string InvestmentFinancialConsultants {
            get {
                return ResourceManager.GetString("InvestmentFinancialConsultants", resourceCulture);
            }
        }
        
        public static string InvestmentInsuranceAnnuity {
            get {
                return ResourceManager.GetString("InvestmentInsuranceAnnuity", resourceCulture);
            }
        }
        
        public static string CeteraInvestmentInsuranceAnnuity {
            get {
                return ResourceManager.GetString("CeteraInvestmentInsuranceAnnuity", resourceCulture);
            }
        }
        
        public static string InvestmentAreNotCondition {
            get {
                return ResourceManager.GetString("InvestmentAreNotCondition", resourceCulture);
            }
        }
        
        public static string InvestmentAreNotFDIC {
            get {
                return ResourceManager.GetString("InvestmentAreNotFDIC", resourceCulture);
            }
        }
        
        public static string AreNotFDIC {
            get {
                return ResourceManager.GetString("AreNotFDIC", resourceCulture);
            }
        }
        
        public static string AreNotFDIC_Ada {
            get {
                return ResourceManager.GetString("AreNotFDIC_Ada", resourceCulture);
            }
        }
        
        public static string AreNotBank {
            get {
                return ResourceManager.GetString("AreNotBank", resourceCulture);
            }
        }
        
        public static string InvestmentAreNotFDICAda {
            get {
                return ResourceManager.GetString("InvestmentAreNotFDICAda", resourceCulture);
            }
        }
        
        public static string InvestmentAreNotInsured {
            get {
                return ResourceManager.GetString("InvestmentAreNotInsured", resourceCulture);
            }
        }
        
        public static string InvestmentMayLoseValue {
            get {
                return ResourceManager.GetString("InvestmentMayLoseValue", resourceCulture);
            }
        }
        
        public static string MayLoseValue {
            get {
                return ResourceManager.GetString("MayLoseValue", resourceCulture);
            }
        }
        
        public static string AreNotDeposits {
            get {
                return ResourceManager.GetString("AreNotDeposits", resourceCulture);
            }
        }
        
        public static string GoToFINRA {
            get {
                return ResourceManager.GetString("GoToFINRA", resourceCulture);
            }
        }
        
        public static string GoToFINRA_ADA {
            get {
                return ResourceManager.GetString("GoToFINRA_ADA", resourceCulture);
            }
        }
        
        public static string CeteraDisclosureContent {
            get {
                return ResourceManager.GetString("CeteraDisclosureContent", resourceCulture);
            }
        }
        
        public static string InvestmentMayLoseValueAda {
            get {
                return ResourceManager.GetString("InvestmentMayLoseValueAda", resourceCulture);
            }
        }
        
        public static string IxtavoInvestmentSolutions {
            get {
                return ResourceManager.GetString("IxtavoInvestmentSolutions", resourceCulture);
            }
        }
        
        public static string IxtavoInvestmentSolutionsAda {
            get {
                return ResourceManager.GetString("IxtavoInvestmentSolutionsAda", resourceCulture);
            }
        }
        
        public static string InvestmentBalance {
            get {
                return ResourceManager.GetString("InvestmentBalance", resourceCulture);
            }
        }
        
        public static string InvestmentBalanceAsOf {
            get {
                return ResourceManager.GetString("InvestmentBalanceAsOf", resourceCulture);
            }
        }
        
        public static string InvestmentPositionQuantityNew {
            get {
                return ResourceManager.GetString("InvestmentPositionQuantityNew", resourceCulture);
            }
        }
        
        public static string DoubleTapToActivate {
            get {
                return ResourceManager.GetString("DoubleTapToActivate", resourceCulture);
            }
        }
        
        public static string Investment_GoToAccountDetails_Ada {
            get {
                return ResourceManager.GetString("Investment_GoToAccountDetails_Ada", resourceCulture);
            }
        }
        
        public static string Investment_ViewAllPositions_Text {
            get {
                return ResourceManager.GetString("Investment_ViewAllPositions_Text", resourceCulture);
            }
        }
        
        public static string Investment_ViewAllPositions_Ada {
            get {
                return ResourceManager.GetString("Investment_ViewAllPositions_Ada", resourceCulture);
            }
        }
        
        public static string Investment_ViewImportantInformation_Text {
            get {
                return ResourceManager.GetString("Investment_ViewImportantInformation_Text", resourceCulture);
            }
        }
        
        public static string Investment_ViewImportantInformation_Ada {
            get {
                return ResourceManager.GetString("Investment_ViewImportantInformation_Ada", resourceCulture);
            }
        }
        
        public static string Investment_ViewImportantInformation_CloseButton_Ada {
            get {
                return ResourceManager.GetString("Investment_ViewImportantInformation_CloseButton_Ada", resourceCulture);
            }
        }
        
        public static string FinraSipc {
            get {
                return ResourceManager.GetString("FinraSipc", resourceCulture);
            }
        }
        
        public static string FinraSipcAda {
            get {
                return ResourceManager.GetString("FinraSipcAda", resourceCulture);
            }
        }
        
        public static string AccountDetailError {
            get {
                return ResourceManager.GetString("AccountDetailError", resourceCulture);
            }
        }
        
        public static string AdaButton {
            get {
                return ResourceManager.GetString("AdaButton", resourceCulture);
            }
        }
        
        public static string AdaLink {
            get {
                return ResourceManager.GetString("AdaLink", resourceCulture);
            }
        }
        
        public static string AccountDetails {
            get {
                return ResourceManager.GetString("AccountDetails", resourceCulture);
            }
        }
        
        public static string AsOf {
            get {
                return ResourceManager.GetString("AsOf", resourceCulture);
            }
        }
        
        public static string NoModuleAvailabilityError {
            get {
                return ResourceManager.GetString("NoModuleAvailabilityError", resourceCulture);
            }
        }
        
        public static string TransferSetup_TransferExceedAmount {
            get {
                return ResourceManager.GetString("TransferSetup_TransferExceedAmount", resourceCulture);
            }
        }
        
        public static string NowCardMinimumLoad {
            get {
                return ResourceManager.GetString("NowCardMinimumLoad", resourceCulture);
            }
        }
        
        public static string LocActMinimumTransferAmount {
            get {
                return ResourceManager.GetString("LocActMinimumTransferAmount", resourceCulture);
            }
        }
        
        public static string NowCardDailyLimit {
            get {
                return ResourceManager.GetString("NowCardDailyLimit", resourceCulture);
            }
        }
        
        public static string NoPositions {
            get {
                return ResourceManager.GetString("NoPositions", resourceCulture);
            }
        }
        
        public static string NewOffersTitle {
            get {
                return ResourceManager.GetString("NewOffersTitle", resourceCulture);
            }
        }
        
        public static string ActiveOffersTitle {
            get {
                return ResourceManager.GetString("ActiveOffersTitle", resourceCulture);
            }
        }
        
        public static string MyRewardsTitle {
            get {
                return ResourceManager.GetString("MyRewardsTitle", resourceCulture);
            }
        }
        
        public static string Insufficient_Funds {
            get {
                return ResourceManager.GetString("Insufficient_Funds", resourceCulture);
            }
        }
        
        public static string ReplacementCard_Reason_Placeholder {
            get {
                return ResourceManager.GetString("ReplacementCard_Reason_Placeholder", resourceCulture);
            }
        }
        
        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        public static string SelectedAda {
            get {
                return ResourceManager.GetString("SelectedAda", resourceCulture);
            }
        }
        
        public static string PriorityBanking {
            get {
                return ResourceManager.GetString("PriorityBanking", resourceCulture);
            }
        }
        
        public static string PrivateWealth {
            get {
                return ResourceManager.GetString("PrivateWealth", resourceCulture);
            }
        }
        
        public static string MassBanking {
            get {
                return ResourceManager.GetString("MassBanking", resourceCulture);
            }
        }
        
        public static string Collapsed {
            get {
                return ResourceManager.GetString("Collapsed", resourceCulture);
            }
        }
        
        public static string Expanded {
            get {
                return ResourceManager.GetString("Expanded", resourceCulture);
            }
        }
        
        public static string CloseMenu {
            get {
                return ResourceManager.GetString("CloseMenu", resourceCulture);
            }
        }
        
        public static string Menu_DepositsOption {
            get {
                return ResourceManager.GetString("Menu_DepositsOption", resourceCulture);
            }
        }
        
        public static string Menu_MakeADepositOption {
            get {
                return ResourceManager.GetString("Menu_MakeADepositOption", resourceCulture);
            }
        }
        
        public static string Menu_DepositActivityOption {
            get {
                return ResourceManager.GetString("Menu_DepositActivityOption", resourceCulture);
            }
        }
        
        public static string ServiceUnavailableError {
            get {
                return ResourceManager.GetString("ServiceUnavailableError", resourceCulture);
            }
        }
        
        public static string RiskRatingWithCodeError {
            get {
                return ResourceManager.GetString("RiskRatingWithCodeError", resourceCulture);
            }
        }
        
        public static string RiskRatingError {
            get {
                return ResourceManager.GetString("RiskRatingError", resourceCulture);
            }
        }
        
        public static string IsBiometricVisible_HelpText {
            get {
                return ResourceManager.GetString("IsBiometricVisible_HelpText", resourceCulture);
            }
        }
        
        public static string LogoutPrompt {
            get {
                return ResourceManager.GetString("LogoutPrompt", resourceCulture);
            }
        }
        
        public static string NoAccountsForThisServiceErrorMessage {
            get {
                return ResourceManager.GetString("NoAccountsForThisServiceErrorMessage", resourceCulture);
            }
        }
        
        public static string SelectAnAccountError {
            get {
                return ResourceManager.GetString("SelectAnAccountError", resourceCulture);
            }
        }
        
        public static string EnterPinError {
            get {
                return ResourceManager.GetString("EnterPinError", resourceCulture);
            }
        }
        
        public static string ConfirmPinMissingError {
            get {
                return ResourceManager.GetString("ConfirmPinMissingError", resourceCulture);
            }
        }
        
        public static string PinMisMatchError {
            get {
                return ResourceManager.GetString("PinMisMatchError", resourceCulture);
            }
        }
        
        public static string PinLengthError {
            get {
                return ResourceManager.GetString("PinLengthError", resourceCulture);
            }
        }
        
        public static string OrderCheckCardSuccessMessageOne {
            get {
                return ResourceManager.GetString("OrderCheckCardSuccessMessageOne", resourceCulture);
            }
        }
        
        public static string OrderCheckCardSuccessMessageTwo {
            get {
                return ResourceManager.GetString("OrderCheckCardSuccessMessageTwo", resourceCulture);
            }
        }
        
        public static string AddCheckCardHeading {
            get {
                return ResourceManager.GetString("AddCheckCardHeading", resourceCulture);
            }
        }
        
        public static string AddCheckCardHeadingTwo {
            get {
                return ResourceManager.GetString("AddCheckCardHeadingTwo", resourceCulture);
            }
        }
        
        public static string AddCheckCard_HeadingTwoADA {
            get {
                return ResourceManager.GetString("AddCheckCard_HeadingTwoADA", resourceCulture);
            }
        }
        
        public static string AddCheckCard_SelectPin {
            get {
                return ResourceManager.GetString("AddCheckCard_SelectPin", resourceCulture);
            }
        }
        
        public static string AddCheckCard_FourDigitPin {
            get {
                return ResourceManager.GetString("AddCheckCard_FourDigitPin", resourceCulture);
            }
        }
        
        public static string AddCheckCard_ConfirmPin {
            get {
                return ResourceManager.GetString("AddCheckCard_ConfirmPin", resourceCulture);
            }
        }
        
        public static string AddCheckCard_ReEnterPin {
            get {
                return ResourceManager.GetString("AddCheckCard_ReEnterPin", resourceCulture);
            }
        }
        
        public static string AddCheckCard_AddNewCheckCard {
            get {
                return ResourceManager.GetString("AddCheckCard_AddNewCheckCard", resourceCulture);
            }
        }
        
        public static string AddCheckCard_AddNewCheckCardADA {
            get {
                return ResourceManager.GetString("AddCheckCard_AddNewCheckCardADA", resourceCulture);
            }
        }
        
        public static string AddCheckCard {
            get {
                return ResourceManager.GetString("AddCheckCard", resourceCulture);
            }
        }
        
        public static string AddCheckCard_AddNewCheckCardFailMessage {
            get {
                return ResourceManager.GetString("AddCheckCard_AddNewCheckCardFailMessage", resourceCulture);
            }
        }
        
        public static string AddCheckCard_LearnMore {
            get {
                return ResourceManager.GetString("AddCheckCard_LearnMore", resourceCulture);
            }
        }
        
        public static string AddCheckCard_LearnMoreADA {
            get {
                return ResourceManager.GetString("AddCheckCard_LearnMoreADA", resourceCulture);
            }
        }
        
        public static string AddCheckCard_PINZeroSet {
            get {
                return ResourceManager.GetString("AddCheckCard_PINZeroSet", resourceCulture);
            }
        }
        
        public static string AddCheckCard_AddressChangesError {
            get {
                return ResourceManager.GetString("AddCheckCard_AddressChangesError", resourceCulture);
            }
        }
        
        public static string AddCheckCard_ErrorMessage {
            get {
                return ResourceManager.GetString("AddCheckCard_ErrorMessage", resourceCulture);
            }
        }
        
        public static string OrderChecksMobileIneligible {
            get {
                return ResourceManager.GetString("OrderChecksMobileIneligible", resourceCulture);
            }
        }
        
        public static string MaxCardLimit {
            get {
                return ResourceManager.GetString("MaxCardLimit", resourceCulture);
            }
        }
        
        public static string AddCheckCard_MaxCardLimit {
            get {
                return ResourceManager.GetString("AddCheckCard_MaxCardLimit", resourceCulture);
            }
        }
        
        public static string UnableToAddCardTitle {
            get {
                return ResourceManager.GetString("UnableToAddCardTitle", resourceCulture);
            }
        }
        
        public static string LockItNoEligibleCards {
            get {
                return ResourceManager.GetString("LockItNoEligibleCards", resourceCulture);
            }
        }
        
        public static string CardSelectionGenericError {
            get {
                return ResourceManager.GetString("CardSelectionGenericError", resourceCulture);
            }
        }
        
        public static string LockItMaxCardsError {
            get {
                return ResourceManager.GetString("LockItMaxCardsError", resourceCulture);
            }
        }
        
        public static string LockItNoBlockedTransactionsMessage {
            get {
                return ResourceManager.GetString("LockItNoBlockedTransactionsMessage", resourceCulture);
            }
        }
        
        public static string LockItManageAlerts {
            get {
                return ResourceManager.GetString("LockItManageAlerts", resourceCulture);
            }
        }
        
        public static string Controls {
            get {
                return ResourceManager.GetString("Controls", resourceCulture);
            }
        }
        
        public static string BlockedTransactions {
            get {
                return ResourceManager.GetString("BlockedTransactions", resourceCulture);
            }
        }
        
        public static string SelectCard {
            get {
                return ResourceManager.GetString("SelectCard", resourceCulture);
            }
        }
        
        public static string ControlsButtonAda {
            get {
                return ResourceManager.GetString("ControlsButtonAda", resourceCulture);
            }
        }
        
        public static string BlockedTransactionsButtonAda {
            get {
                return ResourceManager.GetString("BlockedTransactionsButtonAda", resourceCulture);
            }
        }
        
        public static string SelectedControlsButtonAda {
            get {
                return ResourceManager.GetString("SelectedControlsButtonAda", resourceCulture);
            }
        }
        
        public static string SelectedBlockedTransactionsButtonAda {
            get {
                return ResourceManager.GetString("SelectedBlockedTransactionsButtonAda", resourceCulture);
            }
        }
        
        public static string LockItOneOrMoreControlLocked {
            get {
                return ResourceManager.GetString("LockItOneOrMoreControlLocked", resourceCulture);
            }
        }
        
        public static string LockItLearnMoreAboutControls {
            get {
                return ResourceManager.GetString("LockItLearnMoreAboutControls", resourceCulture);
            }
        }
        
        public static string LockItNoControlLocked {
            get {
                return ResourceManager.GetString("LockItNoControlLocked", resourceCulture);
            }
        }
        
        public static string LockItBlockTransactions {
            get {
                return ResourceManager.GetString("LockItBlockTransactions", resourceCulture);
            }
        }
        
        public static string LockItAllowTransactions {
            get {
                return ResourceManager.GetString("LockItAllowTransactions", resourceCulture);
            }
        }
        
        public static string BlockAllTransactions {
            get {
                return ResourceManager.GetString("BlockAllTransactions", resourceCulture);
            }
        }
        
        public static string BlockInStorePurchases {
            get {
                return ResourceManager.GetString("BlockInStorePurchases", resourceCulture);
            }
        }
        
        public static string BlockOnlinePurchases {
            get {
                return ResourceManager.GetString("BlockOnlinePurchases", resourceCulture);
            }
        }
        
        public static string BlockAtmTransactions {
            get {
                return ResourceManager.GetString("BlockAtmTransactions", resourceCulture);
            }
        }
        
        public static string AllTransactions {
            get {
                return ResourceManager.GetString("AllTransactions", resourceCulture);
            }
        }
        
        public static string InStorePurchases {
            get {
                return ResourceManager.GetString("InStorePurchases", resourceCulture);
            }
        }
        
        public static string OnlinePurchases {
            get {
                return ResourceManager.GetString("OnlinePurchases", resourceCulture);
            }
        }
        
        public static string AtmTransactions {
            get {
                return ResourceManager.GetString("AtmTransactions", resourceCulture);
            }
        }
        
        public static string Locked {
            get {
                return ResourceManager.GetString("Locked", resourceCulture);
            }
        }
        
        public static string Deposit_MakeADeposit_MinNowCardError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_MinNowCardError", resourceCulture);
            }
        }
        
        public static string ButtonText_ResetMyPassword {
            get {
                return ResourceManager.GetString("ButtonText_ResetMyPassword", resourceCulture);
            }
        }
        
        public static string Statements_CommaSeparatedDocumentTypes {
            get {
                return ResourceManager.GetString("Statements_CommaSeparatedDocumentTypes", resourceCulture);
            }
        }
        
        public static string Statements_YearsLabel {
            get {
                return ResourceManager.GetString("Statements_YearsLabel", resourceCulture);
            }
        }
        
        public static string Statements_DocumentTypeLabel {
            get {
                return ResourceManager.GetString("Statements_DocumentTypeLabel", resourceCulture);
            }
        }
        
        public static string Statements_StatementHeader {
            get {
                return ResourceManager.GetString("Statements_StatementHeader", resourceCulture);
            }
        }
        
        public static string Statements_UnEnrollLabel_Text {
            get {
                return ResourceManager.GetString("Statements_UnEnrollLabel_Text", resourceCulture);
            }
        }
        
        public static string Statements_EnrollNowLink_Text {
            get {
                return ResourceManager.GetString("Statements_EnrollNowLink_Text", resourceCulture);
            }
        }
        
        public static string Statements_EnrollNowLink_Text_ADA {
            get {
                return ResourceManager.GetString("Statements_EnrollNowLink_Text_ADA", resourceCulture);
            }
        }
        
        public static string Statements_Download_ADA {
            get {
                return ResourceManager.GetString("Statements_Download_ADA", resourceCulture);
            }
        }
        
        public static string Statements_Pretext_Download_ADA {
            get {
                return ResourceManager.GetString("Statements_Pretext_Download_ADA", resourceCulture);
            }
        }
        
        public static string Learn_More_Ada_Link {
            get {
                return ResourceManager.GetString("Learn_More_Ada_Link", resourceCulture);
            }
        }
        
        public static string Statements_Settings_HeaderText {
            get {
                return ResourceManager.GetString("Statements_Settings_HeaderText", resourceCulture);
            }
        }
        
        public static string Statements_Settings_Content {
            get {
                return ResourceManager.GetString("Statements_Settings_Content", resourceCulture);
            }
        }
        
        public static string Statements_EmailUpdate_Content {
            get {
                return ResourceManager.GetString("Statements_EmailUpdate_Content", resourceCulture);
            }
        }
        
        public static string Statements_Email_Validation_Message {
            get {
                return ResourceManager.GetString("Statements_Email_Validation_Message", resourceCulture);
            }
        }
        
        public static string Statements_UpdateEmail_Cancel {
            get {
                return ResourceManager.GetString("Statements_UpdateEmail_Cancel", resourceCulture);
            }
        }
        
        public static string Statements_UpdateEmail_Cancel_Ada {
            get {
                return ResourceManager.GetString("Statements_UpdateEmail_Cancel_Ada", resourceCulture);
            }
        }
        
        public static string Statements_UpdateEmail_Save {
            get {
                return ResourceManager.GetString("Statements_UpdateEmail_Save", resourceCulture);
            }
        }
        
        public static string Statements_UpdateEmail_Save_Success {
            get {
                return ResourceManager.GetString("Statements_UpdateEmail_Save_Success", resourceCulture);
            }
        }
        
        public static string Statements_Display_Email_Content {
            get {
                return ResourceManager.GetString("Statements_Display_Email_Content", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Display_Paragraph_Full {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Display_Paragraph_Full", resourceCulture);
            }
        }
        
        public static string Statements_Toast_Message {
            get {
                return ResourceManager.GetString("Statements_Toast_Message", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Header {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Header", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_TrackSpending_Header {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_TrackSpending_Header", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Analyze_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Analyze_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_ViewTrends_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_ViewTrends_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_CashEvents_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_CashEvents_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_PlanAhead_Header {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_PlanAhead_Header", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Budget_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Budget_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Goals_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Goals_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Debts_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Debts_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_ManageLinkedAccounts_Header {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_ManageLinkedAccounts_Header", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_Accounts_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_Accounts_Button", resourceCulture);
            }
        }
        
        public static string BudgetAndPlanning_AddNew_Button {
            get {
                return ResourceManager.GetString("BudgetAndPlanning_AddNew_Button", resourceCulture);
            }
        }
        
        public static string CashRewards_PageTitle {
            get {
                return ResourceManager.GetString("CashRewards_PageTitle", resourceCulture);
            }
        }
        
        public static string CashBackOffers_DaysLeft_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_DaysLeft_Ada_Text", resourceCulture);
            }
        }
        
        public static string CashBackOffers_DayLeft_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_DayLeft_Ada_Text", resourceCulture);
            }
        }
        
        public static string CashBackOffers_OnThisOffer_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_OnThisOffer_Ada_Text", resourceCulture);
            }
        }
        
        public static string Rewards_RewardsPoints_Header {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Header", resourceCulture);
            }
        }
        
        public static string Rewards_RewardsPoints_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_SubHeader", resourceCulture);
            }
        }
        
        public static string Rewards_RewardsPoints_Btn {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Btn", resourceCulture);
            }
        }
        
        public static string Rewards_RewardsPoints_Btn_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Btn_Ada_Text", resourceCulture);
            }
        }
        
        public static string Rewards_RewardsPoints_Link_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Link_Ada_Text", resourceCulture);
            }
        }
        
        public static string Rewards_CashRewards_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_SubHeader", resourceCulture);
            }
        }
        
        public static string Rewards_CashRewards_Btn {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Btn", resourceCulture);
            }
        }
        
        public static string Rewards_CashRewards_Btn_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Btn_Ada_Text", resourceCulture);
            }
        }
        
        public static string Rewards_CashRewards_Link_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Link_Ada_Text", resourceCulture);
            }
        }
        
        public static string Rewards_CashRewards_Error_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Error_Text", resourceCulture);
            }
        }
        
        public static string Rewards_CashBack_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_CashBack_SubHeader", resourceCulture);
            }
        }
        
        public static string Rewards_CashBack_Btn {
            get {
                return ResourceManager.GetString("Rewards_CashBack_Btn", resourceCulture);
            }
        }
        
        public static string CashRewards_LabelText {
            get {
                return ResourceManager.GetString("CashRewards_LabelText", resourceCulture);
            }
        }
        
        public static string LearnMoreAboutOurCashRewards {
            get {
                return ResourceManager.GetString("LearnMoreAboutOurCashRewards", resourceCulture);
            }
        }
        
        public static string LearnMoreAboutOurCashRewards_Ada {
            get {
                return ResourceManager.GetString("LearnMoreAboutOurCashRewards_Ada", resourceCulture);
            }
        }
        
        public static string CashRewards_Balance {
            get {
                return ResourceManager.GetString("CashRewards_Balance", resourceCulture);
            }
        }
        
        public static string CashRewards_Date {
            get {
                return ResourceManager.GetString("CashRewards_Date", resourceCulture);
            }
        }
        
        public static string RewardsPoints_Layoutname {
            get {
                return ResourceManager.GetString("RewardsPoints_Layoutname", resourceCulture);
            }
        }
    }
}
