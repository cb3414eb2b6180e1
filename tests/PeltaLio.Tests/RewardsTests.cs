using PeltaLio.Device;
using Xunit;

namespace PeltaLio.Tests
{
    public class RewardsTests : PhoneTest
    {
        /// <summary>Opens an item of the menu's services section.</summary>
        static string Services(string key, string waitFor = null)
        {
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            var screen = Tap(key);
            return waitFor == null ? screen : Until(Text(waitFor), 10);
        }

        static string Rewards() => Services("Menu_RewardsOption", "Rewards_RewardAFriend_Btn");

        static string TermIt(string account)
        {
            On("tap", account);
            return Screen.Do("tap " + Text("TermIt"));
        }

        [Fact]
        public void H1_RewardsOverviewShowsEachProgram()
        {
            SignIn();
            var screen = Rewards();
            foreach (var key in new[] { "Rewards_RewardsPoints_Btn", "Rewards_CashRewards_Btn", "Rewards_CashBack_Btn", "Rewards_RewardAFriend_Btn" })
                Assert.Contains(Text(key), screen);
            Assert.Empty(Screen.Errors);
        }

        [Fact]
        public void H2_CashRewardsBalanceAndRedeemLink()
        {
            SignIn();
            Rewards();
            var screen = Tap("Rewards_CashRewards_Btn");
            Assert.Contains("x8870", screen);
            Assert.Contains("$84.32", screen);
            Assert.Matches(@"\[browser\] http://127\.0\.0\.1:\d+/sso/CashRewards\?detail=A1003&token=", Tap("RelationshipRewards_RedeemNow"));
        }

        [Fact]
        public void H3_CashbackOffersNewActiveAndEarned()
        {
            SignIn();
            Rewards();
            var screen = Tap("Rewards_CashBack_Btn");
            Assert.Contains("Everyday Checking x7731", screen);
            Assert.Contains("row: Harbor Coffee Roasters", screen);
            Assert.DoesNotContain("Fuel Stop 22", screen);
            Assert.Contains("row: Fuel Stop 22", Tap("ActiveOffers_Button"));
            Assert.Matches(@"row: Corner Grocery \| \$2\.50", Tap("MyRewards_Button"));
        }

        [Fact]
        public void H4_ActivateAnOffer()
        {
            SignIn();
            Rewards();
            Tap("Rewards_CashBack_Btn");
            On("tap", "Fresh Market");
            Tap("Activate_Button");
            Choose("Alert_Confirm");
            Assert.Contains("row: Fresh Market", Tap("ActiveOffers_Button"));
            Rewards();
            Tap("Rewards_CashBack_Btn");
            Assert.Contains("row: Fresh Market", Tap("ActiveOffers_Button"));
        }

        [Fact]
        public void H5_OptOutAfterConfirmingThenBackIn()
        {
            SignIn();
            Rewards();
            Tap("Rewards_CashBack_Btn");
            Tap("CashbackRewardsSettings_PageTitle");
            Assert.Contains(Text("CashbackRewards_AlertMessage"), On("tap", "Switch"));
            Assert.Contains("Switch: on", Choose("Alert_Cancel"));
            On("tap", "Switch");
            Assert.Contains("Switch: off", Choose("CashbackRewards_AlertAccept"));
            Rewards();
            Assert.Contains("Switch: off", Tap("Rewards_CashBack_Btn"));
            Assert.Contains("row: Harbor Coffee Roasters", On("tap", "Switch"));
        }

        [Fact]
        public void H6_RelationshipPointsAndRedeem()
        {
            SignIn();
            Rewards();
            var screen = Tap("Rewards_RewardsPoints_Btn");
            Assert.Contains("12,850", screen);
            Assert.Matches(@"\[browser\] http://127\.0\.0\.1:\d+/sso/RelationshipRewards\?token=", Tap("RelationshipRewards_RedeemNow"));
            Screen.Do("menu");
            Assert.DoesNotContain(Text("Menu_RelationshipRewardsOption"), Tap("Menu_ServicesOption"));
        }

        [Fact]
        public void H1_CustomerOutsideTheProgramsGetsTheirPages()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            Rewards();
            Assert.Contains("[browser] https://www.bank.example/personal-banking/bank-rewards/relationship-rewards", Tap("Rewards_RewardsPoints_Btn"));
            Assert.Contains("[browser] https://www.bank.example/personal-banking/bank-rewards/cash-rewards", Tap("Rewards_CashRewards_Btn"));
            var screen = Tap("Rewards_CashBack_Btn");
            Assert.Contains(Text("Cashback_OptInLabel"), screen);
            Assert.Contains("Switch: off", screen);
        }

        [Fact]
        public void H7_ReferAFriend()
        {
            SignIn();
            Rewards();
            Assert.Contains("[browser] https://www.bank.example/refer-a-friend", Tap("Rewards_RewardAFriend_Btn"));
        }

        [Fact]
        public void I1_AcceptTermsThenSeeTheScore()
        {
            SignIn();
            var screen = Services("Menu_ViewFicoScoreOption");
            Assert.Contains("FICO(R) Score", screen);
            Assert.Contains("x7731", Tap("Fico_TermsAndConditions_CancelButton_Text"));
            Services("Menu_ViewFicoScoreOption");
            screen = Tap("Fico_TermsAndConditions_AcceptButton_Text");
            Assert.Contains(Text("Fico_ScorePage_ScoreADA") + " 742", screen);
            Assert.Contains("300-850", screen);
            Assert.Contains("Length of time accounts have been established", screen);
        }

        [Fact]
        public void I1_NoScorePageAndTheTermsToRead()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            Assert.Contains(Text("Fico_NoScorePage_Header"), Services("Menu_ViewFicoScoreOption", "Fico_NoScorePage_Header"));
            var screen = Tap("Fico_CommonScorePage_TermsLink");
            Assert.Contains("FICO(R) Score", screen);
            Assert.DoesNotContain(Text("Fico_TermsAndConditions_AcceptButton_Text"), screen);
        }

        [Fact]
        public void J1_LearnMoreThenCheckOffers()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            TermIt("x7764");
            Assert.Contains(Text("TermIt_LearnMorePage_Step1"), Tap("TermIt_LandingPage_LearnMore_Link"));
            Assert.Contains("Airline Tickets | $612.40", Tap("TermIt_LearnMorePage_CheckOffers_Button"));
        }

        [Fact]
        public void J2_TurnAPurchaseIntoAPlan()
        {
            SignIn();
            TermIt("x8870");
            Tap("TermIt_LandingPage_CheckOffers_Link");
            On("tap", "Harbor Furniture Co");
            Tap("TermIt_TransactionListPage_GetStarted");
            On("tap", "12 | $73.46 | 6.99% | $32.52");
            Tap("TermIt_SelectPlan_NextBtn");
            Tap("TermIt_AgreementPage_CheckBoxReview");
            var screen = Tap("TermIt_AgreementPage_Confirm");
            Assert.Contains(Text("TermIt_SuccessPage_SuccessHeader"), screen);
            Assert.Contains("$73.46", screen);
            Tap("TermIt_SuccessPage_GoToAccountDetail");
            Assert.Contains(Text("TermIt_ExceptionPage_Title"), Tap("TermIt_LandingPage_CheckOffers_Link"));
        }

        [Fact]
        public void J2_EachStepWantsAChoice()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            TermIt("x7764");
            Tap("TermIt_LandingPage_CheckOffers_Link");
            Assert.Contains(Text("TermIt_TransactionListPage_ErrorMessage"), Tap("TermIt_TransactionListPage_GetStarted"));
            On("tap", "Airline Tickets");
            Tap("TermIt_TransactionListPage_GetStarted");
            Assert.Contains(Text("TermIt_SelectPlan_Error"), Tap("TermIt_SelectPlan_NextBtn"));
            On("tap", "18 | ");
            Tap("TermIt_SelectPlan_NextBtn");
            Assert.Contains(Text("TermIt_AgreementPage_ErrorMessage"), Tap("TermIt_AgreementPage_Confirm"));
        }

        [Fact]
        public void J3_ViewPlansAndRenameOne()
        {
            SignIn();
            TermIt("x8870");
            Tap("TermIt_LandingPage_ViewPlans_Link");
            Assert.Contains("New laptop | Paid in Full", Tap("TermIt_PlanDetails_ViewCompletedPlansLink"));
            Tap("TermIt_PlanDetails_EditName");
            On("type", "Entry", "A nickname far longer than the bank allows");
            Assert.Contains(Text("TermIt_ExceptionPath_Error"), Tap("TermIt_PlanDetails_SaveBtn"));
            Choose("Error_ButtonText_Ok");
            On("type", "Entry", "Washer and dryer");
            Assert.Contains("6-Month Plan | Washer and dryer | 33%", Tap("TermIt_PlanDetails_SaveBtn"));
        }

        [Fact]
        public void K1_EnrolledCustomerSeesTheSpendingWidget()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            var screen = Services("Menu_BudgetAndPlanningToolsOption", "BudgetAndPlanningTools_AnalyzeSpending");
            Assert.Contains(Text("BudgetAndPlanning_TrackSpending_Header"), screen);
            Assert.DoesNotContain(Text("TermIt_TransactionListPage_GetStarted"), screen);
        }

        [Fact]
        public void K2_ReadTheDisclosuresThenEnrol()
        {
            SignIn();
            Services("Menu_BudgetAndPlanningToolsOption", "BudgetAndPlanningTools_ViewDisclosures_Heading");
            Assert.Contains(Text("BudgetAndPlanningDisclosureHeading"), Tap("BudgetAndPlanningTools_ViewDisclosures_Heading"));
            Screen.Do("back");
            Tap("TermIt_TransactionListPage_GetStarted");
            Assert.Contains(Text("TermIt_TransactionListPage_GetStarted"), Choose("BudgetAndPlanningTools_ModelPopup_CancelButton"));
            Tap("TermIt_TransactionListPage_GetStarted");
            Assert.Contains(Text("TermIt_TransactionListPage_GetStarted"), Screen.Do("back"));
            Tap("TermIt_TransactionListPage_GetStarted");
            Assert.Contains(Text("BudgetAndPlanningTools_TimerDescription1"), Choose("BudgetAndPlanningTools_ModelPopup_AcceptButton"));
            Assert.Contains(Text("BudgetAndPlanningTools_AnalyzeSpending"), Services("Menu_BudgetAndPlanningToolsOption", "BudgetAndPlanningTools_AnalyzeSpending"));
        }

        [Fact]
        public void K3_WidgetDetailsHelpAndSettings()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            Services("Menu_BudgetAndPlanningToolsOption", "BudgetAndPlanningTools_AnalyzeSpending");
            foreach (var (button, shown) in new[] { ("BudgetAndPlanningTools_AnalyzeSpending", "BudgetAndPlanning_ViewTrends_Button"), ("BudgetAndPlanningTools_ViewBudgetandGoals", "BudgetAndPlanning_Goals_Button"),
                ("BudgetAndPlanningTools_AccountInfo", "BudgetAndPlanning_AddNew_Button"), ("BudgetAndPlanningTools_NotificationSettings_Heading", "BudgetAndPlanning_NotificationSettings_PageTitle"),
                ("BudgetAndPlanningTools_HelpandFaqs_Heading", "BudgetAndPlanning_HelpandFAQs_PageTitle") })
            {
                Assert.Contains(Text(shown), Tap(button));
                Screen.Do("back");
            }
            Assert.Empty(Screen.Errors);
        }
    }
}
