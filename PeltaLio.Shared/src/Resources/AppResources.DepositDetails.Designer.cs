namespace PeltaLio.Shared.Resources {
    internal partial class AppResources {
        
        internal static string Deposit_ReviewDeposit_ValidationError_519 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_519", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_520 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_520", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_521 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_521", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_522 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_522", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_523 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_523", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_524 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_524", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_525 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_525", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_526 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_526", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_527 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_527", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_528 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_528", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_529 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_529", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_530 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_530", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_531 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_531", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_532 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_532", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_533 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_533", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_534 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_534", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_535 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_535", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_601 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_601", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_602 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_602", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_603 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_603", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_604 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_604", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_605 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_605", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_606 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_606", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_607 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_607", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_609 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_609", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_610 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_610", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_611 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_611", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_612 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_612", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_613 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_613", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_614 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_614", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_618 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_618", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_619 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_619", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_620 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_620", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_621 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_621", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_623 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_623", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_624 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_624", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_625 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_625", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_626 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_626", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_627 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_627", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_628 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_628", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_629 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_629", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_630 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_630", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_631 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_631", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_632 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_632", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_633 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_633", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_634 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_634", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_635 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_635", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_636 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_636", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_637 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_637", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_640 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_640", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_641 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_641", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_642 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_642", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_643 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_643", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_644 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_644", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_645 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_645", resourceCulture);
            }
        }

        internal static string Deposit_ReviewDeposit_ValidationError_646 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_646", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_647 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_647", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_648 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_648", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_649 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_649", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_650 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_650", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_651 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_651", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_652 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_652", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_653 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_653", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_801 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_801", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_802 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_802", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_818 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_818", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_820 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_820", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_828 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_828", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_829 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_829", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_830 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_830", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_831 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_831", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_832 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_832", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_833 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_833", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_849 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_849", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_853 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_853", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_854 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_854", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_901 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_901", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_902 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_902", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_903 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_903", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_904 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_904", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_905 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_905", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_906 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_906", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_907 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_907", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_908 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_908", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_909 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_909", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_999 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_999", resourceCulture);
            }
        }

        internal static string Deposit_ReviewDeposit_ValidationError_9797 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_9797", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_FullFeeInformation {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FullFeeInformation", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_DepositTo {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_DepositTo", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_Amount {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_Amount", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_FundsAvailability {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FundsAvailability", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_FundsAvailabilityFees {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_FundsAvailabilityFees", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_MakeDeposit {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_MakeDeposit", resourceCulture);
            }
        }

        
        internal static string Deposit_ReviewDeposit_Done {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_Done", resourceCulture);
            }
        }

        
        internal static string Done_Text {
            get {
                return ResourceManager.GetString("Done_Text", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_CancelDeposit {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_CancelDeposit", resourceCulture);
            }
        }
        
        internal static string Deposit_Confirmation_Info {
            get {
                return ResourceManager.GetString("Deposit_Confirmation_Info", resourceCulture);
            }
        }
        
        internal static string DepositActivity_NoDeposits_Text {
            get {
                return ResourceManager.GetString("DepositActivity_NoDeposits_Text", resourceCulture);
            }
        }
        
        internal static string DepositActivity_DepositStatus_Cancelled_Text {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_Cancelled_Text", resourceCulture);
            }
        }
        
        internal static string DepositActivity_DepositStatus_Declined_Text {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_Declined_Text", resourceCulture);
            }
        }
        
        internal static string DepositActivity_DepositStatus_PendingHeaderText {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_PendingHeaderText", resourceCulture);
            }
        }
        
        internal static string DepositActivity_DepositStatus_ApprovedHeaderText {
            get {
                return ResourceManager.GetString("DepositActivity_DepositStatus_ApprovedHeaderText", resourceCulture);
            }
        }
        
        internal static string DepositActivity_NoEligibleAccounts {
            get {
                return ResourceManager.GetString("DepositActivity_NoEligibleAccounts", resourceCulture);
            }
        }
        
        internal static string DepositDetail_PageTitle {
            get {
                return ResourceManager.GetString("DepositDetail_PageTitle", resourceCulture);
            }
        }
        
        internal static string DepositDetail_DepositAmount {
            get {
                return ResourceManager.GetString("DepositDetail_DepositAmount", resourceCulture);
            }
        }
        
        internal static string DepositDetail_DepositDate {
            get {
                return ResourceManager.GetString("DepositDetail_DepositDate", resourceCulture);
            }
        }
        
        internal static string DepositDetail_DepositAccount {
            get {
                return ResourceManager.GetString("DepositDetail_DepositAccount", resourceCulture);
            }
        }
        
        internal static string DepositDetail_DepositFee {
            get {
                return ResourceManager.GetString("DepositDetail_DepositFee", resourceCulture);
            }
        }

        internal static string DepositDetail_CancelDeposit {
            get {
                return ResourceManager.GetString("DepositDetail_CancelDeposit", resourceCulture);
            }
        }

        internal static string DepositDetail_ApproveDeposit {
            get {
                return ResourceManager.GetString("DepositDetail_ApproveDeposit", resourceCulture);
            }
        }

        internal static string DepositDetail_ConfirmCancelDepositMessage {
            get {
                return ResourceManager.GetString("DepositDetail_ConfirmCancelDepositMessage", resourceCulture);
            }
        }
        
        internal static string Deposit_DepositDetail_CostUnknown {
            get {
                return ResourceManager.GetString("Deposit_DepositDetail_CostUnknown", resourceCulture);
            }
        }
        
        internal static string DepositDetails_DepositDate {
            get {
                return ResourceManager.GetString("DepositDetails_DepositDate", resourceCulture);
            }
        }
        
        internal static string DepositDetails_DepositAccount {
            get {
                return ResourceManager.GetString("DepositDetails_DepositAccount", resourceCulture);
            }
        }
        
        internal static string DepositDetails_DepositFee {
            get {
                return ResourceManager.GetString("DepositDetails_DepositFee", resourceCulture);
            }
        }
        
        internal static string DepositDetails_DepositStatusTitle {
            get {
                return ResourceManager.GetString("DepositDetails_DepositStatusTitle", resourceCulture);
            }
        }
        
        internal static string DepositDetails_FundsAvailability {
            get {
                return ResourceManager.GetString("DepositDetails_FundsAvailability", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusCompleted_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCompleted_Footer", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusCompleted {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCompleted", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusCanceled_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCanceled_Footer", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusCanceled {
            get {
                return ResourceManager.GetString("DepositDetails_StatusCanceled", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusDeclined_Footer {
            get {
                return ResourceManager.GetString("DepositDetails_StatusDeclined_Footer", resourceCulture);
            }
        }
        
        internal static string DepositDetails_StatusDeclined {
            get {
                return ResourceManager.GetString("DepositDetails_StatusDeclined", resourceCulture);
            }
        }
        
        internal static string DepositFee_TONIGHT {
            get {
                return ResourceManager.GetString("DepositFee_TONIGHT", resourceCulture);
            }
        }
        
        internal static string DepositFee_IMMEDIATE {
            get {
                return ResourceManager.GetString("DepositFee_IMMEDIATE", resourceCulture);
            }
        }
        
        internal static string BelriFen_NonRecurringTransfers {
            get {
                return ResourceManager.GetString("BelriFen_NonRecurringTransfers", resourceCulture);
            }
        }
        
        internal static string BelriFen_CreditCardCashAdv {
            get {
                return ResourceManager.GetString("BelriFen_CreditCardCashAdv", resourceCulture);
            }
        }
        
        internal static string BelriFen_TransactionsBlockedByInStore {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByInStore", resourceCulture);
            }
        }
        
        internal static string BelriFen_TransactionsBlockedByOnline {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByOnline", resourceCulture);
            }
        }
        
        internal static string BelriFen_TransactionsBlockedByATM {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByATM", resourceCulture);
            }
        }
        
        internal static string BelriFen_TransactionsNotBlocked {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsNotBlocked", resourceCulture);
            }
        }
        
        internal static string BelriFen_NotBlocked_1 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_1", resourceCulture);
            }
        }

        internal static string BelriFen_NotBlocked_2 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_2", resourceCulture);
            }
        }

        internal static string BelriFen_NotBlocked_3 {
            get {
                return ResourceManager.GetString("BelriFen_NotBlocked_3", resourceCulture);
            }
        }

        internal static string BelriFen_IxtavoReservesTheRight {
            get {
                return ResourceManager.GetString("BelriFen_IxtavoReservesTheRight", resourceCulture);
            }
        }
        
        internal static string BelriFen_ForFAQ {
            get {
                return ResourceManager.GetString("BelriFen_ForFAQ", resourceCulture);
            }
        }
        
        internal static string BelriFen_ElroViaFAQ_Button {
            get {
                return ResourceManager.GetString("BelriFen_ElroViaFAQ_Button", resourceCulture);
            }
        }
        
        internal static string BelriFen_ForFAQ_ADA {
            get {
                return ResourceManager.GetString("BelriFen_ForFAQ_ADA", resourceCulture);
            }
        }
        
        internal static string BelriFen_ElroViaFAQ_Button_ADA {
            get {
                return ResourceManager.GetString("BelriFen_ElroViaFAQ_Button_ADA", resourceCulture);
            }
        }
        
        internal static string Login_UsernameAndPasswordServerError {
            get {
                return ResourceManager.GetString("Login_UsernameAndPasswordServerError", resourceCulture);
            }
        }

        internal static string Login_UsernameAndPasswordError {
            get {
                return ResourceManager.GetString("Login_UsernameAndPasswordError", resourceCulture);
            }
        }
        
        internal static string Login_ClearUsername_Ada {
            get {
                return ResourceManager.GetString("Login_ClearUsername_Ada", resourceCulture);
            }
        }
        
        internal static string Login_SetUsername_Ada {
            get {
                return ResourceManager.GetString("Login_SetUsername_Ada", resourceCulture);
            }
        }
        
        internal static string Common_ConfirmationPromptYes {
            get {
                return ResourceManager.GetString("Common_ConfirmationPromptYes", resourceCulture);
            }
        }
        
        internal static string Common_ConfirmationPromptNo {
            get {
                return ResourceManager.GetString("Common_ConfirmationPromptNo", resourceCulture);
            }
        }
        
        internal static string Common_ConfirmationPromptNoGoBack {
            get {
                return ResourceManager.GetString("Common_ConfirmationPromptNoGoBack", resourceCulture);
            }
        }
        
        internal static string ManageDeviceAddDeviceMessage {
            get {
                return ResourceManager.GetString("ManageDeviceAddDeviceMessage", resourceCulture);
            }
        }
        
        internal static string Register_Button {
            get {
                return ResourceManager.GetString("Register_Button", resourceCulture);
            }
        }
        
        internal static string RemoveDevice_Title {
            get {
                return ResourceManager.GetString("RemoveDevice_Title", resourceCulture);
            }
        }

        internal static string RemoveDevice_DifferentUserMessageFormat {
            get {
                return ResourceManager.GetString("RemoveDevice_DifferentUserMessageFormat", resourceCulture);
            }
        }

        internal static string RemoveDevice_MessageFormat {
            get {
                return ResourceManager.GetString("RemoveDevice_MessageFormat", resourceCulture);
            }
        }

        internal static string Payments_RootedError {
            get {
                return ResourceManager.GetString("Payments_RootedError", resourceCulture);
            }
        }
        
        internal static string Transfers_RootedError {
            get {
                return ResourceManager.GetString("Transfers_RootedError", resourceCulture);
            }
        }
        
        internal static string Biometric_RootedError {
            get {
                return ResourceManager.GetString("Biometric_RootedError", resourceCulture);
            }
        }
        
        internal static string NoDevice_RegisteredMessage {
            get {
                return ResourceManager.GetString("NoDevice_RegisteredMessage", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_WeAreBringing {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_WeAreBringing", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_ClickToPay {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_ClickToPay", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_YouNoLonger {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_YouNoLonger", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_TheEmvSrc {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_TheEmvSrc", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_PleaseSeeIxtavo_End {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_PleaseSeeIxtavo_End", resourceCulture);
            }
        }
        
        internal static string TapToPayWithVisaPage_IxtavoDepositAgreement {
            get {
                return ResourceManager.GetString("TapToPayWithVisaPage_IxtavoDepositAgreement", resourceCulture);
            }
        }
        
        internal static string TexasHelocLimitsError {
            get {
                return ResourceManager.GetString("TexasHelocLimitsError", resourceCulture);
            }
        }

        internal static string HelocLimitsError {
            get {
                return ResourceManager.GetString("HelocLimitsError", resourceCulture);
            }
        }

        internal static string TransferSetup_AmountCapError {
            get {
                return ResourceManager.GetString("TransferSetup_AmountCapError", resourceCulture);
            }
        }

        internal static string Menu_ContactAndSupport {
            get {
                return ResourceManager.GetString("Menu_ContactAndSupport", resourceCulture);
            }
        }
        
        internal static string ContactAndSupport_Icon {
            get {
                return ResourceManager.GetString("ContactAndSupport_Icon", resourceCulture);
            }
        }
        
        internal static string ContactAndSupportNew_Icon {
            get {
                return ResourceManager.GetString("ContactAndSupportNew_Icon", resourceCulture);
            }
        }
        
        internal static string AppFeedback {
            get {
                return ResourceManager.GetString("AppFeedback", resourceCulture);
            }
        }
        
        internal static string AppFeedback_Desc {
            get {
                return ResourceManager.GetString("AppFeedback_Desc", resourceCulture);
            }
        }
        
        internal static string AppFeedback_Button {
            get {
                return ResourceManager.GetString("AppFeedback_Button", resourceCulture);
            }
        }
    }
}
