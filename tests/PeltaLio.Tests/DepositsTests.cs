/*
 * Drives the mobile check deposit flows through a text-rendered phone screen, against a bank
 * server started once per test class. DepositPhoneTest holds the navigation steps: the identity
 * check into make-a-deposit, filling the account, amount and availability, taking both check
 * pictures, and opening deposit activity. Each step returns the screen text so a test can assert
 * on it. DepositsTests uses a bank started from its default data. DepositsWithoutClarityTests
 * starts a second bank from a copy of bankdata.json with the customer clarity flag turned off.
 * Every fact calls SignIn before any of these steps.
 */
using System;
using System.IO;
using System.Linq;
using BankStandIn;
using PeltaLio.Device;
using Xamarin.Essentials;
using Xunit;

namespace PeltaLio.Tests
{
    /// <summary>Mobile check deposits, against a bank of their own (deposits move money).</summary>
    public abstract class DepositPhoneTest : PhoneTest
    {
        /// <summary>
        /// Each subclass passes its own bank's base URL, so the two flag settings never share a
        /// server.
        /// </summary>
        protected DepositPhoneTest(string bank) : base(bank: bank) { }

        /// <summary>Taps the button showing the key's text, as the screen last showed it.</summary>
        protected static string Press(string key) => Screen.Do("tap " + Text(key));

        /// <summary>Opens make-a-deposit from the menu through the texted identity check.</summary>
        protected static string OpenDeposit()
        {
            // Goes to the menu only when the rendering does not already start with the menu
            // header, so repeated calls from the menu do not toggle away from it.
            if (!Screen.Render().StartsWith("== menu ==")) Screen.Do("menu");
            Press("Menu_DepositsOption");
            Press("Menu_MakeADepositOption");
            // The identity check is walked in screen order: pick the delivery target, send the
            // code, allow the prompt, then submit; each step expects the screen the previous one
            // left.
            On("tap", "4417");
            Press("OTP_ConfirmIdentity_ButtonSend");
            Screen.Do("choose Allow");
            Press("MFA_Submit");
            // Waits with a limit of 10 for the amount field and returns that screen, which holds
            // any help text shown on arrival.
            return Until("AmountEntry", 10);
        }

        /// <summary>
        /// Selects the account ending 7731 from the picker, types the amount, then chooses
        /// availability by its displayed text; it returns the screen after the pick because that
        /// pick can already raise a fee error.
        /// </summary>
        protected static string Fill(string amount, string availabilityKey)
        {
            Tap("Deposit_ReviewDeposit_DepositTo");
            On("tap", "x7731");
            On("type", "AmountEntry", amount);
            return On("pick", "OptionPicker", Text(availabilityKey));
        }

        /// <summary>
        /// Returns the screen after Continue, which is either the review page or the missing-image
        /// errors.
        /// </summary>
        protected static string TakePictures()
        {
            Press("Deposit_CheckFront");
            Press("Deposit_CheckBack");
            return Press("Deposit_CheckImage_Continue");
        }

        /// <summary>
        /// Always opens the menu first, unlike OpenDeposit, because it is called from activity or
        /// detail screens too.
        /// </summary>
        protected static string OpenActivity(string row)
        {
            Screen.Do("menu");
            Press("Menu_DepositsOption");
            Press("Menu_DepositActivityOption");
            return Until(row, 10);
        }
    }

    /// <summary>The customer clarity flag on, as the bank's configuration has it.</summary>
    public class DepositsTests : DepositPhoneTest
    {
        /// <summary>
        /// Static so that xUnit's fresh instance per fact still reuses one server and its data
        /// across the class.
        /// </summary>
        static readonly BankServer OwnBank = BankServer.Start();

        public DepositsTests() : base(OwnBank.BaseUrl) { }

        [Fact]
        public void F1_DepositACheckForTonight()
        {
            SignIn();
            OpenDeposit();
            // The picker row shows the balance held in the bank data.
            Assert.Contains("row: Everyday Checking x7731 | $2,400.75", Tap("Deposit_ReviewDeposit_DepositTo"));
            Screen.Do("tap Close");
            Fill("250", "Deposit_MakeADeposit_AvailableTonight");
            Press("Deposit_MakeADeposit_Continue");
            Press("Deposit_CheckFront");
            // Tapping the front a second time, after a picture exists, shows the review with the
            // use-this-image choice; back returns to capture.
            Assert.Contains(Text("Deposit_CheckImageReview_UseThisImage"), Press("Deposit_CheckFront"));
            Screen.Do("back");
            Press("Deposit_CheckBack");
            Assert.Contains("$250.00", Press("Deposit_CheckImage_Continue"));
            var screen = Press("Deposit_ReviewDeposit_MakeDeposit");
            // Reads the newest deposit of the signed-in user straight from the server to check
            // that the uploaded front image is byte-for-byte the file's content.
            var front = OwnBank.Bank.Data.Users.First(u => u.UserId == "jmorgan").Deposits.Last().Front;
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes("check_front.jpg")), OwnBank.Bank.Data.Images[front]);
            Assert.Contains(Text("Deposit_Confirmation_CompletedStatus"), screen);
            Assert.Contains("Everyday Checking x7731", screen);
            Assert.Contains("$250.00", screen);
            Press("Menu_DepositActivityOption");
            Assert.Contains("*7731 | $250.00 | Completed", Until("$250.00", 10));
        }

        [Fact]
        public void F1_AmountAndPicturesAreCheckedBeforeTheDepositIsReviewed()
        {
            SignIn();
            OpenDeposit();
            var screen = Press("Deposit_MakeADeposit_Continue");
            Assert.Contains(Text("Deposit_MakeADeposit_NoAccountError"), screen);
            Assert.Contains(Text("Deposit_MakeADeposit_NoDepositAmountError"), screen);
            // With immediate availability, $1.50 is below the fee, so the error appears as soon as
            // the option is picked.
            Assert.Contains(Text("Deposit_MakeADeposit_FeeGreaterThanDeposit"), Fill("1.50", "Deposit_MakeADeposit_AvailableImmmediate"));
            Choose("Error_ButtonText_Ok");
            // $3000 passes the fee check but exceeds the daily limit, which is reported only on
            // Continue.
            On("type", "AmountEntry", "3000");
            screen = Press("Deposit_MakeADeposit_Continue");
            Assert.Contains(Text("Deposit_MakeADeposit_DailyLimitError"), screen);
            On("type", "AmountEntry", "250");
            On("pick", "OptionPicker", Text("Deposit_MakeADeposit_AvailableImmmediate"));
            // Lowering the amount after picking immediate shows the fee error only on Continue,
            // not on typing.
            On("type", "AmountEntry", "1.50");
            Assert.Contains(Text("Deposit_MakeADeposit_FeeGreaterThanDeposit"), Press("Deposit_MakeADeposit_Continue"));
            Assert.Contains("AmountEntry", Choose("Error_ButtonText_Ok"));
            On("type", "AmountEntry", "250");
            On("pick", "OptionPicker", Text("Deposit_MakeADeposit_AvailableTonight"));
            Press("Deposit_MakeADeposit_Continue");
            screen = Press("Deposit_CheckImage_Continue");
            Assert.Contains(Text("Deposit_CheckImage_MissingFrontCheckImage"), screen);
            Assert.Contains(Text("Deposit_CheckImage_MissingBackCheckImage"), screen);
            // The front image file is hidden so the capture sends no usable front, and finally
            // restores it even if capture throws, so later tests still find it.
            File.Move("check_front.jpg", "check_front.hidden");
            try { screen = TakePictures(); }
            finally { File.Move("check_front.hidden", "check_front.jpg"); }
            Assert.Contains(Text("Deposit_ReviewDeposit_ValidationError_205") + " [205]", screen);
        }

        [Fact]
        public void F1_DepositsComeFromAKnownPlaceAndBusinessOnesFromTheUS()
        {
            SignIn();
            // With no device location, choosing the account fails before any amount is entered.
            Geolocation.DeviceLocation = null;
            OpenDeposit();
            Tap("Deposit_ReviewDeposit_DepositTo");
            Assert.Contains(Text("Deposit_MakeADeposit_Droid_LocationMissing"), On("tap", "x7731"));
            Choose("Error_ButtonText_Ok");
            // A location outside the US is allowed for the personal profile but triggers the
            // geofence message once a business profile opens deposits.
            Geolocation.DeviceLocation = new Location(51.5, -0.12);
            Screen.Do("menu");
            Press("Menu_SwitchProfile");
            On("tap", "Morgan Design");
            OpenDeposit();
            Assert.Contains(Text("Deposit_MakeADeposit_GeoFenceFalse"), Until(Text("Deposit_MakeADeposit_GeoFenceFalse"), 5));
        }

        [Fact]
        public void F2_DepositActivityPagesThroughTheHistory()
        {
            SignIn();
            // Waiting for the $95.00 row ensures the history has loaded before both rows are
            // checked.
            var screen = OpenActivity("$95.00");
            Assert.Contains("*7731 | $95.00 | Completed", screen);
            Assert.Contains("*7731 | $150.00 | Cancelled", screen);
        }

        [Fact]
        public void F3_ApproveTheFeeOfADeposit()
        {
            SignIn();
            OpenActivity("$480.00");
            // $7.20 is 1.5% of $480.00; approving moves the deposit from awaiting-fee to
            // Completed.
            Assert.Contains(Text("DepositDetails_DepositFee") + " $7.20", On("tap", "$480.00"));
            Press("DepositDetail_ApproveDeposit");
            Assert.Contains("*7731 | $480.00 | Completed", Until("$480.00 | Completed", 10));
        }
    }

    /// <summary>The other page flow: the bank's configuration has the customer clarity flag off.</summary>
    public class DepositsWithoutClarityTests : DepositPhoneTest
    {
        static readonly string PlainBank = Start();

        public DepositsWithoutClarityTests() : base(PlainBank) { }

        static string Start()
        {
            // The process id keeps concurrent test processes from overwriting each other's copy.
            var file = Path.Combine(Path.GetTempPath(), "bankdata-without-clarity-" + Environment.ProcessId + ".json");
            // The match is on exact text, so the flag flips only while the JSON has no spaces at
            // that spot.
            File.WriteAllText(file, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "bankdata.json"))
                .Replace("\"feature_mobile_deposit_customer_clarity\",\"activeFlag\":true", "\"feature_mobile_deposit_customer_clarity\",\"activeFlag\":false"));
            return BankServer.Start(dataFile: file).BaseUrl;
        }

        [Fact]
        public void F1_ImmediateDepositOverAThousandWaitsForTheBanksReview()
        {
            SignIn();
            Assert.Contains(Text("MakeADeposit_ContinueHelpText"), OpenDeposit());
            Assert.Contains(Text("Deposit_MakeADeposit_NoAccountError"), Press("Deposit_MakeADeposit_Continue"));
            // An immediate deposit of $1,234.56 is over a thousand and so goes to the bank's
            // review instead of completing.
            Fill("1234.56", "Deposit_MakeADeposit_AvailableImmmediate");
            Press("Deposit_MakeADeposit_Continue");
            var screen = TakePictures();
            Assert.Contains(Text("Deposit_ReviewDeposit_PendingIxtavoApproval"), screen);
            Assert.Contains("$1,234.56", screen);
            Press("Menu_DepositActivityOption");
            Until("$1,234.56", 10);
            screen = On("tap", "$1,234.56");
            Assert.Contains("PendingIxtavoApproval", screen);
            // With the flag off, a deposit under the bank's review offers no approve button in its
            // detail.
            Assert.DoesNotContain("DepositDetail_ApproveDeposit", screen);
        }

        [Fact]
        public void F3_CancelADepositAwaitingFeeApproval()
        {
            SignIn();
            OpenActivity("$480.00");
            Assert.Contains("$7.20", On("tap", "$480.00"));
            Press("DepositDetail_CancelDeposit");
            // Cancelling needs the alert's confirm button before the row shows Cancelled.
            Choose("Deposit_Cancel_Alert_Cancel_Button_Text");
            Assert.Contains("*7731 | $480.00 | Cancelled", Until("$480.00 | Cancelled", 10));
        }
    }
}
