namespace PeltaLio.Shared.Resources {
    internal partial class AppResources {
        
        internal static string CashRewards_PageTitle {
            get {
                return ResourceManager.GetString("CashRewards_PageTitle", resourceCulture);
            }
        }
        
        internal static string CashBackOffers_DaysLeft_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_DaysLeft_Ada_Text", resourceCulture);
            }
        }
        
        internal static string CashBackOffers_DayLeft_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_DayLeft_Ada_Text", resourceCulture);
            }
        }
        
        internal static string CashBackOffers_OnThisOffer_Ada_Text {
            get {
                return ResourceManager.GetString("CashBackOffers_OnThisOffer_Ada_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardsPoints_Header {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Header", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardsPoints_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_SubHeader", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardsPoints_Btn {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Btn", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardsPoints_Btn_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Btn_Ada_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_RewardsPoints_Link_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_RewardsPoints_Link_Ada_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_CashRewards_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_SubHeader", resourceCulture);
            }
        }
        
        internal static string Rewards_CashRewards_Btn {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Btn", resourceCulture);
            }
        }
        
        internal static string Rewards_CashRewards_Btn_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Btn_Ada_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_CashRewards_Link_Ada_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Link_Ada_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_CashRewards_Error_Text {
            get {
                return ResourceManager.GetString("Rewards_CashRewards_Error_Text", resourceCulture);
            }
        }
        
        internal static string Rewards_CashBack_SubHeader {
            get {
                return ResourceManager.GetString("Rewards_CashBack_SubHeader", resourceCulture);
            }
        }
        
        internal static string Rewards_CashBack_Btn {
            get {
                return ResourceManager.GetString("Rewards_CashBack_Btn", resourceCulture);
            }
        }
        
        internal static string CashRewards_LabelText {
            get {
                return ResourceManager.GetString("CashRewards_LabelText", resourceCulture);
            }
        }
        
        internal static string LearnMoreAboutOurCashRewards {
            get {
                return ResourceManager.GetString("LearnMoreAboutOurCashRewards", resourceCulture);
            }
        }
        
        internal static string LearnMoreAboutOurCashRewards_Ada {
            get {
                return ResourceManager.GetString("LearnMoreAboutOurCashRewards_Ada", resourceCulture);
            }
        }
        
        internal static string CashRewards_Balance {
            get {
                return ResourceManager.GetString("CashRewards_Balance", resourceCulture);
            }
        }
        
        internal static string CashRewards_Date {
            get {
                return ResourceManager.GetString("CashRewards_Date", resourceCulture);
            }
        }
        
        internal static string RewardsPoints_Layoutname {
            get {
                return ResourceManager.GetString("RewardsPoints_Layoutname", resourceCulture);
            }
        }
        
        internal static string CashRewards_Layoutname {
            get {
                return ResourceManager.GetString("CashRewards_Layoutname", resourceCulture);
            }
        }
        
        internal static string CashbackRewards_Layoutname {
            get {
                return ResourceManager.GetString("CashbackRewards_Layoutname", resourceCulture);
            }
        }
        
        internal static string CashRewardsBalanceEventData {
            get {
                return ResourceManager.GetString("CashRewardsBalanceEventData", resourceCulture);
            }
        }
        
        internal static string CashRewardsAuthorizedUserInfo {
            get {
                return ResourceManager.GetString("CashRewardsAuthorizedUserInfo", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_NoEligibleAccounts {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_NoEligibleAccounts", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_RootedError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_RootedError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_GeoFenceFalse {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_GeoFenceFalse", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_GeoFenceError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_GeoFenceError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_MockGpsError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_MockGpsError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_MinimumFeeAmount {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_MinimumFeeAmount", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_FeeGreaterThanDeposit {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_FeeGreaterThanDeposit", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_DailyLimitError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimitError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_DailyLimitError_NowCardSuffix {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimitError_NowCardSuffix", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_NoDepositAmountError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_NoDepositAmountError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_NoFundsAvailabilityError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_NoFundsAvailabilityError", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_AvailableImmmediate {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_AvailableImmmediate", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_AvailableTonight {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_AvailableTonight", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_FundsAvailability_Placeholder {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability_Placeholder", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_Amount {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_Amount", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_FundsAvailability {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_iOS_LocationMissing {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_iOS_LocationMissing", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_Droid_LocationMissing {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_Droid_LocationMissing", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_DailyLimit {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_DailyLimit", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_MonthlyLimit {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_MonthlyLimit", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_NoAccountError {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_NoAccountError", resourceCulture);
            }
        }
        
        internal static string Deposit_LearnMoreText {
            get {
                return ResourceManager.GetString("Deposit_LearnMoreText", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_FundsAvailability_Title {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_FundsAvailability_Title", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_PageTitle {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_PageTitle", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_Continue {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_Continue", resourceCulture);
            }
        }
        
        internal static string Deposit_MakeADeposit_ContinueHelpText {
            get {
                return ResourceManager.GetString("Deposit_MakeADeposit_ContinueHelpText", resourceCulture);
            }
        }
        
        internal static string BelriFen_PageTitle {
            get {
                return ResourceManager.GetString("BelriFen_PageTitle", resourceCulture);
            }
        }
        
        internal static string BelriFen_WithElroVia {
            get {
                return ResourceManager.GetString("BelriFen_WithElroVia", resourceCulture);
            }
        }
        
        internal static string BelriFen_WithElroVia_ADA {
            get {
                return ResourceManager.GetString("BelriFen_WithElroVia_ADA", resourceCulture);
            }
        }
        
        internal static string BelriFen_TransactionsBlockedByAll {
            get {
                return ResourceManager.GetString("BelriFen_TransactionsBlockedByAll", resourceCulture);
            }
        }
        
        internal static string BelriFen_InStore {
            get {
                return ResourceManager.GetString("BelriFen_InStore", resourceCulture);
            }
        }
        
        internal static string BelriFen_Online {
            get {
                return ResourceManager.GetString("BelriFen_Online", resourceCulture);
            }
        }
        
        internal static string BelriFen_AllOther {
            get {
                return ResourceManager.GetString("BelriFen_AllOther", resourceCulture);
            }
        }
        
        internal static string BelriFen_CallCenter {
            get {
                return ResourceManager.GetString("BelriFen_CallCenter", resourceCulture);
            }
        }
        
        internal static string BelriFen_ATMCash {
            get {
                return ResourceManager.GetString("BelriFen_ATMCash", resourceCulture);
            }
        }
        
        internal static string BelriFen_ATMTransfers {
            get {
                return ResourceManager.GetString("BelriFen_ATMTransfers", resourceCulture);
            }
        }
        
        internal static string MakeADeposit_ContinueHelpText {
            get {
                return ResourceManager.GetString("MakeADeposit_ContinueHelpText", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_Title {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_Title", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_FrontOfCheckCaption {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_FrontOfCheckCaption", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_BackOfCheckCaption {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_BackOfCheckCaption", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_Continue {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_Continue", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_MissingFrontCheckImage {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_MissingFrontCheckImage", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImage_MissingBackCheckImage {
            get {
                return ResourceManager.GetString("Deposit_CheckImage_MissingBackCheckImage", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Caption {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Caption", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line1 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line1", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line2 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line2", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line3 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line3", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line4 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line4", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line5 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line5", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckFront {
            get {
                return ResourceManager.GetString("Deposit_CheckFront", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckBack {
            get {
                return ResourceManager.GetString("Deposit_CheckBack", resourceCulture);
            }
        }
        
        internal static string Deposit_HelpfulHints_Line6 {
            get {
                return ResourceManager.GetString("Deposit_HelpfulHints_Line6", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImageReview_UseThisImage {
            get {
                return ResourceManager.GetString("Deposit_CheckImageReview_UseThisImage", resourceCulture);
            }
        }
        
        internal static string Deposit_CheckImageReview_RetakeImage {
            get {
                return ResourceManager.GetString("Deposit_CheckImageReview_RetakeImage", resourceCulture);
            }
        }
        
        internal static string Deposit_Camera_NeedsAccess {
            get {
                return ResourceManager.GetString("Deposit_Camera_NeedsAccess", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewConfirmation {
            get {
                return ResourceManager.GetString("Deposit_ReviewConfirmation", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PageTitle {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PageTitle", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_DepositStatusTitle {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_DepositStatusTitle", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_StatusInformation {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_StatusInformation", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ApprovedStatus {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ApprovedStatus", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_DeclinedStatus {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_DeclinedStatus", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_Deposit {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_Deposit", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_228 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_228", resourceCulture);
            }
        }
        
        internal static string Deposit_Confirmation_CompletedStatus {
            get {
                return ResourceManager.GetString("Deposit_Confirmation_CompletedStatus", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_DeclinedStatusSummary {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_DeclinedStatusSummary", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingIxtavoApproval {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingIxtavoApproval", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingCustomerApproval {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingCustomerApproval", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingDetailedStatus {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingDetailedStatus", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingStatusSummary {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingCustomerApprovalStatusSummary {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingCustomerApprovalStatusSummary", resourceCulture);
            }
        }
        
        internal static string Deposit_ConfirmDeposit_ReturnToApprove {
            get {
                return ResourceManager.GetString("Deposit_ConfirmDeposit_ReturnToApprove", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingStatusSummary_PointOne {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PointOne", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingStatusSummary_PointTwo {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PointTwo", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingStatusSummary_DepositActivity {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_DepositActivity", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_PendingStatusSummary_PendingCustomerApproval {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_PendingStatusSummary_PendingCustomerApproval", resourceCulture);
            }
        }
        
        internal static string DepositConfirmation_ContinueToFeeReview {
            get {
                return ResourceManager.GetString("DepositConfirmation_ContinueToFeeReview", resourceCulture);
            }
        }
        
        internal static string Deposit_EndingWithAda {
            get {
                return ResourceManager.GetString("Deposit_EndingWithAda", resourceCulture);
            }
        }
        
        internal static string Deposit_AmountAda {
            get {
                return ResourceManager.GetString("Deposit_AmountAda", resourceCulture);
            }
        }
        
        internal static string Deposit_ViewDepositAda {
            get {
                return ResourceManager.GetString("Deposit_ViewDepositAda", resourceCulture);
            }
        }
        
        internal static string Deposit_DepositAda {
            get {
                return ResourceManager.GetString("Deposit_DepositAda", resourceCulture);
            }
        }
        
        internal static string Deposit_PendingTapToApproveAda {
            get {
                return ResourceManager.GetString("Deposit_PendingTapToApproveAda", resourceCulture);
            }
        }
        
        internal static string Deposit_PendingAda {
            get {
                return ResourceManager.GetString("Deposit_PendingAda", resourceCulture);
            }
        }
        
        internal static string Deposit_Cancel_Alert_Cancel_Button_Text {
            get {
                return ResourceManager.GetString("Deposit_Cancel_Alert_Cancel_Button_Text", resourceCulture);
            }
        }
        
        internal static string Deposit_Cancel_Alert_Continue_Button_Text {
            get {
                return ResourceManager.GetString("Deposit_Cancel_Alert_Continue_Button_Text", resourceCulture);
            }
        }
        
        internal static string Deposit_ConfirmationPage_Title {
            get {
                return ResourceManager.GetString("Deposit_ConfirmationPage_Title", resourceCulture);
            }
        }
        
        internal static string Deposit_ConfirmDeposit_MakeAnotherDeposit {
            get {
                return ResourceManager.GetString("Deposit_ConfirmDeposit_MakeAnotherDeposit", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_202 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_202", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_203 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_203", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_205 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_205", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_206 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_206", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_207 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_207", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_208 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_208", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_211 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_211", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_212 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_212", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_213 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_213", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_214 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_214", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_215 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_215", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_216 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_216", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_217 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_217", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_218 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_218", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_219 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_219", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_220 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_220", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_221 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_221", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_222 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_222", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_223 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_223", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_224 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_224", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_225 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_225", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_226 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_226", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_227 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_227", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_229 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_229", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_230 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_230", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_231 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_231", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_232 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_232", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_235 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_235", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_236 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_236", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_237 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_237", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_238 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_238", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_241 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_241", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_400 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_400", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_401 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_401", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_402 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_402", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_403 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_403", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_500 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_500", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_501 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_501", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_502 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_502", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_503 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_503", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_504 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_504", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_505 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_505", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_506 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_506", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_507 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_507", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_508 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_508", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_509 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_509", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_510 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_510", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_511 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_511", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_512 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_512", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_513 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_513", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_514 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_514", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_515 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_515", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_516 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_516", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_517 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_517", resourceCulture);
            }
        }
        
        internal static string Deposit_ReviewDeposit_ValidationError_518 {
            get {
                return ResourceManager.GetString("Deposit_ReviewDeposit_ValidationError_518", resourceCulture);
            }
        }
    }
}
