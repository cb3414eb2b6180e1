namespace PeltaLio.Shared.Resources {
    using System;
    
    
    public partial class AppResources_es {

        public static string Transfer_FrequencyLabel {
            get {
                return ResourceManager.GetString("Transfer_FrequencyLabel", resourceCulture);
            }
        }
        
        public static string TransferFrequencyAdaFocus {
            get {
                return ResourceManager.GetString("TransferFrequencyAdaFocus", resourceCulture);
            }
        }
        
        public static string Transfer_SelectFrequency {
            get {
                return ResourceManager.GetString("Transfer_SelectFrequency", resourceCulture);
            }
        }
        
        public static string Transfer_DurationLabel {
            get {
                return ResourceManager.GetString("Transfer_DurationLabel", resourceCulture);
            }
        }
        
        public static string TransferDurationAdaFocus {
            get {
                return ResourceManager.GetString("TransferDurationAdaFocus", resourceCulture);
            }
        }
        
        public static string Transfer_SelectDuration {
            get {
                return ResourceManager.GetString("Transfer_SelectDuration", resourceCulture);
            }
        }
        
        public static string UntilFurtherNotice {
            get {
                return ResourceManager.GetString("UntilFurtherNotice", resourceCulture);
            }
        }
        
        public static string NumberOfTransfers {
            get {
                return ResourceManager.GetString("NumberOfTransfers", resourceCulture);
            }
        }

        public static string FinalTransferDate {
            get {
                return ResourceManager.GetString("FinalTransferDate", resourceCulture);
            }
        }
        
        public static string TranferCancel_ViewScheduledTransfers {
            get {
                return ResourceManager.GetString("TranferCancel_ViewScheduledTransfers", resourceCulture);
            }
        }
        
        public static string Recurring_Transfer {
            get {
                return ResourceManager.GetString("Recurring_Transfer", resourceCulture);
            }
        }
        
        public static string NumberOfTransfers_Inline_Error {
            get {
                return ResourceManager.GetString("NumberOfTransfers_Inline_Error", resourceCulture);
            }
        }
        
        public static string NumberOfTransfers_Value_Error {
            get {
                return ResourceManager.GetString("NumberOfTransfers_Value_Error", resourceCulture);
            }
        }
        
        public static string MuleSoftClientId {
            get {
                return ResourceManager.GetString("MuleSoftClientId", resourceCulture);
            }
        }
        
        public static string MuleSoftClientSecret {
            get {
                return ResourceManager.GetString("MuleSoftClientSecret", resourceCulture);
            }
        }
        
        public static string TransferSetup_FinalTransferDatePriorError {
            get {
                return ResourceManager.GetString("TransferSetup_FinalTransferDatePriorError", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditEmailAddress_FailureMessageText {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_FailureMessageText", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditPhoneNumber_FailureMessageText {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_FailureMessageText", resourceCulture);
            }
        }
        
        public static string ContactInfo_Primay_Seconday_PhoneNumbers_Match_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Primay_Seconday_PhoneNumbers_Match_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_Customer_Not_Found_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Customer_Not_Found_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_Invalid_Authenticated_User_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Invalid_Authenticated_User_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditPhoneNumber_Invalid_PhoneType1_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneType1_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditPhoneNumber_Invalid_PhoneType2_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneType2_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditPhoneNumber_Invalid_PhoneNumber1_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneNumber1_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditPhoneNumber_Invalid_PhoneNumber2_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneNumber2_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_System_Unavailable_Error {
            get {
                return ResourceManager.GetString("ContactInfo_System_Unavailable_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_Invalid_Request_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Invalid_Request_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditEmailAddress_Invalid_Email_Address_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_Invalid_Email_Address_Error", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditEmailAddress_Invalid_Email_Formart_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_Invalid_Email_Formart_Error", resourceCulture);
            }
        }
        
        public static string CallUs_PageTitle {
            get {
                return ResourceManager.GetString("CallUs_PageTitle", resourceCulture);
            }
        }
        
        public static string CallUs_EverydayBanking {
            get {
                return ResourceManager.GetString("CallUs_EverydayBanking", resourceCulture);
            }
        }
        
        public static string CallUs_CheckCard {
            get {
                return ResourceManager.GetString("CallUs_CheckCard", resourceCulture);
            }
        }
        
        public static string CallUs_CreditCard {
            get {
                return ResourceManager.GetString("CallUs_CreditCard", resourceCulture);
            }
        }
        
        public static string CallUs_PersonalLoanHELOC {
            get {
                return ResourceManager.GetString("CallUs_PersonalLoanHELOC", resourceCulture);
            }
        }
        
        public static string CallUs_Mortgage {
            get {
                return ResourceManager.GetString("CallUs_Mortgage", resourceCulture);
            }
        }
        
        public static string CallUs_International {
            get {
                return ResourceManager.GetString("CallUs_International", resourceCulture);
            }
        }
        
        public static string CallUs_InternationalCallNote {
            get {
                return ResourceManager.GetString("CallUs_InternationalCallNote", resourceCulture);
            }
        }
        
        public static string CallUsEverydayBankingPhoneNo {
            get {
                return ResourceManager.GetString("CallUsEverydayBankingPhoneNo", resourceCulture);
            }
        }
        
        public static string CallUsCheckCardPhoneNo {
            get {
                return ResourceManager.GetString("CallUsCheckCardPhoneNo", resourceCulture);
            }
        }
        
        public static string CallUsCreditCardPhoneNo {
            get {
                return ResourceManager.GetString("CallUsCreditCardPhoneNo", resourceCulture);
            }
        }
        
        public static string CallUsPersonalLoanHELOCPhoneNo {
            get {
                return ResourceManager.GetString("CallUsPersonalLoanHELOCPhoneNo", resourceCulture);
            }
        }
        
        public static string CallUsMortgagePhoneNo {
            get {
                return ResourceManager.GetString("CallUsMortgagePhoneNo", resourceCulture);
            }
        }
        
        public static string CallUsInternationalPhone {
            get {
                return ResourceManager.GetString("CallUsInternationalPhone", resourceCulture);
            }
        }
        
        public static string LivePerson_WelcomeMessage {
            get {
                return ResourceManager.GetString("LivePerson_WelcomeMessage", resourceCulture);
            }
        }
        
        public static string LivePerson_WelcomeMessageOption {
            get {
                return ResourceManager.GetString("LivePerson_WelcomeMessageOption", resourceCulture);
            }
        }
        
        public static string TermIt_ExceptionPath_Error {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPath_Error", resourceCulture);
            }
        }
        
        public static string QuickLink_Info {
            get {
                return ResourceManager.GetString("QuickLink_Info", resourceCulture);
            }
        }
        
        public static string QuickLink_Info_Image {
            get {
                return ResourceManager.GetString("QuickLink_Info_Image", resourceCulture);
            }
        }
        
        public static string QuickLink_Info_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Info_ADA", resourceCulture);
            }
        }
        
        public static string QuickLink_Transfer {
            get {
                return ResourceManager.GetString("QuickLink_Transfer", resourceCulture);
            }
        }
        
        public static string QuickLink_Transfer_Image {
            get {
                return ResourceManager.GetString("QuickLink_Transfer_Image", resourceCulture);
            }
        }
        
        public static string QuickLink_Transfer_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Transfer_ADA", resourceCulture);
            }
        }
        
        public static string QuickLink_Pay {
            get {
                return ResourceManager.GetString("QuickLink_Pay", resourceCulture);
            }
        }
        
        public static string QuickLink_Pay_Image {
            get {
                return ResourceManager.GetString("QuickLink_Pay_Image", resourceCulture);
            }
        }
        
        public static string QuickLink_Pay_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Pay_ADA", resourceCulture);
            }
        }
        
        public static string QuickLink_Deposit {
            get {
                return ResourceManager.GetString("QuickLink_Deposit", resourceCulture);
            }
        }
        
        public static string QuickLink_Deposit_Image {
            get {
                return ResourceManager.GetString("QuickLink_Deposit_Image", resourceCulture);
            }
        }
        
        public static string QuickLink_Deposit_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Deposit_ADA", resourceCulture);
            }
        }
        
        public static string QuickLink_Rewards {
            get {
                return ResourceManager.GetString("QuickLink_Rewards", resourceCulture);
            }
        }
        
        public static string QuickLink_Rewards_Image {
            get {
                return ResourceManager.GetString("QuickLink_Rewards_Image", resourceCulture);
            }
        }
        
        public static string Card_CardHub {
            get {
                return ResourceManager.GetString("Card_CardHub", resourceCulture);
            }
        }
        
        public static string Menu_CardsOption {
            get {
                return ResourceManager.GetString("Menu_CardsOption", resourceCulture);
            }
        }
        
        public static string CardHubCardEndingInAdaText {
            get {
                return ResourceManager.GetString("CardHubCardEndingInAdaText", resourceCulture);
            }
        }
        
        public static string CardHubEndingInAdaText {
            get {
                return ResourceManager.GetString("CardHubEndingInAdaText", resourceCulture);
            }
        }
        
        public static string CardHubCardNotAcivatedAdaText {
            get {
                return ResourceManager.GetString("CardHubCardNotAcivatedAdaText", resourceCulture);
            }
        }
        
        public static string CardHubEmbossedAdaText {
            get {
                return ResourceManager.GetString("CardHubEmbossedAdaText", resourceCulture);
            }
        }
        
        public static string CardHubNextButtonAdaText {
            get {
                return ResourceManager.GetString("CardHubNextButtonAdaText", resourceCulture);
            }
        }
        
        public static string CardHubPreviousButtonAdaText {
            get {
                return ResourceManager.GetString("CardHubPreviousButtonAdaText", resourceCulture);
            }
        }
        
        public static string CardHub_LockIt_Text1 {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_LockIt_Text2 {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_LockIt_Unavailable {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Unavailable", resourceCulture);
            }
        }
        
        public static string CardHub_Pin_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Pin_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_Pin_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Pin_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_Dispute_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Dispute_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_Dispute_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Dispute_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_Lost_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Lost_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_Lost_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Lost_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_Activate_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Activate_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_Replace_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Replace_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_Card_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Card_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_AddNew_Text1 {
            get {
                return ResourceManager.GetString("CardHub_AddNew_Text1", resourceCulture);
            }
        }
        
        public static string CardHub_AddNew_Text2 {
            get {
                return ResourceManager.GetString("CardHub_AddNew_Text2", resourceCulture);
            }
        }
        
        public static string CardHub_NoEligibleCard {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCard", resourceCulture);
            }
        }
        
        public static string CardHub_NoEligibleCardMessage {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardMessage", resourceCulture);
            }
        }
        
        public static string CardHub_NoEligibleCardCheckingAccount {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardCheckingAccount", resourceCulture);
            }
        }
        
        public static string CardHub_NoEligibleCardBusinessAccount {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardBusinessAccount", resourceCulture);
            }
        }
        
        public static string CardHub_GoToText {
            get {
                return ResourceManager.GetString("CardHub_GoToText", resourceCulture);
            }
        }
        
        public static string CardHub_CurrentBalance {
            get {
                return ResourceManager.GetString("CardHub_CurrentBalance", resourceCulture);
            }
        }
        
        public static string CardHub_AvailableBalance {
            get {
                return ResourceManager.GetString("CardHub_AvailableBalance", resourceCulture);
            }
        }
        
        public static string CardHub_AvailableCredit {
            get {
                return ResourceManager.GetString("CardHub_AvailableCredit", resourceCulture);
            }
        }
        
        public static string CardHub_Security {
            get {
                return ResourceManager.GetString("CardHub_Security", resourceCulture);
            }
        }
        
        public static string CardHub_Convenience {
            get {
                return ResourceManager.GetString("CardHub_Convenience", resourceCulture);
            }
        }
        
        public static string CardHub_Payments {
            get {
                return ResourceManager.GetString("CardHub_Payments", resourceCulture);
            }
        }
        
        public static string CardHub_Payments_Image {
            get {
                return ResourceManager.GetString("CardHub_Payments_Image", resourceCulture);
            }
        }
        
        public static string CardHub_Payments_ADA {
            get {
                return ResourceManager.GetString("CardHub_Payments_ADA", resourceCulture);
            }
        }
        
        public static string Session_Continue {
            get {
                return ResourceManager.GetString("Session_Continue", resourceCulture);
            }
        }
        
        public static string Session_AboutToExpire {
            get {
                return ResourceManager.GetString("Session_AboutToExpire", resourceCulture);
            }
        }
        
        public static string Session_ContinueOrLogout {
            get {
                return ResourceManager.GetString("Session_ContinueOrLogout", resourceCulture);
            }
        }
        
        public static string Deposits_LearnMore {
            get {
                return ResourceManager.GetString("Deposits_LearnMore", resourceCulture);
            }
        }
        
        public static string CashbackSettings_SettingsAda {
            get {
                return ResourceManager.GetString("CashbackSettings_SettingsAda", resourceCulture);
            }
        }
        
        public static string Cashback_DoubleTapToSelect_Ada {
            get {
                return ResourceManager.GetString("Cashback_DoubleTapToSelect_Ada", resourceCulture);
            }
        }
        
        public static string Service_Alert_Title {
            get {
                return ResourceManager.GetString("Service_Alert_Title", resourceCulture);
            }
        }
        
        public static string Service_Alert_Message {
            get {
                return ResourceManager.GetString("Service_Alert_Message", resourceCulture);
            }
        }
        
        public static string Statements_EnrollLink_Text {
            get {
                return ResourceManager.GetString("Statements_EnrollLink_Text", resourceCulture);
            }
        }
        
        public static string Statements_EnrollLink_ADA_Text {
            get {
                return ResourceManager.GetString("Statements_EnrollLink_ADA_Text", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Title {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Title", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Body_Part1 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part1", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Body_Part2 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part2", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Body_Part3 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part3", resourceCulture);
            }
        }
        
        public static string Statements_EmailAddress_Format_Error {
            get {
                return ResourceManager.GetString("Statements_EmailAddress_Format_Error", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Pageheader {
            get {
                return ResourceManager.GetString("Statements_Enroll_Pageheader", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Display_Paragraph {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Display_Paragraph", resourceCulture);
            }
        }
        
        public static string Statements_Enroll_Page_Display_ParagraphContinue {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Display_ParagraphContinue", resourceCulture);
            }
        }
        
        public static string ViewStatements_TabName {
            get {
                return ResourceManager.GetString("ViewStatements_TabName", resourceCulture);
            }
        }
        
        public static string ViewStatements_NoResultMessage {
            get {
                return ResourceManager.GetString("ViewStatements_NoResultMessage", resourceCulture);
            }
        }
        
        public static string ViewStatements_SettingsGear {
            get {
                return ResourceManager.GetString("ViewStatements_SettingsGear", resourceCulture);
            }
        }
        
        public static string ViewStatements_SettingsPageTitle {
            get {
                return ResourceManager.GetString("ViewStatements_SettingsPageTitle", resourceCulture);
            }
        }
        
        public static string UnEnrollinOnlineStatements_PageTitle {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_PageTitle", resourceCulture);
            }
        }
        
        public static string UnEnrollinOnlineStatements_Alert_Message {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Message", resourceCulture);
            }
        }
        
        public static string UnEnrollinOnlineStatements_Alert_Continue_Button_Text {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Continue_Button_Text", resourceCulture);
            }
        }
        
        public static string UnEnrollinOnlineStatements_Alert_Cancel_Button_Text {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Cancel_Button_Text", resourceCulture);
            }
        }
        
        public static string OptionalOSUpdate_Header {
            get {
                return ResourceManager.GetString("OptionalOSUpdate_Header", resourceCulture);
            }
        }
        
        public static string Statements_GetDocuments_NoStatementsFound_Status {
            get {
                return ResourceManager.GetString("Statements_GetDocuments_NoStatementsFound_Status", resourceCulture);
            }
        }
        
        public static string Statements_GetDocuments_NoStatementsFound_Title {
            get {
                return ResourceManager.GetString("Statements_GetDocuments_NoStatementsFound_Title", resourceCulture);
            }
        }
        
        public static string CashRewardsSSOServiceFailed {
            get {
                return ResourceManager.GetString("CashRewardsSSOServiceFailed", resourceCulture);
            }
        }

        public static string AuthorizedUserAdaText {
            get {
                return ResourceManager.GetString("AuthorizedUserAdaText", resourceCulture);
            }
        }
        
        public static string QuickLink_Cards {
            get {
                return ResourceManager.GetString("QuickLink_Cards", resourceCulture);
            }
        }
        
        public static string QuickLink_Cards_Image {
            get {
                return ResourceManager.GetString("QuickLink_Cards_Image", resourceCulture);
            }
        }
        
        public static string QuickLink_Cards_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Cards_ADA", resourceCulture);
            }
        }
        
        public static string Whats_New_Ok {
            get {
                return ResourceManager.GetString("Whats_New_Ok", resourceCulture);
            }
        }
        
        public static string Whats_New_Next {
            get {
                return ResourceManager.GetString("Whats_New_Next", resourceCulture);
            }
        }
        
        public static string Close_Whats_New {
            get {
                return ResourceManager.GetString("Close_Whats_New", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        public static string Whats_new_header {
            get {
                return ResourceManager.GetString("Whats_new_header", resourceCulture);
            }
        }

        public static string Whats_New_Next_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Next_Ada", resourceCulture);
            }
        }
        
        public static string Whats_New_Indicator_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Indicator_Ada", resourceCulture);
            }
        }
        
        public static string Whats_New_Ok_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Ok_Ada", resourceCulture);
            }
        }
        
        public static string Whats_New_Title_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Title_Ada", resourceCulture);
            }
        }
        
        public static string Whats_New_Image_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Image_Ada", resourceCulture);
            }
        }
        
        public static string Deposit_MakeDeposit_NoFee {
            get {
                return ResourceManager.GetString("Deposit_MakeDeposit_NoFee", resourceCulture);
            }
        }
        
        public static string Close_Button_Ada {
            get {
                return ResourceManager.GetString("Close_Button_Ada", resourceCulture);
            }
        }
        
        public static string Close_Button_Ada_iOS {
            get {
                return ResourceManager.GetString("Close_Button_Ada_iOS", resourceCulture);
            }
        }
        
        public static string Biometric_Close_Button_Ada {
            get {
                return ResourceManager.GetString("Biometric_Close_Button_Ada", resourceCulture);
            }
        }
        
        public static string DepositLearnMore_Close_Button_Ada {
            get {
                return ResourceManager.GetString("DepositLearnMore_Close_Button_Ada", resourceCulture);
            }
        }
        
        public static string DepositLimitsTitle {
            get {
                return ResourceManager.GetString("DepositLimitsTitle", resourceCulture);
            }
        }
        
        public static string DepositLimits {
            get {
                return ResourceManager.GetString("DepositLimits", resourceCulture);
            }
        }
        
        public static string Deposit_Info {
            get {
                return ResourceManager.GetString("Deposit_Info", resourceCulture);
            }
        }
        
        public static string Goto_CardHubADA {
            get {
                return ResourceManager.GetString("Goto_CardHubADA", resourceCulture);
            }
        }
        
        public static string PendingCustomerApproval_StatusSummary {
            get {
                return ResourceManager.GetString("PendingCustomerApproval_StatusSummary", resourceCulture);
            }
        }
        
        public static string Text_Negative {
            get {
                return ResourceManager.GetString("Text_Negative", resourceCulture);
            }
        }
        
        public static string UnbindPrompt {
            get {
                return ResourceManager.GetString("UnbindPrompt", resourceCulture);
            }
        }
        
        public static string Text_Generic {
            get {
                return ResourceManager.GetString("Text_Generic", resourceCulture);
            }
        }
        
        public static string Start_ActivityIndicator {
            get {
                return ResourceManager.GetString("Start_ActivityIndicator", resourceCulture);
            }
        }
        
        public static string End_ActivityIndicator {
            get {
                return ResourceManager.GetString("End_ActivityIndicator", resourceCulture);
            }
        }
        
        public static string LoginError_IA_Insufficient_Questions_2013 {
            get {
                return ResourceManager.GetString("LoginError_IA_Insufficient_Questions_2013", resourceCulture);
            }
        }
        
        public static string ButtonText_SetupAccess {
            get {
                return ResourceManager.GetString("ButtonText_SetupAccess", resourceCulture);
            }
        }
        
        public static string Transfers_Accounts_NotEligible {
            get {
                return ResourceManager.GetString("Transfers_Accounts_NotEligible", resourceCulture);
            }
        }
        
        public static string Incomplete_Profile_Error_Title {
            get {
                return ResourceManager.GetString("Incomplete_Profile_Error_Title", resourceCulture);
            }
        }
        
        public static string OTP_ConfirmIdentity_PageTitle {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_PageTitle", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Header1 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Header1", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Header2 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Header2", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_ErrorMessage {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_ErrorMessage", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Faq {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Faq", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Or {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Or", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Disclosure {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Disclosure", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_Disclosure_Part2 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Disclosure_Part2", resourceCulture);
            }
        }
        
        public static string OTP_ConfirmIdentity_ButtonCancel {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonCancel", resourceCulture);
            }
        }
        
        public static string OTP_ConfirmIdentity_ButtonBackToLogin {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonBackToLogin", resourceCulture);
            }
        }
        
        public static string OTP_ConfirmIdentity_ButtonSend {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonSend", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string MFA_ConfirmIdentity {
            get {
                return ResourceManager.GetString("MFA_ConfirmIdentity", resourceCulture);
            }
        }

        public static string OTP_LoginSecurityFaq {
            get {
                return ResourceManager.GetString("OTP_LoginSecurityFaq", resourceCulture);
            }
        }
        
        public static string Syvaren_Initialization_Error_Message {
            get {
                return ResourceManager.GetString("Syvaren_Initialization_Error_Message", resourceCulture);
            }
        }
        
        public static string OTP_SubmitOTP_Header {
            get {
                return ResourceManager.GetString("OTP_SubmitOTP_Header", resourceCulture);
            }
        }
        
        public static string OTP_CodeNotReceived_Label {
            get {
                return ResourceManager.GetString("OTP_CodeNotReceived_Label", resourceCulture);
            }
        }
        
        public static string OTP_CodeStillNotReceived_Label {
            get {
                return ResourceManager.GetString("OTP_CodeStillNotReceived_Label", resourceCulture);
            }
        }
        
        public static string OTP_SubmitNewCode_Label {
            get {
                return ResourceManager.GetString("OTP_SubmitNewCode_Label", resourceCulture);
            }
        }
        
        public static string OTP_SendCodeAnotherWay_Label {
            get {
                return ResourceManager.GetString("OTP_SendCodeAnotherWay_Label", resourceCulture);
            }
        }
        
        public static string OTP_SendCodeAnotherWay_Link_Ada {
            get {
                return ResourceManager.GetString("OTP_SendCodeAnotherWay_Link_Ada", resourceCulture);
            }
        }
        
        public static string OTP_Textbox_Title {
            get {
                return ResourceManager.GetString("OTP_Textbox_Title", resourceCulture);
            }
        }
        
        public static string OTP_Textbox_ErrorMessage {
            get {
                return ResourceManager.GetString("OTP_Textbox_ErrorMessage", resourceCulture);
            }
        }
        
        public static string OTP_Textbox_IncorrectCode {
            get {
                return ResourceManager.GetString("OTP_Textbox_IncorrectCode", resourceCulture);
            }
        }
        
        public static string OTP_Sent_Info {
            get {
                return ResourceManager.GetString("OTP_Sent_Info", resourceCulture);
            }
        }
        
        public static string OTP_Sent_Again_Info {
            get {
                return ResourceManager.GetString("OTP_Sent_Again_Info", resourceCulture);
            }
        }
        
        public static string Close_Button_Text_ADA {
            get {
                return ResourceManager.GetString("Close_Button_Text_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Text {
            get {
                return ResourceManager.GetString("OTP_Text", resourceCulture);
            }
        }
        
        public static string OTP_Email {
            get {
                return ResourceManager.GetString("OTP_Email", resourceCulture);
            }
        }
        
        public static string OTP_NeedHelpTitle {
            get {
                return ResourceManager.GetString("OTP_NeedHelpTitle", resourceCulture);
            }
        }
        
        public static string Otp_ViewFAQ_Link_ADA {
            get {
                return ResourceManager.GetString("Otp_ViewFAQ_Link_ADA", resourceCulture);
            }
        }
        
        public static string OTP_DeliveryMethod_ErrorMessage_ADA {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_ErrorMessage_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Text_ADA {
            get {
                return ResourceManager.GetString("OTP_Text_ADA", resourceCulture);
            }
        }
        
        public static string Email_Hidden_Text_ADA {
            get {
                return ResourceManager.GetString("Email_Hidden_Text_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Delivery_Method_Label_ADA {
            get {
                return ResourceManager.GetString("OTP_Delivery_Method_Label_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Phone_ADA {
            get {
                return ResourceManager.GetString("OTP_Phone_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Input_Field_ADA {
            get {
                return ResourceManager.GetString("OTP_Input_Field_ADA", resourceCulture);
            }
        }
        
        public static string OTP_Input_Code_Entered_ADA {
            get {
                return ResourceManager.GetString("OTP_Input_Code_Entered_ADA", resourceCulture);
            }
        }
        
        public static string OTP_SubmitNewCode_Label_Ada {
            get {
                return ResourceManager.GetString("OTP_SubmitNewCode_Label_Ada", resourceCulture);
            }
        }
    }
}
