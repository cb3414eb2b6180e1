using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using PeltaLio.Device;
using PeltaLio.Shared.Enums;
using Xunit;

namespace PeltaLio.Tests
{
    public class AccountsTests : PhoneTest
    {
        /// <summary>
        /// Types into the element `after` places past the one showing the text; the searches use 0
        /// for the lower field of a from/to pair and 2 for the upper.
        /// </summary>
        static string TypeInto(string text, int after, string value) => Screen.Do($"type {Screen.Find(text) + after} {value}");

        [Fact]
        public void B2_TransactionsPageOnAndSwitchTabs()
        {
            SignIn();
            // This is the checking account x7731. It shows neither the TermIt tab nor the
            // overdraft learn-more text that other accounts show.
            var screen = On("tap", "x7731");
            Assert.Contains("row: Check 1042 | -$120.00", screen);
            Assert.DoesNotContain("button: " + Text("TermIt"), screen);
            Assert.DoesNotContain(Text("Learn_More_Text"), screen);
            // Auto Insurance is waited for rather than expected on the first screen.
            Assert.Contains("row: Auto Insurance", Until("Auto Insurance", 5));
            Assert.Contains("row: Statement ", Tap("ViewStatements_TabName"));
            Assert.Contains("row: Check 1042", Tap("TransactionsPageTransactions"));
        }

        [Fact]
        public void B2_CardOffersTheTermItTab()
        {
            SignIn();
            // x8870, unlike x7731 above, offers the TermIt tab.
            On("tap", "x8870");
            Assert.Contains(Text("TermIt_LandingPage_Title"), Tap("TermIt"));
        }

        [Fact]
        public void B3_MemoIsCheckedAndSaved()
        {
            SignIn();
            On("tap", "x7731");
            On("tap", "Check 1042");
            Tap("ContactInfo_EditText");
            // The '%' makes this memo fail the special-character check, so Save must refuse it.
            On("type", Text("TransactionDetails_UpdateMemo_Placeholder"), "Rent share 50%");
            Assert.Contains(Text("TransactionDetails_UpdateMemo_SpecialCharacter_Error"), Tap("Statements_UpdateEmail_Save"));
            On("type", Text("TransactionDetails_UpdateMemo_Placeholder"), "Rent share for May");
            Tap("Statements_UpdateEmail_Save");
            // Leaving the account and opening it again checks that the memo was stored, not just
            // kept on the page.
            Screen.Do("back");
            Screen.Do("back");
            On("tap", "x7731");
            Assert.Contains("label: Rent share for May", On("tap", "Check 1042"));
        }

        [Fact]
        public void B3_MerchantPhoneAndSite()
        {
            SignIn();
            On("tap", "x7731");
            Assert.Contains("label: Quarterly bill", On("tap", "City Water"));
            // The number shown with dashes opens as tel:2075550110, with the dashes dropped. B7
            // expects a tel: link that keeps them.
            Assert.Contains("[browser] tel:2075550110", On("tap", "207-555-0110"));
            Assert.Contains("[browser] https://water.portland.example", Tap("TransactionDetails_MerchantWebsiteLink"));
        }

        [Fact]
        public void B4_CheckImagesFrontAndBack()
        {
            SignIn();
            On("tap", "x7731");
            On("tap", "Check 1042");
            // The images load late, so the test waits for the larger-image button before tapping
            // it.
            Until(Text("TransactionDetails_Image_ViewLargerImage_Ada"), 5);
            var screen = Tap("TransactionDetails_Image_ViewLargerImage_Ada");
            // Two matches: the front and the back of the check.
            Assert.Equal(2, Regex.Matches(screen, "image png 96x40").Count);
        }

        [Fact]
        public void B5_SearchByKeyword()
        {
            SignIn();
            On("tap", "x7731");
            Tap("TransactionsSearch_Search");
            On("type", Text("TransactionsSearch_EntryPlaceholderText"), "Harbor Market");
            Assert.Equal(4, Regex.Matches(Tap("TransactionsSearch_ViewResultsButtonText"), "row: Harbor Market").Count);
        }

        [Fact]
        public void B5_SearchBetweenAmountsThenCheckNumbers()
        {
            SignIn();
            On("tap", "x7731");
            Tap("TransactionsSearch_Search");
            Tap("TransactionsSearch_AdvancedSearchOptionsButtonText");
            var amount = Text("TransactionsSearch_AmountPlaceholder");
            TypeInto(amount, 0, "100");
            TypeInto(amount, 2, "50");
            // A minimum above the maximum (100 to 50) must be refused before any search runs.
            Assert.Contains(Text("TransactionsSearch_InvalidCriteria_MinMaxAmount"), Tap("TransactionsSearch_ViewResultsButtonText"));
            TypeInto(amount, 0, "300");
            TypeInto(amount, 2, "400");
            var screen = Tap("TransactionsSearch_ViewResultsButtonText");
            Assert.Contains("row: Auto Loan Payment", screen);
            // Check 1042 is -$120.00 (see B2), outside 300 to 400.
            Assert.DoesNotContain("Check 1042", screen);
            Screen.Do("back");
            // Clears the amount range so that it does not narrow the check-number search that
            // follows.
            Tap("TransactionsSearch_ClearOptionsButtonText");
            var check = Text("TransactionsSearch_CheckNumberPlaceholder");
            TypeInto(check, 0, "1045");
            TypeInto(check, 2, "1042");
            // A reversed range (1045 to 1042) is refused like the reversed amounts.
            Assert.Contains(Text("TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange"), Tap("TransactionsSearch_ViewResultsButtonText"));
            TypeInto(check, 0, "1043");
            TypeInto(check, 2, "1044");
            screen = Tap("TransactionsSearch_ViewResultsButtonText");
            // The upper bound is inclusive: 1044 is found.
            Assert.Contains("row: Check 1044", screen);
            Assert.DoesNotContain("Check 1042", screen);
            // Back keeps the typed fields, so only the upper one is retyped. 1044.5 is not a whole
            // check number and is refused.
            Screen.Do("back");
            TypeInto(check, 2, "1044.5");
            Assert.Contains(Text("TransactionsSearch_InvalidCriteria_ReviewCheckNumbersRange"), Tap("TransactionsSearch_ViewResultsButtonText"));
        }

        [Fact]
        public void B5_SearchBetweenDates()
        {
            SignIn();
            On("tap", "x7731");
            Tap("TransactionsSearch_Search");
            Tap("TransactionsSearch_AdvancedSearchOptionsButtonText");
            Tap("TransactionsSearch_Date");
            Tap("TransactionsSearch_CustomDateRange");
            // Dates count back from today so the expected rows never age out. "d" with the current
            // culture gives the short date form.
            string Day(int daysAgo) => DateTime.Today.AddDays(-daysAgo).ToString("d", CultureInfo.CurrentCulture);
            Screen.Do($"pick {Screen.Find("DatePicker")} {Day(3)}");
            Screen.Do($"pick {Screen.Find("DatePicker") + 2} {Day(7)}");
            // A start 3 days ago and an end 7 days ago puts the end first, which is refused.
            Assert.Contains(Text("AdvancedTransactionSearch_InvalidEndDate"), Tap("TransactionsSearch_ViewResultsButtonText"));
            Screen.Do($"pick {Screen.Find("DatePicker")} {Day(7)}");
            Screen.Do($"pick {Screen.Find("DatePicker") + 2} {Day(3)}");
            var screen = Tap("TransactionsSearch_ViewResultsButtonText");
            Assert.Contains("row: Check 1042", screen);
            Assert.DoesNotContain("Check 1043", screen);
            Screen.Do("back");
            Screen.Do($"pick {Screen.Find("DatePicker")} {Day(42)}");
            Screen.Do($"pick {Screen.Find("DatePicker") + 2} {Day(13)}");
            Tap("TransactionsSearch_ViewResultsButtonText");
            // Counts every row on the screen once City Water Utility, the awaited row, has
            // appeared.
            Assert.Equal(16, Regex.Matches(Until("City Water Utility", 5), "row: ").Count);
        }

        [Fact]
        public void B6_AccountAndRoutingNumberCopied()
        {
            SignIn();
            On("tap", "x7731");
            var screen = Tap("QuickLink_Info");
            // 4410027731 is the account number (it ends in 7731) and 021000089 the routing number.
            // Copy takes the account number.
            Assert.Contains("label: 4410027731", screen);
            Assert.Contains("label: 021000089", screen);
            Assert.Contains("[clipboard] 4410027731", Tap("AccountInfo_CopyText"));
        }

        [Fact]
        public void B7_B8_HoldingsAndTheMortgageSite()
        {
            // A second customer, whose passcode goes to the phone ending 8872.
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            Assert.Contains("label: Dana Whitfield", On("tap", "x2277"));
            // Unlike the merchant link in B3, this tel: link keeps its dashes.
            Assert.Contains("[browser] tel:518-555-0147", On("tap", "518-555-0147"));
            Screen.Do("back");
            Assert.Contains("label: Owen Marsh", On("tap", "x8851"));
            Screen.Do("back");
            Assert.Contains("row: Harbor Index Fund", On("tap", "x5190"));
            Screen.Do("back");
            Assert.Contains("label: Northshore Life", On("tap", "x0031"));
            Screen.Do("back");
            // The mortgage account opens an SSO link carrying its detail id and a token.
            Assert.Contains("/sso/MyMortgage?detail=C3007&token=", On("tap", "x7734"));
        }

        [Fact]
        public void B9_OpenAnAccountFromTheMenu()
        {
            SignIn();
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            Tap("Menu_OpenAnAccountOption");
            Until(Text("OpenAnAccount_CheckingOption"), 5);
            Assert.Contains("/sso/OAO?token=", Tap("OpenAnAccount_CheckingOption"));
            Assert.Contains(Text("DigitalInvesting_Header"), Tap("Digital_Investing"));
        }

        [Fact]
        public void B10_OverdraftGraceOptions()
        {
            SignIn();
            On("tap", "x3260");
            Tap("Learn_More_Text");
            // The card texts are trimmed before matching, as in CardsTests.
            Assert.Contains("[browser] https://", On("tap", Text("OverdraftGrace_LearnMore_Card2_BranchDeposit").Trim()));
            Assert.Contains("AmountEntry", On("tap", Text("OverdraftGrace_LearnMore_Card2_InternalTransfer").Trim()));
        }

        [Fact]
        public void B11_TapAnAd()
        {
            SignIn();
            Until("Grow your savings", 5);
            Assert.Contains("[browser] https://www.bank.example/savings", On("tap", "Grow your savings"));
        }

        [Fact]
        public void C1_ViewAndDownloadAStatement()
        {
            SignIn();
            On("tap", "x8870");
            Tap("ViewStatements_TabName");
            // The year picker starts on the current year. 2019 has no statements.
            Assert.Contains(Text("ViewStatements_NoResultMessage"), On("pick", "Picker: " + DateTime.Today.Year, "2019"));
            // The year comes from the same AddMonths(-1) as the month, so in January it goes back
            // to the previous year.
            On("pick", "Picker: 2019", DateTime.Today.AddMonths(-1).Year.ToString());
            // InvariantCulture gives the English month name that the statement rows carry.
            var month = DateTime.Today.AddMonths(-1).ToString("MMMM yyyy", CultureInfo.InvariantCulture);
            On("tap", "Statement " + month);
            var saved = Regex.Match(Tap("Statements_Download_ADA"), "file saved to (.*)").Groups[1].Value;
            // The download reports where it saved the file, and that file must be a PDF.
            Assert.StartsWith("%PDF", File.ReadAllText(saved));
        }

        [Fact]
        public void C2_EnrolInPaperlessStatements()
        {
            SignIn();
            On("tap", "x8814");
            Tap("ViewStatements_TabName");
            Tap("Statements_EnrollNowLink_Text");
            // An address with no dot after the '@' is refused.
            On("type", "Entry", "jordan.savings@mail");
            Assert.Contains(Text("Statements_EmailAddress_Format_Error"), Tap("Statements_EnrollLink_Text"));
            On("type", "Entry", "jordan.savings@mail.example");
            Assert.Contains("row: Statement ", Tap("Statements_EnrollLink_Text"));
        }

        [Fact]
        public void C3_ChangeTheStatementEmailThenUnenrol()
        {
            SignIn("rpatel", "Harbor#7310", phone: "8872");
            On("tap", "x1182");
            Tap("ViewStatements_TabName");
            Tap("ViewStatements_SettingsGear");
            // A doubled '@' is refused.
            On("type", "Entry", "riya@@mail.example");
            Assert.Contains(Text("Statements_EmailAddress_Format_Error"), Tap("Statements_UpdateEmail_Save"));
            On("type", "Entry", "riya.p@mail.example");
            Assert.Contains(Text("UserEmailUpdated"), Tap("Statements_UpdateEmail_Save"));
            // Opening the settings again shows the stored address, not the one last typed.
            Assert.Contains("Entry: riya.p@mail.example", Tap("ViewStatements_SettingsGear"));
            Tap("Statements_UnEnrollLabel_Text");
            Assert.Contains(Text("Statements_EnrollNowLink_Text"), Choose("UnEnrollinOnlineStatements_Alert_Continue_Button_Text"));
        }

        [Fact]
        public void C3_BusinessCardShowsItsEnrolledEmail()
        {
            SignIn();
            Screen.Do("menu");
            Tap("Menu_SwitchProfile");
            // The business profile has its own cards, and x3345 shows only after the switch.
            On("tap", "Morgan Design LLC");
            Screen.Do("menu");
            Until("x3345", 5);
            On("tap", "x3345");
            Tap("ViewStatements_TabName");
            Tap("Statements_EnrollNowLink_Text");
            On("type", "Entry", "billing@morgandesign.example");
            Tap("Statements_EnrollLink_Text");
            var screen = Tap("ViewStatements_SettingsGear");
            Assert.Contains(Text("Statements_Display_Email_Content"), screen);
            Assert.Contains("label: billing@morgandesign.example", screen);
        }
    }

    public class CheckImageFormatTests : PhoneTest
    {
        /// <summary>
        /// Asks for check images as jpg. B4 above shows the bank keeps them as png, so none is
        /// available.
        /// </summary>
        public CheckImageFormatTests() : base(new Dictionary<AppSettingName, string> { [AppSettingName.TransactionDetailsImageMediaType] = "jpg" }) { }

        [Fact]
        public void B4_ImageInAFormTheBankDoesNotKeepIsNotAvailable()
        {
            SignIn();
            On("tap", "x7731");
            On("tap", "Check 1042");
            Assert.Contains(Text("TransactionDetails_Image_NotAvailable_Ada"), Until(Text("TransactionDetails_Image_NotAvailable_Ada"), 5));
        }
    }
}
