using System.Text.RegularExpressions;
using PeltaLio.Device;
using Xunit;

namespace PeltaLio.Tests
{
    public class CardsTests : PhoneTest
    {
        static string OpenCardHub()
        {
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            Tap("Menu_CardsOption");
            // Waits for the Security tile, up to 10, before any caller looks at the hub.
            return Until(Text("CardHub_Security"), 10);
        }

        /// <summary>Moves the carousel on to the last card, whose account the screen then shows.</summary>
        static string ToLastCard(string account)
        {
            // Two taps reach the last card, which assumes three cards in the carousel.
            Tap("CardHubNextButtonAdaText");
            Tap("CardHubNextButtonAdaText");
            return Until(account, 5);
        }

        /// <summary>The identity check with the passcode texted to the phone ending in the given digits; the screen once it shows the expected text.</summary>
        static string ConfirmIdentity(string expect, string phone = "4417")
        {
            // Waits for the phone digits to show before the identity check.
            Until(phone, 10);
            StepUp(phone);
            return Until(expect, 10);
        }

        /// <summary>
        /// Passes only if the key's text shows after the identity check.
        /// </summary>
        static void Confirmed(string key, string phone = "4417") => Assert.Contains(Text(key), ConfirmIdentity(Text(key), phone));

        static void SignInAs(string userId = "jmorgan", string password = "Maple!4821", string phone = "4417")
        {
            EnterPassword(userId, password);
            // Sign-in is done once the biometric offer appears. Cancelling it leaves the app
            // signed in without biometrics.
            ConfirmIdentity(Text("BiometricID_ModalPopUp_CancelButton"), phone);
            Tap("BiometricID_ModalPopUp_CancelButton");
        }

        /// <summary>Taps the button showing the key's text (a page title may show it first).</summary>
        static string Press(string key) => Screen.Do("tap " + Regex.Match(Screen.Render(), @"\[(\d+)\] button: " + Regex.Escape(Text(key)) + "$", RegexOptions.Multiline).Groups[1].Value);

        [Fact]
        public void G1_CardHubShowsCardsAndTheirTiles()
        {
            SignInAs();
            var screen = OpenCardHub();
            // The first card view shows both debit cards, 5521 and 0046, and the Lost tile.
            Assert.Contains("5521", screen);
            Assert.Contains("0046", screen);
            Assert.Contains(Text("CardHub_Lost_Text1"), screen);
            Assert.Contains(Text("CardServices_DigitalWalletText1").Trim(), screen);
            screen = ToLastCard("x8870");
            // The last card, x8870, is credit: it shows available credit and has no Lost tile.
            Assert.Contains("x8870", screen);
            Assert.Contains(Text("CardHub_AvailableCredit"), screen);
            Assert.DoesNotContain(Text("CardHub_Lost_Text1"), screen);
            Assert.Empty(Screen.Errors);
        }

        [Fact]
        public void G2_ActivateCardAfterEmptyFieldsAndAWrongExpiry()
        {
            SignInAs();
            OpenCardHub();
            // One tap on Next reaches card 0046, the one activated below.
            Tap("CardHubNextButtonAdaText");
            On("tap", Text("CardHub_Activate_Text1"));
            // Done with both fields empty flags both of them.
            var screen = Tap("Done_Text");
            Assert.Contains(Text("CardServices_ActivateCard_InvalidCard"), screen);
            Assert.Contains(Text("CardServices_ActivateCard_InvalidExpirationDate"), screen);
            On("type", "TextNumberEntry", "4147098877310046");
            // The expiry is MMYY. 1230 does not match the card, and 1229 does.
            On("type", "DateEntry", "1230");
            Assert.Contains(Text("CardServices_ActivateCard_Error"), Tap("Done_Text"));
            Choose("Caps_OK_Button_Text");
            On("type", "DateEntry", "1229");
            Assert.Contains(Text("CardServices_ActivateCard_SuccessOne"), Tap("Done_Text"));
        }

        [Fact]
        public void G3_OrderNewDebitCardAfterAMismatchAndAZeroPin()
        {
            SignInAs();
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            Tap("Menu_AddNewCheckCardOption");
            Until(Text("AddCheckCard_SelectPin"), 10);
            On("pick", Text("AddCheckCard"), "Bills Checking x3260");
            // Elements 8 and 11 are the PIN and confirm fields. The mismatch shows as soon as the
            // confirm field is typed, before Done.
            Screen.Do("type 8 0000");
            Assert.Contains(Text("PinMisMatchError"), Screen.Do("type 11 1243"));
            Screen.Do("type 11 0000");
            Tap("Done_Text");
            // A 0000 PIN passes the mismatch check but is refused after the identity check.
            Confirmed("AddCheckCard_PINZeroSet");
            Choose("Caps_OK_Button_Text");
            Screen.Do("type 8 1234");
            Screen.Do("type 11 1234");
            Tap("Done_Text");
            Confirmed("OrderCheckCardSuccessMessageOne");
        }

        [Fact]
        public void G4_ReportLostCardThenItsNewCardCannotBeReportedYet()
        {
            SignInAs("rpatel", "Harbor#7310", "8872");
            OpenCardHub();
            ToLastCard("x7410");
            On("tap", Text("CardHub_Lost_Text1"));
            Tap("LostStolenCard_ReportLostStolenButton");
            Confirmed("LostStolenCard_ReportSuccess_Replace_MessageTwo", "8872");
            var screen = OpenCardHub();
            // 7781 no longer shows once reported.
            Assert.DoesNotContain("7781", screen);
            ToLastCard("x7410");
            On("tap", Text("CardHub_Lost_Text1"));
            // The new card on x7410 was issued within 14 days, so it cannot be reported again yet.
            Assert.Contains(Text("LostStolenCard_IssuedOnLast14Days"), Tap("LostStolenCard_ReportLostStolenButton"));
        }

        [Fact]
        public void G5_ReplaceDamagedCardOnceIn14Days()
        {
            SignInAs();
            OpenCardHub();
            On("tap", Text("CardHub_Replace_Text1"));
            // Ordering without a reason only prompts for one.
            Assert.Contains(Text("ReplaceSelectReasonPrompt"), Press("OrderReplacementCard"));
            On("pick", Text("ReplacementCard_Reason_Placeholder"), Text("ReplacementCard_Damaged"));
            Press("OrderReplacementCard");
            Confirmed("Request_Success_Message");
            OpenCardHub();
            On("tap", Text("CardHub_Replace_Text1"));
            On("pick", Text("ReplacementCard_Reason_Placeholder"), Text("ReplacementCard_Damaged"));
            // A second damaged-card replacement within 14 days is refused.
            Assert.Contains(Text("ReplaceCard_IssuedOnLast14Days"), Press("OrderReplacementCard"));
        }

        [Fact]
        public void G6_PinReminderOncePer7Days()
        {
            SignInAs();
            OpenCardHub();
            On("tap", Text("CardHub_Pin_Text1"));
            Assert.Contains(Text("Request_Pin_Reminder_SuccessOne"), Press("Request_Pin_Reminder"));
            OpenCardHub();
            On("tap", Text("CardHub_Pin_Text1"));
            // A second reminder within 7 days is refused.
            Assert.Contains(Text("PinReminderResponse_7days"), Press("Request_Pin_Reminder"));
        }

        [Fact]
        public void G7_LockItBlocksInStorePurchasesAndKeepsIt()
        {
            SignInAs();
            OpenCardHub();
            ToLastCard("x8870");
            On("tap", Text("CardHub_LockIt_Text1"));
            Assert.Contains("Streamline Travel", Tap("BlockedTransactions"));
            Tap("Controls");
            // Element 10 is the lock switch. Cancel must leave it off.
            Screen.Do("tap 10");
            Assert.Contains("[10] switch: CustomSwitch: off", Choose("Alert_Cancel"));
            Screen.Do("tap 10");
            Choose("Alert_Confirm");
            Screen.Do("back");
            Until(Text("CardHub_LockIt_Text1"), 5);
            // After leaving and reopening, the switch is still on, so the lock was stored.
            Assert.Contains("[10] switch: CustomSwitch: on", On("tap", Text("CardHub_LockIt_Text1")));
            Screen.Do("tap 10");
            // The test ends with the card unlocked, as it started.
            Assert.Contains("[10] switch: CustomSwitch: off", Choose("Alert_Confirm"));
        }

        [Fact]
        public void G8_DisputeTransactionCallsOrGoesBackToCards()
        {
            SignInAs();
            OpenCardHub();
            On("tap", Text("CardHub_Dispute_Text1"));
            Assert.Contains("[browser] tel:800-555-0102", Tap("800-555-0102"));
            // Going to manage cards returns to the hub.
            Assert.Contains(Text("CardHub_Security"), Tap("DisputeTransaction_GoToManageCards"));
        }

        [Fact]
        public void G9_AddCardToGooglePay()
        {
            SignInAs();
            OpenCardHub();
            On("tap", Text("CardServices_DigitalWalletText1").Trim());
            Confirmed("Digital_Wallet_Setup_Gpay_ADA");
            var screen = Tap("Digital_Wallet_Setup_Gpay_ADA");
            // Only the first card, 5521, is added.
            Assert.Contains("[wallet] Google Pay added the card ending 5521", screen);
            Assert.Contains(Text("Digital_Wallet_Active_Gpay_ADA"), screen);
            Assert.Contains(Text("Digital_Wallet_Setup_Success"), Until(Text("Digital_Wallet_Setup_Success"), 5));
        }

        [Fact]
        public void G10_OrderChecksForAChosenAccount()
        {
            SignInAs();
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            Tap("Menu_OrderChecksOption");
            Until("x3260", 10);
            On("tap", "x3260");
            Confirmed("Exit_Notice_Title");
            // The bank runs on the loopback address with any port. A1005 is the detail id for
            // x3260.
            Assert.Matches(@"\[browser\] http://127\.0\.0\.1:\d+/sso/Harland\?detail=A1005&token=", Choose("Alert_Confirm"));
        }

        [Fact]
        public void G10_SingleAccountGoesStraightToTheIdentityCheck()
        {
            // With only one account, no account list shows, and the menu leads straight to the
            // identity check.
            SignInAs("rpatel", "Harbor#7310", "8872");
            Screen.Do("menu");
            Tap("Menu_ServicesOption");
            Tap("Menu_OrderChecksOption");
            Confirmed("Exit_Notice_Title", "8872");
            // C3001 is the detail id for this customer's one account.
            Assert.Contains("/sso/Harland?detail=C3001", Choose("Alert_Confirm"));
        }
    }
}
