using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using PeltaLio.Device;
using PeltaLio.Device.Platform;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using Xamarin.Essentials;
using Xunit;

namespace PeltaLio.Tests
{
    /// <summary>The steps the settings and help jobs share.</summary>
    public abstract class SettingsTest : PhoneTest
    {
        protected SettingsTest(string bank = null, IDictionary<AppSettingName, string> settings = null) : base(settings, bank) { }

        /// <summary>A bank stand-in of its own (its changes stay off the shared one), with the given feature flags turned on.</summary>
        protected static string BankWith(params string[] features)
        {
            var server = BankStandIn.BankServer.Start();
            foreach (var flag in server.Bank.Data.Configuration["featureFlags"].AsArray().Where(f => features.Contains((string)f["featureName"])))
                flag["activeFlag"] = true;
            return server.BaseUrl;
        }

        protected static string SignInAcceptingBiometrics()
        {
            EnterPassword("jmorgan", "Maple!4821");
            StepUp();
            return Tap("BiometricID_ModalPopUp_AcceptButton");
        }

        /// <summary>Opens a menu item and returns the screen once the page it opens is there.</summary>
        protected static string FromMenu(string section, string item)
        {
            Screen.Do("menu");
            Tap(section);
            var screen = Tap(item);
            for (var i = 0; i < 20 && screen.Contains("== BusyPage =="); i++)
            {
                Thread.Sleep(250);
                screen = Screen.Render();
            }
            return screen;
        }

        /// <summary>All the screens shown until one shows the text (so lines shown once are kept), looking every half second for up to the given seconds.</summary>
        protected static string Seen(string text, int seconds)
        {
            var screens = Screen.Render();
            for (var i = 0; i < seconds * 2 && !screens.Contains(text); i++)
            {
                Thread.Sleep(500);
                screens += Screen.Render();
            }
            return screens;
        }

        /// <summary>The number of the last element on the screen showing the text.</summary>
        protected static int Last(string text)
        {
            var line = Screen.Render().Split('\n').Last(l => l.Contains(text));
            return int.Parse(line[1..line.IndexOf(']')]);
        }
    }

    public class SettingsTests : SettingsTest
    {
        [Fact]
        public void A2_SignInWithTheFingerprintSensorAfterACancelledTouch()
        {
            SignInAcceptingBiometrics();
            SignOut();
            Assert.Contains(Text("AuthenticateBiometricDialogTitle"), Tap("Login_BiometricAuth"));
            Assert.Contains("== LoginPage ==", Choose("Alert_Cancel"));
            Tap("Login_BiometricAuth");
            Assert.Contains("x7731", Screen.Do("choose " + BiometricAuthProvider.Touch));
        }

        [Fact]
        public void A7_SwitchToTheBusinessProfile()
        {
            SignIn();
            Screen.Do("menu");
            Tap("Menu_SwitchProfile");
            On("tap", "Morgan Design");
            var screen = Screen.Do("menu");
            Assert.Contains("x4467", screen);
            Assert.DoesNotContain("x7731", screen);
        }

        [Fact]
        public void L1_TurnBiometricSignInOnOnlyWhenItsTermsAreAccepted()
        {
            SignIn();
            Assert.Contains("BiometricEnrollmentSwitch: off", FromMenu("Menu_SettingsOption", "Menu_BiometricIDOption"));
            Assert.Contains(Text("Biometric_TermsAndConditions_Title"), On("tap", "BiometricEnrollmentSwitch"));
            Assert.Contains("BiometricEnrollmentSwitch: off", Tap("BiometricID_ModalPopUp_CancelButton"));
            On("tap", "BiometricEnrollmentSwitch");
            Assert.Contains("BiometricEnrollmentSwitch: on", Tap("BiometricID_ModalPopUp_AcceptButton"));
            Assert.Contains(Text("Login_BiometricAuth"), SignOut());
        }

        [Fact]
        public void L1_TurningBiometricSignInOffRemovesItFromTheLoginPage()
        {
            SignInAcceptingBiometrics();
            FromMenu("Menu_SettingsOption", "Menu_BiometricIDOption");
            Assert.Contains("BiometricEnrollmentSwitch: off", On("tap", "BiometricEnrollmentSwitch"));
            Assert.DoesNotContain(Text("Login_BiometricAuth"), SignOut());
        }

        [Fact]
        public void L4_NotificationCentreOpensSignedInAndItsSessionEndsWhenLeft()
        {
            SignIn();
            var screen = FromMenu("Menu_SettingsOption", "Menu_NotificationCenterOption");
            var url = screen.Split('\n').Single(l => l.Contains("web: ")).Split("web: ")[1];
            Assert.Contains("/sso/NotificationCenter/Landing?token=", url);
            using var http = new HttpClient();
            Assert.Contains("Signed in as Jordan Morgan", http.GetStringAsync(url).Result);
            FromMenu("Menu_SettingsOption", "Menu_DevicesOption");
            Assert.Contains("Session expired", http.GetAsync(url).Result.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void N1_ContactAndSupportOpensTheFaq()
        {
            SignIn();
            Assert.Contains(Text("ContactAndSupport_PageTitle"), Tap("ContactAndSupport_Icon"));
            Assert.Contains("[browser] https://www.bank.example/help", Tap("Find_Answers_FAQ"));
        }

        [Fact]
        public void N2_MessageUsOpensTheChat()
        {
            SignIn();
            FromMenu("Menu_HelpAndResourcesOption", "Menu_ContactAndSupport");
            Assert.Contains("~ chat opens: " + Text("LivePerson_WelcomeMessage"), Tap("Send_View_MessageButton"));
        }

        [Fact]
        public void N3_MakeAnAppointmentLeavesTheAppOnlyWhenConfirmed()
        {
            SignIn();
            FromMenu("Menu_HelpAndResourcesOption", "Menu_ContactAndSupport");
            Tap("Make_Appointment_CS");
            Assert.Contains(Text("Exit_Notice_Title"), Tap("MakeAnAppointment_Button"));
            Assert.DoesNotContain("[browser]", Choose("Alert_Cancel"));
            Tap("MakeAnAppointment_Button");
            Assert.Contains("[browser] https://timetrade.com/", Choose("Alert_Confirm"));
        }

        [Fact]
        public void N4_CallUsShowsTheNumberInTheDialer()
        {
            SignIn();
            FromMenu("Menu_HelpAndResourcesOption", "Menu_ContactAndSupport");
            Tap("Call_Us");
            foreach (var number in new[] { "0101", "0102", "0103", "0104", "0105", "0107", "0100" })
                Assert.Contains("~ [browser] tel:1-800-555-" + number, On("tap", "1-800-555-" + number));
        }

        [Fact]
        public void N5_LocatorOpensAtThePhonesPositionWhenItHasOne()
        {
            SignIn();
            Assert.Contains("Locator?get-directions-starting-coords=&daddr=%2843.66%2C-70.25%29", FromMenu("Menu_HelpAndResourcesOption", "Menu_BranchOrATMLocatorOption"));
            Geolocation.DeviceLocation = null;
            Assert.Contains("[browser] https://www.mobilebank.example/Locator?iid=", FromMenu("Menu_HelpAndResourcesOption", "Menu_BranchOrATMLocatorOption"));
        }

        [Fact]
        public void N6_FaqPrivacyAndTermsOpenInTheBrowser()
        {
            SignIn();
            foreach (var (item, page) in new[] { ("Menu_HelpAndSupportOption", "help?"), ("Menu_PrivacyAndSecurityOption", "about-us/privacy-security?"),
                ("Menu_TermsAndConditionsOption", "digital-banking/digital-services/electronic-banking-service-agreement?") })
                Assert.Contains("[browser] https://www.mobilebank.example/" + page, FromMenu("Menu_HelpAndResourcesOption", item));
        }

        [Fact]
        public void N7_AboutUsAndContactUsBeforeSignIn()
        {
            Tap("Login_About");
            Assert.Contains("[browser] https://www.mobilebank.example/help", Tap("AboutUsDialogViewHelpAndSupport"));
            Screen.Do("back");
            Tap("ContactUs");
            Assert.Contains("~ [browser] tel:1-800-555-0101", On("tap", "1-800-555-0101"));
            Assert.Contains("~ [browser] tel:1-800-555-0100", On("tap", "1-800-555-0100"));
            Assert.Contains(Text("Exit_Notice_Title"), On("tap", "Facebook"));
            Assert.DoesNotContain("[browser]", Choose("Alert_Cancel"));
        }

        [Fact]
        public void N8_FeedbackOpensTheFeedbackPageWithoutTheSurvey()
        {
            SignIn();
            FromMenu("Menu_HelpAndResourcesOption", "Menu_ContactAndSupport");
            Assert.Contains("[browser] https://www.bank.example/feedback", Tap("Leave_Feedback_App"));
        }

        /// <summary>A tapped chat notification for the customer with this profile id.</summary>
        static string ChatNotification(string authRcifId) =>
            "open peltaliobanking://notification?eventId=LivePersonPushNotification&authRcifId=" + Uri.EscapeDataString(authRcifId.ToHashedString());

        [Fact]
        public void DeepLinksOpenTheirPageWhileSignedIn()
        {
            SignIn();
            FromMenu("Menu_SettingsOption", "Menu_DevicesOption");
            Assert.Contains("x7731", Screen.Do("open peltaliobanking://login") + Seen("x7731", 5));
            var screen = Screen.Do(ChatNotification("100300512")) + Seen(Text("ContactAndSupport_PageTitle"), 5);
            Assert.Contains(Text("ContactAndSupport_PageTitle"), screen);
            Assert.DoesNotContain("~ chat opens", screen);
            Assert.Contains("~ chat opens", Screen.Do(ChatNotification("100200301")) + Seen("~ chat opens", 5));
        }

        [Fact]
        public void DeepLinkBeforeSignInOpensOnceSignedIn()
        {
            Screen.Do(ChatNotification("100200301"));
            Assert.Contains("~ chat opens", SignIn() + Seen("~ chat opens", 5));
        }
    }

    public class ContactInfoTests : SettingsTest
    {
        static readonly string Bank = BankWith();

        public ContactInfoTests() : base(Bank) { }

        [Fact]
        public void L3_EditEmailWithStepUpKeptByTheBank()
        {
            SignIn();
            FromMenu("Menu_SettingsOption", "Menu_ContactInfoOption");
            Tap("ContactInfo_EditText");
            On("type", Text("ContactInfo_EmailAddress_Placeholder"), "morgan.j@work.example");
            var placeholder = Text("ContactInfo_EmailAddress_Placeholder");
            Assert.Contains(Text("ContactInfo_ConfirmEmailAddress_Inline_Error"), Tap("ContactInfo_SaveEmailAddress"));
            Assert.Contains(Text("ContactInfo_EmailConfirmEmailAddress_Mismatch_Error"), Screen.Do($"type {Last(placeholder)} morgan.j@work.exampel"));
            Assert.Contains(Text("EditEmailAddress_PageTitle"), Tap("ContactInfo_SaveEmailAddress"));
            Screen.Do($"type {Last(placeholder)} morgan.j@work.example");
            Tap("ContactInfo_SaveEmailAddress");
            Assert.Contains(Text("ContactInfo_SuccessMessageText"), StepUp());
            SignOut();
            EnterPassword("jmorgan", "Maple!4821");
            Assert.Contains("morgan.j@work.example", FromMenu("Menu_SettingsOption", "Menu_ContactInfoOption"));
        }

        [Fact]
        public void L3_EditPhoneNumbersWithStepUp()
        {
            SignIn();
            FromMenu("Menu_SettingsOption", "Menu_ContactInfoOption");
            Screen.Do($"tap {Last(Text("ContactInfo_EditText"))}");
            var secondary = Last(Text("EditPhoneNumber_PhoneFormat_Placeholder"));
            Screen.Do($"type {secondary} 207555019");
            Assert.Contains(Text("EditPhoneNumber_PhoneNumberInvalid"), Tap("ContactInfo_SavePhoneNumber"));
            Screen.Do($"type {secondary} 2075550199");
            Tap("ContactInfo_SavePhoneNumber");
            var screen = StepUp();
            Assert.Contains(Text("ContactInfo_SuccessMessageText"), screen);
            Assert.Contains("2075550199", screen);
        }
    }

    public class DevicesTests : SettingsTest
    {
        static readonly string Bank = BankWith();

        public DevicesTests() : base(Bank) { }

        [Fact]
        public void L2_RemoveThenRegisterThisDeviceWhichStaysOneDeviceOverRestarts()
        {
            SignIn();
            Assert.Contains("row: " + DeviceInfo.Name, FromMenu("Menu_SettingsOption", "Menu_DevicesOption"));
            Tap("Devices_RemoveDevice");
            Assert.Contains("row: " + Text("NoDevice_RegisteredMessage"), Choose("Devices_RemoveDevice"));
            Assert.Contains(Text("ManageDeviceAddDeviceMessage"), FromMenu("Menu_SettingsOption", "Menu_DevicesOption"));
            Assert.Contains("row: " + DeviceInfo.Name, Choose("Register_Button"));
            int Devices() => FromMenu("Menu_SettingsOption", "Menu_DevicesOption").Split("row: ").Length - 1;
            var storage = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Phone.Start(Bank, storage);
            EnterPassword("jmorgan", "Maple!4821");
            Tap("BiometricID_ModalPopUp_CancelButton");
            Assert.Equal(1, Devices());
            Directory.Delete(storage, true);
            Phone.Start(Bank, storage);
            SignIn();
            Assert.Equal(2, Devices());
        }
    }

    public class SurveyTests : SettingsTest
    {
        static readonly string Bank = BankWith("feature_obvetra_survey");

        public SurveyTests() : base(Bank) { }

        [Fact]
        public void N8_FeedbackOpensTheSurveyForm()
        {
            SignIn();
            FromMenu("Menu_HelpAndResourcesOption", "Menu_ContactAndSupport");
            Assert.Contains("~ feedback form 10124 opens", Tap("Leave_Feedback_App"));
        }
    }

    public class WhatsNewTests : SettingsTest
    {
        static readonly string Bank = BankForThisVersion();

        public WhatsNewTests() : base(Bank) { }

        /// <summary>A bank of its own whose what's-new slides are for this app's version (here the test host's, not the phone program's 0.0.0.0).</summary>
        static string BankForThisVersion()
        {
            var server = BankStandIn.BankServer.Start();
            var setting = server.Bank.Data.Configuration["clientAppSettings"].AsArray().Single(s => (string)s["Name"] == "AppShowWhatsNewForAndroid");
            setting["Value"] = ((string)setting["Value"]).Replace("0.0.0.0", AppInfo.VersionString);
            return server.BaseUrl;
        }

        [Fact]
        public void M1_WhatsNewShowsOnceAndTheBankRemembersItOnAnotherPhone()
        {
            SignIn();
            Assert.Contains("Contact us from any page", Until(Text("Close_Whats_New"), 5));
            Assert.Contains(Text("Whats_New_Ok"), Tap("Whats_New_Next"));
            Assert.Contains("x7731", Tap("Close_Whats_New"));
            var storage = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Directory.Delete(storage, true);
            Phone.Start(Bank, storage);
            SignIn();
            Assert.DoesNotContain(Text("Close_Whats_New"), Until(Text("Close_Whats_New"), 2));
        }
    }
}
