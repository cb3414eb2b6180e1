namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {
        
        public static string Deposit_ReviewDeposit_ValidationError_605 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_605", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_606 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_606", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_607 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_607", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_609 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_609", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_610 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_610", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_611 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_611", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_612 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_612", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_613 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_613", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_614 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_614", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_618 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_618", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_619 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_619", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_620 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_620", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_621 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_621", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_623 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_623", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_624 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_624", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_625 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_625", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_626 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_626", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_627 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_627", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_628 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_628", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_629 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_629", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_630 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_630", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_631 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_631", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_632 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_632", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_633 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_633", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_634 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_634", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_635 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_635", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_636 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_636", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_637 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_637", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_640 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_640", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_641 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_641", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_642 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_642", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_643 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_643", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_644 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_644", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_645 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_645", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_646 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_646", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_647 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_647", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_648 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_648", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_649 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_649", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_650 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_650", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_651 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_651", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_652 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_652", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_653 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_653", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_801 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_801", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_802 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_802", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_818 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_818", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_820 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_820", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_828 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_828", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_829 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_829", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_830 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_830", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_831 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_831", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_832 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_832", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_833 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_833", resourceCulture);
            }
        }

        public static string Deposit_ReviewDeposit_ValidationError_849 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_849", resourceCulture);
            }
        }

        public static string Deposit_ReviewDeposit_ValidationError_853 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_853", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_854 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_854", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_901 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_901", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_902 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_902", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_903 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_903", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_904 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_904", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_905 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_905", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_906 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_906", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_907 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_907", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_908 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_908", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_909 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_909", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_999 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_999", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_ValidationError_9797 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_9797", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_FullFeeInformation {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FullFeeInformation", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_DepositTo {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_DepositTo", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_Amount {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_Amount", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_FundsAvailability {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FundsAvailability", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_FundsAvailabilityFees {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FundsAvailabilityFees", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_MakeDeposit {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_MakeDeposit", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_Done {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_Done", resourceCulture);
            }
        }
        
        public static string Done_Text {
            get {
                return ResourceManager.GetString("Done_Text", resourceCulture);
            }
        }
        
        public static string Deposit_ReviewDeposit_CancelDeposit {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_CancelDeposit", resourceCulture);
            }
        }
        
        public static string Deposit_Confirmation_Info {
            get {
                return ResourceManager.GetString("Deposit_Confirmation_Info", resourceCulture);
            }
        }
        
        public static string DepositActivity_NoDeposits_Text {
            get {
                return ResourceManager.GetString("DepositActivity_NoDeposits_Text", resourceCulture);
            }
        }

        public static string DepositActivity_DepositStatus_Cancelled_Text {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_Cancelled_Text", resourceCulture);
            }
        }

        public static string DepositActivity_DepositStatus_Declined_Text {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_Declined_Text", resourceCulture);
            }
        }

        public static string DepositActivity_DepositStatus_PendingHeaderText {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_PendingHeaderText", resourceCulture);
            }
        }
        
        public static string DepositActivity_DepositStatus_ApprovedHeaderText {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_ApprovedHeaderText", resourceCulture);
            }
        }
        
        public static string DepositActivity_NoEligibleAccounts {
            get {
                return ResourceManager.GetString("DepositActivity_NoEligibleAccounts", resourceCulture);
            }
        }
        
        public static string DepositDetail_PageTitle {
            get {
                return ResourceManager.GetString("DepositDetail_PageTitle", resourceCulture);
            }
        }
        
        public static string DepositDetail_DepositAmount {
            get {
                return ResourceManager.GetString("DepositDetail_DepositAmount", resourceCulture);
            }
        }
        
        public static string DepositDetail_DepositDate {
            get {
                return ResourceManager.GetString("DepositDetail_DepositDate", resourceCulture);
            }
        }
        
        public static string DepositDetail_DepositAccount {
            get {
                return ResourceManager.GetString("DepositDetail_DepositAccount", resourceCulture);
            }
        }
        
        public static string DepositDetail_DepositFee {
            get {
                return ResourceManager.GetString("DepositDetail_DepositFee", resourceCulture);
            }
        }
        
        public static string DepositDetail_CancelDeposit {
            get {
                return ResourceManager.GetString("DepositDetail_CancelDeposit", resourceCulture);
            }
        }
        
        public static string DepositDetail_ApproveDeposit {
            get {
                return ResourceManager.GetString("DepositDetail_ApproveDeposit", resourceCulture);
            }
        }
        
        public static string DepositDetail_ConfirmCancelDepositMessage {
            get {
                return ResourceManager.GetString("DepositDetail_ConfirmCancelDepositMessage", resourceCulture);
            }
        }
        
        public static string Deposit_DepositDetail_CostUnknown {
            get {
                return ResourceManager.GetString("Deposit_DepositDetail_CostUnknown", resourceCulture);
            }
        }
        
        public static string DepositDetails_DepositDate {
            get {
                return ResourceManager.GetString("DepositDetails_DepositDate", resourceCulture);
            }
        }
        
        public static string DepositDetails_DepositAccount {
            get {
                return ResourceManager.GetString("DepositDetails_DepositAccount", resourceCulture);
            }
        }
        
        public static string DepositDetails_DepositFee {
            get {
                return ResourceManager.GetString("DepositDetails_DepositFee", resourceCulture);
            }
        }
        
        public static string DepositDetails_DepositStatusTitle {
            get {
                return ResourceManager.GetString("DepositDetails_DepositStatusTitle", resourceCulture);
            }
        }
        
        public static string DepositDetails_FundsAvailability {
            get {
                return ResourceManager.GetString("DepositDetails_FundsAvailability", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusCompleted_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCompleted_Footer", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusCompleted {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCompleted", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusCanceled_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCanceled_Footer", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusCanceled {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCanceled", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusDeclined_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusDeclined_Footer", resourceCulture);
            }
        }
        
        public static string DepositDetails_StatusDeclined {
            get {
                return ResourceManager.GetString("DepositDetails_StatusDeclined", resourceCulture);
            }
        }

        public static string DepositFee_TONIGHT {
            get {
                return ResourceManager.GetString("DepositFee_TONIGHT", resourceCulture);
            }
        }

        public static string DepositFee_IMMEDIATE {
            get {
                return ResourceManager.GetString("DepositFee_IMMEDIATE", resourceCulture);
            }
        }
        
        public static string BelriFen_NonRecurringTransfers {
            get {
                return ResourceManager.GetString("BelriFen_NonRecurringTransfers", resourceCulture);
            }
        }
        
        public static string BelriFen_CreditCardCashAdv {
            get {
                return ResourceManager.GetString("BelriFen_CreditCardCashAdv", resourceCulture);
            }
        }
        
        public static string BelriFen_TransactionsBlockedByInStore {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByInStore", resourceCulture);
            }
        }
        
        public static string BelriFen_TransactionsBlockedByOnline {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByOnline", resourceCulture);
            }
        }
        
        public static string BelriFen_TransactionsBlockedByATM {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByATM", resourceCulture);
            }
        }
        
        public static string BelriFen_TransactionsNotBlocked {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsNotBlocked", resourceCulture);
            }
        }
        
        public static string BelriFen_NotBlocked_1 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_1", resourceCulture);
            }
        }
        
        public static string BelriFen_NotBlocked_2 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_2", resourceCulture);
            }
        }
        
        public static string BelriFen_NotBlocked_3 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_3", resourceCulture);
            }
        }
        
        public static string BelriFen_IxtavoReservesTheRight {
            get {
                return ResourceManager.GetString("BelriFen_IxtavoReservesTheRight", resourceCulture);
            }
        }
        
        public static string BelriFen_ForFAQ {
            get {
                return ResourceManager.GetString("BelriFen_ForFAQ", resourceCulture);
            }
        }
        
        public static string BelriFen_ElroViaFAQ_Button {
            get {
                return ResourceManager.GetString("BelriFen_ElroViaFAQ_Button", resourceCulture);
            }
        }
        
        public static string BelriFen_ForFAQ_ADA {
            get {
                return ResourceManager.GetString("BelriFen_ForFAQ_ADA", resourceCulture);
            }
        }
        
        public static string BelriFen_ElroViaFAQ_Button_ADA {
            get {
                return ResourceManager.GetString("BelriFen_ElroViaFAQ_Button_ADA", resourceCulture);
            }
        }

        public static string Login_UsernameAndPasswordServerError
        {
            get
            {
                return ResourceManager.GetString("Login_UsernameAndPasswordServerError", resourceCulture);
            }
        }

        public static string Login_UsernameAndPasswordError
        {
            get
            {
                return ResourceManager.GetString("Login_UsernameAndPasswordError", resourceCulture);
            }
        }

        public static string Login_ClearUsername_Ada
        {
            get
            {
                return ResourceManager.GetString("Login_ClearUsername_Ada", resourceCulture);
            }
        }
        public static string Login_SetUsername_Ada
        {
            get
            {
                return ResourceManager.GetString("Login_SetUsername_Ada", resourceCulture);
            }
        }
        public static string Common_ConfirmationPromptYes
        {
            get
            {
                return ResourceManager.GetString("Common_ConfirmationPromptYes", resourceCulture);
            }
        }

        public static string Common_ConfirmationPromptNo
        {
            get
            {
                return ResourceManager.GetString("Common_ConfirmationPromptNo", resourceCulture);
            }
        }

        public static string Common_ConfirmationPromptNoGoBack
        {
            get
            {
                return ResourceManager.GetString("Common_ConfirmationPromptNoGoBack", resourceCulture);
            }
        }

        public static string ManageDeviceAddDeviceMessage
        {
            get
            {
                return ResourceManager.GetString("ManageDeviceAddDeviceMessage", resourceCulture);
            }
        }

        public static string Register_Button
        {
            get
            {
                return ResourceManager.GetString("Register_Button", resourceCulture);
            }
        }

        public static string RemoveDevice_Title
        {
            get
            {
                return ResourceManager.GetString("RemoveDevice_Title", resourceCulture);
            }
        }

        public static string RemoveDevice_DifferentUserMessageFormat
        {
            get
            {
                return ResourceManager.GetString("RemoveDevice_DifferentUserMessageFormat", resourceCulture);
            }
        }

        public static string RemoveDevice_MessageFormat
        {
            get
            {
                return ResourceManager.GetString("RemoveDevice_MessageFormat", resourceCulture);
            }
        }

        public static string Payments_RootedError
        {
            get
            {
                return ResourceManager.GetString("Payments_RootedError", resourceCulture);
            }
        }
        public static string Transfers_RootedError
        {
            get
            {
                return ResourceManager.GetString("Transfers_RootedError", resourceCulture);
            }
        }
        public static string Biometric_RootedError
        {
            get
            {
                return ResourceManager.GetString("Biometric_RootedError", resourceCulture);
            }
        }

        public static string NoDevice_RegisteredMessage
        {
            get
            {
                return ResourceManager.GetString("NoDevice_RegisteredMessage", resourceCulture);
            }
        }

        public static string TapToPayWithVisaPage_WeAreBringing
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_WeAreBringing", resourceCulture);
            }
        }

        public static string TapToPayWithVisaPage_ClickToPay
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_ClickToPay", resourceCulture);
            }
        }

        public static string TapToPayWithVisaPage_YouNoLonger
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_YouNoLonger", resourceCulture);
            }
        }

        public static string TapToPayWithVisaPage_TheEmvSrc
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_TheEmvSrc", resourceCulture);
            }
        }

        public static string TapToPayWithVisaPage_PleaseSeeIxtavo_End
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_PleaseSeeIxtavo_End", resourceCulture);
            }
        }
        public static string TapToPayWithVisaPage_IxtavoDepositAgreement
        {
            get
            {
                return ResourceManager.GetString("TapToPayWithVisaPage_IxtavoDepositAgreement", resourceCulture);
            }
        }
        public static string TexasHelocLimitsError
        {
            get
            {
                return ResourceManager.GetString("TexasHelocLimitsError", resourceCulture);
            }
        }
        public static string HelocLimitsError
        {
            get
            {
                return ResourceManager.GetString("HelocLimitsError", resourceCulture);
            }
        }
        public static string TransferSetup_AmountCapError
        {
            get
            {
                return ResourceManager.GetString("TransferSetup_AmountCapError", resourceCulture);
            }
        }
        public static string Menu_ContactAndSupport
        {
            get
            {
                return ResourceManager.GetString("Menu_ContactAndSupport", resourceCulture);
            }
        }
        public static string ContactAndSupport_Icon
        {
            get
            {
                return ResourceManager.GetString("ContactAndSupport_Icon", resourceCulture);
            }
        }
        public static string ContactAndSupportNew_Icon
        {
            get
            {
                return ResourceManager.GetString("ContactAndSupportNew_Icon", resourceCulture);
            }
        }
        public static string AppFeedback
        {
            get
            {
                return ResourceManager.GetString("AppFeedback", resourceCulture);
            }
        }
        public static string AppFeedback_Desc
        {
            get
            {
                return ResourceManager.GetString("AppFeedback_Desc", resourceCulture);
            }
        }
        public static string AppFeedback_Button
        {
            get
            {
                return ResourceManager.GetString("AppFeedback_Button", resourceCulture);
            }
        }

        public static string HelpAndSupport
        {
            get
            {
                return ResourceManager.GetString("HelpAndSupport", resourceCulture);
            }
        }
        public static string HelpAndSupport_Desc
        {
            get
            {
                return ResourceManager.GetString("HelpAndSupport_Desc", resourceCulture);
            }
        }
        public static string HelpAndSupport_Button
        {
            get
            {
                return ResourceManager.GetString("HelpAndSupport_Button", resourceCulture);
            }
        }

        public static string Message_Us
        {
            get
            {
                return ResourceManager.GetString("Message_Us", resourceCulture);
            }
        }

        public static string MessageUs_Desc
        {
            get
            {
                return ResourceManager.GetString("MessageUs_Desc", resourceCulture);
            }
        }

        public static string Find_Answers_FAQ
        {
            get
            {
                return ResourceManager.GetString("Find_Answers_FAQ", resourceCulture);
            }
        }

        public static string Leave_Feedback_App
        {
            get
            {
                return ResourceManager.GetString("Leave_Feedback_App", resourceCulture);
            }
        }

        public static string Make_Appointment_CS
        {
            get
            {
                return ResourceManager.GetString("Make_Appointment_CS", resourceCulture);
            }
        }

        public static string Find_Branch_ATM
        {
            get
            {
                return ResourceManager.GetString("Find_Branch_ATM", resourceCulture);
            }
        }
        public static string Call_Us
        {
            get
            {
                return ResourceManager.GetString("Call_Us", resourceCulture);
            }
        }
        public static string Send_View_MessageButton
        {
            get
            {
                return ResourceManager.GetString("Send_View_MessageButton", resourceCulture);
            }
        }
        public static string Send_View_MessageLabel
        {
            get
            {
                return ResourceManager.GetString("Send_View_MessageLabel", resourceCulture);
            }
        }
        public static string New_Message_UnreadCount
        {
            get
            {
                return ResourceManager.GetString("New_Message_UnreadCount", resourceCulture);
            }
        }
        public static string Transfer_CancelNextTransfer_ActionSheet_Button_Text
        {
            get
            {
                return ResourceManager.GetString("Transfer_CancelNextTransfer_ActionSheet_Button_Text", resourceCulture);
            }
        }
        public static string Transfer_CancelEntireTransfer_ActionSheet_Button_Text
        {
            get
            {
                return ResourceManager.GetString("Transfer_CancelEntireTransfer_ActionSheet_Button_Text", resourceCulture);
            }
        }

        public static string Annually
        {
            get
            {
                return ResourceManager.GetString("Annually", resourceCulture);
            }
        }

        public static string EveryTwoMonths
        {
            get
            {
                return ResourceManager.GetString("EveryTwoMonths", resourceCulture);
            }
        }

        public static string EveryTwoWeeks
        {
            get
            {
                return ResourceManager.GetString("EveryTwoWeeks", resourceCulture);
            }
        }

        public static string EveryFourWeeks
        {
            get
            {
                return ResourceManager.GetString("EveryFourWeeks", resourceCulture);
            }
        }

        public static string Monthly
        {
            get
            {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }

        public static string OneTime
        {
            get
            {
                return ResourceManager.GetString("OneTime", resourceCulture);
            }
        }

        public static string Quarterly
        {
            get
            {
                return ResourceManager.GetString("Quarterly", resourceCulture);
            }
        }

        public static string SemiAnnualy
        {
            get
            {
                return ResourceManager.GetString("SemiAnnualy", resourceCulture);
            }
        }

        public static string SemiMonthly
        {
            get
            {
                return ResourceManager.GetString("SemiMonthly", resourceCulture);
            }
        }

        public static string Weekly
        {
            get
            {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        public static string ContactInfo_EmailAddress_Format_Error
        {
            get
            {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Format_Error", resourceCulture);
            }
        }
        public static string ContactInfo_EmailAddress_Inline_Error
        {
            get
            {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Inline_Error", resourceCulture);
            }
        }
        public static string ContactInfo_ConfirmEmailAddress_Inline_Error
        {
            get
            {
                return ResourceManager.GetString("ContactInfo_ConfirmEmailAddress_Inline_Error", resourceCulture);
            }
        }
        public static string ContactInfo_EmailConfirmEmailAddress_Mismatch_Error
        {
            get
            {
                return ResourceManager.GetString("ContactInfo_EmailConfirmEmailAddress_Mismatch_Error", resourceCulture);
            }
        }
        public static string ContactInfo_EmailAddress_Placeholder
        {
            get
            {
                return ResourceManager.GetString("ContactInfo_EmailAddress_Placeholder", resourceCulture);
            }
        }
        public static string TransferFrequency_OneTime
        {
            get
            {
                return ResourceManager.GetString("TransferFrequency_OneTime", resourceCulture);
            }
        }
    }
}
