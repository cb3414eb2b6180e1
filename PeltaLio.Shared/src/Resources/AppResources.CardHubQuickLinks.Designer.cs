namespace PeltaLio.Shared.Resources {
    using System;
    
    
    internal partial class AppResources {
        
        internal static string HelpAndSupport {
            get {
                return ResourceManager.GetString("HelpAndSupport", resourceCulture);
            }
        }
        
        internal static string HelpAndSupport_Desc {
            get {
                return ResourceManager.GetString("HelpAndSupport_Desc", resourceCulture);
            }
        }
        
        internal static string HelpAndSupport_Button {
            get {
                return ResourceManager.GetString("HelpAndSupport_Button", resourceCulture);
            }
        }
        
        internal static string Message_Us {
            get {
                return ResourceManager.GetString("Message_Us", resourceCulture);
            }
        }
        
        internal static string MessageUs_Desc {
            get {
                return ResourceManager.GetString("MessageUs_Desc", resourceCulture);
            }
        }
        
        internal static string Find_Answers_FAQ {
            get {
                return ResourceManager.GetString("Find_Answers_FAQ", resourceCulture);
            }
        }
        
        internal static string Leave_Feedback_App {
            get {
                return ResourceManager.GetString("Leave_Feedback_App", resourceCulture);
            }
        }
        
        internal static string Make_Appointment_CS {
            get {
                return ResourceManager.GetString("Make_Appointment_CS", resourceCulture);
            }
        }
        
        internal static string Find_Branch_ATM {
            get {
                return ResourceManager.GetString("Find_Branch_ATM", resourceCulture);
            }
        }
        
        internal static string Call_Us {
            get {
                return ResourceManager.GetString("Call_Us", resourceCulture);
            }
        }
        
        internal static string New_Message_UnreadCount {
            get {
                return ResourceManager.GetString("New_Message_UnreadCount", resourceCulture);
            }
        }
        
        internal static string Send_View_MessageButton {
            get {
                return ResourceManager.GetString("Send_View_MessageButton", resourceCulture);
            }
        }
        
        internal static string Send_View_MessageLabel {
            get {
                return ResourceManager.GetString("Send_View_MessageLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_CancelNextTransfer_ActionSheet_Button_Text {
            get {
                return ResourceManager.GetString("Transfer_CancelNextTransfer_ActionSheet_Button_Text", resourceCulture);
            }
        }
        
        internal static string Transfer_CancelEntireTransfer_ActionSheet_Button_Text {
            get {
                return ResourceManager.GetString("Transfer_CancelEntireTransfer_ActionSheet_Button_Text", resourceCulture);
            }
        }
        
        internal static string Annually {
            get {
                return ResourceManager.GetString("Annually", resourceCulture);
            }
        }
        
        internal static string EveryTwoMonths {
            get {
                return ResourceManager.GetString("EveryTwoMonths", resourceCulture);
            }
        }
        
        internal static string EveryTwoWeeks {
            get {
                return ResourceManager.GetString("EveryTwoWeeks", resourceCulture);
            }
        }
        
        internal static string EveryFourWeeks {
            get {
                return ResourceManager.GetString("EveryFourWeeks", resourceCulture);
            }
        }
        
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        internal static string OneTime {
            get {
                return ResourceManager.GetString("OneTime", resourceCulture);
            }
        }
        
        internal static string Quarterly {
            get {
                return ResourceManager.GetString("Quarterly", resourceCulture);
            }
        }
        
        internal static string SemiAnnualy {
            get {
                return ResourceManager.GetString("SemiAnnualy", resourceCulture);
            }
        }
        
        internal static string SemiMonthly {
            get {
                return ResourceManager.GetString("SemiMonthly", resourceCulture);
            }
        }
        
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EmailAddress_Format_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Format_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EmailAddress_Inline_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Inline_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_ConfirmEmailAddress_Inline_Error {
            get {
                return ResourceManager.GetString("ContactInfo_ConfirmEmailAddress_Inline_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EmailConfirmEmailAddress_Mismatch_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EmailConfirmEmailAddress_Mismatch_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EmailAddress_Placeholder {
            get {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Placeholder", resourceCulture);
            }
        }
        
        internal static string TransferFrequency_OneTime {
            get {
                return ResourceManager.GetString("TransferFrequency_OneTime", resourceCulture);
            }
        }
        
        internal static string Transfer_FrequencyLabel {
            get {
                return ResourceManager.GetString("Transfer_FrequencyLabel", resourceCulture);
            }
        }
        
        internal static string TransferFrequencyAdaFocus {
            get {
                return ResourceManager.GetString("TransferFrequencyAdaFocus", resourceCulture);
            }
        }
        
        internal static string Transfer_SelectFrequency {
            get {
                return ResourceManager.GetString("Transfer_SelectFrequency", resourceCulture);
            }
        }
        
        internal static string Transfer_DurationLabel {
            get {
                return ResourceManager.GetString("Transfer_DurationLabel", resourceCulture);
            }
        }
        
        internal static string TransferDurationAdaFocus {
            get {
                return ResourceManager.GetString("TransferDurationAdaFocus", resourceCulture);
            }
        }
        
        internal static string Transfer_SelectDuration {
            get {
                return ResourceManager.GetString("Transfer_SelectDuration", resourceCulture);
            }
        }
        
        internal static string UntilFurtherNotice {
            get {
                return ResourceManager.GetString("UntilFurtherNotice", resourceCulture);
            }
        }
        
        internal static string NumberOfTransfers {
            get {
                return ResourceManager.GetString("NumberOfTransfers", resourceCulture);
            }
        }
        
        internal static string FinalTransferDate {
            get {
                return ResourceManager.GetString("FinalTransferDate", resourceCulture);
            }
        }
        
        internal static string TranferCancel_ViewScheduledTransfers {
            get {
                return ResourceManager.GetString("TranferCancel_ViewScheduledTransfers", resourceCulture);
            }
        }
        
        internal static string Recurring_Transfer {
            get {
                return ResourceManager.GetString("Recurring_Transfer", resourceCulture);
            }
        }
        
        internal static string NumberOfTransfers_Inline_Error {
            get {
                return ResourceManager.GetString("NumberOfTransfers_Inline_Error", resourceCulture);
            }
        }
        
        internal static string NumberOfTransfers_Value_Error {
            get {
                return ResourceManager.GetString("NumberOfTransfers_Value_Error", resourceCulture);
            }
        }
        
        internal static string MuleSoftClientId {
            get {
                return ResourceManager.GetString("MuleSoftClientId", resourceCulture);
            }
        }
        
        internal static string MuleSoftClientSecret {
            get {
                return ResourceManager.GetString("MuleSoftClientSecret", resourceCulture);
            }
        }
        
        internal static string TransferSetup_FinalTransferDatePriorError {
            get {
                return ResourceManager.GetString("TransferSetup_FinalTransferDatePriorError", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditEmailAddress_FailureMessageText {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_FailureMessageText", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditPhoneNumber_FailureMessageText {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_FailureMessageText", resourceCulture);
            }
        }
        
        internal static string ContactInfo_Primay_Seconday_PhoneNumbers_Match_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Primay_Seconday_PhoneNumbers_Match_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_Customer_Not_Found_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Customer_Not_Found_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_Invalid_Authenticated_User_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Invalid_Authenticated_User_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditPhoneNumber_Invalid_PhoneType1_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneType1_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditPhoneNumber_Invalid_PhoneType2_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneType2_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditPhoneNumber_Invalid_PhoneNumber1_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneNumber1_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditPhoneNumber_Invalid_PhoneNumber2_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditPhoneNumber_Invalid_PhoneNumber2_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_System_Unavailable_Error {
            get {
                return ResourceManager.GetString("ContactInfo_System_Unavailable_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_Invalid_Request_Error {
            get {
                return ResourceManager.GetString("ContactInfo_Invalid_Request_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditEmailAddress_Invalid_Email_Address_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_Invalid_Email_Address_Error", resourceCulture);
            }
        }
        
        internal static string ContactInfo_EditEmailAddress_Invalid_Email_Formart_Error {
            get {
                return ResourceManager.GetString("ContactInfo_EditEmailAddress_Invalid_Email_Formart_Error", resourceCulture);
            }
        }
        
        internal static string CallUs_PageTitle {
            get {
                return ResourceManager.GetString("CallUs_PageTitle", resourceCulture);
            }
        }
        
        internal static string CallUs_EverydayBanking {
            get {
                return ResourceManager.GetString("CallUs_EverydayBanking", resourceCulture);
            }
        }
        
        internal static string CallUs_CheckCard {
            get {
                return ResourceManager.GetString("CallUs_CheckCard", resourceCulture);
            }
        }
        
        internal static string CallUs_CreditCard {
            get {
                return ResourceManager.GetString("CallUs_CreditCard", resourceCulture);
            }
        }
        
        internal static string CallUs_PersonalLoanHELOC {
            get {
                return ResourceManager.GetString("CallUs_PersonalLoanHELOC", resourceCulture);
            }
        }
        
        internal static string CallUs_Mortgage {
            get {
                return ResourceManager.GetString("CallUs_Mortgage", resourceCulture);
            }
        }
        
        internal static string CallUs_International {
            get {
                return ResourceManager.GetString("CallUs_International", resourceCulture);
            }
        }
        
        internal static string CallUs_InternationalCallNote {
            get {
                return ResourceManager.GetString("CallUs_InternationalCallNote", resourceCulture);
            }
        }
        
        internal static string CallUsEverydayBankingPhoneNo {
            get {
                return ResourceManager.GetString("CallUsEverydayBankingPhoneNo", resourceCulture);
            }
        }
        
        internal static string CallUsCheckCardPhoneNo {
            get {
                return ResourceManager.GetString("CallUsCheckCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string CallUsCreditCardPhoneNo {
            get {
                return ResourceManager.GetString("CallUsCreditCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string CallUsPersonalLoanHELOCPhoneNo {
            get {
                return ResourceManager.GetString("CallUsPersonalLoanHELOCPhoneNo", resourceCulture);
            }
        }
        
        internal static string CallUsMortgagePhoneNo {
            get {
                return ResourceManager.GetString("CallUsMortgagePhoneNo", resourceCulture);
            }
        }
        
        internal static string CallUsInternationalPhone {
            get {
                return ResourceManager.GetString("CallUsInternationalPhone", resourceCulture);
            }
        }
        
        internal static string LivePerson_WelcomeMessage {
            get {
                return ResourceManager.GetString("LivePerson_WelcomeMessage", resourceCulture);
            }
        }
        
        internal static string LivePerson_WelcomeMessageOption {
            get {
                return ResourceManager.GetString("LivePerson_WelcomeMessageOption", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPath_Error {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPath_Error", resourceCulture);
            }
        }
        
        internal static string QuickLink_Info {
            get {
                return ResourceManager.GetString("QuickLink_Info", resourceCulture);
            }
        }
        
        internal static string QuickLink_Info_Image {
            get {
                return ResourceManager.GetString("QuickLink_Info_Image", resourceCulture);
            }
        }
        
        internal static string QuickLink_Info_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Info_ADA", resourceCulture);
            }
        }
        
        internal static string QuickLink_Transfer {
            get {
                return ResourceManager.GetString("QuickLink_Transfer", resourceCulture);
            }
        }
        
        internal static string QuickLink_Transfer_Image {
            get {
                return ResourceManager.GetString("QuickLink_Transfer_Image", resourceCulture);
            }
        }
        
        internal static string QuickLink_Transfer_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Transfer_ADA", resourceCulture);
            }
        }
        
        internal static string QuickLink_Pay {
            get {
                return ResourceManager.GetString("QuickLink_Pay", resourceCulture);
            }
        }
        
        internal static string QuickLink_Pay_Image {
            get {
                return ResourceManager.GetString("QuickLink_Pay_Image", resourceCulture);
            }
        }
        
        internal static string QuickLink_Pay_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Pay_ADA", resourceCulture);
            }
        }
        
        internal static string QuickLink_Deposit {
            get {
                return ResourceManager.GetString("QuickLink_Deposit", resourceCulture);
            }
        }
        
        internal static string QuickLink_Deposit_Image {
            get {
                return ResourceManager.GetString("QuickLink_Deposit_Image", resourceCulture);
            }
        }
        
        internal static string QuickLink_Deposit_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Deposit_ADA", resourceCulture);
            }
        }
        
        internal static string QuickLink_Rewards {
            get {
                return ResourceManager.GetString("QuickLink_Rewards", resourceCulture);
            }
        }
        
        internal static string QuickLink_Rewards_Image {
            get {
                return ResourceManager.GetString("QuickLink_Rewards_Image", resourceCulture);
            }
        }
        
        internal static string Card_CardHub {
            get {
                return ResourceManager.GetString("Card_CardHub", resourceCulture);
            }
        }
        
        internal static string Menu_CardsOption {
            get {
                return ResourceManager.GetString("Menu_CardsOption", resourceCulture);
            }
        }
        
        internal static string CardHubCardEndingInAdaText {
            get {
                return ResourceManager.GetString("CardHubCardEndingInAdaText", resourceCulture);
            }
        }
        
        internal static string CardHubEndingInAdaText {
            get {
                return ResourceManager.GetString("CardHubEndingInAdaText", resourceCulture);
            }
        }
        
        internal static string CardHubCardNotAcivatedAdaText {
            get {
                return ResourceManager.GetString("CardHubCardNotAcivatedAdaText", resourceCulture);
            }
        }
        
        internal static string CardHubEmbossedAdaText {
            get {
                return ResourceManager.GetString("CardHubEmbossedAdaText", resourceCulture);
            }
        }
        
        internal static string CardHubNextButtonAdaText {
            get {
                return ResourceManager.GetString("CardHubNextButtonAdaText", resourceCulture);
            }
        }
        
        internal static string CardHubPreviousButtonAdaText {
            get {
                return ResourceManager.GetString("CardHubPreviousButtonAdaText", resourceCulture);
            }
        }
        
        internal static string CardHub_LockIt_Text1 {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_LockIt_Text2 {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_LockIt_Unavailable {
            get {
                return ResourceManager.GetString("CardHub_LockIt_Unavailable", resourceCulture);
            }
        }
        
        internal static string CardHub_Pin_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Pin_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_Pin_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Pin_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_Dispute_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Dispute_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_Dispute_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Dispute_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_Lost_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Lost_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_Lost_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Lost_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_Activate_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Activate_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_Replace_Text1 {
            get {
                return ResourceManager.GetString("CardHub_Replace_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_Card_Text2 {
            get {
                return ResourceManager.GetString("CardHub_Card_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_AddNew_Text1 {
            get {
                return ResourceManager.GetString("CardHub_AddNew_Text1", resourceCulture);
            }
        }
        
        internal static string CardHub_AddNew_Text2 {
            get {
                return ResourceManager.GetString("CardHub_AddNew_Text2", resourceCulture);
            }
        }
        
        internal static string CardHub_NoEligibleCard {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCard", resourceCulture);
            }
        }
        
        internal static string CardHub_NoEligibleCardMessage {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardMessage", resourceCulture);
            }
        }
        
        internal static string CardHub_NoEligibleCardCheckingAccount {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardCheckingAccount", resourceCulture);
            }
        }
        
        internal static string CardHub_NoEligibleCardBusinessAccount {
            get {
                return ResourceManager.GetString("CardHub_NoEligibleCardBusinessAccount", resourceCulture);
            }
        }
        
        internal static string CardHub_GoToText {
            get {
                return ResourceManager.GetString("CardHub_GoToText", resourceCulture);
            }
        }
        
        internal static string CardHub_CurrentBalance {
            get {
                return ResourceManager.GetString("CardHub_CurrentBalance", resourceCulture);
            }
        }
        
        internal static string CardHub_AvailableBalance {
            get {
                return ResourceManager.GetString("CardHub_AvailableBalance", resourceCulture);
            }
        }
        
        internal static string CardHub_AvailableCredit {
            get {
                return ResourceManager.GetString("CardHub_AvailableCredit", resourceCulture);
            }
        }
        
        internal static string CardHub_Security {
            get {
                return ResourceManager.GetString("CardHub_Security", resourceCulture);
            }
        }
        
        internal static string CardHub_Convenience {
            get {
                return ResourceManager.GetString("CardHub_Convenience", resourceCulture);
            }
        }
        
        internal static string CardHub_Payments {
            get {
                return ResourceManager.GetString("CardHub_Payments", resourceCulture);
            }
        }
        
        internal static string CardHub_Payments_Image {
            get {
                return ResourceManager.GetString("CardHub_Payments_Image", resourceCulture);
            }
        }
        
        internal static string CardHub_Payments_ADA {
            get {
                return ResourceManager.GetString("CardHub_Payments_ADA", resourceCulture);
            }
        }
        
        internal static string Session_Continue {
            get {
                return ResourceManager.GetString("Session_Continue", resourceCulture);
            }
        }
        
        internal static string Session_AboutToExpire {
            get {
                return ResourceManager.GetString("Session_AboutToExpire", resourceCulture);
            }
        }
        
        internal static string Session_ContinueOrLogout {
            get {
                return ResourceManager.GetString("Session_ContinueOrLogout", resourceCulture);
            }
        }
        
        internal static string Deposits_LearnMore {
            get {
                return ResourceManager.GetString("Deposits_LearnMore", resourceCulture);
            }
        }
        
        internal static string CashbackSettings_SettingsAda {
            get {
                return ResourceManager.GetString("CashbackSettings_SettingsAda", resourceCulture);
            }
        }
        
        internal static string Cashback_DoubleTapToSelect_Ada {
            get {
                return ResourceManager.GetString("Cashback_DoubleTapToSelect_Ada", resourceCulture);
            }
        }
        
        internal static string Service_Alert_Title {
            get {
                return ResourceManager.GetString("Service_Alert_Title", resourceCulture);
            }
        }
        
        internal static string Service_Alert_Message {
            get {
                return ResourceManager.GetString("Service_Alert_Message", resourceCulture);
            }
        }
        
        internal static string Statements_EnrollLink_Text {
            get {
                return ResourceManager.GetString("Statements_EnrollLink_Text", resourceCulture);
            }
        }
        
        internal static string Statements_EnrollLink_ADA_Text {
            get {
                return ResourceManager.GetString("Statements_EnrollLink_ADA_Text", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Title {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Title", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Body_Part1 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part1", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Body_Part2 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part2", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Body_Part3 {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Body_Part3", resourceCulture);
            }
        }
        
        internal static string Statements_EmailAddress_Format_Error {
            get {
                return ResourceManager.GetString("Statements_EmailAddress_Format_Error", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Pageheader {
            get {
                return ResourceManager.GetString("Statements_Enroll_Pageheader", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Display_Paragraph {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Display_Paragraph", resourceCulture);
            }
        }
        
        internal static string Statements_Enroll_Page_Display_ParagraphContinue {
            get {
                return ResourceManager.GetString("Statements_Enroll_Page_Display_ParagraphContinue", resourceCulture);
            }
        }
        
        internal static string ViewStatements_TabName {
            get {
                return ResourceManager.GetString("ViewStatements_TabName", resourceCulture);
            }
        }
        
        internal static string ViewStatements_NoResultMessage {
            get {
                return ResourceManager.GetString("ViewStatements_NoResultMessage", resourceCulture);
            }
        }
        
        internal static string ViewStatements_SettingsGear {
            get {
                return ResourceManager.GetString("ViewStatements_SettingsGear", resourceCulture);
            }
        }
        
        internal static string ViewStatements_SettingsPageTitle {
            get {
                return ResourceManager.GetString("ViewStatements_SettingsPageTitle", resourceCulture);
            }
        }
        
        internal static string UnEnrollinOnlineStatements_PageTitle {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_PageTitle", resourceCulture);
            }
        }
        
        internal static string UnEnrollinOnlineStatements_Alert_Message {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Message", resourceCulture);
            }
        }
        
        internal static string UnEnrollinOnlineStatements_Alert_Continue_Button_Text {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Continue_Button_Text", resourceCulture);
            }
        }
        
        internal static string UnEnrollinOnlineStatements_Alert_Cancel_Button_Text {
            get {
                return ResourceManager.GetString("UnEnrollinOnlineStatements_Alert_Cancel_Button_Text", resourceCulture);
            }
        }
        
        internal static string OptionalOSUpdate_Header {
            get {
                return ResourceManager.GetString("OptionalOSUpdate_Header", resourceCulture);
            }
        }
        
        internal static string Statements_GetDocuments_NoStatementsFound_Status {
            get {
                return ResourceManager.GetString("Statements_GetDocuments_NoStatementsFound_Status", resourceCulture);
            }
        }
        
        internal static string Statements_GetDocuments_NoStatementsFound_Title {
            get {
                return ResourceManager.GetString("Statements_GetDocuments_NoStatementsFound_Title", resourceCulture);
            }
        }
        
        internal static string CashRewardsSSOServiceFailed {
            get {
                return ResourceManager.GetString("CashRewardsSSOServiceFailed", resourceCulture);
            }
        }
        
        internal static string AuthorizedUserAdaText {
            get {
                return ResourceManager.GetString("AuthorizedUserAdaText", resourceCulture);
            }
        }
        
        internal static string QuickLink_Cards {
            get {
                return ResourceManager.GetString("QuickLink_Cards", resourceCulture);
            }
        }
        
        internal static string QuickLink_Cards_Image {
            get {
                return ResourceManager.GetString("QuickLink_Cards_Image", resourceCulture);
            }
        }
        
        internal static string QuickLink_Cards_ADA {
            get {
                return ResourceManager.GetString("QuickLink_Cards_ADA", resourceCulture);
            }
        }
        
        internal static string Whats_New_Ok {
            get {
                return ResourceManager.GetString("Whats_New_Ok", resourceCulture);
            }
        }
        
        internal static string Whats_New_Next {
            get {
                return ResourceManager.GetString("Whats_New_Next", resourceCulture);
            }
        }
        
        internal static string Close_Whats_New {
            get {
                return ResourceManager.GetString("Close_Whats_New", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string Whats_new_header {
            get {
                return ResourceManager.GetString("Whats_new_header", resourceCulture);
            }
        }
        
        internal static string Whats_New_Next_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Next_Ada", resourceCulture);
            }
        }
        
        internal static string Whats_New_Indicator_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Indicator_Ada", resourceCulture);
            }
        }
        
        internal static string Whats_New_Ok_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Ok_Ada", resourceCulture);
            }
        }
        
        internal static string Whats_New_Title_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Title_Ada", resourceCulture);
            }
        }
        
        internal static string Whats_New_Image_Ada {
            get {
                return ResourceManager.GetString("Whats_New_Image_Ada", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeDeposit_NoFee {
            get {
                return ResourceManager.GetString("Deposit_MakeDeposit_NoFee", resourceCulture);
            }
        }
        
        internal static string Close_Button_Ada {
            get {
                return ResourceManager.GetString("Close_Button_Ada", resourceCulture);
            }
        }
        
        internal static string Close_Button_Ada_iOS {
            get {
                return ResourceManager.GetString("Close_Button_Ada_iOS", resourceCulture);
            }
        }
        
        internal static string Biometric_Close_Button_Ada {
            get {
                return ResourceManager.GetString("Biometric_Close_Button_Ada", resourceCulture);
            }
        }
        
        internal static string DepositLearnMore_Close_Button_Ada {
            get {
                return ResourceManager.GetString("DepositLearnMore_Close_Button_Ada", resourceCulture);
            }
        }
        
        internal static string DepositLimitsTitle {
            get {
                return ResourceManager.GetString("DepositLimitsTitle", resourceCulture);
            }
        }
        
        internal static string DepositLimits {
            get {
                return ResourceManager.GetString("DepositLimits", resourceCulture);
            }
        }
        
        internal static string Deposit_Info {
            get {
                return ResourceManager.GetString("Deposit_Info", resourceCulture);
            }
        }
        
        internal static string Goto_CardHubADA {
            get {
                return ResourceManager.GetString("Goto_CardHubADA", resourceCulture);
            }
        }
        
        internal static string PendingCustomerApproval_StatusSummary {
            get {
                return ResourceManager.GetString("PendingCustomerApproval_StatusSummary", resourceCulture);
            }
        }
        
        internal static string Text_Negative {
            get {
                return ResourceManager.GetString("Text_Negative", resourceCulture);
            }
        }
        
        internal static string UnbindPrompt {
            get {
                return ResourceManager.GetString("UnbindPrompt", resourceCulture);
            }
        }
        
        internal static string Text_Generic {
            get {
                return ResourceManager.GetString("Text_Generic", resourceCulture);
            }
        }
        
        internal static string Start_ActivityIndicator {
            get {
                return ResourceManager.GetString("Start_ActivityIndicator", resourceCulture);
            }
        }
        
        internal static string End_ActivityIndicator {
            get {
                return ResourceManager.GetString("End_ActivityIndicator", resourceCulture);
            }
        }
        
        internal static string LoginError_IA_Insufficient_Questions_2013 {
            get {
                return ResourceManager.GetString("LoginError_IA_Insufficient_Questions_2013", resourceCulture);
            }
        }
        
        internal static string ButtonText_SetupAccess {
            get {
                return ResourceManager.GetString("ButtonText_SetupAccess", resourceCulture);
            }
        }
        
        internal static string Transfers_Accounts_NotEligible {
            get {
                return ResourceManager.GetString("Transfers_Accounts_NotEligible", resourceCulture);
            }
        }
        
        internal static string Incomplete_Profile_Error_Title {
            get {
                return ResourceManager.GetString("Incomplete_Profile_Error_Title", resourceCulture);
            }
        }
        
        internal static string OTP_ConfirmIdentity_PageTitle {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_PageTitle", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Header1 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Header1", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Header2 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Header2", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_ErrorMessage {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Faq {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Faq", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Or {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Or", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Disclosure {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Disclosure", resourceCulture);
            }
        }
        
        internal static string OTP_DeliveryMethod_Disclosure_Part2 {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_Disclosure_Part2", resourceCulture);
            }
        }
    }
}
