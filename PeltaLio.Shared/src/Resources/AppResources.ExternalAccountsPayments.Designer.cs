namespace PeltaLio.Shared.Resources {
    internal partial class AppResources {
        
        internal static string Add_ExternalAccount_Page_Title {
            get {
                return ResourceManager.GetString("Add_ExternalAccount_Page_Title", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Routing_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Label", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Routing_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Placeholder", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Invalid_Routing_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Routing_Number", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Routing_Number_Not_Recognized {
            get {
                return ResourceManager.GetString("ExternalAccount_Routing_Number_Not_Recognized", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Label", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Placeholder", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Number_Formatted_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Number_Formatted_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Invalid_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Account_Number", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Confirm_Account_Number_Label {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Label", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Confirm_Account_Number_Placeholder {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Placeholder", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Confirm_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Confirm_Account_Number_Formatted_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Confirm_Account_Number_Formatted_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Invalid_Confirm_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Confirm_Account_Number", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Show_Account_Number {
            get {
                return ResourceManager.GetString("ExternalAccount_Show_Account_Number", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Show_Account_Number_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Show_Account_Number_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Checked_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Checked_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Unchecked_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Unchecked_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Choose_Account_Type {
            get {
                return ResourceManager.GetString("ExternalAccount_Choose_Account_Type", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Type_Checking {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Checking", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Type_Savings {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Savings", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Invalid_Account_Type {
            get {
                return ResourceManager.GetString("ExternalAccount_Invalid_Account_Type", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Account_Type_Radio_Button_ADA {
            get {
                return ResourceManager.GetString("ExternalAccount_Account_Type_Radio_Button_ADA", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Cancel_Button {
            get {
                return ResourceManager.GetString("ExternalAccount_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Add_Account_Button {
            get {
                return ResourceManager.GetString("ExternalAccount_Add_Account_Button", resourceCulture);
            }
        }
        
        internal static string ExternalAccount_Validation_Error {
            get {
                return ResourceManager.GetString("ExternalAccount_Validation_Error", resourceCulture);
            }
        }
        
        internal static string Payment_FromLabel {
            get {
                return ResourceManager.GetString("Payment_FromLabel", resourceCulture);
            }
        }
        
        internal static string Payment_ToLabel {
            get {
                return ResourceManager.GetString("Payment_ToLabel", resourceCulture);
            }
        }
        
        internal static string Payment_FrequencyLabel {
            get {
                return ResourceManager.GetString("Payment_FrequencyLabel", resourceCulture);
            }
        }
        
        internal static string Payment_DurationLabel {
            get {
                return ResourceManager.GetString("Payment_DurationLabel", resourceCulture);
            }
        }
        
        internal static string Payment_AmountLabel {
            get {
                return ResourceManager.GetString("Payment_AmountLabel", resourceCulture);
            }
        }
        
        internal static string Payment_SelectAccount {
            get {
                return ResourceManager.GetString("Payment_SelectAccount", resourceCulture);
            }
        }
        
        internal static string Payment_SelectAmount {
            get {
                return ResourceManager.GetString("Payment_SelectAmount", resourceCulture);
            }
        }
        
        internal static string Payment_DateLabel {
            get {
                return ResourceManager.GetString("Payment_DateLabel", resourceCulture);
            }
        }
        
        internal static string Payment_SelectFrequency {
            get {
                return ResourceManager.GetString("Payment_SelectFrequency", resourceCulture);
            }
        }
        
        internal static string MakeAPayment_PageTitle {
            get {
                return ResourceManager.GetString("MakeAPayment_PageTitle", resourceCulture);
            }
        }
        
        internal static string NumberOfPayments_Label {
            get {
                return ResourceManager.GetString("NumberOfPayments_Label", resourceCulture);
            }
        }
        
        internal static string NumberOfPayments_PlaceHolder {
            get {
                return ResourceManager.GetString("NumberOfPayments_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string Payment_SelectDuration {
            get {
                return ResourceManager.GetString("Payment_SelectDuration", resourceCulture);
            }
        }
        
        internal static string Indefinitely {
            get {
                return ResourceManager.GetString("Indefinitely", resourceCulture);
            }
        }
        
        internal static string UntilOfPaymentsHaveOccurred {
            get {
                return ResourceManager.GetString("UntilOfPaymentsHaveOccurred", resourceCulture);
            }
        }
        
        internal static string UntilDate {
            get {
                return ResourceManager.GetString("UntilDate", resourceCulture);
            }
        }
        
        internal static string PaymentAmount_ValidationError {
            get {
                return ResourceManager.GetString("PaymentAmount_ValidationError", resourceCulture);
            }
        }
        
        internal static string Payment_SelectAPaymentAmount {
            get {
                return ResourceManager.GetString("Payment_SelectAPaymentAmount", resourceCulture);
            }
        }
        
        internal static string PaymentReview_PageTitle {
            get {
                return ResourceManager.GetString("PaymentReview_PageTitle", resourceCulture);
            }
        }
        
        internal static string FinalPayment_DateLabel {
            get {
                return ResourceManager.GetString("FinalPayment_DateLabel", resourceCulture);
            }
        }
        
        internal static string Payments_AccountEmptyFieldValidationError {
            get {
                return ResourceManager.GetString("Payments_AccountEmptyFieldValidationError", resourceCulture);
            }
        }
        
        internal static string Payment_InvalidDateError {
            get {
                return ResourceManager.GetString("Payment_InvalidDateError", resourceCulture);
            }
        }
        
        internal static string Payments_AmountEmptyFieldValidationError {
            get {
                return ResourceManager.GetString("Payments_AmountEmptyFieldValidationError", resourceCulture);
            }
        }
        
        internal static string FinalPayment_AmountLabel {
            get {
                return ResourceManager.GetString("FinalPayment_AmountLabel", resourceCulture);
            }
        }
        
        internal static string Payment_SelectAccountToPayTo {
            get {
                return ResourceManager.GetString("Payment_SelectAccountToPayTo", resourceCulture);
            }
        }
        
        internal static string Payment_SelectAccountToPayFrom {
            get {
                return ResourceManager.GetString("Payment_SelectAccountToPayFrom", resourceCulture);
            }
        }
        
        internal static string Payment_FrequencyDisclaimer {
            get {
                return ResourceManager.GetString("Payment_FrequencyDisclaimer", resourceCulture);
            }
        }
        
        internal static string Payment_CurrentBalanceDescription {
            get {
                return ResourceManager.GetString("Payment_CurrentBalanceDescription", resourceCulture);
            }
        }
        
        internal static string Payment_StatementBalanceDescription {
            get {
                return ResourceManager.GetString("Payment_StatementBalanceDescription", resourceCulture);
            }
        }
        
        internal static string Payment_MinimumPaymentDescription {
            get {
                return ResourceManager.GetString("Payment_MinimumPaymentDescription", resourceCulture);
            }
        }
        
        internal static string Payment_OtherAmountDescription {
            get {
                return ResourceManager.GetString("Payment_OtherAmountDescription", resourceCulture);
            }
        }
        
        internal static string Payment_UntilDateTitle {
            get {
                return ResourceManager.GetString("Payment_UntilDateTitle", resourceCulture);
            }
        }
        
        internal static string Payment_UntilOfPaymentsHaveOccurredTitle {
            get {
                return ResourceManager.GetString("Payment_UntilOfPaymentsHaveOccurredTitle", resourceCulture);
            }
        }
        
        internal static string Payment_IndefinitelyTitle {
            get {
                return ResourceManager.GetString("Payment_IndefinitelyTitle", resourceCulture);
            }
        }
        
        internal static string Payment_FrequencyPlaceholder {
            get {
                return ResourceManager.GetString("Payment_FrequencyPlaceholder", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardAFriend_Header {
            get {
                return ResourceManager.GetString("Rewards_RewardAFriend_Header", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardAFriend_Btn {
            get {
                return ResourceManager.GetString("Rewards_RewardAFriend_Btn", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardAFriend_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_RewardAFriend_SubHeader", resourceCulture);
            }
        }
        
        internal static string Digital_Investing {
            get {
                return ResourceManager.GetString("Digital_Investing", resourceCulture);
            }
        }
        
        internal static string NotNotMay_DisclosureHeading {
            get {
                return ResourceManager.GetString("NotNotMay_DisclosureHeading", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotFDIC {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotFDIC", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotFDIC_Ada {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotFDIC_Ada", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotBank {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotBank", resourceCulture);
            }
        }
        
        internal static string NotNotMay_MayLoseValue {
            get {
                return ResourceManager.GetString("NotNotMay_MayLoseValue", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotDeposits {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotDeposits", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotConditionOfBankingActivity {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotConditionOfBankingActivity", resourceCulture);
            }
        }
        
        internal static string NotNotMay_AreNotInsuredByGovernmentEntity {
            get {
                return ResourceManager.GetString("NotNotMay_AreNotInsuredByGovernmentEntity", resourceCulture);
            }
        }
        
        internal static string DigitalInvestingAccount_Title {
            get {
                return ResourceManager.GetString("DigitalInvestingAccount_Title", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Header {
            get {
                return ResourceManager.GetString("DigitalInvesting_Header", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Header_ItemA {
            get {
                return ResourceManager.GetString("DigitalInvesting_Header_ItemA", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Header_IteamB {
            get {
                return ResourceManager.GetString("DigitalInvesting_Header_IteamB", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Header_IteamC {
            get {
                return ResourceManager.GetString("DigitalInvesting_Header_IteamC", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Header_IteamD {
            get {
                return ResourceManager.GetString("DigitalInvesting_Header_IteamD", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Content_Link {
            get {
                return ResourceManager.GetString("DigitalInvesting_Content_Link", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionA {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionA", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionB {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionB", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionC {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionC", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionD {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionD", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionE {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionE", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Disclaimer_SectionF {
            get {
                return ResourceManager.GetString("DigitalInvesting_Disclaimer_SectionF", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Investment_Account {
            get {
                return ResourceManager.GetString("DigitalInvesting_Investment_Account", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Investment_Account_Btn_Ada_Text {
            get {
                return ResourceManager.GetString("DigitalInvesting_Investment_Account_Btn_Ada_Text", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_DisclosureContent {
            get {
                return ResourceManager.GetString("DigitalInvesting_DisclosureContent", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Exit_Notice_Title {
            get {
                return ResourceManager.GetString("DigitalInvesting_Exit_Notice_Title", resourceCulture);
            }
        }
        
        internal static string DigitalInvesting_Exit_Notice {
            get {
                return ResourceManager.GetString("DigitalInvesting_Exit_Notice", resourceCulture);
            }
        }
        
        internal static string UnableToProcessContactCustomerService {
            get {
                return ResourceManager.GetString("UnableToProcessContactCustomerService", resourceCulture);
            }
        }
    }
}
