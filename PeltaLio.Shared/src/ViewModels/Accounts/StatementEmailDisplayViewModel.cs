/*
 * Displays the statement email recorded on an account. InitializeAsync stores the Account passed
 * in, and the email, display name and visibility flag are read straight from it on each access.
 */
using PeltaLio.Shared.Providers.Language;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class StatementEmailDisplayViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private Account _account;

        public StatementEmailDisplayViewModel(
            ILanguageProvider languageProvider,
            ISession session)
            : base(session)
        {
            _languageProvider = languageProvider;
            PageTitle = _languageProvider[Common.Statements_Settings_HeaderText];
        }

        public Account CurrentAccount
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public string EmailAddress => CurrentAccount?.Email;

        public string NameWithNumber => CurrentAccount?.DisplayName;

        /// <summary>
        /// False when no account is set or when its email is null, empty or whitespace.
        /// </summary>
        public bool IsEmailAddressVisible => !string.IsNullOrWhiteSpace(CurrentAccount?.Email);

        #region "Initialization"

        public override Task<Alert> InitializeAsync(object parameter)
        {
            if (parameter is Account account)
            {
                CurrentAccount = account;
            }
            // The title is reset on every initialization, whether or not the parameter was an
            // Account.
            PageTitle = _languageProvider[Common.Statements_Settings_HeaderText];

            return Task.FromResult<Alert>(null);
        }

        #endregion
    }
}
