namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {

        public static string Payment_SelectFrequency => ResourceManager.GetString("Payment_SelectFrequency", resourceCulture);
        public static string MakeAPayment_PageTitle => ResourceManager.GetString("MakeAPayment_PageTitle", resourceCulture);
        public static string NumberOfPayments_Label => ResourceManager.GetString("NumberOfPayments_Label", resourceCulture);
        public static string NumberOfPayments_PlaceHolder => ResourceManager.GetString("NumberOfPayments_PlaceHolder", resourceCulture);
        public static string Payment_SelectDuration => ResourceManager.GetString("Payment_SelectDuration", resourceCulture);
        public static string Indefinitely => ResourceManager.GetString("Indefinitely", resourceCulture);
        public static string UntilOfPaymentsHaveOccurred => ResourceManager.GetString("UntilOfPaymentsHaveOccurred", resourceCulture);
        public static string UntilDate => ResourceManager.GetString("UntilDate", resourceCulture);
        public static string PaymentAmount_ValidationError => ResourceManager.GetString("PaymentAmount_ValidationError", resourceCulture);
        public static string Payment_SelectAPaymentAmount => ResourceManager.GetString("Payment_SelectAPaymentAmount", resourceCulture);
        public static string PaymentReview_PageTitle => ResourceManager.GetString("PaymentReview_PageTitle", resourceCulture);
        public static string FinalPayment_DateLabel => ResourceManager.GetString("FinalPayment_DateLabel", resourceCulture);
        public static string Payments_AccountEmptyFieldValidationError => ResourceManager.GetString("Payments_AccountEmptyFieldValidationError", resourceCulture);
        public static string Payment_InvalidDateError => ResourceManager.GetString("Payment_InvalidDateError", resourceCulture);
        public static string Payments_AmountEmptyFieldValidationError => ResourceManager.GetString("Payments_AmountEmptyFieldValidationError", resourceCulture);
        public static string FinalPayment_AmountLabel => ResourceManager.GetString("FinalPayment_AmountLabel", resourceCulture);
        public static string Payment_SelectAccountToPayTo => ResourceManager.GetString("Payment_SelectAccountToPayTo", resourceCulture);
        public static string Payment_SelectAccountToPayFrom => ResourceManager.GetString("Payment_SelectAccountToPayFrom", resourceCulture);
        public static string Payment_FrequencyDisclaimer => ResourceManager.GetString("Payment_FrequencyDisclaimer", resourceCulture);
        public static string Payment_CurrentBalanceDescriptions => ResourceManager.GetString("Payment_CurrentBalanceDescriptions", resourceCulture);
        public static string Payment_StatementBalanceDescription => ResourceManager.GetString("Payment_StatementBalanceDescription", resourceCulture);
        public static string Payment_MinimumPaymentDescription => ResourceManager.GetString("Payment_MinimumPaymentDescription", resourceCulture);
        public static string Payment_OtherAmountDescription => ResourceManager.GetString("Payment_OtherAmountDescription", resourceCulture);
        public static string Payment_FrequencyPlaceholder => ResourceManager.GetString("Payment_FrequencyPlaceholder", resourceCulture);
        public static string Rewards_RewardAFriend_Header => ResourceManager.GetString("Rewards_RewardAFriend_Header", resourceCulture);
        public static string Rewards_RewardAFriend_Btn => ResourceManager.GetString("Rewards_RewardAFriend_Btn", resourceCulture);
        public static string Rewards_RewardAFriend_SubHeader => ResourceManager.GetString("Rewards_RewardAFriend_SubHeader", resourceCulture);
        public static string Digital_Investing => ResourceManager.GetString("Digital_Investing", resourceCulture);
        public static string DigitalInvestingAccount_Title => ResourceManager.GetString("DigitalInvestingAccount_Title", resourceCulture);
        public static string DigitalInvesting_Header => ResourceManager.GetString("DigitalInvesting_Header", resourceCulture);
        public static string DigitalInvesting_Header_ItemA => ResourceManager.GetString("DigitalInvesting_Header_ItemA", resourceCulture);
        public static string DigitalInvesting_Header_IteamB => ResourceManager.GetString("DigitalInvesting_Header_IteamB", resourceCulture);
        public static string DigitalInvesting_Header_IteamC => ResourceManager.GetString("DigitalInvesting_Header_IteamC", resourceCulture);
        public static string DigitalInvesting_Header_IteamD => ResourceManager.GetString("DigitalInvesting_Header_IteamD", resourceCulture);
        public static string DigitalInvesting_Content_Link => ResourceManager.GetString("DigitalInvesting_Content_Link", resourceCulture);
        public static string DigitalInvesting_Investment_Account => ResourceManager.GetString("DigitalInvesting_Investment_Account", resourceCulture);
        public static string DigitalInvesting_Investment_Account_Btn_Ada_Text => ResourceManager.GetString("DigitalInvesting_Investment_Account_Btn_Ada_Text", resourceCulture);
        public static string DigitalInvesting_Exit_Notice_Title => ResourceManager.GetString("DigitalInvesting_Exit_Notice_Title", resourceCulture);
        public static string DigitalInvesting_Exit_Notice => ResourceManager.GetString("DigitalInvesting_Exit_Notice", resourceCulture);

        public static string UnableToProcessContactCustomerService { get => ResourceManager.GetString("UnableToProcessContactCustomerService", resourceCulture); }
    }
}
