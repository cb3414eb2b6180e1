namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {
        
        public static string Login_PasswordHeader {
            get {
                return ResourceManager.GetString("Login_PasswordHeader", resourceCulture);
            }
        }
        
        public static string Login_RightsFormat {
            get {
                return ResourceManager.GetString("Login_RightsFormat", resourceCulture);
            }
        }
        
        public static string Login_EqualHousing {
            get {
                return ResourceManager.GetString("Login_EqualHousing", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_Choose {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_Choose", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_TransactionAmntLbl {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_TransactionAmntLbl", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_Error {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_Error", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_PaymentOf {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_PaymentOf", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_PlanAPR {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_PlanAPR", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_EstimatedInterest {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_EstimatedInterest", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_SubHeading {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_SubHeading", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_SubHeadingDesc {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_SubHeadingDesc", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_NextBtn {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_NextBtn", resourceCulture);
            }
        }
        
        public static string TermIt_SelectPlan_NotInterestedBtn {
            get {
                return ResourceManager.GetString("TermIt_SelectPlan_NotInterestedBtn", resourceCulture);
            }
        }
        
        public static string TermItSelectPlanPageTitle {
            get {
                return ResourceManager.GetString("TermItSelectPlanPageTitle", resourceCulture);
            }
        }
        
        public static string AuthenticateBiometricDialogTitle {
            get {
                return ResourceManager.GetString("AuthenticateBiometricDialogTitle", resourceCulture);
            }
        }
        
        public static string AuthenticateBiometricText {
            get {
                return ResourceManager.GetString("AuthenticateBiometricText", resourceCulture);
            }
        }
        
        public static string BiometricNotRecognized {
            get {
                return ResourceManager.GetString("BiometricNotRecognized", resourceCulture);
            }
        }
        
        public static string AboutUsDialogViewHeader {
            get {
                return ResourceManager.GetString("AboutUsDialogViewHeader", resourceCulture);
            }
        }
        
        public static string AboutUsDialogViewSubheader {
            get {
                return ResourceManager.GetString("AboutUsDialogViewSubheader", resourceCulture);
            }
        }
        
        public static string AboutUsDialogViewHelpAndSupport {
            get {
                return ResourceManager.GetString("AboutUsDialogViewHelpAndSupport", resourceCulture);
            }
        }
        
        public static string AboutUsDialogViewPrivacyAndSecurity {
            get {
                return ResourceManager.GetString("AboutUsDialogViewPrivacyAndSecurity", resourceCulture);
            }
        }
        
        public static string AboutUsDialogViewTermsandConditions {
            get {
                return ResourceManager.GetString("AboutUsDialogViewTermsandConditions", resourceCulture);
            }
        }
        
        public static string Limit_Error {
            get {
                return ResourceManager.GetString("Limit_Error", resourceCulture);
            }
        }
        
        public static string CallCustomerService {
            get {
                return ResourceManager.GetString("CallCustomerService", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_Title {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_Title", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_ForgotUsernameHeader {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ForgotUsernameHeader", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_RetrieveMyUsername {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_RetrieveMyUsername", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_ForgotUsernameDescription {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ForgotUsernameDescription", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_ForgotPasswordHeader {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ForgotPasswordHeader", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_ForgotPasswordDescription {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ForgotPasswordDescription", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_ResetPassword {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_ResetPassword", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_SetupOnlineAccessHeader {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_SetupOnlineAccessHeader", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_SetupOnlineAccessDescription {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_SetupOnlineAccessDescription", resourceCulture);
            }
        }
        
        public static string NeedHelpLoggingIn_SetupOnlineAccess {
            get {
                return ResourceManager.GetString("NeedHelpLoggingIn_SetupOnlineAccess", resourceCulture);
            }
        }
        
        public static string TransactionsPageDueDate {
            get {
                return ResourceManager.GetString("TransactionsPageDueDate", resourceCulture);
            }
        }
        
        public static string TransactionsPageMinimumPayment {
            get {
                return ResourceManager.GetString("TransactionsPageMinimumPayment", resourceCulture);
            }
        }
        
        public static string TransactionsPageTransactions {
            get {
                return ResourceManager.GetString("TransactionsPageTransactions", resourceCulture);
            }
        }
        
        public static string TransactionsPageTransactions_Ada {
            get {
                return ResourceManager.GetString("TransactionsPageTransactions_Ada", resourceCulture);
            }
        }
        
        public static string TransactionsPageNoTransactionsLabel {
            get {
                return ResourceManager.GetString("TransactionsPageNoTransactionsLabel", resourceCulture);
            }
        }
        
        public static string TransactionsPageViewMoreButton {
            get {
                return ResourceManager.GetString("TransactionsPageViewMoreButton", resourceCulture);
            }
        }
        
        public static string TransactionsPageBackToTopButton {
            get {
                return ResourceManager.GetString("TransactionsPageBackToTopButton", resourceCulture);
            }
        }
        
        public static string TransactionsPageRtrDownTimeLabel {
            get {
                return ResourceManager.GetString("TransactionsPageRtrDownTimeLabel", resourceCulture);
            }
        }
        
        public static string ContactUs_DoNotPost {
            get {
                return ResourceManager.GetString("ContactUs_DoNotPost", resourceCulture);
            }
        }
        
        public static string ContactUs_MakeAppointment {
            get {
                return ResourceManager.GetString("ContactUs_MakeAppointment", resourceCulture);
            }
        }
        
        public static string ContactUs_MakeAppointment_Desc {
            get {
                return ResourceManager.GetString("ContactUs_MakeAppointment_Desc", resourceCulture);
            }
        }
        
        public static string MakeAnAppointment_Button {
            get {
                return ResourceManager.GetString("MakeAnAppointment_Button", resourceCulture);
            }
        }
        
        public static string ContactUs_EverydayBanking {
            get {
                return ResourceManager.GetString("ContactUs_EverydayBanking", resourceCulture);
            }
        }
        
        public static string ContactUs_OnlineMobileBanking {
            get {
                return ResourceManager.GetString("ContactUs_OnlineMobileBanking", resourceCulture);
            }
        }
        
        public static string ContactUs_CheckCard {
            get {
                return ResourceManager.GetString("ContactUs_CheckCard", resourceCulture);
            }
        }
        
        public static string ContactUs_CreditCard {
            get {
                return ResourceManager.GetString("ContactUs_CreditCard", resourceCulture);
            }
        }
        
        public static string ContactUs_PersonalLoanHELOC {
            get {
                return ResourceManager.GetString("ContactUs_PersonalLoanHELOC", resourceCulture);
            }
        }
        
        public static string ContactUs_Mortgage {
            get {
                return ResourceManager.GetString("ContactUs_Mortgage", resourceCulture);
            }
        }
        
        public static string ContactUs_International {
            get {
                return ResourceManager.GetString("ContactUs_International", resourceCulture);
            }
        }
        
        public static string ContactUs_UnenrollOnlineAccess {
            get {
                return ResourceManager.GetString("ContactUs_UnenrollOnlineAccess", resourceCulture);
            }
        }
        
        public static string ContactUs_InternationalCallNote {
            get {
                return ResourceManager.GetString("ContactUs_InternationalCallNote", resourceCulture);
            }
        }
        
        public static string MakeAppointment_TitleDesc {
            get {
                return ResourceManager.GetString("MakeAppointment_TitleDesc", resourceCulture);
            }
        }
        
        public static string MakeAppointment_YourAccounts {
            get {
                return ResourceManager.GetString("MakeAppointment_YourAccounts", resourceCulture);
            }
        }
        
        public static string MakeAppointment_OpeningNewAccount {
            get {
                return ResourceManager.GetString("MakeAppointment_OpeningNewAccount", resourceCulture);
            }
        }
        
        public static string MakeAppointment_Investments {
            get {
                return ResourceManager.GetString("MakeAppointment_Investments", resourceCulture);
            }
        }
        
        public static string MakeAppointment_Mortgages {
            get {
                return ResourceManager.GetString("MakeAppointment_Mortgages", resourceCulture);
            }
        }
        
        public static string MakeAppointment_Onlineservices {
            get {
                return ResourceManager.GetString("MakeAppointment_Onlineservices", resourceCulture);
            }
        }
        
        public static string MakeAppointment_Paymentservices {
            get {
                return ResourceManager.GetString("MakeAppointment_Paymentservices", resourceCulture);
            }
        }
        
        public static string MakeAppointment_BottomDesc {
            get {
                return ResourceManager.GetString("MakeAppointment_BottomDesc", resourceCulture);
            }
        }
        
        public static string MakeAppointment_BottomDescAda {
            get {
                return ResourceManager.GetString("MakeAppointment_BottomDescAda", resourceCulture);
            }
        }
        
        public static string Devices_SelectDeviceToRemove {
            get {
                return ResourceManager.GetString("Devices_SelectDeviceToRemove", resourceCulture);
            }
        }
        
        public static string Devices_RemoveDevice {
            get {
                return ResourceManager.GetString("Devices_RemoveDevice", resourceCulture);
            }
        }
        
        public static string Devices_ProviderInfo {
            get {
                return ResourceManager.GetString("Devices_ProviderInfo", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_SwitchText {
            get {
                return ResourceManager.GetString("BiometricID_Settings_SwitchText", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TextOne {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TextOne", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TextTwo {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TextTwo", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TextThree {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TextThree", resourceCulture);
            }
        }
        
        public static string Biometric_TermsAndConditions_Title {
            get {
                return ResourceManager.GetString("Biometric_TermsAndConditions_Title", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions1 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions1", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions2 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions2", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions3 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions3", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions4 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions4", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions5 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions5", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_TermsAndConditions6 {
            get {
                return ResourceManager.GetString("BiometricID_Settings_TermsAndConditions6", resourceCulture);
            }
        }
        
        public static string BiometricID_BioNotActivatedOnDeviceOS {
            get {
                return ResourceManager.GetString("BiometricID_BioNotActivatedOnDeviceOS", resourceCulture);
            }
        }
        
        public static string BiometricID_BioAccessDeniedOnDeviceOS {
            get {
                return ResourceManager.GetString("BiometricID_BioAccessDeniedOnDeviceOS", resourceCulture);
            }
        }
        
        public static string BiometricID_ServiceFailedOr9999 {
            get {
                return ResourceManager.GetString("BiometricID_ServiceFailedOr9999", resourceCulture);
            }
        }
        
        public static string BiometricID_Modified_AcceptTerms {
            get {
                return ResourceManager.GetString("BiometricID_Modified_AcceptTerms", resourceCulture);
            }
        }
        
        public static string BiometricID_ServiceFailedOnLogin {
            get {
                return ResourceManager.GetString("BiometricID_ServiceFailedOnLogin", resourceCulture);
            }
        }
        
        public static string BiometricID_ServiceFailedOnPreferences {
            get {
                return ResourceManager.GetString("BiometricID_ServiceFailedOnPreferences", resourceCulture);
            }
        }
        
        public static string BiometricID_MaxAttemptsExceeded {
            get {
                return ResourceManager.GetString("BiometricID_MaxAttemptsExceeded", resourceCulture);
            }
        }
        
        public static string BiometricID_LockoutPermanent {
            get {
                return ResourceManager.GetString("BiometricID_LockoutPermanent", resourceCulture);
            }
        }
        
        public static string BiometricID_UsePassword {
            get {
                return ResourceManager.GetString("BiometricID_UsePassword", resourceCulture);
            }
        }
        
        public static string BiometricID_UsePasscode {
            get {
                return ResourceManager.GetString("BiometricID_UsePasscode", resourceCulture);
            }
        }
        
        public static string BiometricID_Failed_UsePassword {
            get {
                return ResourceManager.GetString("BiometricID_Failed_UsePassword", resourceCulture);
            }
        }
        
        public static string Biometric_Unavailable_UsePassword {
            get {
                return ResourceManager.GetString("Biometric_Unavailable_UsePassword", resourceCulture);
            }
        }
        
        public static string Biometric_Blank_UsernameAndPassword {
            get {
                return ResourceManager.GetString("Biometric_Blank_UsernameAndPassword", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_Disable_Alert_Title {
            get {
                return ResourceManager.GetString("BiometricID_Settings_Disable_Alert_Title", resourceCulture);
            }
        }
        
        public static string BiometricID_Settings_Disable_Alert_Message {
            get {
                return ResourceManager.GetString("BiometricID_Settings_Disable_Alert_Message", resourceCulture);
            }
        }
        
        public static string BiometricID_ModalPopUp_AcceptButton {
            get {
                return ResourceManager.GetString("BiometricID_ModalPopUp_AcceptButton", resourceCulture);
            }
        }
        
        public static string BiometricID_ModalPopUp_CancelButton {
            get {
                return ResourceManager.GetString("BiometricID_ModalPopUp_CancelButton", resourceCulture);
            }
        }
        
        public static string ContactInfo_PageTitle {
            get {
                return ResourceManager.GetString("ContactInfo_PageTitle", resourceCulture);
            }
        }
        
        public static string EditPhoneNumber_PageTitle {
            get {
                return ResourceManager.GetString("EditPhoneNumber_PageTitle", resourceCulture);
            }
        }
        
        public static string EditEmailAddress_PageTitle {
            get {
                return ResourceManager.GetString("EditEmailAddress_PageTitle", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditingContactInfoAlerts {
            get {
                return ResourceManager.GetString("ContactInfo_EditingContactInfoAlerts", resourceCulture);
            }
        }
        
        public static string ContactInfo_NameTitle {
            get {
                return ResourceManager.GetString("ContactInfo_NameTitle", resourceCulture);
            }
        }
        
        public static string TransactionsSearch_AdvancedSearchCollapsed {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchCollapsed", resourceCulture);
            }
        }
        
        public static string TransactionsSearch_AdvancedSearchExpanded {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchExpanded", resourceCulture);
            }
        }
        
        public static string TransactionsSearch_AdvancedSearchCollapsed_Android {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchCollapsed_Android", resourceCulture);
            }
        }
        
        public static string TransactionsSearch_AdvancedSearchExpanded_Android {
            get {
                return ResourceManager.GetString("TransactionsSearch_AdvancedSearchExpanded_Android", resourceCulture);
            }
        }
        
        public static string ContactInfo_MailingAddress {
            get {
                return ResourceManager.GetString("ContactInfo_MailingAddress", resourceCulture);
            }
        }
        
        public static string ContactInfo_PrimaryPhoneNumber {
            get {
                return ResourceManager.GetString("ContactInfo_PrimaryPhoneNumber", resourceCulture);
            }
        }
        
        public static string ContactInfo_SecondaryPhoneNumber {
            get {
                return ResourceManager.GetString("ContactInfo_SecondaryPhoneNumber", resourceCulture);
            }
        }
        
        public static string ContactInfo_EmailAddress {
            get {
                return ResourceManager.GetString("ContactInfo_EmailAddress", resourceCulture);
            }
        }
        
        public static string ContactInfo_ConfirmEmailAddress {
            get {
                return ResourceManager.GetString("ContactInfo_ConfirmEmailAddress", resourceCulture);
            }
        }
        
        public static string ContactInfo_SaveEmailAddress {
            get {
                return ResourceManager.GetString("ContactInfo_SaveEmailAddress", resourceCulture);
            }
        }
        
        public static string ContactInfo_SavePhoneNumber {
            get {
                return ResourceManager.GetString("ContactInfo_SavePhoneNumber", resourceCulture);
            }
        }
        
        public static string ContactInfo_EditText {
            get {
                return ResourceManager.GetString("ContactInfo_EditText", resourceCulture);
            }
        }
        
        public static string ContactInfo_SuccessText {
            get {
                return ResourceManager.GetString("ContactInfo_SuccessText", resourceCulture);
            }
        }
        
        public static string ContactInfo_SuccessMessageText {
            get {
                return ResourceManager.GetString("ContactInfo_SuccessMessageText", resourceCulture);
            }
        }
        
        public static string ContactInfo_Disclaimer {
            get {
                return ResourceManager.GetString("ContactInfo_Disclaimer", resourceCulture);
            }
        }
        
        public static string EditPhoneNumber_PhoneNumberInvalid {
            get {
                return ResourceManager.GetString("EditPhoneNumber_PhoneNumberInvalid", resourceCulture);
            }
        }
        
        public static string EditPhoneNumber_PhoneNumberEmpty {
            get {
                return ResourceManager.GetString("EditPhoneNumber_PhoneNumberEmpty", resourceCulture);
            }
        }
        
        public static string TextEntry_SecondaryTitle_OptionalText {
            get {
                return ResourceManager.GetString("TextEntry_SecondaryTitle_OptionalText", resourceCulture);
            }
        }
        
        public static string EditPhoneNumber_PhoneFormat_Placeholder {
            get {
                return ResourceManager.GetString("EditPhoneNumber_PhoneFormat_Placeholder", resourceCulture);
            }
        }
        
        public static string TextEntry_SecondaryTitle_RequiredText {
            get {
                return ResourceManager.GetString("TextEntry_SecondaryTitle_RequiredText", resourceCulture);
            }
        }
        
        public static string ContactInfo_EmailAddress_AlternativeText {
            get {
                return ResourceManager.GetString("ContactInfo_EmailAddress_AlternativeText", resourceCulture);
            }
        }
        
        public static string ContactInfo_PrimaryPhoneNumber_AlternativeText {
            get {
                return ResourceManager.GetString("ContactInfo_PrimaryPhoneNumber_AlternativeText", resourceCulture);
            }
        }
        
        public static string Alert_Cancel {
            get {
                return ResourceManager.GetString("Alert_Cancel", resourceCulture);
            }
        }
        
        public static string Alert_Confirm {
            get {
                return ResourceManager.GetString("Alert_Confirm", resourceCulture);
            }
        }
        
        public static string Exit_Notice_Title {
            get {
                return ResourceManager.GetString("Exit_Notice_Title", resourceCulture);
            }
        }
        
        public static string Exit_Notice {
            get {
                return ResourceManager.GetString("Exit_Notice", resourceCulture);
            }
        }
        
        public static string Exit_Notice_RemainLoggedIn {
            get {
                return ResourceManager.GetString("Exit_Notice_RemainLoggedIn", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_Refresh_Button_ADA {
            get {
                return ResourceManager.GetString("RelationshipRewards_Refresh_Button_ADA", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_Forward_Button_ADA {
            get {
                return ResourceManager.GetString("RelationshipRewards_Forward_Button_ADA", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_Share_Button_ADA {
            get {
                return ResourceManager.GetString("RelationshipRewards_Share_Button_ADA", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_ExitIcon_ADA {
            get {
                return ResourceManager.GetString("RelationshipRewards_ExitIcon_ADA", resourceCulture);
            }
        }
        
        public static string Relationship_Rewards_PageTitle {
            get {
                return ResourceManager.GetString("Relationship_Rewards_PageTitle", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_EarnPoints_SubHeader {
            get {
                return ResourceManager.GetString("RelationshipRewards_EarnPoints_SubHeader", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_OurIxtavo {
            get {
                return ResourceManager.GetString("RelationshipRewards_OurIxtavo", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_MoreRewarding {
            get {
                return ResourceManager.GetString("RelationshipRewards_MoreRewarding", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_AvailablePoints {
            get {
                return ResourceManager.GetString("RelationshipRewards_AvailablePoints", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_PointBalanceAsOf {
            get {
                return ResourceManager.GetString("RelationshipRewards_PointBalanceAsOf", resourceCulture);
            }
        }
        
        public static string RelationshipRewards_RedeemNow {
            get {
                return ResourceManager.GetString("RelationshipRewards_RedeemNow", resourceCulture);
            }
        }
        
        public static string CashRewards_RedeemNow_Ada_Text {
            get {
                return ResourceManager.GetString("CashRewards_RedeemNow_Ada_Text", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_NotYetMemeber {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_NotYetMemeber", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_EarnPoints {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_EarnPoints", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Call {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Call", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Call_Number {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Call_Number", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_LearnMore {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_LearnMore", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Enroll {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Enroll", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_EnrollDetails {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_EnrollDetails", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Bank {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Bank", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_BankDetails {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_BankDetails", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Shop {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Shop", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Shop_ADA {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Shop_ADA", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_ShopDetails {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_ShopDetails", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_Redeem {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_Redeem", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsNonEnrolled_RedeemDetails {
            get {
                return ResourceManager.GetString("RelationshipRewardsNonEnrolled_RedeemDetails", resourceCulture);
            }
        }
        
        public static string ContactUs {
            get {
                return ResourceManager.GetString("ContactUs", resourceCulture);
            }
        }
        
        public static string ContactUs_ADA_iOS {
            get {
                return ResourceManager.GetString("ContactUs_ADA_iOS", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_Opted {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_Opted", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_PageTitle {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_PageTitle", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_PleaseRemember {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_PleaseRemember", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_AccountTitleBusinessChecking {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_AccountTitleBusinessChecking", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_AccountTitleConsumerChecking {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_AccountTitleConsumerChecking", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_AccountTitleConsumerCreditCard {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_AccountTitleConsumerCreditCard", resourceCulture);
            }
        }
        
        public static string CashbackRewardsSettings_AccountTitleBusinessCreditCard {
            get {
                return ResourceManager.GetString("CashbackRewardsSettings_AccountTitleBusinessCreditCard", resourceCulture);
            }
        }
        
        public static string Login_Username {
            get {
                return ResourceManager.GetString("Login_Username", resourceCulture);
            }
        }
        
        public static string Login_Username_Formatted {
            get {
                return ResourceManager.GetString("Login_Username_Formatted", resourceCulture);
            }
        }
        
        public static string Login_ClearUsername {
            get {
                return ResourceManager.GetString("Login_ClearUsername", resourceCulture);
            }
        }
        
        public static string Login_Password {
            get {
                return ResourceManager.GetString("Login_Password", resourceCulture);
            }
        }
        
        public static string Login_Password_Formatted {
            get {
                return ResourceManager.GetString("Login_Password_Formatted", resourceCulture);
            }
        }
        
        public static string Login_BiometricAuth {
            get {
                return ResourceManager.GetString("Login_BiometricAuth", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsServiceFailed {
            get {
                return ResourceManager.GetString("RelationshipRewardsServiceFailed", resourceCulture);
            }
        }
        
        public static string RelationshipRewardsSSOServiceFailed {
            get {
                return ResourceManager.GetString("RelationshipRewardsSSOServiceFailed", resourceCulture);
            }
        }
        
        public static string TransferSetup_EmptyFromAccountHeader {
            get {
                return ResourceManager.GetString("TransferSetup_EmptyFromAccountHeader", resourceCulture);
            }
        }
        
        public static string TransferSetup_EmptyToAccountHeader {
            get {
                return ResourceManager.GetString("TransferSetup_EmptyToAccountHeader", resourceCulture);
            }
        }
        
        public static string TransferSetup_InvalidAmountHeader {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidAmountHeader", resourceCulture);
            }
        }
        
        public static string TransferSetup_InvalidDateHeader {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidDateHeader", resourceCulture);
            }
        }
        
        public static string Transfer_CurrentBalanceLabel {
            get {
                return ResourceManager.GetString("Transfer_CurrentBalanceLabel", resourceCulture);
            }
        }
        
        public static string Transfer_StatementBalanceLabel {
            get {
                return ResourceManager.GetString("Transfer_StatementBalanceLabel", resourceCulture);
            }
        }
        
        public static string Transfer_MinimumPaymentLabel {
            get {
                return ResourceManager.GetString("Transfer_MinimumPaymentLabel", resourceCulture);
            }
        }
        
        public static string Transfer_OtherAmountLabel {
            get {
                return ResourceManager.GetString("Transfer_OtherAmountLabel", resourceCulture);
            }
        }
        
        public static string Transfer_SelectAmountLabel {
            get {
                return ResourceManager.GetString("Transfer_SelectAmountLabel", resourceCulture);
            }
        }
        
        public static string Transfer_CurrentBalanceDescription {
            get {
                return ResourceManager.GetString("Transfer_CurrentBalanceDescription", resourceCulture);
            }
        }
        
        public static string Transfer_StatementBalanceDescription {
            get {
                return ResourceManager.GetString("Transfer_StatementBalanceDescription", resourceCulture);
            }
        }
        
        public static string Transfer_MinimumPaymentDescription {
            get {
                return ResourceManager.GetString("Transfer_MinimumPaymentDescription", resourceCulture);
            }
        }
        
        public static string Transfer_OtherAmountDescription {
            get {
                return ResourceManager.GetString("Transfer_OtherAmountDescription", resourceCulture);
            }
        }
        
        public static string TransferAmount_ValidationError {
            get {
                return ResourceManager.GetString("TransferAmount_ValidationError", resourceCulture);
            }
        }
    }
}
