using System;
using System.Globalization;
using System.Text.RegularExpressions;
using PeltaLio.Device;
using Xunit;

namespace PeltaLio.Tests
{
    /// <summary>Transfers and payments (D1-D6, E1-E3); the bank keeps its state across tests, so each works on its own transfers or compares balances, and money moves only from savings x8814 to the card x8870 (other tests read the rest).</summary>
    public class TransfersTests : PhoneTest
    {
        /// <summary>
        /// Pinned to en-US so that "$" and "," in amounts parse the same way on any machine.
        /// </summary>
        static readonly CultureInfo Us = new CultureInfo("en-US");

        /// <summary>
        /// Takes the first dollar amount after the account text on the same line. For example,
        /// "x8814 … -$1,204.50" gives -1204.50. If there is no match, the empty group makes
        /// decimal.Parse throw.
        /// </summary>
        static decimal Balance(string screen, string account) =>
            decimal.Parse(Regex.Match(screen, account + @"[^\n]*?(-?\$[\d,]+\.\d\d)").Groups[1].Value, NumberStyles.Currency, Us);

        static string Accounts()
        {
            Screen.Do("menu");
            Tap("Menu_AccountsOption");
            // Waits for the savings row so that balances are read only after the list has loaded.
            return Until("x8814", 10);
        }

        static string Transfers(string option)
        {
            Screen.Do("menu");
            Tap("Menu_TransfersOption");
            Tap("Menu_MakeATransferOption");
            return Tap(option);
        }

        /// <summary>Answers the step-up check with the passcode texted to the phone; the screen once it shows the text.</summary>
        static string StepUp(string text)
        {
            PhoneTest.StepUp();
            return Until(text, 10);
        }

        static string Date(int days) => DateTime.Today.AddDays(days).ToString("d", CultureInfo.CurrentCulture);

        /// <summary>Fills the setup page from one account to another, with an amount unless the destination offers payment options.</summary>
        static string Setup(string from, string to, string amount = null)
        {
            Tap("Transfer_FromLabel");
            On("tap", from);
            Tap("Transfer_ToLabel");
            var screen = On("tap", to);
            // With no amount, the caller stays on the screen shown after choosing the destination,
            // where it picks a payment option.
            return amount == null ? screen : On("type", "AmountEntry", amount);
        }

        static string Scheduled(string account, string row)
        {
            Transfers("View_Scheduled_Label");
            On("tap", account);
            return On("tap", row);
        }

        [Fact]
        public void D1_TransferBetweenOwnAccountsMovesMoney()
        {
            var before = SignIn();
            Transfers("Internal_Transfers_PageTitle");
            Setup("x8814", "x8870");
            Tap("Transfer_SelectAmountLabel");
            On("tap", Text("Transfer_OtherAmountLabel"));
            On("type", "AmountEntry", "25");
            Assert.Contains("$25.00", Tap("TransferReview_PageTitle"));
            Tap("Transfer_ConfirmLabel");
            Assert.Contains(Text("Transfer_SuccessLabel"), StepUp(Text("Transfer_SuccessLabel")));
            var after = Accounts();
            Assert.Equal(Balance(before, "x8814") - 25, Balance(after, "x8814"));
            // The test expects the card's balance to fall by the same 25, since a payment lowers
            // what the card shows.
            Assert.Equal(Balance(before, "x8870") - 25, Balance(after, "x8870"));
        }

        /// <summary>
        /// Each case uses a different amount, 61.00 or 62.00, so it can find its own scheduled row
        /// by "$" + amount among transfers left by earlier runs.
        /// </summary>
        [Theory]
        [InlineData("NumberOfTransfers", "61.00", "RecentAndScheduleTranfers_Detail_NoOfXfers")]
        [InlineData("FinalTransferDate", "62.00", "RecentAndScheduleTranfers_Detail_FinalXferDate")]
        public void D1_RecurringTransferIsScheduled(string duration, string amount, string shown)
        {
            SignIn();
            Transfers("Internal_Transfers_PageTitle");
            Setup("x7731", "x8814", amount);
            Screen.Do($"pick {Screen.Find("EntryCustomDatePicker")} {Date(3)}");
            Tap("Transfer_FrequencyLabel");
            Tap("Monthly");
            Tap("Transfer_DurationLabel");
            Tap(duration);
            if (duration == "NumberOfTransfers") On("type", "textEntry", "4");
            else
            {
                // Until a final date is picked, review is refused. The final date is then set 100
                // days out, after the start 3 days out.
                Assert.Contains(Text("TransferSetup_InvalidDateError"), Tap("TransferReview_PageTitle"));
                // The final-date picker is taken as the element right after its label.
                Screen.Do($"pick {Screen.Find(Text("FinalTransfer_DateLabel")) + 1} {Date(100)}");
            }
            Tap("TransferReview_PageTitle");
            Tap("Transfer_ConfirmLabel");
            // Only the count duration shows "label: 4" on the confirmation; the final-date case
            // must not show it.
            Assert.Equal(duration == "NumberOfTransfers", StepUp(Text("View_Scheduled_Label")).Contains("] label: 4\n"));
            Tap("View_Scheduled_Label");
            On("tap", "x7731");
            var detail = On("tap", "$" + amount);
            Assert.Contains(Text(duration), detail);
            // The detail shows the final date in en-US "M/dd/yyyy" form: the month has no leading
            // zero and the day always has two digits.
            Assert.Contains(Text(shown) + ", " + (duration == "NumberOfTransfers" ? "4" : DateTime.Today.AddDays(100).ToString("M/dd/yyyy", Us)), detail);
        }

        [Fact]
        public void D1_SetupRefusesMoreThanTheAccountHolds()
        {
            SignIn();
            Transfers("Internal_Transfers_PageTitle");
            Setup("x7731", "x8814");
            // An empty amount is refused before the balance is checked.
            Assert.Contains(Text("TransferAmount_ValidationError"), Tap("TransferReview_PageTitle"));
            // 5000 is above the $2,400.75 that B1 expects for x7731.
            On("type", "AmountEntry", "5000");
            Assert.Contains(Text("TransferSetup_TransferExceedAmount"), Tap("TransferReview_PageTitle"));
        }

        [Fact]
        public void D1_BankRefusesAnAmountOverTheAccountsLimit()
        {
            SignIn();
            Transfers("Internal_Transfers_PageTitle");
            // 10001 is one dollar over the $10,000.00 limit. It passes setup, and the bank refuses
            // it only after step-up.
            Setup("x8814", "x7731", "10001");
            Screen.Do($"pick {Screen.Find("EntryCustomDatePicker")} {Date(3)}");
            Tap("TransferReview_PageTitle");
            Tap("Transfer_ConfirmLabel");
            Assert.Contains("must be between $1.00 and $10,000.00", StepUp("must be between"));
        }

        [Fact]
        public void D1_StepUpRefusesAWrongPasscode()
        {
            SignIn();
            Transfers("Internal_Transfers_PageTitle");
            Setup("x7731", "x8814", "5");
            Tap("TransferReview_PageTitle");
            Tap("Transfer_ConfirmLabel");
            // Step-up is driven by hand here instead of through StepUp, so that a wrong passcode
            // can be entered.
            On("tap", "4417");
            Tap("OTP_ConfirmIdentity_ButtonSend");
            Screen.Do("choose Deny");
            On("type", "TextNumberEntry", "000000");
            Assert.Contains("Incorrect code", Tap("MFA_Submit"));
        }

        [Fact]
        public void D2_PayCreditCardStatementBalance()
        {
            var before = SignIn();
            On("tap", "x8870");
            Tap("QuickLink_Pay");
            Setup("x8814", "x8870");
            Tap("Transfer_SelectAmountLabel");
            On("tap", Text("Transfer_StatementBalanceLabel") + " (");
            var review = Tap("TransferReview_PageTitle");
            // The paid amount is read from the review page, so the check holds whatever the
            // statement balance is.
            var amount = decimal.Parse(Regex.Match(review, @"label: (\$[\d,]+\.\d\d)").Groups[1].Value, NumberStyles.Currency, Us);
            Tap("Transfer_ConfirmLabel");
            Assert.Contains(Text("Transfer_SuccessLabel"), StepUp(Text("Transfer_SuccessLabel")));
            Assert.Equal(Balance(before, "x8870") - amount, Balance(Accounts(), "x8870"));
        }

        [Fact]
        public void D2_LoanPaymentAboveTheMinimumAsksWhereTheRestGoes()
        {
            SignIn();
            Transfers("Internal_Transfers_PageTitle");
            Setup("x7731", "x1290", "500");
            // A loan payment of 500 is expected to trigger the overpayment question.
            Assert.Contains(Text("Overpayment_QuestionLabel"), Tap("TransferReview_PageTitle"));
            var review = Tap("Overpayment_NextStatementLabel");
            Assert.Contains("Overpayment_MonthlyPaymentAmountLabel", review);
            Assert.Contains("Overpayment_TowardNextStatementBalance", review);
        }

        [Fact]
        public void D3_RecentAndScheduledTransfers()
        {
            SignIn();
            Transfers("View_Recent_Label");
            Assert.Matches(@"row: .*EVERYDAY CHECKING X7731 TO RAINY DAY SAVINGS X8814 \| \$200\.00", On("tap", "x7731"));
            var detail = Scheduled("x7731", "AUTO LOAN X1290");
            Assert.Contains(Text("Monthly"), detail);
            Assert.Contains("X1003", detail);
            detail = Scheduled("x8814", "CASH REWARDS VISA X8870");
            Assert.Contains(Text("MinimumPayment"), detail);
            // A minimum-payment schedule has no transfer count.
            Assert.DoesNotContain(Text("RecentAndScheduleTranfers_Detail_NoOfXfers"), detail);
        }

        [Fact]
        public void D4_EditScheduledTransfer()
        {
            SignIn();
            Scheduled("x7731", "AUTO LOAN X1290");
            Tap("RecentAndScheduleTranfers_Detail_EditTransfer");
            On("type", "AmountEntry", "");
            Assert.Contains(Text("TransferAmount_ValidationError"), Tap("TransferReview_PageTitle"));
            On("type", "AmountEntry", "300");
            Assert.Contains("$300.00", Tap("TransferReview_PageTitle"));
            // Confirming an edit succeeds straight away, with no step-up.
            Assert.Contains(Text("Transfer_SuccessLabel"), Tap("Transfer_ConfirmLabel"));
            Tap("View_Scheduled_Label");
            Assert.Contains("AUTO LOAN X1290 | $300.00", On("tap", "x7731"));
        }

        [Fact]
        public void D5_CancelScheduledTransfer()
        {
            SignIn();
            Scheduled("x7731", "$150.00");
            Tap("RecentAndScheduleTranfers_Detail_CancelTransfer");
            Assert.Contains(Text("Transfer_CancelLabel"), Choose("Transfer_Cancel_Alert_Cancel_Button_Text"));
            Tap("TranferCancel_ViewScheduledTransfers");
            Assert.DoesNotContain("$150.00", On("tap", "x7731"));
        }

        [Fact]
        public void D5_CancelNextTransferOfASeriesKeepsTheRest()
        {
            SignIn();
            // The first date on the detail is the next transfer in the series.
            var date = Regex.Match(Scheduled("x7731", "AUTO LOAN X1290"), @"label: (\d+/\d+/\d{4})").Groups[1].Value;
            Tap("RecentAndScheduleTranfers_Detail_CancelTransfer");
            Choose("Transfer_CancelNextTransfer_ActionSheet_Button_Text");
            Tap("TranferCancel_ViewScheduledTransfers");
            // The series is monthly, so the following transfer is one month later. AddMonths
            // clamps the day to the month's end, so a 31st becomes the 28th or 29th in February.
            var next = DateTime.Parse(date, Us).AddMonths(1).ToString("M/dd/yyyy", Us);
            Assert.Contains(next + " | EVERYDAY CHECKING X7731 TO AUTO LOAN X1290", On("tap", "x7731"));
        }

        [Fact]
        public void D6_ExternalTransferOpensTheBanksPage()
        {
            SignIn();
            Transfers("Transfers_External_Page_Heading");
            Assert.Contains("/sso/ExternalTransfer?token=", StepUp("/sso/"));
        }

        [Fact]
        public void D6_ClosingTheStepUpGoesBack()
        {
            SignIn();
            Transfers("Transfers_External_Page_Heading");
            // Closing the step-up must go back quietly, without the "unable to process" error.
            Assert.DoesNotContain(Text("UnableToProcess"), On("tap", "Close"));
        }

        [Theory]
        [InlineData("Menu_BillPayOption", "/sso/BillPay?token=")]
        [InlineData("Menu_EvvovikOption", "&INSTITUTION_ID=")]
        public void E1_E2_PaymentSiteOpensAfterStepUp(string option, string page)
        {
            SignIn();
            Screen.Do("menu");
            Tap("Menu_TransfersOption");
            Tap(option);
            // Both sites are awaited on "/sso/" and then checked for their own part of the
            // address.
            Assert.Contains(page, StepUp("/sso/"));
        }

        [Fact]
        public void E3_TapToPayInformationLinksOut()
        {
            SignIn();
            Screen.Do("menu");
            Tap("Menu_TransfersOption");
            Tap("Menu_TapToPayWithVisaOption");
            Tap("LearnMore_Button_Text");
            // The outside link opens only after the alert is confirmed.
            Assert.Contains("[browser] https://secure.checkout.visa.com/", Choose("Alert_Confirm"));
        }
    }
}
