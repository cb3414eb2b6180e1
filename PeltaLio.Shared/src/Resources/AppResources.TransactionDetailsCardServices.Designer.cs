namespace PeltaLio.Shared.Resources {
    internal partial class AppResources {
        
        internal static string TransactionsAdvSearch_PostSearchMessage {
            get {
                return ResourceManager.GetString("TransactionsAdvSearch_PostSearchMessage", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_InvalidCriteria_KeywordSearch {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_KeywordSearch", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_InvalidCriteria_MinMaxAmount {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_MinMaxAmount", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_EmptyEndCheckNumber", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange {
            get {
                return ResourceManager.GetString("TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Last7Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last7Days", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Last30Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last30Days", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_Last90Days {
            get {
                return ResourceManager.GetString("TransactionsSearch_Last90Days", resourceCulture);
            }
        }
        
        internal static string TransactionsSearch_CustomDateRange {
            get {
                return ResourceManager.GetString("TransactionsSearch_CustomDateRange", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Amount {
            get {
                return ResourceManager.GetString("TransactionDetails_Amount", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Account {
            get {
                return ResourceManager.GetString("TransactionDetails_Account", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Description {
            get {
                return ResourceManager.GetString("TransactionDetails_Description", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_DatePosted {
            get {
                return ResourceManager.GetString("TransactionDetails_DatePosted", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_CardUsedADA {
            get {
                return ResourceManager.GetString("TransactionDetails_CardUsedADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_CardUsed {
            get {
                return ResourceManager.GetString("TransactionDetails_CardUsed", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_CardUsed_Format {
            get {
                return ResourceManager.GetString("TransactionDetails_CardUsed_Format", resourceCulture);
            }
        }
        
        internal static string Accounts_Ending_In {
            get {
                return ResourceManager.GetString("Accounts_Ending_In", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_UpdateMemo_SecondaryLabel {
            get {
                return ResourceManager.GetString("TransactionDetails_UpdateMemo_SecondaryLabel", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_UpdateMemo_SecondaryLabel_ADA {
            get {
                return ResourceManager.GetString("TransactionDetails_UpdateMemo_SecondaryLabel_ADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_UpdateMemo_SpecialCharacter_Error {
            get {
                return ResourceManager.GetString("TransactionDetails_UpdateMemo_SpecialCharacter_Error", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_UpdateMemo_LongLength_Error {
            get {
                return ResourceManager.GetString("TransactionDetails_UpdateMemo_LongLength_Error", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_UpdateMemo_Placeholder {
            get {
                return ResourceManager.GetString("TransactionDetails_UpdateMemo_Placeholder", resourceCulture);
            }
        }
        
        internal static string TransctionDetails_UpdateMemo_Title {
            get {
                return ResourceManager.GetString("TransctionDetails_UpdateMemo_Title", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_OptionalMemoADA {
            get {
                return ResourceManager.GetString("TransactionDetails_OptionalMemoADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoEditButtonADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoEditButtonADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_EditMemoEmptyADA {
            get {
                return ResourceManager.GetString("TransactionDetails_EditMemoEmptyADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoHeaderADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoHeaderADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoError_CharacterLengthADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoError_CharacterLengthADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoError_SpecialCharacterADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoError_SpecialCharacterADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoMultilineError_ADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoMultilineError_ADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoCancelButtonADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoCancelButtonADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MemoSaveButtonADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MemoSaveButtonADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Merchent_Info_Label {
            get {
                return ResourceManager.GetString("TransactionDetails_Merchent_Info_Label", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_TransactionDate {
            get {
                return ResourceManager.GetString("TransactionDetails_TransactionDate", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MerchantWebsiteLink {
            get {
                return ResourceManager.GetString("TransactionDetails_MerchantWebsiteLink", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MerchantWebsiteLinkADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MerchantWebsiteLinkADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_MapAddressADA {
            get {
                return ResourceManager.GetString("TransactionDetails_MapAddressADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_WithoutMapADA {
            get {
                return ResourceManager.GetString("TransactionDetails_WithoutMapADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_WithoutAddressADA {
            get {
                return ResourceManager.GetString("TransactionDetails_WithoutAddressADA", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Image {
            get {
                return ResourceManager.GetString("TransactionDetails_Image", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Call {
            get {
                return ResourceManager.GetString("TransactionDetails_Call", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Image_Description {
            get {
                return ResourceManager.GetString("TransactionDetails_Image_Description", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Image_Loading_Ada {
            get {
                return ResourceManager.GetString("TransactionDetails_Image_Loading_Ada", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Image_NotAvailable_Ada {
            get {
                return ResourceManager.GetString("TransactionDetails_Image_NotAvailable_Ada", resourceCulture);
            }
        }
        
        internal static string TransactionDetails_Image_ViewLargerImage_Ada {
            get {
                return ResourceManager.GetString("TransactionDetails_Image_ViewLargerImage_Ada", resourceCulture);
            }
        }
        
        internal static string TransactionImages_View_Zoom_Instruction {
            get {
                return ResourceManager.GetString("TransactionImages_View_Zoom_Instruction", resourceCulture);
            }
        }
        
        internal static string TransactionImages_PageTitle {
            get {
                return ResourceManager.GetString("TransactionImages_PageTitle", resourceCulture);
            }
        }
        
        internal static string Transactions_ViewMoreInfo_Ada {
            get {
                return ResourceManager.GetString("Transactions_ViewMoreInfo_Ada", resourceCulture);
            }
        }
        
        internal static string Transactions_FocusSelectedRecord {
            get {
                return ResourceManager.GetString("Transactions_FocusSelectedRecord", resourceCulture);
            }
        }
        
        internal static string Transfer_Cancel_Alert_Continue_Button_Text {
            get {
                return ResourceManager.GetString("Transfer_Cancel_Alert_Continue_Button_Text", resourceCulture);
            }
        }
        
        internal static string Transfer_Cancel_Alert_Message {
            get {
                return ResourceManager.GetString("Transfer_Cancel_Alert_Message", resourceCulture);
            }
        }
        
        internal static string Transfer_Cancel_Alert_Cancel_Button_Text {
            get {
                return ResourceManager.GetString("Transfer_Cancel_Alert_Cancel_Button_Text", resourceCulture);
            }
        }
        
        internal static string LearnMore_Button_Text {
            get {
                return ResourceManager.GetString("LearnMore_Button_Text", resourceCulture);
            }
        }
        
        internal static string ContactUs_ConnectWithUs {
            get {
                return ResourceManager.GetString("ContactUs_ConnectWithUs", resourceCulture);
            }
        }
        
        internal static string ContactUs_ConnectWithUsAda {
            get {
                return ResourceManager.GetString("ContactUs_ConnectWithUsAda", resourceCulture);
            }
        }
        
        internal static string ContactUs_ConnectOnSocialMedia {
            get {
                return ResourceManager.GetString("ContactUs_ConnectOnSocialMedia", resourceCulture);
            }
        }
        
        internal static string ContactUs_ConnectOnSocialMediaAda {
            get {
                return ResourceManager.GetString("ContactUs_ConnectOnSocialMediaAda", resourceCulture);
            }
        }
        
        internal static string TransferConfirmation_PageTitle {
            get {
                return ResourceManager.GetString("TransferConfirmation_PageTitle", resourceCulture);
            }
        }
        
        internal static string TransferCancelled_PageTitle {
            get {
                return ResourceManager.GetString("TransferCancelled_PageTitle", resourceCulture);
            }
        }
        
        internal static string Transactions_LoadError {
            get {
                return ResourceManager.GetString("Transactions_LoadError", resourceCulture);
            }
        }
        
        internal static string LoginError_Generic {
            get {
                return ResourceManager.GetString("LoginError_Generic", resourceCulture);
            }
        }
        
        internal static string LoginError_1000 {
            get {
                return ResourceManager.GetString("LoginError_1000", resourceCulture);
            }
        }
        
        internal static string LoginError_Resetpassword_1000_Line1 {
            get {
                return ResourceManager.GetString("LoginError_Resetpassword_1000_Line1", resourceCulture);
            }
        }
        
        internal static string LoginError_Resetpassword_1000_Line2 {
            get {
                return ResourceManager.GetString("LoginError_Resetpassword_1000_Line2", resourceCulture);
            }
        }
        
        internal static string LoginError_1001 {
            get {
                return ResourceManager.GetString("LoginError_1001", resourceCulture);
            }
        }
        
        internal static string LoginError_1002 {
            get {
                return ResourceManager.GetString("LoginError_1002", resourceCulture);
            }
        }
        
        internal static string LoginError_1003 {
            get {
                return ResourceManager.GetString("LoginError_1003", resourceCulture);
            }
        }
        
        internal static string LoginError_1004 {
            get {
                return ResourceManager.GetString("LoginError_1004", resourceCulture);
            }
        }
        
        internal static string LoginError_1009 {
            get {
                return ResourceManager.GetString("LoginError_1009", resourceCulture);
            }
        }
        
        internal static string LoginError_1100 {
            get {
                return ResourceManager.GetString("LoginError_1100", resourceCulture);
            }
        }
        
        internal static string InSessionError_1100 {
            get {
                return ResourceManager.GetString("InSessionError_1100", resourceCulture);
            }
        }
        
        internal static string LoginError_2011 {
            get {
                return ResourceManager.GetString("LoginError_2011", resourceCulture);
            }
        }
        
        internal static string LoginError_IA_Lockout {
            get {
                return ResourceManager.GetString("LoginError_IA_Lockout", resourceCulture);
            }
        }
        
        internal static string LoginError_2013 {
            get {
                return ResourceManager.GetString("LoginError_2013", resourceCulture);
            }
        }
        
        internal static string LoginError_2014 {
            get {
                return ResourceManager.GetString("LoginError_2014", resourceCulture);
            }
        }
        
        internal static string LoginError_2021 {
            get {
                return ResourceManager.GetString("LoginError_2021", resourceCulture);
            }
        }
        
        internal static string LoginError_3001 {
            get {
                return ResourceManager.GetString("LoginError_3001", resourceCulture);
            }
        }
        
        internal static string LoginError_3002 {
            get {
                return ResourceManager.GetString("LoginError_3002", resourceCulture);
            }
        }
        
        internal static string MfaError_Generic {
            get {
                return ResourceManager.GetString("MfaError_Generic", resourceCulture);
            }
        }
        
        internal static string MfaError_USER_NOT_EXISTS_IN_IA {
            get {
                return ResourceManager.GetString("MfaError_USER_NOT_EXISTS_IN_IA", resourceCulture);
            }
        }
        
        internal static string MfaError_USER_INACTIVE_IN_IA {
            get {
                return ResourceManager.GetString("MfaError_USER_INACTIVE_IN_IA", resourceCulture);
            }
        }
        
        internal static string MfaError_USER_LOCKED_OUT_IN_IA {
            get {
                return ResourceManager.GetString("MfaError_USER_LOCKED_OUT_IN_IA", resourceCulture);
            }
        }
        
        internal static string MfaError_USER_INSUFFICIENT_QUESTIONS {
            get {
                return ResourceManager.GetString("MfaError_USER_INSUFFICIENT_QUESTIONS", resourceCulture);
            }
        }
        
        internal static string MfaError_UserMustChangePassword {
            get {
                return ResourceManager.GetString("MfaError_UserMustChangePassword", resourceCulture);
            }
        }
        
        internal static string MfaError_USER_BLOCKED_IN_IA {
            get {
                return ResourceManager.GetString("MfaError_USER_BLOCKED_IN_IA", resourceCulture);
            }
        }
        
        internal static string MfaError_EmailAddressNotVerified {
            get {
                return ResourceManager.GetString("MfaError_EmailAddressNotVerified", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Title_Label {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Title_Label", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Mail_Label {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Mail_Label", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Person_Label {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Person_Label", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_SuccessOne {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_SuccessOne", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_SuccessTwo {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_SuccessTwo", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Mail_Label_Ada {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Mail_Label_Ada", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Error {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Error", resourceCulture);
            }
        }
        
        internal static string Request_Pin_Reminder_Generic_Error {
            get {
                return ResourceManager.GetString("Request_Pin_Reminder_Generic_Error", resourceCulture);
            }
        }
        
        internal static string CardServices_CardNumber_Title {
            get {
                return ResourceManager.GetString("CardServices_CardNumber_Title", resourceCulture);
            }
        }
        
        internal static string CardServices_CardNumber_Placeholder {
            get {
                return ResourceManager.GetString("CardServices_CardNumber_Placeholder", resourceCulture);
            }
        }
        
        internal static string CardServices_SSN_Title {
            get {
                return ResourceManager.GetString("CardServices_SSN_Title", resourceCulture);
            }
        }
        
        internal static string CardServices_SSN_Placeholder {
            get {
                return ResourceManager.GetString("CardServices_SSN_Placeholder", resourceCulture);
            }
        }
        
        internal static string CardServices_ExpirationDate_Title {
            get {
                return ResourceManager.GetString("CardServices_ExpirationDate_Title", resourceCulture);
            }
        }
        
        internal static string CardServices_ExpirationDate_Placeholder {
            get {
                return ResourceManager.GetString("CardServices_ExpirationDate_Placeholder", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateYourIxtavo_Label {
            get {
                return ResourceManager.GetString("CardServices_ActivateYourIxtavo_Label", resourceCulture);
            }
        }
        
        internal static string CardServices_TheCardNumber_Label {
            get {
                return ResourceManager.GetString("CardServices_TheCardNumber_Label", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_SuccessOne {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_SuccessOne", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_SuccessTwo {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_SuccessTwo", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_Error {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_Error", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_InvalidInput {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_InvalidInput", resourceCulture);
            }
        }
        
        internal static string CardServices_Error_CardNumber {
            get {
                return ResourceManager.GetString("CardServices_Error_CardNumber", resourceCulture);
            }
        }
        
        internal static string CardServices_Error_SSNLast4 {
            get {
                return ResourceManager.GetString("CardServices_Error_SSNLast4", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_InvalidSsn {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_InvalidSsn", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_InvalidCard {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_InvalidCard", resourceCulture);
            }
        }
        
        internal static string CardServices_ActivateCard_InvalidExpirationDate {
            get {
                return ResourceManager.GetString("CardServices_ActivateCard_InvalidExpirationDate", resourceCulture);
            }
        }
        
        internal static string CardServices_Error_ExpDate {
            get {
                return ResourceManager.GetString("CardServices_Error_ExpDate", resourceCulture);
            }
        }
        
        internal static string CardServices_Error_Generic {
            get {
                return ResourceManager.GetString("CardServices_Error_Generic", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_PageTitle {
            get {
                return ResourceManager.GetString("LostStolenCard_PageTitle", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_Header {
            get {
                return ResourceManager.GetString("LostStolenCard_Header", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_Contact {
            get {
                return ResourceManager.GetString("LostStolenCard_Contact", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_Contact_Ada {
            get {
                return ResourceManager.GetString("LostStolenCard_Contact_Ada", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_CardNumber {
            get {
                return ResourceManager.GetString("LostStolenCard_CardNumber", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_AccountNumber {
            get {
                return ResourceManager.GetString("LostStolenCard_AccountNumber", resourceCulture);
            }
        }
        
        internal static string NameOnCard {
            get {
                return ResourceManager.GetString("NameOnCard", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_OrderReplaceCard {
            get {
                return ResourceManager.GetString("LostStolenCard_OrderReplaceCard", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_ReportLostStolenButton {
            get {
                return ResourceManager.GetString("LostStolenCard_ReportLostStolenButton", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_GeneralError {
            get {
                return ResourceManager.GetString("LostStolenCard_GeneralError", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_SystemUnavailable {
            get {
                return ResourceManager.GetString("LostStolenCard_SystemUnavailable", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_CardInactive {
            get {
                return ResourceManager.GetString("LostStolenCard_CardInactive", resourceCulture);
            }
        }
        
        internal static string Cards_ServiceUnavailable {
            get {
                return ResourceManager.GetString("Cards_ServiceUnavailable", resourceCulture);
            }
        }
        
        internal static string DisputeTransaction_Title {
            get {
                return ResourceManager.GetString("DisputeTransaction_Title", resourceCulture);
            }
        }
        
        internal static string ContactUsByPhone {
            get {
                return ResourceManager.GetString("ContactUsByPhone", resourceCulture);
            }
        }
        
        internal static string ContactUsByPhoneAda {
            get {
                return ResourceManager.GetString("ContactUsByPhoneAda", resourceCulture);
            }
        }
        
        internal static string NoEligibleCardsTitle {
            get {
                return ResourceManager.GetString("NoEligibleCardsTitle", resourceCulture);
            }
        }
        
        internal static string NoEligibleCardMessage {
            get {
                return ResourceManager.GetString("NoEligibleCardMessage", resourceCulture);
            }
        }
        
        internal static string CardSelectionPageTitle {
            get {
                return ResourceManager.GetString("CardSelectionPageTitle", resourceCulture);
            }
        }
        
        internal static string OrderReplacementCard {
            get {
                return ResourceManager.GetString("OrderReplacementCard", resourceCulture);
            }
        }
        
        internal static string OrderReplacementHeadline {
            get {
                return ResourceManager.GetString("OrderReplacementHeadline", resourceCulture);
            }
        }
        
        internal static string OrderReplacementSubmitline {
            get {
                return ResourceManager.GetString("OrderReplacementSubmitline", resourceCulture);
            }
        }
        
        internal static string OrderReplacementSubmitlineAda {
            get {
                return ResourceManager.GetString("OrderReplacementSubmitlineAda", resourceCulture);
            }
        }
        
        internal static string ReplacementCard_Reason {
            get {
                return ResourceManager.GetString("ReplacementCard_Reason", resourceCulture);
            }
        }
        
        internal static string ReplacementCard_Damaged {
            get {
                return ResourceManager.GetString("ReplacementCard_Damaged", resourceCulture);
            }
        }
        
        internal static string ReplacementCard_Lost {
            get {
                return ResourceManager.GetString("ReplacementCard_Lost", resourceCulture);
            }
        }
        
        internal static string AccountText {
            get {
                return ResourceManager.GetString("AccountText", resourceCulture);
            }
        }
        
        internal static string AccountTextUpperCase {
            get {
                return ResourceManager.GetString("AccountTextUpperCase", resourceCulture);
            }
        }
        
        internal static string CardText {
            get {
                return ResourceManager.GetString("CardText", resourceCulture);
            }
        }
        
        internal static string CardNumber {
            get {
                return ResourceManager.GetString("CardNumber", resourceCulture);
            }
        }
        
        internal static string Success_Text {
            get {
                return ResourceManager.GetString("Success_Text", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_ReportSuccess_Replace_MessageOne {
            get {
                return ResourceManager.GetString("LostStolenCard_ReportSuccess_Replace_MessageOne", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_ReportSuccess_Replace_MessageTwo {
            get {
                return ResourceManager.GetString("LostStolenCard_ReportSuccess_Replace_MessageTwo", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_ReportSuccess_NoReplace_Message {
            get {
                return ResourceManager.GetString("LostStolenCard_ReportSuccess_NoReplace_Message", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_FactActFailed {
            get {
                return ResourceManager.GetString("LostStolenCard_FactActFailed", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_IssuedOnLast14Days {
            get {
                return ResourceManager.GetString("LostStolenCard_IssuedOnLast14Days", resourceCulture);
            }
        }
        
        internal static string ReportCardLostThankYou_MessageOne {
            get {
                return ResourceManager.GetString("ReportCardLostThankYou_MessageOne", resourceCulture);
            }
        }
        
        internal static string ReportCardLostThankYou_MessageTwo {
            get {
                return ResourceManager.GetString("ReportCardLostThankYou_MessageTwo", resourceCulture);
            }
        }
        
        internal static string ReplaceSelectReasonPrompt {
            get {
                return ResourceManager.GetString("ReplaceSelectReasonPrompt", resourceCulture);
            }
        }
        
        internal static string ReplaceCard_AddressChangedOnLast7Days {
            get {
                return ResourceManager.GetString("ReplaceCard_AddressChangedOnLast7Days", resourceCulture);
            }
        }
        
        internal static string ReplaceCard_IssuedOnLast14Days {
            get {
                return ResourceManager.GetString("ReplaceCard_IssuedOnLast14Days", resourceCulture);
            }
        }
        
        internal static string ReplaceCard_NotActivatedDamageSelectionMessage {
            get {
                return ResourceManager.GetString("ReplaceCard_NotActivatedDamageSelectionMessage", resourceCulture);
            }
        }
        
        internal static string CardServices_UnableToReportLostOrStolen_Error {
            get {
                return ResourceManager.GetString("CardServices_UnableToReportLostOrStolen_Error", resourceCulture);
            }
        }
        
        internal static string NoAccountsMessage {
            get {
                return ResourceManager.GetString("NoAccountsMessage", resourceCulture);
            }
        }
        
        internal static string AccountInfoPageTitle {
            get {
                return ResourceManager.GetString("AccountInfoPageTitle", resourceCulture);
            }
        }
        
        internal static string TransactionDetailPageTitle {
            get {
                return ResourceManager.GetString("TransactionDetailPageTitle", resourceCulture);
            }
        }
        
        internal static string LoginError_EnterValidUserIdPassword {
            get {
                return ResourceManager.GetString("LoginError_EnterValidUserIdPassword", resourceCulture);
            }
        }
        
        internal static string AddNewCheckCard_PageTitle {
            get {
                return ResourceManager.GetString("AddNewCheckCard_PageTitle", resourceCulture);
            }
        }
        
        internal static string CardServicesPageTitle {
            get {
                return ResourceManager.GetString("CardServicesPageTitle", resourceCulture);
            }
        }
        
        internal static string InternationalTravelPageTitle {
            get {
                return ResourceManager.GetString("InternationalTravelPageTitle", resourceCulture);
            }
        }
        
        internal static string InternationalTravelPageTitleLable {
            get {
                return ResourceManager.GetString("InternationalTravelPageTitleLable", resourceCulture);
            }
        }
        
        internal static string InternationalTravelPageSecondaryContentLabel {
            get {
                return ResourceManager.GetString("InternationalTravelPageSecondaryContentLabel", resourceCulture);
            }
        }
        
        internal static string TravelBeginning_DateLabel {
            get {
                return ResourceManager.GetString("TravelBeginning_DateLabel", resourceCulture);
            }
        }
        
        internal static string TravelEnding_DateLabel {
            get {
                return ResourceManager.GetString("TravelEnding_DateLabel", resourceCulture);
            }
        }
        
        internal static string Request_Authorize_International_Use {
            get {
                return ResourceManager.GetString("Request_Authorize_International_Use", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Invalid_Beginning_date_Error {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Invalid_Beginning_date_Error", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Invalid_End_date_Error {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Invalid_End_date_Error", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Invalid_DateRange_Error {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Invalid_DateRange_Error", resourceCulture);
            }
        }
        
        internal static string Request_Submitted_Message {
            get {
                return ResourceManager.GetString("Request_Submitted_Message", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Request_Success_MessageOne {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Request_Success_MessageOne", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Request_Success_MessageTwo {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Request_Success_MessageTwo", resourceCulture);
            }
        }
        
        internal static string Request_Success_Message {
            get {
                return ResourceManager.GetString("Request_Success_Message", resourceCulture);
            }
        }
        
        internal static string Request_InternationalTravel_Request_Generic_Error {
            get {
                return ResourceManager.GetString("Request_InternationalTravel_Request_Generic_Error", resourceCulture);
            }
        }
        
        internal static string InternationalTravelResponse_LastFourSsn {
            get {
                return ResourceManager.GetString("InternationalTravelResponse_LastFourSsn", resourceCulture);
            }
        }
        
        internal static string InternationalTravelResponse_CardInvalidForSsn {
            get {
                return ResourceManager.GetString("InternationalTravelResponse_CardInvalidForSsn", resourceCulture);
            }
        }
        
        internal static string InternationalTravelResponse_TrvDatesExist {
            get {
                return ResourceManager.GetString("InternationalTravelResponse_TrvDatesExist", resourceCulture);
            }
        }
        
        internal static string InternationalTravelResponse_Others {
            get {
                return ResourceManager.GetString("InternationalTravelResponse_Others", resourceCulture);
            }
        }
        
        internal static string LockItPageTitle {
            get {
                return ResourceManager.GetString("LockItPageTitle", resourceCulture);
            }
        }
        
        internal static string LostStolenCard_UnableToCompleteRequest {
            get {
                return ResourceManager.GetString("LostStolenCard_UnableToCompleteRequest", resourceCulture);
            }
        }
        
        internal static string OrderChecksPageTitle {
            get {
                return ResourceManager.GetString("OrderChecksPageTitle", resourceCulture);
            }
        }
        
        internal static string DepositActivityPageTitle {
            get {
                return ResourceManager.GetString("DepositActivityPageTitle", resourceCulture);
            }
        }
        
        internal static string DepositDetailPageTitle {
            get {
                return ResourceManager.GetString("DepositDetailPageTitle", resourceCulture);
            }
        }
        
        internal static string AboutUsPageTitle {
            get {
                return ResourceManager.GetString("AboutUsPageTitle", resourceCulture);
            }
        }
    }
}
