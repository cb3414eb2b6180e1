/*
 * Abstract base for statement-settings pages that binds one account and an email field, validates
 * the email and sends a statements enrollment request. InitializeAsync takes an Account parameter,
 * stores it as CurrentAccount, seeds EmailAddress from the account's email and records a page-load
 * analytics state. Derived pages call AddValidationRules to attach a non-empty rule and a format
 * rule to EmailAddress. RequestSubmitStatementSettings validates the email and sends the account,
 * email and flag through InvokeMethod. UpdateSessionValues then writes the returned statement info
 * into the session's per-account enrollment list, and NavigateTab moves to another tab with the
 * account as parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public abstract class StatementSettingsViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly IStatementsService _statementsService;
        private readonly INavigationProvider _navigationProvider;
        private readonly ISession _session;
        private Account _account;
        private Validatable<string> _emailAddress;
        private bool _emailAddressAdaFocus;

        private const string EmailRegex =
            "^([\\w\\.\\-_]+)@([\\w\\-_.]+)((\\.([a-zA-Z]+)))$";

        public StatementSettingsViewModel(ILanguageProvider languageProvider,
            IStatementsService statementsService,
            INavigationProvider navigationProvider,
            ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _statementsService = statementsService;
            _navigationProvider = navigationProvider;
            _session = session;

            // Created up front because InitializeAsync writes EmailAddress.Value directly. It
            // stays non-null unless a caller replaces it through the public setter.
            EmailAddress = new Validatable<string>();
        }

        public string NameWithNumber
        {
            // Null until InitializeAsync has received an Account.
            get { return CurrentAccount?.DisplayName; }
        }

        public Validatable<string> EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                SetProperty(ref _emailAddress, value);
            }
        }
        public string EmailAddressAda => _languageProvider["ContactInfo_EmailAddress"];

        public bool EmailAddressAdaFocus
        {
            get { return _emailAddressAdaFocus; }
            set
            {
                SetProperty(ref _emailAddressAdaFocus, value);
            }
        }

        public Account CurrentAccount
        {
            get { return _account; }
            set
            {
                SetProperty(ref _account, value);
            }
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Any other parameter, null included, leaves CurrentAccount and the email field as
            // they were.
            if (parameter is Account account)
            {
                CurrentAccount = account;
                EmailAddress.Value = account.Email;
            }

            AnalyticsServiceProvider.TrackStateForPageLoad(
                "mob|accounts|online statement settings",
                "accounts",
                "statements");
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Returns true only when the email passes validation and the enrollment call completes
        /// without throwing; any exception becomes an alert and false. InvokeMethod throws on a
        /// result that reports failure, so that also gives false.
        /// </summary>
        protected async Task<bool> RequestSubmitStatementSettings(bool enroll)
        {
            if (EmailAddress.Validate())
            {
                BaseModel result = null;
                // The lambda is the ServiceMethod run by InvokeMethod. The enroll flag goes
                // unchanged to StatementsEnrollment, together with the current account and the
                // value typed into the email field.
                ServiceMethod serviceMethod = async () =>
                {
                    result = await _statementsService.StatementsEnrollment(CurrentAccount, EmailAddress.Value, enroll);
                    return result;
                };

                try
                {
                    await InvokeMethod(serviceMethod);
                    return true;
                }
                catch
                {
                    // The exception is swallowed after the alert is set through SetAlert, and
                    // execution falls through to return false.
                    SetAlert(_languageProvider["Error_Title"],
                        _languageProvider["TermIt_ExceptionPath_Error"],
                        _languageProvider["Error_ButtonText_Ok"]);
                }
            }
            return false;
        }

        protected void AddValidationRules()
        {
            // Both rules use the same message key, so an empty address and a malformed one show
            // the same text. Each call appends the two rules again.
            EmailAddress.Validations.AddRange(new IValidationRule<string>[]
            {
                    new IsNotNullOrEmptyRule<string>
                        {
                            ValidationMessage = _languageProvider["Statements_EmailAddress_Format_Error"]
                        },
                    new IsMatchingRegexRule<string>(EmailRegex)
                        {
                            ValidationMessage = _languageProvider["Statements_EmailAddress_Format_Error"]
                        }
            });
        }

        protected bool Validate()
        {
            // Covers the case where the public setter has replaced the field with null.
            if (EmailAddress == null)
            {
                return false;
            }
            return EmailAddress.Validate();
        }

        protected void UpdateSessionValues(StatementInfoData statementInfo)
        {
            // Finds the session entry whose AccountAliasId matches CurrentAccount, so
            // CurrentAccount must be set before this runs. ToList gives a List so that Find can be
            // used.
            var statementInfoData = _session?.StatementsEnrollmentInfo?.ToList()
                .Find(x => x.AccountAliasId == CurrentAccount.AccountAliasId);
            if (_session?.StatementsEnrollmentInfo != null)
            {
                if (statementInfoData != null)
                {
                    // Replaces this account's existing entry at its position, which keeps one
                    // entry per alias when the list already had one.
                    var index = _session.StatementsEnrollmentInfo.IndexOf(statementInfoData);
                    _session.StatementsEnrollmentInfo[index] = statementInfo;
                }
                else
                {
                    _session.StatementsEnrollmentInfo.Add(statementInfo);
                }
            }
            else
            {
                // With no list in the session yet, a new list is started that holds just this
                // entry.
                _session.StatementsEnrollmentInfo = new List<StatementInfoData> { statementInfo };
            }
        }

        protected async Task NavigateTab<TViewModel, TView>(TView view, Account account)
            where TViewModel : BaseViewModel
        {
            // The account travels as the tab's navigation parameter.
            await _navigationProvider.DisplayTab<TViewModel, TView, Account>(view, account);
        }
    }
}
