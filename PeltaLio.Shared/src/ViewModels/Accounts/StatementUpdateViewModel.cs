/*
 * Lets the user change the email address for online statements or un-enroll from them. The
 * constructor builds three async commands. Update validates EmailAddress and calls the statements
 * service; on success it writes the email to CurrentAccount and the session, broadcasts it through
 * MessagingCenter and pops the page. Un-enroll first asks for confirmation, then calls
 * RequestSubmitStatementSettings(false). If that succeeds, it marks the account NotEnrolled, pops
 * the page and moves to the statements tab. Cancel only pops the page.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Views.Accounts;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Alert = PeltaLio.Shared.Models.Alert;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class StatementUpdateViewModel : StatementSettingsViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IAlertProvider _alertProvider;
        private readonly ISession _session;
        private readonly IStatementsService _statementsService;
        private readonly IAccountsService _accountsService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;

        public StatementUpdateViewModel(ILanguageProvider languageProvider,
                                        INavigationProvider navigationProvider,
                                        IAlertProvider alertProvider,
                                        IStatementsService statementsService,
                                        IAccountsService accountsService,
                                         IDeviceInfoProvider deviceInfoProvider,
                                        ISession session) :
            base(languageProvider, statementsService, navigationProvider, session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _alertProvider = alertProvider;
            _session = session;
            _statementsService = statementsService;
            _accountsService = accountsService;
            _deviceInfoProvider = deviceInfoProvider;

            EmailAddress = new Validatable<string>();

            AddValidationRules();

            PageTitle = _languageProvider["ViewStatements_SettingsPageTitle"];

            UpdateStatementsEmailCommand = CreateCommandAsync(UpdateStatementsEmail, true);
            CancelEmailUpdateCommand = CreateCommandAsync(CancelEmailUpdate, true);
            UnEnrollStatementsCommand = CreateCommandAsync(UnEnrollStatementsDialog, true);
        }

        public ICommand UpdateStatementsEmailCommand { get; private set; }
        public ICommand CancelEmailUpdateCommand { get; private set; }
        public ICommand UnEnrollStatementsCommand { get; private set; }


        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // Replaces the title set in the constructor with a different resource key, before base
            // initialization runs.
            PageTitle = _languageProvider["Statements_Settings_HeaderText"];

            await base.InitializeAsync(parameter);

            // Always yields a null Alert; any result from base.InitializeAsync is discarded.
            return await Task.FromResult<Alert>(null);
        }

        #region Commands

        public async Task CancelEmailUpdate()
        {
            await _navigationProvider.RemoveLastFromBackStackAsync();
        }

        private async Task UpdateStatementsEmail()
        {
            // An invalid address ends the command here without calling the service.
            if (!EmailAddress.Validate()) return;

            await RequestUpdateEmail();
        }

        public async Task<Alert> RequestUpdateEmail()
        {
            // The lambda below assigns this variable, so the service result can be read after
            // InvokeMethod returns.
            Models.BaseModel response = null;

            try
            {
                await InvokeMethod(async () =>
                {
                    response = await _statementsService.UpdateEmailForOnlineStatement(CurrentAccount, EmailAddress.Value);
                    return response;
                }, "", doShowActivityIndicatorOnMethodInvocation: true, isChild: true);

                // If response is still null, reading IsSuccessful throws and the catch below sets
                // the generic error alert.
                if (response.IsSuccessful)
                {
                    CurrentAccount.Email = EmailAddress.Value;
                    // The session entry gets the new email but keeps the account's current
                    // enrollment status.
                    UpdateSessionValues(new StatementInfoData { AccountAliasId = CurrentAccount.AccountAliasId, Email = EmailAddress.Value, StatementEnrollmentStatus = CurrentAccount.StatementEnrollmentStatus });

                    // Other subscribers receive the new email as the message payload.
                    MessagingCenter.Send<object, string>(this, Messages.StatementsUpdateEmailMessage.ToString(), EmailAddress.Value);
                    // When the response is not successful, nothing here changes, and the page
                    // stays open.
                    await _navigationProvider.RemoveLastFromBackStackAsync();
                }
            }
            catch
            {
                // Catches any exception from the whole block, including one thrown by messaging or
                // navigation after a successful update.
                SetAlert(_languageProvider["Error_Title"], _languageProvider["TermIt_ExceptionPath_Error"], _languageProvider["Error_ButtonText_Ok"]);
            }

            // Returns the view model's Alert property, which holds the error set above or whatever
            // value it had before.
            return Alert;
        }

        public async Task UnEnrollStatementsDialog()
        {
            // With an invalid address, the command does nothing and no dialog is shown.
            if (EmailAddress.Validate())
            {
                var emailUpdateBool = await _alertProvider.DisplayAlertAsync(
                    _languageProvider["UnEnrollinOnlineStatements_PageTitle"],
                    _languageProvider["UnEnrollinOnlineStatements_Alert_Message"],
                    _languageProvider["UnEnrollinOnlineStatements_Alert_Continue_Button_Text"],
                    _languageProvider["UnEnrollinOnlineStatements_Alert_Cancel_Button_Text"]);

                // A false result from the confirmation dialog takes the else branch and closes
                // this dialog.
                if (emailUpdateBool)
                {
                    // Local account and session state change only when the submission reports
                    // success.
                    if (await RequestSubmitStatementSettings(false))
                    {
                        CurrentAccount.Email = EmailAddress.Value;
                        CurrentAccount.StatementEnrollmentStatus = EnrollmentStatus.NotEnrolled;
                        // Unlike the email update, the session entry here is forced to
                        // NotEnrolled.
                        UpdateSessionValues(new StatementInfoData { AccountAliasId = CurrentAccount.AccountAliasId, Email = EmailAddress.Value, StatementEnrollmentStatus = EnrollmentStatus.NotEnrolled });

                        // Pops this page before switching tabs. The cast of the session's
                        // StatementsInstance to StatementsPage throws if it holds another type.
                        await _navigationProvider.RemoveLastFromBackStackAsync();

                        await NavigateTab<StatementsViewModel, StatementsPage>((StatementsPage)_session.StatementsInstance, CurrentAccount);

                        // Sent after the tab navigation, with no payload.
                        MessagingCenter.Send<object>(this, Messages.StatementsAdaFocused.ToString());
                    }
                }
                else
                {
                    await _navigationProvider.CloseDialog(this);
                }
            }
        }

        #endregion
    }
}
