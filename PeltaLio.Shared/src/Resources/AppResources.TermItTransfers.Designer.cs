namespace PeltaLio.Shared.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class AppResources {
        
        internal static string TransferAmount_ValidationError {
            get {
                return ResourceManager.GetString("TransferAmount_ValidationError", resourceCulture);
            }
        }
        
        internal static string TransferSetup_EmptyFieldValidationError {
            get {
                return ResourceManager.GetString("TransferSetup_EmptyFieldValidationError", resourceCulture);
            }
        }
        
        internal static string TransferAmount_PlaceHolder {
            get {
                return ResourceManager.GetString("TransferAmount_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string EditTransfer_TransferAmountLabel {
            get {
                return ResourceManager.GetString("EditTransfer_TransferAmountLabel", resourceCulture);
            }
        }
        
        internal static string EditTransfer_OtherAmountLabel {
            get {
                return ResourceManager.GetString("EditTransfer_OtherAmountLabel", resourceCulture);
            }
        }
        
        internal static string TransferAmount_InvalidAmountError {
            get {
                return ResourceManager.GetString("TransferAmount_InvalidAmountError", resourceCulture);
            }
        }
        
        internal static string TransferSetup_InvalidAmountError {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidAmountError", resourceCulture);
            }
        }
        
        internal static string TransferSetup_InvalidDateError {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidDateError", resourceCulture);
            }
        }
        
        internal static string TransferSetup_PageTitle {
            get {
                return ResourceManager.GetString("TransferSetup_PageTitle", resourceCulture);
            }
        }
        
        internal static string EditTransfer_PageTitle {
            get {
                return ResourceManager.GetString("EditTransfer_PageTitle", resourceCulture);
            }
        }
        
        internal static string ConfirmEdit_Button_Text {
            get {
                return ResourceManager.GetString("ConfirmEdit_Button_Text", resourceCulture);
            }
        }
        
        internal static string ReviewEdit_Button_Text {
            get {
                return ResourceManager.GetString("ReviewEdit_Button_Text", resourceCulture);
            }
        }
        
        internal static string EditTransfer_CancelText {
            get {
                return ResourceManager.GetString("EditTransfer_CancelText", resourceCulture);
            }
        }
        
        internal static string Transfers_Pending {
            get {
                return ResourceManager.GetString("Transfers_Pending", resourceCulture);
            }
        }
        
        internal static string TransferSetup_GetAccountsBusyText {
            get {
                return ResourceManager.GetString("TransferSetup_GetAccountsBusyText", resourceCulture);
            }
        }
        
        internal static string TransferReview_PageTitle {
            get {
                return ResourceManager.GetString("TransferReview_PageTitle", resourceCulture);
            }
        }
        
        internal static string Transfer_FromLabel {
            get {
                return ResourceManager.GetString("Transfer_FromLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_ToLabel {
            get {
                return ResourceManager.GetString("Transfer_ToLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_AmountLabel {
            get {
                return ResourceManager.GetString("Transfer_AmountLabel", resourceCulture);
            }
        }
        
        internal static string FinalTransfer_AmountLabel {
            get {
                return ResourceManager.GetString("FinalTransfer_AmountLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_DateLabel {
            get {
                return ResourceManager.GetString("Transfer_DateLabel", resourceCulture);
            }
        }
        
        internal static string FinalTransfer_DateLabel {
            get {
                return ResourceManager.GetString("FinalTransfer_DateLabel", resourceCulture);
            }
        }
        
        internal static string NumberOfTransfers_Label {
            get {
                return ResourceManager.GetString("NumberOfTransfers_Label", resourceCulture);
            }
        }
        
        internal static string NumberOfTransfers_PlaceHolder {
            get {
                return ResourceManager.GetString("NumberOfTransfers_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string FinalTransferDate_PlaceHolder {
            get {
                return ResourceManager.GetString("FinalTransferDate_PlaceHolder", resourceCulture);
            }
        }
        
        internal static string FinalTransferAmount_DisclaimerLabel {
            get {
                return ResourceManager.GetString("FinalTransferAmount_DisclaimerLabel", resourceCulture);
            }
        }
        
        internal static string FinalTransferAmount_DisclaimerLabel_ADA {
            get {
                return ResourceManager.GetString("FinalTransferAmount_DisclaimerLabel_ADA", resourceCulture);
            }
        }
        
        internal static string TransferReview_DisclaimerLabel {
            get {
                return ResourceManager.GetString("TransferReview_DisclaimerLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_DisclaimerLabel {
            get {
                return ResourceManager.GetString("Transfer_DisclaimerLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_SuccessLabel {
            get {
                return ResourceManager.GetString("Transfer_SuccessLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_ConfirmLabel {
            get {
                return ResourceManager.GetString("Transfer_ConfirmLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_CancelLabel {
            get {
                return ResourceManager.GetString("Transfer_CancelLabel", resourceCulture);
            }
        }
        
        internal static string Transfer_CancelLabel_NextTransferOnly {
            get {
                return ResourceManager.GetString("Transfer_CancelLabel_NextTransferOnly", resourceCulture);
            }
        }
        
        internal static string Transfer_CancelLabel_EntireSeries {
            get {
                return ResourceManager.GetString("Transfer_CancelLabel_EntireSeries", resourceCulture);
            }
        }
        
        internal static string Transfer_MakeAnotherTransfer {
            get {
                return ResourceManager.GetString("Transfer_MakeAnotherTransfer", resourceCulture);
            }
        }
        
        internal static string Transfer_NonEditableField_ADA {
            get {
                return ResourceManager.GetString("Transfer_NonEditableField_ADA", resourceCulture);
            }
        }
        
        internal static string AdaErrorText {
            get {
                return ResourceManager.GetString("AdaErrorText", resourceCulture);
            }
        }
        
        internal static string EverydayBankingPhoneNumberAutomation {
            get {
                return ResourceManager.GetString("EverydayBankingPhoneNumberAutomation", resourceCulture);
            }
        }
        
        internal static string EverydayBankingPhoneNumber {
            get {
                return ResourceManager.GetString("EverydayBankingPhoneNumber", resourceCulture);
            }
        }
        
        internal static string OnlineMobilebankingPhoneNo {
            get {
                return ResourceManager.GetString("OnlineMobilebankingPhoneNo", resourceCulture);
            }
        }
        
        internal static string CheckCardPhoneNo {
            get {
                return ResourceManager.GetString("CheckCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string CreditCardPhoneNo {
            get {
                return ResourceManager.GetString("CreditCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string NowCardPhoneNo {
            get {
                return ResourceManager.GetString("NowCardPhoneNo", resourceCulture);
            }
        }
        
        internal static string PersonalLoanHELOCPhoneNo {
            get {
                return ResourceManager.GetString("PersonalLoanHELOCPhoneNo", resourceCulture);
            }
        }
        
        internal static string MortgagePhoneNo {
            get {
                return ResourceManager.GetString("MortgagePhoneNo", resourceCulture);
            }
        }
        
        internal static string InternationalPhone {
            get {
                return ResourceManager.GetString("InternationalPhone", resourceCulture);
            }
        }
        
        internal static string UnenrollOnlineAccessPhoneAda {
            get {
                return ResourceManager.GetString("UnenrollOnlineAccessPhoneAda", resourceCulture);
            }
        }
        
        internal static string Overpayment_QuestionLabel {
            get {
                return ResourceManager.GetString("Overpayment_QuestionLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_PrincipalLabel {
            get {
                return ResourceManager.GetString("Overpayment_PrincipalLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_PrincipalDecsriptionLabel {
            get {
                return ResourceManager.GetString("Overpayment_PrincipalDecsriptionLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_NextStatementLabel {
            get {
                return ResourceManager.GetString("Overpayment_NextStatementLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_NextStatementDescriptionLabel {
            get {
                return ResourceManager.GetString("Overpayment_NextStatementDescriptionLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_NextStatementNoteLabel {
            get {
                return ResourceManager.GetString("Overpayment_NextStatementNoteLabel", resourceCulture);
            }
        }
        
        internal static string CurrentAmountDueLabel {
            get {
                return ResourceManager.GetString("CurrentAmountDueLabel", resourceCulture);
            }
        }
        
        internal static string AccountNumberEndingIn {
            get {
                return ResourceManager.GetString("AccountNumberEndingIn", resourceCulture);
            }
        }
        
        internal static string AvailableCreditLabel {
            get {
                return ResourceManager.GetString("AvailableCreditLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_MonthlyPaymentAmountLabel {
            get {
                return ResourceManager.GetString("Overpayment_MonthlyPaymentAmountLabel", resourceCulture);
            }
        }
        
        internal static string OverpaymentNoteLabel {
            get {
                return ResourceManager.GetString("OverpaymentNoteLabel", resourceCulture);
            }
        }
        
        internal static string Overpayment_TowardPrincipal {
            get {
                return ResourceManager.GetString("Overpayment_TowardPrincipal", resourceCulture);
            }
        }
        
        internal static string Overpayment_TowardNextStatementBalance {
            get {
                return ResourceManager.GetString("Overpayment_TowardNextStatementBalance", resourceCulture);
            }
        }
        
        internal static string Overpayment_PageTitle {
            get {
                return ResourceManager.GetString("Overpayment_PageTitle", resourceCulture);
            }
        }
        
        internal static string Overpayment_HeaderLabelFormat {
            get {
                return ResourceManager.GetString("Overpayment_HeaderLabelFormat", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsIneligible {
            get {
                return ResourceManager.GetString("CashbackRewardsIneligible", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_GettingBusyText {
            get {
                return ResourceManager.GetString("CashbackRewards_GettingBusyText", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_OptingInBusyText {
            get {
                return ResourceManager.GetString("CashbackRewards_OptingInBusyText", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_OptingOutBusyText {
            get {
                return ResourceManager.GetString("CashbackRewards_OptingOutBusyText", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_Error {
            get {
                return ResourceManager.GetString("CashbackRewards_Error", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_OptingOutError {
            get {
                return ResourceManager.GetString("CashbackRewards_OptingOutError", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_AlertTitle {
            get {
                return ResourceManager.GetString("CashbackRewards_AlertTitle", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_AlertMessage {
            get {
                return ResourceManager.GetString("CashbackRewards_AlertMessage", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_AlertAccept {
            get {
                return ResourceManager.GetString("CashbackRewards_AlertAccept", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_OptingInError {
            get {
                return ResourceManager.GetString("CashbackRewards_OptingInError", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_DetailLabel {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_DetailLabel", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_OfferNowLabel {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_OfferNowLabel", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_OfferNowActivateLabel {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_OfferNowActivateLabel", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_BackToAvaliableOffersLabel {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_BackToAvaliableOffersLabel", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_PageTitle {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_PageTitle", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_PageTitle {
            get {
                return ResourceManager.GetString("CashbackRewards_PageTitle", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsDetail_OfferValid_Text {
            get {
                return ResourceManager.GetString("CashbackRewardsDetail_OfferValid_Text", resourceCulture);
            }
        }
        
        internal static string DaysLeftConverter_ExpiresToday {
            get {
                return ResourceManager.GetString("DaysLeftConverter_ExpiresToday", resourceCulture);
            }
        }
        
        internal static string DaysLeftConverter_ExpiresTomorrow {
            get {
                return ResourceManager.GetString("DaysLeftConverter_ExpiresTomorrow", resourceCulture);
            }
        }
        
        internal static string DaysLeftConverter_Expires {
            get {
                return ResourceManager.GetString("DaysLeftConverter_Expires", resourceCulture);
            }
        }
        
        internal static string SelectAnAccount {
            get {
                return ResourceManager.GetString("SelectAnAccount", resourceCulture);
            }
        }
        
        internal static string SelectAccount {
            get {
                return ResourceManager.GetString("SelectAccount", resourceCulture);
            }
        }
        
        internal static string Transfer_SelectFromAccount {
            get {
                return ResourceManager.GetString("Transfer_SelectFromAccount", resourceCulture);
            }
        }
        
        internal static string Transfer_SelectToAccount {
            get {
                return ResourceManager.GetString("Transfer_SelectToAccount", resourceCulture);
            }
        }
        
        internal static string Transfers_GenericErrorMessage {
            get {
                return ResourceManager.GetString("Transfers_GenericErrorMessage", resourceCulture);
            }
        }
        
        internal static string Select_An_Account {
            get {
                return ResourceManager.GetString("Select_An_Account", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_Amount {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Amount", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_OtherAmount {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_OtherAmount", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_Date {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Date", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_From {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_From", resourceCulture);
            }
        }
        
        internal static string TO {
            get {
                return ResourceManager.GetString("TO", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_Frequency {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Frequency", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_FrequencyAda {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FrequencyAda", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_Reference {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Reference", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_ReferenceAda {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_ReferenceAda", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_NoOfXfers {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_NoOfXfers", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_FinalXferAmount {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FinalXferAmount", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_FinalXferDate {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FinalXferDate", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsNoRewards {
            get {
                return ResourceManager.GetString("CashbackRewardsNoRewards", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsNoNewOffers {
            get {
                return ResourceManager.GetString("CashbackRewardsNoNewOffers", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsNoActiveOffers {
            get {
                return ResourceManager.GetString("CashbackRewardsNoActiveOffers", resourceCulture);
            }
        }
        
        internal static string CashbackRewardsEarnedHeader {
            get {
                return ResourceManager.GetString("CashbackRewardsEarnedHeader", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_CancelTransfer {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_CancelTransfer", resourceCulture);
            }
        }
        
        internal static string RecentAndScheduleTranfers_Detail_EditTransfer {
            get {
                return ResourceManager.GetString("RecentAndScheduleTranfers_Detail_EditTransfer", resourceCulture);
            }
        }
        
        internal static string Evvovik_NullResponseErrorText {
            get {
                return ResourceManager.GetString("Evvovik_NullResponseErrorText", resourceCulture);
            }
        }
        
        internal static string BillPay_NullResponseErrorText {
            get {
                return ResourceManager.GetString("BillPay_NullResponseErrorText", resourceCulture);
            }
        }
        
        internal static string Evvovik_PageTitle {
            get {
                return ResourceManager.GetString("Evvovik_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PageTitle {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Title {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Title", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PlanAmount {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PlanAmount", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Installments {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Installments", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_TotalInterest {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_TotalInterest", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PaymentLabel {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PaymentLabel", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_TransactionAmount {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_TransactionAmount", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PlanARP {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PlanARP", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PaymentDue {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PaymentDue", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PlanReview {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PlanReview", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_PlanReview_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_PlanReview_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Faq {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Faq", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Faq_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Faq_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Cancel {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Cancel", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_Confirm {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_Confirm", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_ErrorMessage {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_CheckBoxReview {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_CheckBoxReview_Unchecked_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview_Unchecked_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_CheckBoxReview_Checked_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview_Checked_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_CheckBox_UnChecked_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_CheckBox_UnChecked_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_InconvenienceMsg {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_InconvenienceMsg", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_RequestMsg {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_RequestMsg", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_TryAgainMsg {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_TryAgainMsg", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_ProblemMsg {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_ProblemMsg", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_CallUsMsg {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_CallUsMsg", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Title {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Title", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_PageTitle {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Link {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Link", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Link_ADA {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Link_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Content1 {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Content1", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Content_ADA {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Content_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Content2 {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Content2", resourceCulture);
            }
        }
        
        internal static string TermIt_ExceptionPage_Button {
            get {
                return ResourceManager.GetString("TermIt_ExceptionPage_Button", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionPage_ProgessBar_ADA {
            get {
                return ResourceManager.GetString("TermIt_TransactionPage_ProgessBar_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_SelectPlanPage_ProgessBar_ADA {
            get {
                return ResourceManager.GetString("TermIt_SelectPlanPage_ProgessBar_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_AgreementPage_ProgessBar_ADA {
            get {
                return ResourceManager.GetString("TermIt_AgreementPage_ProgessBar_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_ProgessBar_ADA {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_ProgessBar_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_PageTitle {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_NoOffers_PageTitle {
            get {
                return ResourceManager.GetString("TermIt_NoOffers_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_PageTitle {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_PageTitle", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Title {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Title", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Description {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Description", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Description_ADA {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Description_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Link {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Link", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Link_ADA {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Link_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_ChooseTransaction {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_ChooseTransaction", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_GetStarted {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_GetStarted", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_Moretransactions {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_Moretransactions", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_ViewMore {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_ViewMore", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_ViewMore_ADA {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_ViewMore_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_TransactionListPage_ErrorMessage {
            get {
                return ResourceManager.GetString("TermIt_TransactionListPage_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_SuccessHeader_ADA {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_SuccessHeader_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_PlanConfirmationLabel {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_PlanConfirmationLabel", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_Payments {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_Payments", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_PaymentLabel {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_PaymentLabel", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_PlanAPR {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_PlanAPR", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_PlanSuccessLabel {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_PlanSuccessLabel", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_ReviewLabel {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_ReviewLabel", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_ReviewLabel_ADA {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_ReviewLabel_ADA", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_Faqs {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_Faqs", resourceCulture);
            }
        }
        
        internal static string TermIt_SuccessPage_Faqs_ADA {
            get {
                return ResourceManager.GetString("TermIt_SuccessPage_Faqs_ADA", resourceCulture);
            }
        }
        
        internal static string BillPay_PageTitle {
            get {
                return ResourceManager.GetString("BillPay_PageTitle", resourceCulture);
            }
        }
        
        internal static string Ok_Button {
            get {
                return ResourceManager.GetString("Ok_Button", resourceCulture);
            }
        }
        
        internal static string Caps_OK_Button_Text {
            get {
                return ResourceManager.GetString("Caps_OK_Button_Text", resourceCulture);
            }
        }
        
        internal static string Activate_Button {
            get {
                return ResourceManager.GetString("Activate_Button", resourceCulture);
            }
        }
        
        internal static string NewOffers_Button {
            get {
                return ResourceManager.GetString("NewOffers_Button", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_NewOffersButton {
            get {
                return ResourceManager.GetString("CashbackRewards_NewOffersButton", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_NewOffersButtonSelected {
            get {
                return ResourceManager.GetString("CashbackRewards_NewOffersButtonSelected", resourceCulture);
            }
        }
        
        internal static string ActiveOffers_Button {
            get {
                return ResourceManager.GetString("ActiveOffers_Button", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_ActiveOffersButton {
            get {
                return ResourceManager.GetString("CashbackRewards_ActiveOffersButton", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_ActiveOffersButtonSelected {
            get {
                return ResourceManager.GetString("CashbackRewards_ActiveOffersButtonSelected", resourceCulture);
            }
        }
        
        internal static string MyRewards_Button {
            get {
                return ResourceManager.GetString("MyRewards_Button", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_MyRewardsButton {
            get {
                return ResourceManager.GetString("CashbackRewards_MyRewardsButton", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_MyRewardsButtonSelected {
            get {
                return ResourceManager.GetString("CashbackRewards_MyRewardsButtonSelected", resourceCulture);
            }
        }
    }
}
