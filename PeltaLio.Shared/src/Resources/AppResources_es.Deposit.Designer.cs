namespace PeltaLio.Shared.Resources {
    public partial class AppResources_es {

      public static string CashRewards_Layoutname {
	get {
	  return ResourceManager.GetString("CashRewards_Layoutname", resourceCulture);
	}
      }

      public static string CashbackRewards_Layoutname {
	get {
	  return ResourceManager.GetString("CashbackRewards_Layoutname", resourceCulture);
	}
      }

      public static string CashRewardsBalanceEventData {
	get {
	  return ResourceManager.GetString("CashRewardsBalanceEventData", resourceCulture);
	}
      }

      public static string CashRewardsAuthorizedUserInfo {
	get {
	  return ResourceManager.GetString("CashRewardsAuthorizedUserInfo", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_NoEligibleAccounts {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_NoEligibleAccounts", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_RootedError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_RootedError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_GeoFenceFalse {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_GeoFenceFalse", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_GeoFenceError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_GeoFenceError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_MockGpsError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_MockGpsError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_MinimumFeeAmount {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_MinimumFeeAmount", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_FeeGreaterThanDeposit {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_FeeGreaterThanDeposit", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_DailyLimitError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimitError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_DailyLimitError_NowCardSuffix {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimitError_NowCardSuffix", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_NoDepositAmountError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_NoDepositAmountError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_NoFundsAvailabilityError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_NoFundsAvailabilityError", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_AvailableImmmediate {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_AvailableImmmediate", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_AvailableTonight {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_AvailableTonight", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_FundsAvailability_Placeholder {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability_Placeholder", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_Amount {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_Amount", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_FundsAvailability {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_iOS_LocationMissing {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_iOS_LocationMissing", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_Droid_LocationMissing {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_Droid_LocationMissing", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_DailyLimit {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimit", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_MonthlyLimit {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_MonthlyLimit", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_NoAccountError {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_NoAccountError", resourceCulture);
	}
      }

      public static string Deposit_LearnMoreText {
	get {
	  return ResourceManager.GetString("Deposit_LearnMoreText", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_FundsAvailability_Title {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability_Title", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_PageTitle {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_PageTitle", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_Continue {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_Continue", resourceCulture);
	}
      }

      public static string Deposit_MakeADeposit_ContinueHelpText {
	get {
	  return ResourceManager.GetString("Deposit_MakeADeposit_ContinueHelpText", resourceCulture);
	}
      }

      public static string BelriFen_PageTitle {
	get {
	  return ResourceManager.GetString("BelriFen_PageTitle", resourceCulture);
	}
      }

      public static string BelriFen_WithElroVia {
	get {
	  return ResourceManager.GetString("BelriFen_WithElroVia", resourceCulture);
	}
      }

      public static string BelriFen_WithElroVia_ADA {
	get {
	  return ResourceManager.GetString("BelriFen_WithElroVia_ADA", resourceCulture);
	}
      }

      public static string BelriFen_TransactionsBlockedByAll {
	get {
	  return ResourceManager.GetString("BelriFen_TransactionsBlockedByAll", resourceCulture);
	}
      }

      public static string BelriFen_InStore {
	get {
	  return ResourceManager.GetString("BelriFen_InStore", resourceCulture);
	}
      }

      public static string BelriFen_Online {
	get {
	  return ResourceManager.GetString("BelriFen_Online", resourceCulture);
	}
      }

      public static string BelriFen_AllOther {
	get {
	  return ResourceManager.GetString("BelriFen_AllOther", resourceCulture);
	}
      }

      public static string BelriFen_CallCenter {
	get {
	  return ResourceManager.GetString("BelriFen_CallCenter", resourceCulture);
	}
      }

      public static string BelriFen_ATMCash {
	get {
	  return ResourceManager.GetString("BelriFen_ATMCash", resourceCulture);
	}
      }

      public static string BelriFen_ATMTransfers {
	get {
	  return ResourceManager.GetString("BelriFen_ATMTransfers", resourceCulture);
	}
      }

      public static string MakeADeposit_ContinueHelpText {
	get {
	  return ResourceManager.GetString("MakeADeposit_ContinueHelpText", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_Title {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_Title", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_FrontOfCheckCaption {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_FrontOfCheckCaption", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_BackOfCheckCaption {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_BackOfCheckCaption", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_Continue {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_Continue", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_MissingFrontCheckImage {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_MissingFrontCheckImage", resourceCulture);
	}
      }

      public static string Deposit_CheckImage_MissingBackCheckImage {
	get {
	  return ResourceManager.GetString("Deposit_CheckImage_MissingBackCheckImage", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Caption {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Caption", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line1 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line1", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line2 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line2", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line3 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line3", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line4 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line4", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line5 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line5", resourceCulture);
	}
      }

      public static string Deposit_CheckFront {
	get {
	  return ResourceManager.GetString("Deposit_CheckFront", resourceCulture);
	}
      }

      public static string Deposit_CheckBack {
	get {
	  return ResourceManager.GetString("Deposit_CheckBack", resourceCulture);
	}
      }

      public static string Deposit_HelpfulHints_Line6 {
	get {
	  return ResourceManager.GetString("Deposit_HelpfulHints_Line6", resourceCulture);
	}
      }

      public static string Deposit_CheckImageReview_UseThisImage {
	get {
	  return ResourceManager.GetString("Deposit_CheckImageReview_UseThisImage", resourceCulture);
	}
      }

      public static string Deposit_CheckImageReview_RetakeImage {
	get {
	  return ResourceManager.GetString("Deposit_CheckImageReview_RetakeImage", resourceCulture);
	}
      }

      public static string Deposit_Camera_NeedsAccess {
	get {
	  return ResourceManager.GetString("Deposit_Camera_NeedsAccess", resourceCulture);
	}
      }

      public static string Deposit_ReviewConfirmation {
	get {
	  return ResourceManager.GetString("Deposit_ReviewConfirmation", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PageTitle {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PageTitle", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_DepositStatusTitle {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_DepositStatusTitle", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_StatusInformation {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_StatusInformation", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ApprovedStatus {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ApprovedStatus", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_DeclinedStatus {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_DeclinedStatus", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_Deposit {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_Deposit", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_228 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_228", resourceCulture);
	}
      }

      public static string Deposit_Confirmation_CompletedStatus {
	get {
	  return ResourceManager.GetString("Deposit_Confirmation_CompletedStatus", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_DeclinedStatusSummary {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_DeclinedStatusSummary", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingIxtavoApproval {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingIxtavoApproval", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingCustomerApproval {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingCustomerApproval", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingDetailedStatus {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingDetailedStatus", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingStatusSummary {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingCustomerApprovalStatusSummary {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingCustomerApprovalStatusSummary", resourceCulture);
	}
      }

      public static string Deposit_ConfirmDeposit_ReturnToApprove {
	get {
	  return ResourceManager.GetString("Deposit_ConfirmDeposit_ReturnToApprove", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingStatusSummary_PointOne {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PointOne", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingStatusSummary_PointTwo {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PointTwo", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingStatusSummary_DepositActivity {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_DepositActivity", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_PendingStatusSummary_PendingCustomerApproval {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PendingCustomerApproval", resourceCulture);
	}
      }

      public static string DepositConfirmation_ContinueToFeeReview {
	get {
	  return ResourceManager.GetString("DepositConfirmation_ContinueToFeeReview", resourceCulture);
	}
      }

      public static string Deposit_EndingWithAda {
	get {
	  return ResourceManager.GetString("Deposit_EndingWithAda", resourceCulture);
	}
      }

      public static string Deposit_AmountAda {
	get {
	  return ResourceManager.GetString("Deposit_AmountAda", resourceCulture);
	}
      }

      public static string Deposit_ViewDepositAda {
	get {
	  return ResourceManager.GetString("Deposit_ViewDepositAda", resourceCulture);
	}
      }

      public static string Deposit_DepositAda {
	get {
	  return ResourceManager.GetString("Deposit_DepositAda", resourceCulture);
	}
      }

      public static string Deposit_PendingTapToApproveAda {
	get {
	  return ResourceManager.GetString("Deposit_PendingTapToApproveAda", resourceCulture);
	}
      }

      public static string Deposit_PendingAda {
	get {
	  return ResourceManager.GetString("Deposit_PendingAda", resourceCulture);
	}
      }

      public static string Deposit_Cancel_Alert_Cancel_Button_Text {
	get {
	  return ResourceManager.GetString("Deposit_Cancel_Alert_Cancel_Button_Text", resourceCulture);
	}
      }

      public static string Deposit_Cancel_Alert_Continue_Button_Text {
	get {
	  return ResourceManager.GetString("Deposit_Cancel_Alert_Continue_Button_Text", resourceCulture);
	}
      }

      public static string Deposit_ConfirmationPage_Title {
	get {
	  return ResourceManager.GetString("Deposit_ConfirmationPage_Title", resourceCulture);
	}
      }

      public static string Deposit_ConfirmDeposit_MakeAnotherDeposit {
	get {
	  return ResourceManager.GetString("Deposit_ConfirmDeposit_MakeAnotherDeposit", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_202 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_202", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_203 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_203", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_205 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_205", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_206 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_206", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_207 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_207", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_208 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_208", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_211 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_211", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_212 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_212", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_213 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_213", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_214 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_214", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_215 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_215", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_216 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_216", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_217 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_217", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_218 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_218", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_219 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_219", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_220 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_220", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_221 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_221", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_222 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_222", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_223 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_223", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_224 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_224", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_225 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_225", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_226 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_226", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_227 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_227", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_229 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_229", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_230 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_230", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_231 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_231", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_232 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_232", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_235 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_235", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_236 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_236", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_237 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_237", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_238 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_238", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_241 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_241", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_400 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_400", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_401 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_401", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_402 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_402", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_403 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_403", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_500 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_500", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_501 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_501", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_502 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_502", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_503 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_503", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_504 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_504", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_505 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_505", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_506 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_506", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_507 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_507", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_508 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_508", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_509 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_509", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_510 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_510", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_511 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_511", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_512 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_512", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_513 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_513", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_514 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_514", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_515 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_515", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_516 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_516", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_517 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_517", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_518 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_518", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_519 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_519", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_520 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_520", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_521 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_521", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_522 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_522", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_523 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_523", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_524 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_524", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_525 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_525", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_526 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_526", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_527 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_527", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_528 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_528", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_529 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_529", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_530 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_530", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_531 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_531", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_532 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_532", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_533 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_533", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_534 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_534", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_535 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_535", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_601 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_601", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_602 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_602", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_603 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_603", resourceCulture);
	}
      }

      public static string Deposit_ReviewDeposit_ValidationError_604 {
	get {
	  return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_604", resourceCulture);
	}
      }
        
    }
}
