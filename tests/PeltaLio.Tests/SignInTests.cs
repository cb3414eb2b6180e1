using System.Collections.Generic;
using System.Threading;
using PeltaLio.Device;
using PeltaLio.Shared.Enums;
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
            Assert.Contains("****rgan", SignOut());
            Tap("Login_ClearUsername");
            var screen = Choose("Common_ConfirmationPromptYes");
            Assert.DoesNotContain("rgan", screen);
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
        }

        [Fact]
        public void B1_AccountListWithBalances()
        {
            var screen = SignIn();
            Assert.Contains("x7731 | $2,400.75", screen);
            Assert.Contains("x1290 | $14,320.55", screen);
        }
    }

    public class SessionTimeoutTests : PhoneTest
    {
        public SessionTimeoutTests() : base(new Dictionary<AppSettingName, string> { [AppSettingName.SyvarenSessionTimeoutInSeconds] = "3" }) { }

        [Fact]
        public void A6_SessionTimesOutToLoginWithBanner()
        {
            SignIn();
            Thread.Sleep(5000);
            var screen = Screen.Render();
            Assert.Contains("== LoginPage ==", screen);
            Assert.Contains("TimeoutLabel", screen);
        }
    }
}
