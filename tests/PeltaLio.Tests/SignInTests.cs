using System.Collections.Generic;
using PeltaLio.Device;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Syvaren;
using Xunit;

namespace PeltaLio.Tests
{
    public class SignInTests : PhoneTest
    {
        [Fact]
        public void A1_SignInWithPasswordAndTextedPasscode()
        {
            var screen = SignIn();
            Assert.Contains("x7731", screen);
            Assert.Empty(Screen.Errors);
        }

        [Fact]
        public void A1_WrongPasswordIsRefused()
        {
            On("type", Text("Login_UserNamePlaceholder"), "jmorgan");
            On("type", Text("Login_PasswordPlaceholder"), "Maple!0000");
            var screen = Tap("Login_Login");
            Assert.Contains("== LoginPage ==", screen);
            Assert.Contains(Text("LoginError_1001"), screen);
        }

        [Fact]
        public void A1_EmptyUserIdIsCaught() => Assert.Contains(Text("Login_UsernameAndPasswordError"), Tap("Login_Login"));

        [Fact]
        public void A3_RememberThenForgetUserId()
        {
            SignIn(remember: true);
            // The remembered user ID is masked down to its last four characters, so "jmorgan"
            // shows as "****rgan".
            Assert.Contains("****rgan", SignOut());
            Tap("Login_ClearUsername");
            // Once clearing is confirmed, the user name field renders as its placeholder followed
            // by nothing.
            Assert.Contains(Text("Login_UserNamePlaceholder") + ": \n", Choose("Common_ConfirmationPromptYes"));
        }

        [Fact]
        public void A4_HelpLinkOpensTheBrowser()
        {
            Tap("Login_NeedHelp");
            Assert.Contains("[browser] https://", Tap("NeedHelpLoggingIn_RetrieveMyUsername"));
        }

        [Fact]
        public void A5_SignOutReturnsToLogin()
        {
            SignIn();
            Assert.Contains("== LoginPage ==", SignOut());
            Assert.False(AppContainer.Resolve<ISyvarenProvider>().IsActiveSession);
        }

        [Fact]
        public void A8_SwitchToSpanish()
        {
            // The language option is already offered on the login page, before anyone signs in.
            Assert.Contains(Text("Spanish_Language"), Screen.Render());
            SignIn();
            Screen.Do("menu");
            Tap("Spanish_Language");
            // Confirming the language change keeps the user signed in, so the account list is
            // still shown.
            Assert.Contains("x7731", Choose("Confirm_Alert_Title"));
            Screen.Do("menu");
            Assert.Contains(Text("LanguageChangeAlertHeader"), Tap("Spanish_Language"));
        }

        [Fact]
        public void B1_AccountListWithBalances()
        {
            var screen = SignIn();
            Assert.Matches(@"row: .*x7731 .*\$2,400\.75", screen);
            Assert.Matches(@"row: .*x1290 .*\$14,320\.55", screen);
        }
    }

    public class SessionTimeoutTests : PhoneTest
    {
        /// <summary>
        /// The 20-second session timeout here is short enough that the reminder and the timeout
        /// both arrive while the test is waiting.
        /// </summary>
        public SessionTimeoutTests() : base(new Dictionary<AppSettingName, string> { [AppSettingName.SyvarenSessionTimeoutInSeconds] = "20" }) { }

        [Fact]
        public void A6_SessionTimesOutToLoginWithBanner()
        {
            // Only the password is entered, so the reminder arrives while the passcode step is
            // still pending.
            EnterPassword("jmorgan", "Maple!4821");
            Assert.Contains(Text("Session_Expires_Soon"), Until(Text("Session_Expires_Soon"), 5));
            Choose("Caps_OK_Button_Text");
            StepUp();
            // Signing in starts a new session window, so the reminder comes again.
            Until(Text("Session_Expires_Soon"), 5);
            Choose("Caps_OK_Button_Text");
            // Dismissing the biometric prompt leaves the session idle so it can run out.
            Tap("BiometricID_ModalPopUp_CancelButton");
            // The wait limit of 30 is longer than the 20-second session, so the timeout banner has
            // time to appear.
            Assert.Contains(Text("Mfa_Timeout"), Until(Text("Mfa_Timeout"), 30));
        }
    }
}
