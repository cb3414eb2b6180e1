namespace PeltaLio.Shared.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class AppResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string OTP_ConfirmIdentity_ButtonCancel {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to Log in.
        /// </summary>
        internal static string OTP_ConfirmIdentity_ButtonBackToLogin {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonBackToLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send.
        /// </summary>
        internal static string OTP_ConfirmIdentity_ButtonSend {
            get {
                return ResourceManager.GetString("OTP_ConfirmIdentity_ButtonSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm your identity.
        /// </summary>
        internal static string MFA_ConfirmIdentity {
            get {
                return ResourceManager.GetString("MFA_ConfirmIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Session Login Requirements.
        /// </summary>
        internal static string OTP_LoginSecurityFaq {
            get {
                return ResourceManager.GetString("OTP_LoginSecurityFaq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong on our side. Please try again.
        /// </summary>
        internal static string Syvaren_Initialization_Error_Message {
            get {
                return ResourceManager.GetString("Syvaren_Initialization_Error_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter code below:.
        /// </summary>
        internal static string OTP_SubmitOTP_Header {
            get {
                return ResourceManager.GetString("OTP_SubmitOTP_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Didn’t receive the code?.
        /// </summary>
        internal static string OTP_CodeNotReceived_Label {
            get {
                return ResourceManager.GetString("OTP_CodeNotReceived_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code not received?.
        /// </summary>
        internal static string OTP_CodeStillNotReceived_Label {
            get {
                return ResourceManager.GetString("OTP_CodeStillNotReceived_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit new code.
        /// </summary>
        internal static string OTP_SubmitNewCode_Label {
            get {
                return ResourceManager.GetString("OTP_SubmitNewCode_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send code another way..
        /// </summary>
        internal static string OTP_SendCodeAnotherWay_Label {
            get {
                return ResourceManager.GetString("OTP_SendCodeAnotherWay_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to link to send code another way.
        /// </summary>
        internal static string OTP_SendCodeAnotherWay_Link_Ada {
            get {
                return ResourceManager.GetString("OTP_SendCodeAnotherWay_Link_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter security code.
        /// </summary>
        internal static string OTP_Textbox_Title {
            get {
                return ResourceManager.GetString("OTP_Textbox_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a 6 digit security code.
        /// </summary>
        internal static string OTP_Textbox_ErrorMessage {
            get {
                return ResourceManager.GetString("OTP_Textbox_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect code.
        /// </summary>
        internal static string OTP_Textbox_IncorrectCode {
            get {
                return ResourceManager.GetString("OTP_Textbox_IncorrectCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We sent a code to the phone number ending in {0} to verify your identity..
        /// </summary>
        internal static string OTP_Sent_Info {
            get {
                return ResourceManager.GetString("OTP_Sent_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the code we emailed to {0} .
        /// </summary>
        internal static string OTP_Sent_Again_Info {
            get {
                return ResourceManager.GetString("OTP_Sent_Again_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to close.
        /// </summary>
        internal static string Close_Button_Text_ADA {
            get {
                return ResourceManager.GetString("Close_Button_Text_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}  , (XXX) XXX-{1}.
        /// </summary>
        internal static string OTP_Text {
            get {
                return ResourceManager.GetString("OTP_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} , {1}.
        /// </summary>
        internal static string OTP_Email {
            get {
                return ResourceManager.GetString("OTP_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need Help?.
        /// </summary>
        internal static string OTP_NeedHelpTitle {
            get {
                return ResourceManager.GetString("OTP_NeedHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View FAQ.
        /// </summary>
        internal static string Otp_ViewFAQ_Link_ADA {
            get {
                return ResourceManager.GetString("Otp_ViewFAQ_Link_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected delivery method is temporarily unavailable. Please try again later..
        /// </summary>
        internal static string OTP_DeliveryMethod_ErrorMessage_ADA {
            get {
                return ResourceManager.GetString("OTP_DeliveryMethod_ErrorMessage_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The personal identification number ending in {0} is now blocked. For more options, select.
        /// </summary>
        internal static string OTP_Text_ADA {
            get {
                return ResourceManager.GetString("OTP_Text_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The email address {0} is now blocked. For more options, select.
        /// </summary>
        internal static string Email_Hidden_Text_ADA {
            get {
                return ResourceManager.GetString("Email_Hidden_Text_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery Method Selector. How should we send your code? Send code another way, link..
        /// </summary>
        internal static string OTP_Delivery_Method_Label_ADA {
            get {
                return ResourceManager.GetString("OTP_Delivery_Method_Label_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ending in {0}.
        /// </summary>
        internal static string OTP_Phone_ADA {
            get {
                return ResourceManager.GetString("OTP_Phone_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code. Single line inpu.
        /// </summary>
        internal static string OTP_Input_Field_ADA {
            get {
                return ResourceManager.GetString("OTP_Input_Field_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security code. Entered.
        /// </summary>
        internal static string OTP_Input_Code_Entered_ADA {
            get {
                return ResourceManager.GetString("OTP_Input_Code_Entered_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to link. Submit new code.
        /// </summary>
        internal static string OTP_SubmitNewCode_Label_Ada {
            get {
                return ResourceManager.GetString("OTP_SubmitNewCode_Label_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on the delivery method you selected will recieve a subsequent code to. .
        /// </summary>
        internal static string OTP_SendNewCode_Confirmation_Part1 {
            get {
                return ResourceManager.GetString("OTP_SendNewCode_Confirmation_Part1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue to the Delivery Method Selector, link.
        /// </summary>
        internal static string OTP_SendNewCode_Confirmation_Part2 {
            get {
                return ResourceManager.GetString("OTP_SendNewCode_Confirmation_Part2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your session has timed out. For your security, please log in again.
        /// </summary>
        internal static string Session_Timeout {
            get {
                return ResourceManager.GetString("Session_Timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your session will expire. In order to continue your banking, please log in again.
        /// </summary>
        internal static string Session_Expires_Soon {
            get {
                return ResourceManager.GetString("Session_Expires_Soon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retry biometric.
        /// </summary>
        internal static string OTP_Retry_Biometric {
            get {
                return ResourceManager.GetString("OTP_Retry_Biometric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to continue.
        /// </summary>
        internal static string App_Force_Close {
            get {
                return ResourceManager.GetString("App_Force_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For security, your online banking access has been deactivated after 6 failed login attempts. Please call Customer Service now. We&rsquo;re standing by Monday - Friday 8AM - 10PM, Saturday 8AM - 7PM and Sunday 9AM - 7PM Central Time..
        /// </summary>
        internal static string LoginError_1011 {
            get {
                return ResourceManager.GetString("LoginError_1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTOLOAN.
        /// </summary>
        internal static string OpenAnAccount_AutoLoanOption {
            get {
                return ResourceManager.GetString("OpenAnAccount_AutoLoanOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Between Accounts.
        /// </summary>
        internal static string Between_Ixtavo_Accounts_Label {
            get {
                return ResourceManager.GetString("Between_Ixtavo_Accounts_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer funds between accounts..
        /// </summary>
        internal static string Between_Ixtavo_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("Between_Ixtavo_Accounts_Desc_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View scheduled.
        /// </summary>
        internal static string View_Scheduled_Label {
            get {
                return ResourceManager.GetString("View_Scheduled_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View scheduled transactions.
        /// </summary>
        internal static string View_Scheduled_Internal_Label_ADA {
            get {
                return ResourceManager.GetString("View_Scheduled_Internal_Label_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View recent.
        /// </summary>
        internal static string View_Recent_Label {
            get {
                return ResourceManager.GetString("View_Recent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View recent transactions.
        /// </summary>
        internal static string View_Recent_Internal_Label_ADA {
            get {
                return ResourceManager.GetString("View_Recent_Internal_Label_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Institutions.
        /// </summary>
        internal static string Other_Institutions_Label {
            get {
                return ResourceManager.GetString("Other_Institutions_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer funds to other institutions. .
        /// </summary>
        internal static string Other_Institutions_Desc_Label {
            get {
                return ResourceManager.GetString("Other_Institutions_Desc_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Money.
        /// </summary>
        internal static string Transfers_External_Page_Heading {
            get {
                return ResourceManager.GetString("Transfers_External_Page_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Between Accounts.
        /// </summary>
        internal static string Internal_Transfers_PageTitle {
            get {
                return ResourceManager.GetString("Internal_Transfers_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing contact information.
        /// </summary>
        internal static string Incomplete_Contact_Info_Heading {
            get {
                return ResourceManager.GetString("Incomplete_Contact_Info_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To proceed, please verify the details of your profile are accurate.
        /// </summary>
        internal static string Incomplete_Contact_Info_Description {
            get {
                return ResourceManager.GetString("Incomplete_Contact_Info_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View contact information.
        /// </summary>
        internal static string View_ContactInfo_Button {
            get {
                return ResourceManager.GetString("View_ContactInfo_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login screen with username and password fields..
        /// </summary>
        internal static string Login_Location_ADA {
            get {
                return ResourceManager.GetString("Login_Location_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Session User ID Requirements..
        /// </summary>
        internal static string NeedHelpLoggingIn_RetrieveMyUsername_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_RetrieveMyUsername_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Session Password Requirements..
        /// </summary>
        internal static string NeedHelpLoggingIn_ResetPassword_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ResetPassword_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Session Online Access Setup Requirements..
        /// </summary>
        internal static string NeedHelpLoggingIn_SetupOnlineAccess_ADA {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_SetupOnlineAccess_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make an appointment button. Leaves app..
        /// </summary>
        internal static string MakeAnAppointment_Button_ADA {
            get {
                return ResourceManager.GetString("MakeAnAppointment_Button_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LinkedIn. Leaves App.
        /// </summary>
        internal static string Linkedin_ADA {
            get {
                return ResourceManager.GetString("Linkedin_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instagram. Leaves App.
        /// </summary>
        internal static string Instagram_ADA {
            get {
                return ResourceManager.GetString("Instagram_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twitter. Leaves App.
        /// </summary>
        internal static string Twitter_ADA {
            get {
                return ResourceManager.GetString("Twitter_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facebook. Leaves App.
        /// </summary>
        internal static string Facebook_ADA {
            get {
                return ResourceManager.GetString("Facebook_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Youtube. Leaves App.
        /// </summary>
        internal static string Youtube_ADA {
            get {
                return ResourceManager.GetString("Youtube_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help and support. Leaves app. Open website..
        /// </summary>
        internal static string AboutUsDialogViewHelpAndSupport_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewHelpAndSupport_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Privacy and security. Leaves app. Open website..
        /// </summary>
        internal static string AboutUsDialogViewPrivacyAndSecurity_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewPrivacyAndSecurity_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terms and conditions. Leaves app. Open website..
        /// </summary>
        internal static string AboutUsDialogViewTermsAndConditions_ADA {
            get {
                return ResourceManager.GetString("AboutUsDialogViewTermsAndConditions_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log in and choose delivery method.
        /// </summary>
        internal static string Insession_OTP_Target_Selection_Header {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Selection_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delivery methods temporarily unavailable.
        /// </summary>
        internal static string Insession_OTP_Target_Depletion_Error_Line1 {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Depletion_Error_Line1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please continue by calling us.
        /// </summary>
        internal static string Insession_OTP_Target_Depletion_Error_Line2 {
            get {
                return ResourceManager.GetString("Insession_OTP_Target_Depletion_Error_Line2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No delivery method worked, please call us.
        /// </summary>
        internal static string OTP_No_RCIF_Targets {
            get {
                return ResourceManager.GetString("OTP_No_RCIF_Targets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Wallets.
        /// </summary>
        internal static string Digital_Wallet_Headline {
            get {
                return ResourceManager.GetString("Digital_Wallet_Headline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now you can add your card to your phone. Digital Wallets is a secure way to make purchases with your phone instead of using your debit card.    .
        /// </summary>
        internal static string Digital_Wallet_Headline_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Headline_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more about Digital Wallets.
        /// </summary>
        internal static string Digital_Wallet_LearnMore_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_LearnMore_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active wallets.
        /// </summary>
        internal static string Digital_Wallet_Active_Wallets_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Wallets_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive wallets.
        /// </summary>
        internal static string Digital_Wallet_InActive_Wallets_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_InActive_Wallets_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was a problem with this card. Please call us for more information..
        /// </summary>
        internal static string Digital_Wallet_Options_Warning_Label {
            get {
                return ResourceManager.GetString("Digital_Wallet_Options_Warning_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was a problem retrieving this wallet. Please try again later.
        /// </summary>
        internal static string Digital_Wallet_Not_Active_Wallet_Label {
            get {
                return ResourceManager.GetString("Digital_Wallet_Not_Active_Wallet_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tap and add.
        /// </summary>
        internal static string Digital_Wallet_Setup_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Developed in 2015, the latest iteration is the Apple Watch  Series 8, Apple&rsquo;s electronic wallet, &ldquo;Apple Pay&rdquo; enables users to make payments using an  Apple device.  .
        /// </summary>
        internal static string Digital_Wallet_Apple_Setup_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Apple_Setup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string Digital_Wallet_Active_Text {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet active.
        /// </summary>
        internal static string Digital_Wallet_Active_Text_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Text_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up Google Pay.
        /// </summary>
        internal static string Digital_Wallet_Setup_Gpay_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Gpay_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up Samsung.
        /// </summary>
        internal static string Digital_Wallet_Setup_Samusung_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Samusung_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up Apple Pay.
        /// </summary>
        internal static string Digital_Wallet_Setup_Apple_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Apple_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet active Samsung.
        /// </summary>
        internal static string Digital_Wallet_Active_Samusung_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Samusung_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet active Google Pay.
        /// </summary>
        internal static string Digital_Wallet_Active_Gpay_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Gpay_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet active Apple Pay.
        /// </summary>
        internal static string Digital_Wallet_Active_Apple_ADA {
            get {
                return ResourceManager.GetString("Digital_Wallet_Active_Apple_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now you can add your card to your phone. Digital Wallets is a secure way to make purchases with your phone instead of using your debit card.    .
        /// </summary>
        internal static string CardServices_DigitalWalletText1 {
            get {
                return ResourceManager.GetString("CardServices_DigitalWalletText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select from many Digital Wallets available to set up and activate, including Google Pay, Apple Pay, Samsung Pay, and more to add your debit card to your mobile device..
        /// </summary>
        internal static string CardServices_DigitalWalletText2 {
            get {
                return ResourceManager.GetString("CardServices_DigitalWalletText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;re all set!.
        /// </summary>
        internal static string Digital_Wallet_Setup_Success {
            get {
                return ResourceManager.GetString("Digital_Wallet_Setup_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication Failure for Requested Service.
        /// </summary>
        internal static string Digital_Wallet_Error101 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Temporarily Not Available.
        /// </summary>
        internal static string Digital_Wallet_Error102 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Request.
        /// </summary>
        internal static string Digital_Wallet_Error103 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic Error.
        /// </summary>
        internal static string Generic_Error {
            get {
                return ResourceManager.GetString("Generic_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Not Found for Input Data.
        /// </summary>
        internal static string Digital_Wallet_Error202 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Perform Requested Action.
        /// </summary>
        internal static string Digital_Wallet_Error403 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to perform the requested action.
        /// </summary>
        internal static string Digital_Wallet_Generic_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Generic_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Perform Requested Action.
        /// </summary>
        internal static string Digital_Wallet_Error407 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This debit card is not eligible for the selected wallet..
        /// </summary>
        internal static string Digital_Wallet_Error301 {
            get {
                return ResourceManager.GetString("Digital_Wallet_Error301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provisioning was not successful.
        /// </summary>
        internal static string Digital_Wallet_Provisioning_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provisioning Canceled.
        /// </summary>
        internal static string Digital_Wallet_Provisioning_Canceled_Error_Title {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Canceled_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provisioning was cancelled to set up the selected wallet.
        /// </summary>
        internal static string Digital_Wallet_Provisioning_Canceled_Error {
            get {
                return ResourceManager.GetString("Digital_Wallet_Provisioning_Canceled_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string listing the card service phone numbers.
        /// </summary>
        internal static string CardService_PhoneNumber {
            get {
                return ResourceManager.GetString("CardService_PhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1} Account Balance: {2} (Overdraft Alert).
        /// </summary>
        internal static string Account_Overdraft_Alert {
            get {
                return ResourceManager.GetString("Account_Overdraft_Alert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accounts {0} , {1} has an overdraft very important message. .
        /// </summary>
        internal static string Account_Overdraft_Alert_Ada {
            get {
                return ResourceManager.GetString("Account_Overdraft_Alert_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FULL ACCOUNT DETAILS.
        /// </summary>
        internal static string Overdraft_Alert_Account_Details {
            get {
                return ResourceManager.GetString("Overdraft_Alert_Account_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn My Options.
        /// </summary>
        internal static string Learn_More_Text {
            get {
                return ResourceManager.GetString("Learn_More_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learn more about your Overdraft / Limited Checking options..
        /// </summary>
        internal static string Learn_More_Text_Ada {
            get {
                return ResourceManager.GetString("Learn_More_Text_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overdraft Grace Account Details.
        /// </summary>
        internal static string OverdraftGracePageTitle {
            get {
                return ResourceManager.GetString("OverdraftGracePageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to business day before 9 p.m CT. .
        /// </summary>
        internal static string BusinessDay_ProcessTimeCutoff {
            get {
                return ResourceManager.GetString("BusinessDay_ProcessTimeCutoff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You&apos;ve been given some extra time to make a deposit. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card1_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card1_Paragraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We prefer to help you with your overdraft rather than charging you. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card1_Paragraph2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card1_Paragraph2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How to avoid overdraft fees. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_Title {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to As you make a deposit into your account, we will first review your account. If your deposit covers the overdrawn amount your account is covered and avoids overdraft fees.. 
        ///
        ///If you overdraft your account, a 1-day grace period is automatically provided for accounts eligible for Overdraft Grace. You must deposit enough funds during the 1 business day period to bring your account balance to zero or a positive amount. Weekends and bank holidays do not count as business days and will extend the grace period to include the next business day. [footnote-5]. If you do not receive at least $5 of covering deposits, your account will be assessed an NSF item fee.... 
        ///
        ///If your account is not eligible for Overdraft Grace grace period, your account will be assessed a $35 fee per item/transaction.... 
        ///
        ///Watch this video below to learn how to avoid overdraft charges.
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_Paragraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What to do next.
        /// </summary>
        internal static string GraceOverdraft_WhatToDoNext {
            get {
                return ResourceManager.GetString("GraceOverdraft_WhatToDoNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch deposit. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_BranchDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_BranchDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ATM deposit. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_AtmDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_AtmDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal transfer. .
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_InternalTransfer {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_InternalTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We prefer to help you with your overdraft rather than charging you. We will attempt to pay up to{0}{1} per item overdrawn resulting from:.
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card3_Part1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card3_Part1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to items that would normally result in a Non-Sufficient Funds (NSF) item fee if returned (e.g. ACH payments, Forward Presented Checks).. 
        ///
        ///Note: Only one Nonsufficient Fund item fee assessed per day. Additional items may be returned as &ldquo;UNPAID&rdquo; items..
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card3_Part2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card3_Part2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What to watch for.
        /// </summary>
        internal static string OverdraftGrace_Card4_Title {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up mobile alerts and makes sure to respond quickly if you&rsquo;re notified that you are overdrawn..
        /// </summary>
        internal static string OverdraftGrace_Card4_Detail {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For other related items such as debit card transactions, we may return these items. Transactions that overdraw your account after overdraft grace. They are not paid, and result in RETURNED CHARGE items, which may incur up to{0}{1} NSF returned item charges..
        /// </summary>
        internal static string OverdraftGrace_Card4_Paragraph2 {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_Paragraph2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [footnote-5] Deposits can be made by ATM, Teller, ACH, altid snap deposit, and ICCM. Check deposits are not eligible. Customer must have 3 qualifying transactions in the past 30 days on their account..
        /// </summary>
        internal static string GraceOverdraft_Disclosure {
            get {
                return ResourceManager.GetString("GraceOverdraft_Disclosure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch deposits include all in-branch transactions and Point Deposit terminal deposits..
        /// </summary>
        internal static string OverdraftGrace_Card2_BranchDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_BranchDepositSubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ATM deposits are deposits made at an ATM that can take both cash or checks..
        /// </summary>
        internal static string OverdraftGrace_Card2_AtmDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_AtmDepositSubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal transfers are when you transfer funds from one of your accounts to your checking account..
        /// </summary>
        internal static string OverdraftGrace_Card2_InternalTransferSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_InternalTransferSubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Deposit.
        /// </summary>
        internal static string OverdraftGrace_LearnMore_Card2_MobileDeposit {
            get {
                return ResourceManager.GetString("OverdraftGrace_LearnMore_Card2_MobileDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Deposits are deposits through our mobile App using your cell phone camera to capture an image of a check..
        /// </summary>
        internal static string OverdraftGrace_Card2_MobileDepositSubText {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card2_MobileDepositSubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up alerts.
        /// </summary>
        internal static string OverdraftGrace_Card4_AlertSetting {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_AlertSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up mobile alerts.
        /// </summary>
        internal static string OverdraftGrace_Card4_AlertSetting_Ada {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card4_AlertSetting_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please note:.
        /// </summary>
        internal static string PleaseNote {
            get {
                return ResourceManager.GetString("PleaseNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * We will attempt to pay up to{0}{1} per item overdrawn resulting from items that would normally result in a Non-Sufficient Funds (NSF) item fee if returned (e.g. ACH payments, Forward Presented Checks). No fee for items paid.. 
        ///
        ///* Please note, only one Nonsufficient Fund item fee assessed per day. Additional items may be returned as &ldquo;UNPAID&rdquo; items..
        /// </summary>
        internal static string OverdraftGrace_Card3_Paragraph1 {
            get {
                return ResourceManager.GetString("OverdraftGrace_Card3_Paragraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment due date.
        /// </summary>
        internal static string payment_due_date {
            get {
                return ResourceManager.GetString("payment_due_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized brand name.
        /// </summary>
        internal static string LP_BrandName {
            get {
                return ResourceManager.GetString("LP_BrandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string English_Language {
            get {
                return ResourceManager.GetString("English_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Español.
        /// </summary>
        internal static string Spanish_Language {
            get {
                return ResourceManager.GetString("Spanish_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm and agree to take control of your finances.
        /// </summary>
        internal static string AcknowledgementBox {
            get {
                return ResourceManager.GetString("AcknowledgementBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TermIt Select Plan.
        /// </summary>
        internal static string TermItSelectPlan {
            get {
                return ResourceManager.GetString("TermItSelectPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review and confirm.
        /// </summary>
        internal static string TermItTransaction {
            get {
                return ResourceManager.GetString("TermItTransaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The application is in an implementation error state. Rejection of the command..
        /// </summary>
        internal static string AppImplementationErrorMessage {
            get {
                return ResourceManager.GetString("AppImplementationErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provide Feedback Leaves App. Opens Email.
        /// </summary>
        internal static string LeaveAppFeedback {
            get {
                return ResourceManager.GetString("LeaveAppFeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as.
        /// </summary>
        internal static string As {
            get {
                return ResourceManager.GetString("As", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Edit Nickname.
        /// </summary>
        internal static string CloseEditNickname {
            get {
                return ResourceManager.GetString("CloseEditNickname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new version.
        /// </summary>
        internal static string OptionalIosUpdateMessage {
            get {
                return ResourceManager.GetString("OptionalIosUpdateMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Button.
        /// </summary>
        internal static string ContentBack {
            get {
                return ResourceManager.GetString("ContentBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Menu Button.
        /// </summary>
        internal static string ContentMainMenu {
            get {
                return ResourceManager.GetString("ContentMainMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slash.
        /// </summary>
        internal static string Slash {
            get {
                return ResourceManager.GetString("Slash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double tap to edit.
        /// </summary>
        internal static string DoubleTapToEdit {
            get {
                return ResourceManager.GetString("DoubleTapToEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Button, double tap to edit.
        /// </summary>
        internal static string ButtonDoubleTapEdit {
            get {
                return ResourceManager.GetString("ButtonDoubleTapEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email updated successfully.
        /// </summary>
        internal static string UserEmailUpdated {
            get {
                return ResourceManager.GetString("UserEmailUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to button.
        /// </summary>
        internal static string ADAButtonSuffix {
            get {
                return ResourceManager.GetString("ADAButtonSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Balance.
        /// </summary>
        internal static string CurrentBalance {
            get {
                return ResourceManager.GetString("CurrentBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Balance.
        /// </summary>
        internal static string StatementBalance {
            get {
                return ResourceManager.GetString("StatementBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Payment.
        /// </summary>
        internal static string MinimumPayment {
            get {
                return ResourceManager.GetString("MinimumPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Amount.
        /// </summary>
        internal static string FixedAmount {
            get {
                return ResourceManager.GetString("FixedAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Available.
        /// </summary>
        internal static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string TermIt_PlanDetails_PlanStatusActive {
            get {
                return ResourceManager.GetString("TermIt_PlanDetails_PlanStatusActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing language.
        /// </summary>
        internal static string LanguageChangeModalTitle {
            get {
                return ResourceManager.GetString("LanguageChangeModalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The language preference setting will be the same on the paper and statements..
        /// </summary>
        internal static string LanguageChangeModalBody {
            get {
                return ResourceManager.GetString("LanguageChangeModalBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure?.
        /// </summary>
        internal static string LanguageChangeAlertHeader {
            get {
                return ResourceManager.GetString("LanguageChangeAlertHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go back.
        /// </summary>
        internal static string GoBack {
            get {
                return ResourceManager.GetString("GoBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will force you to exit the app and log back in..
        /// </summary>
        internal static string LanguageChangeAlertBody {
            get {
                return ResourceManager.GetString("LanguageChangeAlertBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Español.
        /// </summary>
        internal static string LanguageChangeModalAlert {
            get {
                return ResourceManager.GetString("LanguageChangeModalAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose your preferred language English selected.
        /// </summary>
        internal static string ChooseYourPreferredLanguageSelected_ADA {
            get {
                return ResourceManager.GetString("ChooseYourPreferredLanguageSelected_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Language Not Selected.
        /// </summary>
        internal static string PreferredLanguageNotSelected_ADA {
            get {
                return ResourceManager.GetString("PreferredLanguageNotSelected_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Language, double tap to select, english.
        /// </summary>
        internal static string LanguageDoubleTapToSelect_Ada {
            get {
                return ResourceManager.GetString("LanguageDoubleTapToSelect_Ada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pending.
        /// </summary>
        internal static string TransferStatus_Text {
            get {
                return ResourceManager.GetString("TransferStatus_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        internal static string Accept_Button {
            get {
                return ResourceManager.GetString("Accept_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decline.
        /// </summary>
        internal static string Decline_Button {
            get {
                return ResourceManager.GetString("Decline_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TermIt.
        /// </summary>
        internal static string TermIt {
            get {
                return ResourceManager.GetString("TermIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to results.
        /// </summary>
        internal static string AdvancedTransactionSearch_ResultSummary {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to between {0} and {1}.
        /// </summary>
        internal static string AdvancedTransactionSearch_ResultSummary_Dates {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to amount between {0} and {1}.
        /// </summary>
        internal static string AdvancedTransactionSearch_ResultSummary_Amount {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to check number {0}.
        /// </summary>
        internal static string AdvancedTransactionSearch_ResultSummary_Checks {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultSummary_Checks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Day Cannot Be Less Than First Day.
        /// </summary>
        internal static string AdvancedTransactionSearch_InvalidEndDate {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_InvalidEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Results.
        /// </summary>
        internal static string AdvancedTransactionSearch_ResultsHeader {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_ResultsHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close button, to close date range dialog.
        /// </summary>
        internal static string AdvancedTransactionSearch_DateRangeDialogCloseButtonAda {
            get {
                return ResourceManager.GetString("AdvancedTransactionSearch_DateRangeDialogCloseButtonAda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a Payment.
        /// </summary>
        internal static string CreditCard_Payments_PageTitle {
            get {
                return ResourceManager.GetString("CreditCard_Payments_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled Payments.
        /// </summary>
        internal static string CreditCard_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_Scheduled_Payments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View all.
        /// </summary>
        internal static string CreditCard_ViewAll_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_ViewAll_Scheduled_Payments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No scheduled payments.
        /// </summary>
        internal static string CreditCard_No_Scheduled_Payments {
            get {
                return ResourceManager.GetString("CreditCard_No_Scheduled_Payments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a Payment.
        /// </summary>
        internal static string CreditCard_Make_Payment {
            get {
                return ResourceManager.GetString("CreditCard_Make_Payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Bank&apos;s Accounts.
        /// </summary>
        internal static string Linked_External_Accounts_Label {
            get {
                return ResourceManager.GetString("Linked_External_Accounts_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer funds to and from other bank&apos;s accounts..
        /// </summary>
        internal static string Linked_External_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("Linked_External_Accounts_Desc_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer funds to other bank accounts. Leaves App. Opens Other Bank Accounts page..
        /// </summary>
        internal static string No_Linked_External_Accounts_Desc_Label {
            get {
                return ResourceManager.GetString("No_Linked_External_Accounts_Desc_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized web address of the add-an-account page.
        /// </summary>
        internal static string Add_An_External_Account_URL {
            get {
                return ResourceManager.GetString("Add_An_External_Account_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add an account.
        /// </summary>
        internal static string Add_An_External_Account {
            get {
                return ResourceManager.GetString("Add_An_External_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Due on.
        /// </summary>
        internal static string CreditCard_Due_On {
            get {
                return ResourceManager.GetString("CreditCard_Due_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled Payment Details.
        /// </summary>
        internal static string Schedule_Payment_Details {
            get {
                return ResourceManager.GetString("Schedule_Payment_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Time.
        /// </summary>
        internal static string Payment_Frequency_OneTime {
            get {
                return ResourceManager.GetString("Payment_Frequency_OneTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recurring.
        /// </summary>
        internal static string Payment_Frequency_Recurring {
            get {
                return ResourceManager.GetString("Payment_Frequency_Recurring", resourceCulture);
            }
        }
    }
}
