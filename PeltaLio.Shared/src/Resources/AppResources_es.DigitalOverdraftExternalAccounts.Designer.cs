namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {

        public static string OTP_SendNewCode_Confirmation_Part1 {
            get {
                return ResourceManager.GetString("OTP_SendNewCode_Confirmation_Part1", resourceCulture);
            }
        }

        public static string OTP_SendNewCode_Confirmation_Part2 {
            get {
                return ResourceManager.GetString("OTP_SendNewCode_Confirmation_Part2", resourceCulture);
            }
        }

        public static string Session_Timeout {
            get {
                return ResourceManager.GetString("Session_Timeout", resourceCulture);
            }
        }

        public static string Session_Expires_Soon {
            get {
                return ResourceManager.GetString("Session_Expires_Soon", resourceCulture);
            }
        }

        public static string OTP_Retry_Biometric {
            get {
                return ResourceManager.GetString("OTP_Retry_Biometric", resourceCulture);
            }
        }

        public static string App_Force_Close {
            get {
                return ResourceManager.GetString("App_Force_Close", resourceCulture);
            }
        }

        public static string LoginError_1011 {
            get {
                return ResourceManager.GetString("LoginError_1011", resourceCulture);
            }
        }

        public static string OpenAnAccount_AutoLoanOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_AutoLoanOption", resourceCulture);
            }
        }

        public static string Between_Ixtavo_Accounts_Label {
            get {
                return ResourceManager.GetString("Between_Ixtavo_Accounts_Label", resourceCulture);
            }
        }

        public static string Between_Ixtavo_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("Between_Ixtavo_Accounts_Desc_Label", resourceCulture);
            }
        }

        public static string View_Scheduled_Label {
            get {
                return ResourceManager.GetString("View_Scheduled_Label", resourceCulture);
            }
        }

        public static string View_Scheduled_Internal_Label_ADA {
            get {
                return ResourceManager.GetString("View_Scheduled_Internal_Label_ADA", resourceCulture);
            }
        }

        public static string View_Recent_Label {
            get {
                return ResourceManager.GetString("View_Recent_Label", resourceCulture);
            }
        }

        public static string View_Recent_Internal_Label_ADA {
            get {
                return ResourceManager.GetString("View_Recent_Internal_Label_ADA", resourceCulture);
            }
        }

        public static string Other_Institutions_Label {
            get {
                return ResourceManager.GetString("Other_Institutions_Label", resourceCulture);
            }
        }

        public static string Other_Institutions_Desc_Label {
            get {
                return ResourceManager.GetString("Other_Institutions_Desc_Label", resourceCulture);
            }
        }

        public static string Transfers_External_Page_Heading {
            get {
                return ResourceManager.GetString("Transfers_External_Page_Heading", resourceCulture);
            }
        }

        public static string Internal_Transfers_PageTitle {
            get {
                return ResourceManager.GetString("Internal_Transfers_PageTitle", resourceCulture);
            }
        }

        public static string Incomplete_Contact_Info_Heading {
            get {
                return ResourceManager.GetString("Incomplete_Contact_Info_Heading", resourceCulture);
            }
        }

        public static string Incomplete_Contact_Info_Description {
            get {
                return ResourceManager.GetString("Incomplete_Contact_Info_Description", resourceCulture);
            }
        }

        public static string View_ContactInfo_Button {
            get {
                return ResourceManager.GetString("View_ContactInfo_Button", resourceCulture);
            }
        }

        public static string Login_Location_ADA {
            get {
                return ResourceManager.GetString("Login_Location_ADA", resourceCulture);
            }
        }

        public static string NeedHelpLoggingIn_RetrieveMyUsername_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_RetrieveMyUsername_ADA", resourceCulture);
            }
        }

        public static string NeedHelpLoggingIn_ResetPassword_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ResetPassword_ADA", resourceCulture);
            }
        }

        public static string NeedHelpLoggingIn_SetupOnlineAccess_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_SetupOnlineAccess_ADA", resourceCulture);
            }
        }

        public static string MakeAnAppointment_Button_ADA {
            get {
                return ResourceManager.GetString("MakeAnAppointment_Button_ADA", resourceCulture);
            }
        }

        public static string Linkedin_ADA {
            get {
                return ResourceManager.GetString("Linkedin_ADA", resourceCulture);
            }
        }

        public static string Instagram_ADA {
            get {
                return ResourceManager.GetString("Instagram_ADA", resourceCulture);
            }
        }

        public static string Twitter_ADA {
            get {
                return ResourceManager.GetString("Twitter_ADA", resourceCulture);
            }
        }

        public static string Facebook_ADA {
            get {
                return ResourceManager.GetString("Facebook_ADA", resourceCulture);
            }
        }

        public static string Youtube_ADA {
            get {
                return ResourceManager.GetString("Youtube_ADA", resourceCulture);
            }
        }

        public static string AboutUsDialogViewHelpAndSupport_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewHelpAndSupport_ADA", resourceCulture);
            }
        }

        public static string AboutUsDialogViewPrivacyAndSecurity_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewPrivacyAndSecurity_ADA", resourceCulture);
            }
        }

        public static string AboutUsDialogViewTermsAndConditions_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewTermsAndConditions_ADA", resourceCulture);
            }
        }

        public static string Insession_OTP_Target_Selection_Header {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Selection_Header", resourceCulture);
            }
        }

        public static string Insession_OTP_Target_Depletion_Error_Line1 {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Depletion_Error_Line1", resourceCulture);
            }
        }

        public static string Insession_OTP_Target_Depletion_Error_Line2 {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Depletion_Error_Line2", resourceCulture);
            }
        }

        public static string OTP_No_RCIF_Targets {
            get {
                return ResourceManager.GetString("OTP_No_RCIF_Targets", resourceCulture);
            }
        }

        public static string Digital_Wallet_Headline {
            get {
                return ResourceManager.GetString("Digital_Wallet_Headline", resourceCulture);
            }
        }

        public static string Digital_Wallet_Headline_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Headline_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_LearnMore_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_LearnMore_Text", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Wallets_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Wallets_Title", resourceCulture);
            }
        }

        public static string Digital_Wallet_InActive_Wallets_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_InActive_Wallets_Title", resourceCulture);
            }
        }

        public static string Digital_Wallet_Options_Warning_Label {
            get {
                return ResourceManager.GetString("Digital_Wallet_Options_Warning_Label", resourceCulture);
            }
        }

        public static string Digital_Wallet_Not_Active_Wallet_Label {
            get {
                return ResourceManager.GetString("Digital_Wallet_Not_Active_Wallet_Label", resourceCulture);
            }
        }

        public static string Digital_Wallet_Apple_Setup_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Apple_Setup_Text", resourceCulture);
            }
        }

        public static string Digital_Wallet_Setup_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Text", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Text", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Text_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Text_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Setup_Gpay_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Gpay_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Setup_Samusung_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Samusung_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Setup_Apple_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Apple_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Samusung_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Samusung_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Gpay_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Gpay_ADA", resourceCulture);
            }
        }

        public static string Digital_Wallet_Active_Apple_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Apple_ADA", resourceCulture);
            }
        }

        public static string CardServices_DigitalWalletText1 {
            get {
                return ResourceManager.GetString("CardServices_DigitalWalletText1", resourceCulture);
            }
        }

        public static string CardServices_DigitalWalletText2 {
            get {
                return ResourceManager.GetString("CardServices_DigitalWalletText2", resourceCulture);
            }
        }

        public static string Digital_Wallet_Setup_Success {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Success", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error101 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error101", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error102 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error102", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error103 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error103", resourceCulture);
            }
        }

        public static string Generic_Error {
            get {
                return ResourceManager.GetString("Generic_Error", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error202 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error202", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error403 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error403", resourceCulture);
            }
        }

        public static string Digital_Wallet_Generic_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Generic_Error", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error407 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error407", resourceCulture);
            }
        }

        public static string Digital_Wallet_Error301 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error301", resourceCulture);
            }
        }

        public static string Digital_Wallet_Provisioning_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Error", resourceCulture);
            }
        }

        public static string Digital_Wallet_Provisioning_Canceled_Error_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Canceled_Error_Title", resourceCulture);
            }
        }

        public static string Digital_Wallet_Provisioning_Canceled_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Canceled_Error", resourceCulture);
            }
        }

        public static string Account_Overdraft_Alert {
            get {
                return ResourceManager.GetString("Account_Overdraft_Alert", resourceCulture);
            }
        }

        public static string Account_Overdraft_Alert_Ada {
            get {
                return ResourceManager.GetString("Account_Overdraft_Alert_Ada", resourceCulture);
            }
        }

        public static string Overdraft_Alert_Account_Details {
            get {
                return ResourceManager.GetString("Overdraft_Alert_Account_Details", resourceCulture);
            }
        }

        public static string Learn_More_Text {
            get {
                return ResourceManager.GetString("Learn_More_Text", resourceCulture);
            }
        }

        public static string Learn_More_Text_Ada {
            get {
                return ResourceManager.GetString("Learn_More_Text_Ada", resourceCulture);
            }
        }

        public static string BusinessDay_ProcessTimeCutoff {
            get {
                return ResourceManager.GetString("BusinessDay_ProcessTimeCutoff", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card1_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card1_Paragraph1", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card1_Paragraph2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card1_Paragraph2", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_Title {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_Title", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_Paragraph1", resourceCulture);
            }
        }

        public static string GraceOverdraft_WhatToDoNext {
            get {
                return ResourceManager.GetString("GraceOverdraft_WhatToDoNext", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_BranchDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_BranchDeposit", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_AtmDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_AtmDeposit", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_InternalTransfer {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_InternalTransfer", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card3_Part1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card3_Part1", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card3_Part2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card3_Part2", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card4_Title {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Title", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card4_Detail {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Detail", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card4_Paragraph2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Paragraph2", resourceCulture);
            }
        }

        public static string GraceOverdraft_Disclosure {
            get {
                return ResourceManager.GetString("GraceOverdraft_Disclosure", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card2_BranchDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_BranchDepositSubText", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card2_AtmDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_AtmDepositSubText", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card2_InternalTransferSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_InternalTransferSubText", resourceCulture);
            }
        }

        public static string OverdraftGrace_LearnMore_Card2_MobileDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_MobileDeposit", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card2_MobileDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_MobileDepositSubText", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card4_AlertSetting {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_AlertSetting", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card4_AlertSetting_Ada {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_AlertSetting_Ada", resourceCulture);
            }
        }

        public static string PleaseNote {
            get {
                return ResourceManager.GetString("PleaseNote", resourceCulture);
            }
        }

        public static string OverdraftGrace_Card3_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card3_Paragraph1", resourceCulture);
            }
        }

        public static string payment_due_date {
            get {
                return ResourceManager.GetString("payment_due_date", resourceCulture);
            }
        }

        public static string English_Language {
            get {
                return ResourceManager.GetString("English_Language", resourceCulture);
            }
        }

        public static string Spanish_Language {
            get {
                return ResourceManager.GetString("Spanish_Language", resourceCulture);
            }
        }

        public static string AcknowledgementBox {
            get {
                return ResourceManager.GetString("AcknowledgementBox", resourceCulture);
            }
        }

        public static string TermItSelectPlan {
            get {
                return ResourceManager.GetString("TermItSelectPlan", resourceCulture);
            }
        }

        public static string TermItTransaction {
            get {
                return ResourceManager.GetString("TermItTransaction", resourceCulture);
            }
        }

        public static string AppImplementationErrorMessage {
            get {
                return ResourceManager.GetString("AppImplementationErrorMessage", resourceCulture);
            }
        }

        public static string LeaveAppFeedback {
            get {
                return ResourceManager.GetString("LeaveAppFeedback", resourceCulture);
            }
        }

        public static string As {
            get {
                return ResourceManager.GetString("As", resourceCulture);
            }
        }

        public static string CloseEditNickname {
            get {
                return ResourceManager.GetString("CloseEditNickname", resourceCulture);
            }
        }

        public static string OptionalIosUpdateMessage {
            get {
                return ResourceManager.GetString("OptionalIosUpdateMessage", resourceCulture);
            }
        }

        public static string ContentBack {
            get {
                return ResourceManager.GetString("ContentBack", resourceCulture);
            }
        }

        public static string ContentMainMenu {
            get {
                return ResourceManager.GetString("ContentMainMenu", resourceCulture);
            }
        }

        public static string Slash {
            get {
                return ResourceManager.GetString("Slash", resourceCulture);
            }
        }

        public static string DoubleTapToEdit {
            get {
                return ResourceManager.GetString("DoubleTapToEdit", resourceCulture);
            }
        }

        public static string ButtonDoubleTapEdit {
            get {
                return ResourceManager.GetString("ButtonDoubleTapEdit", resourceCulture);
            }
        }

        public static string UserEmailUpdated {
            get {
                return ResourceManager.GetString("UserEmailUpdated", resourceCulture);
            }
        }

        public static string ADAButtonSuffix {
            get {
                return ResourceManager.GetString("ADAButtonSuffix", resourceCulture);
            }
        }

        public static string CurrentBalance {
            get {
                return ResourceManager.GetString("CurrentBalance", resourceCulture);
            }
        }

        public static string StatementBalance {
            get {
                return ResourceManager.GetString("StatementBalance", resourceCulture);
            }
        }

        public static string MinimumPayment {
            get {
                return ResourceManager.GetString("MinimumPayment", resourceCulture);
            }
        }

        public static string FixedAmount {
            get {
                return ResourceManager.GetString("FixedAmount", resourceCulture);
            }
        }

        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }

        public static string TermIt_PlanDetails_PlanStatusActive {
            get {
                return ResourceManager.GetString("TermIt_PlanDetails_PlanStatusActive", resourceCulture);
            }
        }

        public static string LanguageChangeModalTitle {
            get {
                return ResourceManager.GetString("LanguageChangeModalTitle", resourceCulture);
            }
        }

        public static string LanguageChangeModalBody {
            get {
                return ResourceManager.GetString("LanguageChangeModalBody", resourceCulture);
            }
        }

        public static string LanguageChangeAlertHeader {
            get {
                return ResourceManager.GetString("LanguageChangeAlertHeader", resourceCulture);
            }
        }

        public static string GoBack {
            get {
                return ResourceManager.GetString("GoBack", resourceCulture);
            }
        }

        public static string LanguageChangeAlertBody {
            get {
                return ResourceManager.GetString("LanguageChangeAlertBody", resourceCulture);
            }
        }

        public static string LanguageChangeModalAlert {
            get {
                return ResourceManager.GetString("LanguageChangeModalAlert", resourceCulture);
            }
        }

        public static string ChooseYourPreferredLanguageSelected_ADA {
            get {
                return ResourceManager.GetString("ChooseYourPreferredLanguageSelected_ADA", resourceCulture);
            }
        }

        public static string PreferredLanguageNotSelected_ADA {
            get {
                return ResourceManager.GetString("PreferredLanguageNotSelected_ADA", resourceCulture);
            }
        }

        public static string LanguageDoubleTapToSelect_Ada {
            get {
                return ResourceManager.GetString("LanguageDoubleTapToSelect_Ada", resourceCulture);
            }
        }

        public static string TransferStatus_Text {
            get {
                return ResourceManager.GetString("TransferStatus_Text", resourceCulture);
            }
        }
        
        public static string Accept_Button {
            get {
                return ResourceManager.GetString("Accept_Button", resourceCulture);
            }
        }
        
        public static string Decline_Button {
            get {
                return ResourceManager.GetString("Decline_Button", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_ResultSummary {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_ResultSummary_Dates {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Dates", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_ResultSummary_Amount {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Amount", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_ResultSummary_Checks {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Checks", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_InvalidEndDate {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_InvalidEndDate", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_ResultsHeader {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultsHeader", resourceCulture);
            }
        }
        
        public static string AdvancedTransactionSearch_DateRangeDialogCloseButtonAda {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_DateRangeDialogCloseButtonAda", resourceCulture);
            }
        }
        
        public static string CreditCard_Payments_PageTitle {
            get {
                return ResourceManager.GetString("CreditCard_Payments_PageTitle", resourceCulture);
            }
        }
        
        public static string CreditCard_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_Scheduled_Payments", resourceCulture);
            }
        }
        
        public static string CreditCard_ViewAll_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_ViewAll_Scheduled_Payments", resourceCulture);
            }
        }
        
        public static string CreditCard_No_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_No_Scheduled_Payments", resourceCulture);
            }
        }
        
        public static string CreditCard_Make_Payment {
            get {
                return ResourceManager.GetString("CreditCard_Make_Payment", resourceCulture);
            }
        }
        
        public static string Linked_External_Accounts_Label {
            get {
                return ResourceManager.GetString("Linked_External_Accounts_Label", resourceCulture);
            }
        }
        
        public static string Linked_External_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("Linked_External_Accounts_Desc_Label", resourceCulture);
            }
        }
        
        public static string No_Linked_External_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("No_Linked_External_Accounts_Desc_Label", resourceCulture);
            }
        }
        
        public static string Add_An_External_Account {
            get {
                return ResourceManager.GetString("Add_An_External_Account", resourceCulture);
            }
        }
        
        public static string Add_An_External_Account_URL {
            get {
                return ResourceManager.GetString("Add_An_External_Account_URL", resourceCulture);
            }
        }
        
        public static string CreditCard_Due_On {
            get {
                return ResourceManager.GetString("CreditCard_Due_On", resourceCulture);
            }
        }
        
        public static string Schedule_Payment_Details {
            get {
                return ResourceManager.GetString("Schedule_Payment_Details", resourceCulture);
            }
        }
        
        public static string Payment_Frequency_OneTime {
            get {
                return ResourceManager.GetString("Payment_Frequency_OneTime", resourceCulture);
            }
        }
        
        public static string Payment_Frequency_Recurring {
            get {
                return ResourceManager.GetString("Payment_Frequency_Recurring", resourceCulture);
            }
        }
        
        public static string Add_ExternalAccount_Page_Title {
            get {
                return ResourceManager.GetString("Add_ExternalAccount_Page_Title", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Routing_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Label", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Routing_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Placeholder", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Invalid_Routing_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Routing_Number", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Routing_Number_Not_Recognized {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Not_Recognized", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Label", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Placeholder", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Number_Formatted_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Formatted_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Invalid_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Account_Number", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Confirm_Account_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Label", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Confirm_Account_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Placeholder", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Confirm_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Confirm_Account_Number_Formatted_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Formatted_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Invalid_Confirm_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Confirm_Account_Number", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Show_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Show_Account_Number", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Show_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Show_Account_Number_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Checked_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Checked_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Unchecked_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Unchecked_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Choose_Account_Type {
            get {
                return ResourceManager.GetString("ExternalAccount_Choose_Account_Type", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Type_Checking {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Checking", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Type_Savings {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Savings", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Invalid_Account_Type {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Account_Type", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Account_Type_Radio_Button_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Radio_Button_ADA", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Cancel_Button {
            get {
                return ResourceManager.GetString("ExternalAccount_Cancel_Button", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Add_Account_Button {
            get {
                return ResourceManager.GetString("ExternalAccount_Add_Account_Button", resourceCulture);
            }
        }
        
        public static string ExternalAccount_Validation_Error {
            get {
                return ResourceManager.GetString("ExternalAccount_Validation_Error", resourceCulture);
            }
        }
        
        public static string Payment_FromLabel {
            get {
                return ResourceManager.GetString("Payment_FromLabel", resourceCulture);
            }
        }
        
        public static string Payment_ToLabel {
            get {
                return ResourceManager.GetString("Payment_ToLabel", resourceCulture);
            }
        }
        
        public static string Payment_FrequencyLabel {
            get {
                return ResourceManager.GetString("Payment_FrequencyLabel", resourceCulture);
            }
        }
        
        public static string Payment_DurationLabel {
            get {
                return ResourceManager.GetString("Payment_DurationLabel", resourceCulture);
            }
        }
        
        public static string Payment_AmountLabel {
            get {
                return ResourceManager.GetString("Payment_AmountLabel", resourceCulture);
            }
        }
        
        public static string Payment_SelectAccount {
            get {
                return ResourceManager.GetString("Payment_SelectAccount", resourceCulture);
            }
        }
        
        public static string Payment_SelectAmount {
            get {
                return ResourceManager.GetString("Payment_SelectAmount", resourceCulture);
            }
        }
        
        public static string Payment_DateLabel {
            get {
                return ResourceManager.GetString("Payment_DateLabel", resourceCulture);
            }
        }
    }
}
