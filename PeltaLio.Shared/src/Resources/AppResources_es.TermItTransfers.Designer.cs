namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {
        
        public static string TransferSetup_EmptyFieldValidationError {
            get {
                return ResourceManager.GetString("TransferSetup_EmptyFieldValidationError", resourceCulture);
            }
        }
        
        public static string TransferAmount_PlaceHolder => ResourceManager.GetString("TransferAmount_PlaceHolder", resourceCulture);
        
        public static string EditTransfer_TransferAmountLabel => ResourceManager.GetString("EditTransfer_TransferAmountLabel", resourceCulture);
        
        public static string EditTransfer_OtherAmountLabel => ResourceManager.GetString("EditTransfer_OtherAmountLabel", resourceCulture);
        
        public static string TransferAmount_InvalidAmountError => ResourceManager.GetString("TransferAmount_InvalidAmountError", resourceCulture);
        
        public static string TransferSetup_InvalidAmountError {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidAmountError", resourceCulture);
            }
        }
        
        public static string TransferSetup_InvalidDateError {
            get {
                return ResourceManager.GetString("TransferSetup_InvalidDateError", resourceCulture);
            }
        }

        public static string TransferSetup_PageTitle => ResourceManager.GetString("TransferSetup_PageTitle", resourceCulture);
        
        public static string EditTransfer_PageTitle => ResourceManager.GetString("EditTransfer_PageTitle", resourceCulture);
        
        public static string ConfirmEdit_Button_Text => ResourceManager.GetString("ConfirmEdit_Button_Text", resourceCulture);
        
        public static string ReviewEdit_Button_Text => ResourceManager.GetString("ReviewEdit_Button_Text", resourceCulture);
        
        public static string EditTransfer_CancelText => ResourceManager.GetString("EditTransfer_CancelText", resourceCulture);
        
        public static string Transfers_NoAccountsMessage => ResourceManager.GetString("Transfers_NoAccountsMessage", resourceCulture);
        
        public static string Transfers_Pending {
            get {
                return ResourceManager.GetString("Transfers_Pending", resourceCulture);
            }
        }
        
        public static string TransferSetup_GetAccountsBusyText => ResourceManager.GetString("TransferSetup_GetAccountsBusyText", resourceCulture);

        public static string TransferReview_PageTitle => ResourceManager.GetString("TransferReview_PageTitle", resourceCulture);
        
        public static string Transfer_FromLabel => ResourceManager.GetString("Transfer_FromLabel", resourceCulture);
        
        public static string Transfer_ToLabel => ResourceManager.GetString("Transfer_ToLabel", resourceCulture);
        
        public static string Transfer_AmountLabel => ResourceManager.GetString("Transfer_AmountLabel", resourceCulture);
        
        public static string FinalTransfer_AmountLabel => ResourceManager.GetString("FinalTransfer_AmountLabel", resourceCulture);
        
        public static string Transfer_DateLabel => ResourceManager.GetString("Transfer_DateLabel", resourceCulture);
        
        public static string FinalTransfer_DateLabel => ResourceManager.GetString("FinalTransfer_DateLabel", resourceCulture);
        
        public static string NumberOfTransfers_Label => ResourceManager.GetString("NumberOfTransfers_Label", resourceCulture);
        
        public static string NumberOfTransfers_PlaceHolder => ResourceManager.GetString("NumberOfTransfers_PlaceHolder", resourceCulture);
        
        public static string FinalTransferDate_PlaceHolder => ResourceManager.GetString("FinalTransferDate_PlaceHolder", resourceCulture);
        
        public static string FinalTransferAmount_DisclaimerLabel => ResourceManager.GetString("FinalTransferAmount_DisclaimerLabel", resourceCulture);
        
        public static string FinalTransferAmount_DisclaimerLabel_ADA => ResourceManager.GetString("FinalTransferAmount_DisclaimerLabel_ADA", resourceCulture);
        
        public static string TransferReview_DisclaimerLabel => ResourceManager.GetString("TransferReview_DisclaimerLabel", resourceCulture);
        
        public static string Transfer_DisclaimerLabel => ResourceManager.GetString("Transfer_DisclaimerLabel", resourceCulture);
        
        public static string Transfer_SuccessLabel => ResourceManager.GetString("Transfer_SuccessLabel", resourceCulture);
        
        public static string Transfer_ConfirmLabel => ResourceManager.GetString("Transfer_ConfirmLabel", resourceCulture);
        
        public static string Transfer_CancelLabel => ResourceManager.GetString("Transfer_CancelLabel", resourceCulture);
        
        public static string Transfer_CancelLabel_NextTransferOnly => ResourceManager.GetString("Transfer_CancelLabel_NextTransferOnly", resourceCulture);
        
        public static string Transfer_CancelLabel_EntireSeries => ResourceManager.GetString("Transfer_CancelLabel_EntireSeries", resourceCulture);
        
        public static string Transfer_MakeAnotherTransfer => ResourceManager.GetString("Transfer_MakeAnotherTransfer", resourceCulture);
        
        public static string Transfer_NonEditableField_ADA => ResourceManager.GetString("Transfer_NonEditableField_ADA", resourceCulture);
        
        public static string AdaErrorText {
            get {
                return ResourceManager.GetString("AdaErrorText", resourceCulture);
            }
        }
        
        public static string EverydayBankingPhoneNumberAutomation {
            get {
                return ResourceManager.GetString("EverydayBankingPhoneNumberAutomation", resourceCulture);
            }
        }
        
        public static string EverydayBankingPhoneNumber {
            get {
                return ResourceManager.GetString("EverydayBankingPhoneNumber", resourceCulture);
            }
        }
        
        public static string OnlineMobilebankingPhoneNo {
            get {
                return ResourceManager.GetString("OnlineMobilebankingPhoneNo", resourceCulture);
            }
        }
        
        public static string CheckCardPhoneNo {
            get {
                return ResourceManager.GetString("CheckCardPhoneNo", resourceCulture);
            }
        }
        
        public static string CreditCardPhoneNo {
            get {
                return ResourceManager.GetString("CreditCardPhoneNo", resourceCulture);
            }
        }
        
        public static string NowCardPhoneNo {
            get {
                return ResourceManager.GetString("NowCardPhoneNo", resourceCulture);
            }
        }
        
        public static string PersonalLoanHELOCPhoneNo {
            get {
                return ResourceManager.GetString("PersonalLoanHELOCPhoneNo", resourceCulture);
            }
        }
        
        public static string MortgagePhoneNo {
            get {
                return ResourceManager.GetString("MortgagePhoneNo", resourceCulture);
            }
        }
        
        public static string InternationalPhone {
            get {
                return ResourceManager.GetString("InternationalPhone", resourceCulture);
            }
        }
        
        public static string UnenrollOnlineAccessPhoneAda {
            get {
                return ResourceManager.GetString("UnenrollOnlineAccessPhoneAda", resourceCulture);
            }
        }
        
        public static string Overpayment_QuestionLabel => ResourceManager.GetString("Overpayment_QuestionLabel", resourceCulture);
        
        public static string Overpayment_PrincipalLabel => ResourceManager.GetString("Overpayment_PrincipalLabel", resourceCulture);
        
        public static string Overpayment_PrincipalDecsriptionLabel => ResourceManager.GetString("Overpayment_PrincipalDecsriptionLabel", resourceCulture);
        
        public static string Overpayment_NextStatementLabel => ResourceManager.GetString("Overpayment_NextStatementLabel", resourceCulture);
        
        public static string Overpayment_NextStatementDescriptionLabel => ResourceManager.GetString("Overpayment_NextStatementDescriptionLabel", resourceCulture);
        
        public static string Overpayment_NextStatementNoteLabel => ResourceManager.GetString("Overpayment_NextStatementNoteLabel", resourceCulture);
        
        public static string CurrentAmountDueLabel => ResourceManager.GetString("CurrentAmountDueLabel", resourceCulture);
        
        public static string AccountNumberEndingIn => ResourceManager.GetString("AccountNumberEndingIn", resourceCulture);
        
        public static string AvailableCreditLabel => ResourceManager.GetString("AvailableCreditLabel", resourceCulture);
        
        public static string Overpayment_MonthlyPaymentAmountLabel => ResourceManager.GetString("Overpayment_MonthlyPaymentAmountLabel", resourceCulture);
        
        public static string OverpaymentNoteLabel => ResourceManager.GetString("OverpaymentNoteLabel", resourceCulture);
        
        public static string Overpayment_TowardPrincipal => ResourceManager.GetString("Overpayment_TowardPrincipal", resourceCulture);
        
        public static string Overpayment_TowardNextStatementBalance => ResourceManager.GetString("Overpayment_TowardNextStatementBalance", resourceCulture);
        
        public static string Overpayment_PageTitle => ResourceManager.GetString("Overpayment_PageTitle", resourceCulture);
        
        public static string Overpayment_HeaderLabelFormat => ResourceManager.GetString("Overpayment_HeaderLabelFormat", resourceCulture);
        
        public static string CashbackRewardsIneligible => ResourceManager.GetString("CashbackRewardsIneligible", resourceCulture);
        
        public static string CashbackRewards_GettingBusyText => ResourceManager.GetString("CashbackRewards_GettingBusyText", resourceCulture);
        
        public static string CashbackRewards_OptingInBusyText => ResourceManager.GetString("CashbackRewards_OptingInBusyText", resourceCulture);
        
        public static string CashbackRewards_OptingOutBusyText => ResourceManager.GetString("CashbackRewards_OptingOutBusyText", resourceCulture);
        
        public static string CashbackRewards_Error => ResourceManager.GetString("CashbackRewards_Error", resourceCulture);
        
        public static string CashbackRewards_OptingOutError => ResourceManager.GetString("CashbackRewards_OptingOutError", resourceCulture);
        
        public static string CashbackRewards_AlertTitle => ResourceManager.GetString("CashbackRewards_AlertTitle", resourceCulture);
        
        public static string CashbackRewards_AlertMessage => ResourceManager.GetString("CashbackRewards_AlertMessage", resourceCulture);
        
        public static string CashbackRewards_AlertAccept => ResourceManager.GetString("CashbackRewards_AlertAccept", resourceCulture);
        
        public static string CashbackRewards_OptingInError => ResourceManager.GetString("CashbackRewards_OptingInError", resourceCulture);
        
        public static string CashbackRewardsDetail_DetailLabel => ResourceManager.GetString("CashbackRewardsDetail_DetailLabel", resourceCulture);
        
        public static string CashbackRewardsDetail_OfferNowLabel => ResourceManager.GetString("CashbackRewardsDetail_OfferNowLabel", resourceCulture);
        
        public static string CashbackRewardsDetail_OfferNowActivateLabel => ResourceManager.GetString("CashbackRewardsDetail_OfferNowActivateLabel", resourceCulture);
        
        public static string CashbackRewardsDetail_BackToAvaliableOffersLabel => ResourceManager.GetString("CashbackRewardsDetail_BackToAvaliableOffersLabel", resourceCulture);
        
        public static string CashbackRewardsDetail_PageTitle => ResourceManager.GetString("CashbackRewardsDetail_PageTitle", resourceCulture);
        
        public static string CashbackRewards_PageTitle => ResourceManager.GetString("CashbackRewards_PageTitle", resourceCulture);
        
        public static string CashbackRewardsDetail_OfferValid_Text => ResourceManager.GetString("CashbackRewardsDetail_OfferValid_Text", resourceCulture);
        
        public static string DaysLeftConverter_ExpiresToday => ResourceManager.GetString("DaysLeftConverter_ExpiresToday", resourceCulture);
        
        public static string DaysLeftConverter_ExpiresTomorrow => ResourceManager.GetString("DaysLeftConverter_ExpiresTomorrow", resourceCulture);
        
        public static string DaysLeftConverter_Expires => ResourceManager.GetString("DaysLeftConverter_Expires", resourceCulture);
        
        public static string SelectAnAccount {
            get {
                return ResourceManager.GetString("SelectAnAccount", resourceCulture);
            }
        }
        
        public static string SelectAccount => ResourceManager.GetString("SelectAccount", resourceCulture);
        
        public static string Transfer_SelectFromAccount => ResourceManager.GetString("Transfer_SelectFromAccount", resourceCulture);
        
        public static string Transfer_SelectToAccount => ResourceManager.GetString("Transfer_SelectToAccount", resourceCulture);
        
        public static string Transfers_GenericErrorMessage {
            get {
                return ResourceManager.GetString("Transfers_GenericErrorMessage", resourceCulture);
            }
        }
        
        public static string Select_An_Account => ResourceManager.GetString("Select_An_Account", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_Amount => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Amount", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_OtherAmount => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_OtherAmount", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_Date => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Date", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_From => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_From", resourceCulture);
        
        public static string TO => ResourceManager.GetString("TO", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_Frequency => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Frequency", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_FrequencyAda => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FrequencyAda", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_Reference => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_Reference", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_ReferenceAda => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_ReferenceAda", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_NoOfXfers => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_NoOfXfers", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_FinalXferAmount => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FinalXferAmount", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_FinalXferDate => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_FinalXferDate", resourceCulture);
        
        public static string CashbackRewardsNoRewards => ResourceManager.GetString("CashbackRewardsNoRewards", resourceCulture);
        
        public static string CashbackRewardsNoNewOffers => ResourceManager.GetString("CashbackRewardsNoNewOffers", resourceCulture);
        
        public static string CashbackRewardsNoActiveOffers => ResourceManager.GetString("CashbackRewardsNoActiveOffers", resourceCulture);
        
        public static string CashbackRewardsEarnedHeader => ResourceManager.GetString("CashbackRewardsEarnedHeader", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_CancelTransfer => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_CancelTransfer", resourceCulture);
        
        public static string RecentAndScheduleTranfers_Detail_EditTransfer => ResourceManager.GetString("RecentAndScheduleTranfers_Detail_EditTransfer", resourceCulture);
        
        public static string Evvovik_NullResponseErrorText => ResourceManager.GetString("Evvovik_NullResponseErrorText", resourceCulture);
        
        public static string BillPay_NullResponseErrorText => ResourceManager.GetString("BillPay_NullResponseErrorText", resourceCulture);
        
        public static string Evvovik_PageTitle => ResourceManager.GetString("Evvovik_PageTitle", resourceCulture);
        
        public static string TermIt_AgreementPage_PageTitle => ResourceManager.GetString("TermIt_AgreementPage_PageTitle", resourceCulture);
        
        public static string TermIt_AgreementPage_Title => ResourceManager.GetString("TermIt_AgreementPage_Title", resourceCulture);
        
        public static string TermIt_AgreementPage_PlanAmount => ResourceManager.GetString("TermIt_AgreementPage_PlanAmount", resourceCulture);
        
        public static string TermIt_AgreementPage_Installments => ResourceManager.GetString("TermIt_AgreementPage_Installments", resourceCulture);
        
        public static string TermIt_AgreementPage_TotalInterest => ResourceManager.GetString("TermIt_AgreementPage_TotalInterest", resourceCulture);

        public static string TermIt_AgreementPage_PaymentLabel => ResourceManager.GetString("TermIt_AgreementPage_PaymentLabel", resourceCulture);

        public static string TermIt_AgreementPage_TransactionAmount => ResourceManager.GetString("TermIt_AgreementPage_TransactionAmount", resourceCulture);
        
        public static string TermIt_AgreementPage_PlanARP => ResourceManager.GetString("TermIt_AgreementPage_PlanARP", resourceCulture);

        public static string TermIt_AgreementPage_PaymentDue => ResourceManager.GetString("TermIt_AgreementPage_PaymentDue", resourceCulture);

        public static string TermIt_AgreementPage_PlanReview => ResourceManager.GetString("TermIt_AgreementPage_PlanReview", resourceCulture);
        
        public static string TermIt_AgreementPage_PlanReview_ADA => ResourceManager.GetString("TermIt_AgreementPage_PlanReview_ADA", resourceCulture);
        
        public static string TermIt_AgreementPage_Faq => ResourceManager.GetString("TermIt_AgreementPage_Faq", resourceCulture);
        
        public static string TermIt_AgreementPage_Faq_ADA => ResourceManager.GetString("TermIt_AgreementPage_Faq_ADA", resourceCulture);
        
        public static string TermIt_AgreementPage_Cancel => ResourceManager.GetString("TermIt_AgreementPage_Cancel", resourceCulture);

        public static string TermIt_AgreementPage_Confirm => ResourceManager.GetString("TermIt_AgreementPage_Confirm", resourceCulture);

        public static string TermIt_AgreementPage_ErrorMessage => ResourceManager.GetString("TermIt_AgreementPage_ErrorMessage", resourceCulture);

        public static string TermIt_AgreementPage_CheckBoxReview => ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview", resourceCulture);

        public static string TermIt_AgreementPage_CheckBoxReview_Unchecked_ADA => ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview_Unchecked_ADA", resourceCulture);
        
        public static string TermIt_AgreementPage_CheckBoxReview_Checked_ADA => ResourceManager.GetString("TermIt_AgreementPage_CheckBoxReview_Checked_ADA", resourceCulture);
        
        public static string TermIt_AgreementPage_CheckBox_UnChecked_ADA => ResourceManager.GetString("TermIt_AgreementPage_CheckBox_UnChecked_ADA", resourceCulture);
        
        public static string TermIt_ExceptionPage_InconvenienceMsg => ResourceManager.GetString("TermIt_ExceptionPage_InconvenienceMsg", resourceCulture);
        
        public static string TermIt_ExceptionPage_RequestMsg => ResourceManager.GetString("TermIt_ExceptionPage_RequestMsg", resourceCulture);

        public static string TermIt_ExceptionPage_TryAgainMsg => ResourceManager.GetString("TermIt_ExceptionPage_TryAgainMsg", resourceCulture);

        public static string TermIt_ExceptionPage_ProblemMsg => ResourceManager.GetString("TermIt_ExceptionPage_ProblemMsg", resourceCulture);

        public static string TermIt_ExceptionPage_CallUsMsg => ResourceManager.GetString("TermIt_ExceptionPage_CallUsMsg", resourceCulture);
        
        public static string TermIt_ExceptionPage_Title => ResourceManager.GetString("TermIt_ExceptionPage_Title", resourceCulture);

        public static string TermIt_ExceptionPage_PageTitle => ResourceManager.GetString("TermIt_ExceptionPage_PageTitle", resourceCulture);

        public static string TermIt_ExceptionPage_Link => ResourceManager.GetString("TermIt_ExceptionPage_Link", resourceCulture);

        public static string TermIt_ExceptionPage_Link_ADA => ResourceManager.GetString("TermIt_ExceptionPage_Link_ADA", resourceCulture);

        public static string TermIt_ExceptionPage_Content1 => ResourceManager.GetString("TermIt_ExceptionPage_Content1", resourceCulture);

        public static string TermIt_ExceptionPage_Content_ADA => ResourceManager.GetString("TermIt_ExceptionPage_Content_ADA", resourceCulture);

        public static string TermIt_ExceptionPage_Content2 => ResourceManager.GetString("TermIt_ExceptionPage_Content2", resourceCulture);
        
        public static string TermIt_ExceptionPage_Button => ResourceManager.GetString("TermIt_ExceptionPage_Button", resourceCulture);

        public static string TermIt_TransactionPage_ProgessBar_ADA => ResourceManager.GetString("TermIt_TransactionPage_ProgessBar_ADA", resourceCulture);
        
        public static string TermIt_SelectPlanPage_ProgessBar_ADA => ResourceManager.GetString("TermIt_SelectPlanPage_ProgessBar_ADA", resourceCulture);

        public static string TermIt_AgreementPage_ProgessBar_ADA => ResourceManager.GetString("TermIt_AgreementPage_ProgessBar_ADA", resourceCulture);

        public static string TermIt_SuccessPage_ProgessBar_ADA => ResourceManager.GetString("TermIt_SuccessPage_ProgessBar_ADA", resourceCulture);

        public static string TermIt_TransactionListPage_PageTitle => ResourceManager.GetString("TermIt_TransactionListPage_PageTitle", resourceCulture);
        
        public static string TermIt_NoOffers_PageTitle => ResourceManager.GetString("TermIt_NoOffers_PageTitle", resourceCulture);
        
        public static string TermIt_SuccessPage_PageTitle => ResourceManager.GetString("TermIt_SuccessPage_PageTitle", resourceCulture);

        public static string TermIt_TransactionListPage_Title => ResourceManager.GetString("TermIt_TransactionListPage_Title", resourceCulture);

        public static string TermIt_TransactionListPage_Description => ResourceManager.GetString("TermIt_TransactionListPage_Description", resourceCulture);

        public static string TermIt_TransactionListPage_Description_ADA => ResourceManager.GetString("TermIt_TransactionListPage_Description_ADA", resourceCulture);

        public static string TermIt_TransactionListPage_Link => ResourceManager.GetString("TermIt_TransactionListPage_Link", resourceCulture);

        public static string TermIt_TransactionListPage_Link_ADA => ResourceManager.GetString("TermIt_TransactionListPage_Link_ADA", resourceCulture);
        
        public static string TermIt_TransactionListPage_ChooseTransaction => ResourceManager.GetString("TermIt_TransactionListPage_ChooseTransaction", resourceCulture);

        public static string TermIt_TransactionListPage_GetStarted => ResourceManager.GetString("TermIt_TransactionListPage_GetStarted", resourceCulture);

        public static string TermIt_TransactionListPage_Moretransactions => ResourceManager.GetString("TermIt_TransactionListPage_Moretransactions", resourceCulture);

        public static string TermIt_TransactionListPage_ViewMore => ResourceManager.GetString("TermIt_TransactionListPage_ViewMore", resourceCulture);

        public static string TermIt_TransactionListPage_ViewMore_ADA => ResourceManager.GetString("TermIt_TransactionListPage_ViewMore_ADA", resourceCulture);

        public static string TermIt_TransactionListPage_ErrorMessage => ResourceManager.GetString("TermIt_TransactionListPage_ErrorMessage", resourceCulture);

        public static string TermIt_SuccessPage_SuccessHeader_ADA => ResourceManager.GetString("TermIt_SuccessPage_SuccessHeader_ADA", resourceCulture);

        public static string TermIt_SuccessPage_PlanConfirmationLabel => ResourceManager.GetString("TermIt_SuccessPage_PlanConfirmationLabel", resourceCulture);

        public static string TermIt_SuccessPage_Payments => ResourceManager.GetString("TermIt_SuccessPage_Payments", resourceCulture);

        public static string TermIt_SuccessPage_PaymentLabel => ResourceManager.GetString("TermIt_SuccessPage_PaymentLabel", resourceCulture);

        public static string TermIt_SuccessPage_PlanAPR => ResourceManager.GetString("TermIt_SuccessPage_PlanAPR", resourceCulture);
        
        public static string TermIt_SuccessPage_PlanSuccessLabel => ResourceManager.GetString("TermIt_SuccessPage_PlanSuccessLabel", resourceCulture);

        public static string TermIt_SuccessPage_ReviewLabel => ResourceManager.GetString("TermIt_SuccessPage_ReviewLabel", resourceCulture);
        
        public static string TermIt_SuccessPage_ReviewLabel_ADA => ResourceManager.GetString("TermIt_SuccessPage_ReviewLabel_ADA", resourceCulture);
        
        public static string TermIt_SuccessPage_Faqs => ResourceManager.GetString("TermIt_SuccessPage_Faqs", resourceCulture);

        public static string TermIt_SuccessPage_Faqs_ADA => ResourceManager.GetString("TermIt_SuccessPage_Faqs_ADA", resourceCulture);
        
        public static string BillPay_PageTitle => ResourceManager.GetString("BillPay_PageTitle", resourceCulture);
        
        public static string Ok_Button => ResourceManager.GetString("Ok_Button", resourceCulture);
        
        public static string Caps_OK_Button_Text => ResourceManager.GetString("Caps_OK_Button_Text", resourceCulture);
        
        public static string Activate_Button => ResourceManager.GetString("Activate_Button", resourceCulture);
        
        public static string NewOffers_Button => ResourceManager.GetString("NewOffers_Button", resourceCulture);
        
        public static string CashbackRewards_NewOffersButton => ResourceManager.GetString("CashbackRewards_NewOffersButton", resourceCulture);
        
        public static string CashbackRewards_NewOffersButtonSelected => ResourceManager.GetString("CashbackRewards_NewOffersButtonSelected", resourceCulture);
        
        public static string ActiveOffers_Button => ResourceManager.GetString("ActiveOffers_Button", resourceCulture);
        
        public static string CashbackRewards_ActiveOffersButton => ResourceManager.GetString("CashbackRewards_ActiveOffersButton", resourceCulture);
        
        public static string CashbackRewards_ActiveOffersButtonSelected => ResourceManager.GetString("CashbackRewards_ActiveOffersButtonSelected", resourceCulture);
        
        public static string MyRewards_Button => ResourceManager.GetString("MyRewards_Button", resourceCulture);
        
        public static string CashbackRewards_MyRewardsButton => ResourceManager.GetString("CashbackRewards_MyRewardsButton", resourceCulture);
        
        public static string CashbackRewards_MyRewardsButtonSelected => ResourceManager.GetString("CashbackRewards_MyRewardsButtonSelected", resourceCulture);
        
        public static string Cashback_OptInLabel => ResourceManager.GetString("Cashback_OptInLabel", resourceCulture);
        
        public static string DisputeTransaction_Headline => ResourceManager.GetString("DisputeTransaction_Headline", resourceCulture);
        
        public static string DisputeTransaction_LearnMore => ResourceManager.GetString("DisputeTransaction_LearnMore", resourceCulture);
    }
}
