/*
 * Handles enrolling an account in online statements, building on StatementSettingsViewModel, which
 * supplies the account, the email field, validation and the submit request. Submitting validates
 * first and then sends the request. On success the account and the session copy are marked
 * enrolled with the entered email, the last back-stack entry is removed, and the statements tab is
 * shown for the account. A message then asks for accessibility focus on statements. When
 * validation fails, only an invalid email moves accessibility focus to the email field.
 */
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Views.Accounts;
using System.Threading.Tasks;
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class StatementEnrollViewModel : StatementSettingsViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IAccountsService _accountService;
        private readonly IStatementsService _statementsService;
        private readonly ISession _session;

        public StatementEnrollViewModel(
            ILanguageProvider languageProvider,
            INavigationProvider navigationProvider,
            IAccountsService accountService,
            IStatementsService statementsService,
            ISession session)
            : base(languageProvider, statementsService, navigationProvider, session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _accountService = accountService;
            _session = session;
            _statementsService = statementsService;

            // The commands are created before AddValidationRules runs, and the rules must be in
            // place before the submit command calls Validate.
            SubmitStatementSettingsCommand = CreateCommandAsync(SubmitStatementSettings, true);
            LearnMoreCommand = CreateCommand(NavigatetoLearnMoreUrl, true);

            PageTitle = _languageProvider[Common.Statements_Enroll_Page_Title];

            AddValidationRules();

            LearnMoreAda = _languageProvider[Common.Statements_Enroll_Page_Body_Part2] + " " + _languageProvider[Common.AdaLink];

        }

        private string _learnMoreAda;

        public ICommand LearnMoreCommand { get; private set; }
        public ICommand SubmitStatementSettingsCommand { get; private set; }

        public string LearnMoreAda
        {
            get => _learnMoreAda;
            set => SetProperty(ref _learnMoreAda, value);
        }

        #region "Initialization"

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            // The base initialization runs first, then the page load is tracked.
            await base.InitializeAsync(parameter);

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|enroll in online statements", "accounts", "statements");

            return await Task.FromResult<Alert>(null);
        }

        #endregion

        #region Methods


        protected async Task SubmitStatementSettings()
        {
            if (Validate())
            {
                if (await RequestSubmitStatementSettings(true))
                {
                    // The account object and the session store both receive the entered email and
                    // the Enrolled status.
                    CurrentAccount.Email = EmailAddress.Value;
                    CurrentAccount.StatementEnrollmentStatus = EnrollmentStatus.Enrolled;

                    UpdateSessionValues(new PeltaLio.Shared.Models.Accounts.StatementInfoData
                    {
                        AccountAliasId = CurrentAccount.AccountAliasId,
                        Email = EmailAddress.Value,
                        StatementEnrollmentStatus = EnrollmentStatus.Enrolled
                    });

                    // Removes the last back-stack entry before switching to the statements tab.
                    await _navigationProvider.RemoveLastFromBackStackAsync();
                    // The session's StatementsInstance is cast to StatementsPage, so an instance
                    // of any other type throws InvalidCastException here.
                    await NavigateTab<StatementsViewModel, StatementsPage>((StatementsPage)_session.StatementsInstance, CurrentAccount);

                    MessagingCenter.Send(this, Messages.StatementsAdaFocused.ToString());
                }
            }
            else
            {
                // A null EmailAddress makes the nullable expression null, which ?? turns into
                // false. Focus therefore moves only when the field exists and is invalid.
                if (!EmailAddress?.IsValid ?? false)
                {
                    EmailAddressAdaFocus = true;
                }
              
            }
        }

        private void NavigatetoLearnMoreUrl()
        {
            // Passes a fixed address to the navigation provider. Nothing about the account is
            // added to it.
            _navigationProvider.OpenUri("https://www.bank.example/digital-banking/online-statements?iid=mob_statements_learn_more");
        }
        #endregion
    }
}
