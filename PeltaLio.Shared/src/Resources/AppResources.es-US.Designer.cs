namespace PeltaLio.Shared.Resources
{
	using System;
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.1.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public partial class AppResources_es {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal AppResources_es() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.Equals(null, resourceMan)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PeltaLio.Shared.Resources.AppResources_es", typeof(AppResources_es).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		public static string AcceptButton_Text {
			get {
				return ResourceManager.GetString("AcceptButton_Text", resourceCulture);
			}
		}
		
		public static string AcceptButton_ADA_iOS {
			get {
				return ResourceManager.GetString("AcceptButton_ADA_iOS", resourceCulture);
			}
		}
		
		public static string DeclineButton_Text {
			get {
				return ResourceManager.GetString("DeclineButton_Text", resourceCulture);
			}
		}
		
		public static string DeclineButton_ADA_iOS {
			get {
				return ResourceManager.GetString("DeclineButton_ADA_iOS", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_PageTitle {
			get {
				return ResourceManager.GetString("Fico_ScorePage_PageTitle", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_HeaderFico {
			get {
				return ResourceManager.GetString("Fico_ScorePage_HeaderFico", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_HeaderADA {
			get {
				return ResourceManager.GetString("Fico_ScorePage_HeaderADA", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_HeaderScore {
			get {
				return ResourceManager.GetString("Fico_ScorePage_HeaderScore", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_ScoreADA {
			get {
				return ResourceManager.GetString("Fico_ScorePage_ScoreADA", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_SubHeader {
			get {
				return ResourceManager.GetString("Fico_ScorePage_SubHeader", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_ScoreTypeText {
			get {
				return ResourceManager.GetString("Fico_ScorePage_ScoreTypeText", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_ScoreTypeDescription {
			get {
				return ResourceManager.GetString("Fico_ScorePage_ScoreTypeDescription", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_BoardParagraph1 {
			get {
				return ResourceManager.GetString("Fico_ScorePage_BoardParagraph1", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_BoardParagraph2 {
			get {
				return ResourceManager.GetString("Fico_ScorePage_BoardParagraph2", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_TopScore_WithFactors {
			get {
				return ResourceManager.GetString("Fico_ScorePage_TopScore_WithFactors", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_KeyScore_WithFactors {
			get {
				return ResourceManager.GetString("Fico_ScorePage_KeyScore_WithFactors", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_TopScore_WithoutFactors {
			get {
				return ResourceManager.GetString("Fico_ScorePage_TopScore_WithoutFactors", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_KeyScore_WithoutFactors {
			get {
				return ResourceManager.GetString("Fico_ScorePage_KeyScore_WithoutFactors", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_KeyFactorsHeading {
			get {
				return ResourceManager.GetString("Fico_ScorePage_KeyFactorsHeading", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_KeepInMindText {
			get {
				return ResourceManager.GetString("Fico_ScorePage_KeepInMindText", resourceCulture);
			}
		}
		
		public static string Fico_DynamicAlertContent {
			get {
				return ResourceManager.GetString("Fico_DynamicAlertContent", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_CovidLink {
			get {
				return ResourceManager.GetString("Fico_ScorePage_CovidLink", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_CovidLinkADA {
			get {
				return ResourceManager.GetString("Fico_ScorePage_CovidLinkADA", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_FAQ {
			get {
				return ResourceManager.GetString("Fico_ScorePage_FAQ", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_FAQADA {
			get {
				return ResourceManager.GetString("Fico_ScorePage_FAQADA", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_ReasonNumberADA {
			get {
				return ResourceManager.GetString("Fico_ScorePage_ReasonNumberADA", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_ViewAccountsBtn {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_ViewAccountsBtn", resourceCulture);
			}
		}
		
		public static string Fico_ScorePage_MeterLabel {
			get {
				return ResourceManager.GetString("Fico_ScorePage_MeterLabel", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Header {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Header", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_SubHeader {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_SubHeader", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description1 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description1", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description2 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description2", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description3 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description3", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description4 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description4", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description5 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description5", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_Description6 {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_Description6", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_Heading {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_Heading", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_SubHeading {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_SubHeading", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_TermsLink {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_TermsLink", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_TermsLink_ADA {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_TermsLink_ADA", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileHeading {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileHeading", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileDescription1 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileDescription1", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileDescription2 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileDescription2", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileDescription3 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileDescription3", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileDescription4 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileDescription4", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_CreditFileDescription5 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_CreditFileDescription5", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_AnnualCreditReportDescription {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_AnnualCreditReportDescription", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_AnnualCreditReportLink_ADA {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_AnnualCreditReportLink_ADA", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_ConsumerFinanceDescriptionPart1 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_ConsumerFinanceDescriptionPart1", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_ConsumerFinanceLink_ADA {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_ConsumerFinanceLink_ADA", resourceCulture);
			}
		}
		
		public static string Fico_CommonScorePage_ConsumerFinanceDescriptionPart2 {
			get {
				return ResourceManager.GetString("Fico_CommonScorePage_ConsumerFinanceDescriptionPart2", resourceCulture);
			}
		}
		
		public static string Fico_NoScorePage_PageTitle {
			get {
				return ResourceManager.GetString("Fico_NoScorePage_PageTitle", resourceCulture);
			}
		}
		
		public static string Accounts_FicoBanner_ADA {
			get {
				return ResourceManager.GetString("Accounts_FicoBanner_ADA", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_Header {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_Header", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_CancelButton_Text {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_CancelButton_Text", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_CancelButton_ADA {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_CancelButton_ADA", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_AcceptButton_Text {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_AcceptButton_Text", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_AcceptButton_ADA {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_AcceptButton_ADA", resourceCulture);
			}
		}
		
		public static string Fico_TermsAndConditions_CloseButton_ADA {
			get {
				return ResourceManager.GetString("Fico_TermsAndConditions_CloseButton_ADA", resourceCulture);
			}
		}
		
		public static string Accounts_FicoBanner_Header {
			get {
				return ResourceManager.GetString("Accounts_FicoBanner_Header", resourceCulture);
			}
		}
		
		public static string Accounts_FicoBanner_Description {
			get {
				return ResourceManager.GetString("Accounts_FicoBanner_Description", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_SuccessHeader {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_SuccessHeader", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_YourTermIt {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_YourTermIt", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_PlanPaymentAmount {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_PlanPaymentAmount", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_Installments {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_Installments", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_TotalEstimatedInterest {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_TotalEstimatedInterest", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_AssumesYouPay {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_AssumesYouPay", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_TransactionAmount {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_TransactionAmount", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_PlanARP {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_PlanARP", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_FantasticYouHave {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_FantasticYouHave", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_PleaseReviewYour {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_PleaseReviewYour", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_GoToAccountDetail {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_GoToAccountDetail", resourceCulture);
			}
		}
		
		public static string TermIt_SuccessPage_TermItFAQs {
			get {
				return ResourceManager.GetString("TermIt_SuccessPage_TermItFAQs", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_PageTitle {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PageTitle", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_ActivePlans {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_ActivePlans", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_CompletedPlans {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_CompletedPlans", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_CompletedLabel {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_CompletedLabel", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_ExpiredLabel {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_ExpiredLabel", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_CheckNewOffersLink {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_CheckNewOffersLink", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_LearnMoreLink {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_LearnMoreLink", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_ViewCompletedPlansLink {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_ViewCompletedPlansLink", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_MoreInformation {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_MoreInformation", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_TermItFaq_ADA {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_TermItFaq_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetail_TermIt_Faq {
			get {
				return ResourceManager.GetString("TermIt_PlanDetail_TermIt_Faq", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditName {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditName", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditName_ADA {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditName_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_AsOfLastStatement {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_AsOfLastStatement", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_PlanPaymentAmount {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PlanPaymentAmount", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_PlanAPR {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PlanAPR", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_PlanTerms {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PlanTerms", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_MonthlyPaymentsOf {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_MonthlyPaymentsOf", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_OriginalPlanAmount {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_OriginalPlanAmount", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_RemainingBalance {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_RemainingBalance", resourceCulture);
			}
		}

		public static string TermIt_PlanDetails_PlanCreationDate {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PlanCreationDate", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_PlanStatus {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_PlanStatus", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditNickName_Header {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditNickName_Header", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditNickName_Label {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditNickName_Label", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditNickName_PlanNameLabel {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditNickName_PlanNameLabel", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_EditNickName_SecondaryLabel {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_EditNickName_SecondaryLabel", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_CancelBtn {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_CancelBtn", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_SaveBtn {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_SaveBtn", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_SaveBtn_ADA {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_SaveBtn_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_FAQ_ADA {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_FAQ_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_AtThisTimeNoActive {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_AtThisTimeNoActive", resourceCulture);
			}
		}
		
		public static string TermIt_PlanDetails_AtThisTimeNoCompleted {
			get {
				return ResourceManager.GetString("TermIt_PlanDetails_AtThisTimeNoCompleted", resourceCulture);
			}
		}
		
		public static string AccountsViewModelAccounts {
			get {
				return ResourceManager.GetString("AccountsViewModelAccounts", resourceCulture);
			}
		}
		
		public static string AccountInfo_AccountNumber {
			get {
				return ResourceManager.GetString("AccountInfo_AccountNumber", resourceCulture);
			}
		}
		
		public static string TermItLearnMoreNowPageTitle {
			get {
				return ResourceManager.GetString("TermItLearnMoreNowPageTitle", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_TransactionTab_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_TransactionTab_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_SelectedTransactionTab_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_SelectedTransactionTab_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_TermItTab_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_TermItTab_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_SelectedTermItTab_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_SelectedTermItTab_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_TermItTab {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_TermItTab", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_Title {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_Title", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_Title_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_Title_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_Title_SM {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_Title_SM", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_TitleCaption {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_TitleCaption", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_Description {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_LearnMore {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_LearnMore", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_LearnMore_Link {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_LearnMore_Link", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_LearnMore_Link_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_LearnMore_Link_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_ViewPlans_Link {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_ViewPlans_Link", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_ViewPlans_Link_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_ViewPlans_Link_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_CheckOffers_Link {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_CheckOffers_Link", resourceCulture);
			}
		}
		
		public static string TermIt_LandingPage_CheckOffers_Link_ADA {
			get {
				return ResourceManager.GetString("TermIt_LandingPage_CheckOffers_Link_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Title {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Title", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Title_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Title_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedTerm {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedTerm", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedTerm_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedTerm_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedPayment {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedPayment", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedPayment_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedPayment_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedPromotional {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedPromotional", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FixedPromotional_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FixedPromotional_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Note {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Note", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step1 {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step1", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step1_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step1_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step2 {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step2", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step2_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step2_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step3 {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step3", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_Step3_Description {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_Step3_Description", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FAQ {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FAQ", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_FAQ_ADA {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_FAQ_ADA", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_CheckOffers_Button {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_CheckOffers_Button", resourceCulture);
			}
		}
		
		public static string TermIt_LearnMorePage_BackToAccount_Button {
			get {
				return ResourceManager.GetString("TermIt_LearnMorePage_BackToAccount_Button", resourceCulture);
			}
		}
		
		public static string AccountInfo_PageTitle {
			get {
				return ResourceManager.GetString("AccountInfo_PageTitle", resourceCulture);
			}
		}
		
		public static string AccountInfo_CopyText {
			get {
				return ResourceManager.GetString("AccountInfo_CopyText", resourceCulture);
			}
		}
		
		public static string AccountInfo_RoutingNumber {
			get {
				return ResourceManager.GetString("AccountInfo_RoutingNumber", resourceCulture);
			}
		}
		
		public static string AccountInfo_BankAddress {
			get {
				return ResourceManager.GetString("AccountInfo_BankAddress", resourceCulture);
			}
		}
		
		public static string AccountInfo_AccountNumberCopiedToast {
			get {
				return ResourceManager.GetString("AccountInfo_AccountNumberCopiedToast", resourceCulture);
			}
		}
		
		public static string AccountInfo_RoutingNumberCopiedToast {
			get {
				return ResourceManager.GetString("AccountInfo_RoutingNumberCopiedToast", resourceCulture);
			}
		}
		
		public static string AccountInfo_AddressCopiedToast {
			get {
				return ResourceManager.GetString("AccountInfo_AddressCopiedToast", resourceCulture);
			}
		}
		
		public static string CashbackRewards_MyRewards_BusyText {
			get {
				return ResourceManager.GetString("CashbackRewards_MyRewards_BusyText", resourceCulture);
			}
		}
		
		public static string IncorrectCredentials {
			get {
				return ResourceManager.GetString("IncorrectCredentials", resourceCulture);
			}
		}
		
		public static string CashbackRewards_MyRewards_Error {
			get {
				return ResourceManager.GetString("CashbackRewards_MyRewards_Error", resourceCulture);
			}
		}
		
		public static string CashbackRewards_MyRewards_Earned {
			get {
				return ResourceManager.GetString("CashbackRewards_MyRewards_Earned", resourceCulture);
			}
		}
		
		public static string CashbackRewards_ActionTitle {
			get {
				return ResourceManager.GetString("CashbackRewards_ActionTitle", resourceCulture);
			}
		}
		
		public static string GetDevicesErrorMessageKey {
			get {
				return ResourceManager.GetString("GetDevicesErrorMessageKey", resourceCulture);
			}
		}
		
		public static string TransactionSearch_GenericError {
			get {
				return ResourceManager.GetString("TransactionSearch_GenericError", resourceCulture);
			}
		}
		
		public static string DeviceRegistrationErrorKey {
			get {
				return ResourceManager.GetString("DeviceRegistrationErrorKey", resourceCulture);
			}
		}
		
		public static string Login_Location {
			get {
				return ResourceManager.GetString("Login_Location", resourceCulture);
			}
		}
		
		public static string Login_About {
			get {
				return ResourceManager.GetString("Login_About", resourceCulture);
			}
		}
		
		public static string Login_About_ADA_iOS {
			get {
				return ResourceManager.GetString("Login_About_ADA_iOS", resourceCulture);
			}
		}
		
		public static string Login_Timeout {
			get {
				return ResourceManager.GetString("Login_Timeout", resourceCulture);
			}
		}
		
		public static string Mfa_Timeout {
			get {
				return ResourceManager.GetString("Mfa_Timeout", resourceCulture);
			}
		}
		
		public static string DialogViewBackButton {
			get {
				return ResourceManager.GetString("DialogViewBackButton", resourceCulture);
			}
		}
		
		public static string Login_RememberUserName {
			get {
				return ResourceManager.GetString("Login_RememberUserName", resourceCulture);
			}
		}
		
		public static string Login_EnableBiometric {
			get {
				return ResourceManager.GetString("Login_EnableBiometric", resourceCulture);
			}
		}
		
		public static string Login_Login {
			get {
				return ResourceManager.GetString("Login_Login", resourceCulture);
			}
		}
		
		public static string Login_Login_ADA_iOS {
			get {
				return ResourceManager.GetString("Login_Login_ADA_iOS", resourceCulture);
			}
		}
		
		public static string Login_NeedHelp {
			get {
				return ResourceManager.GetString("Login_NeedHelp", resourceCulture);
			}
		}
		
		public static string Login_NeedHelp_ADA_iOS {
			get {
				return ResourceManager.GetString("Login_NeedHelp_ADA_iOS", resourceCulture);
			}
		}
		
		public static string Login_UserNamePlaceholder {
			get {
				return ResourceManager.GetString("Login_UserNamePlaceholder", resourceCulture);
			}
		}
		
		public static string Login_PasswordPlaceholder {
			get {
				return ResourceManager.GetString("Login_PasswordPlaceholder", resourceCulture);
			}
		}
		
		public static string Login_UserNameHeader {
			get {
				return ResourceManager.GetString("Login_UserNameHeader", resourceCulture);
			}
		}
	}
}
