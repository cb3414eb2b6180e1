/*
 * Shows the account list for either recent or scheduled transfers, depending on a mode flag.
 * InitializeAsync reads a TransfersAccounts parameter to set the mode, the accounts, the page
 * title and the page-load analytics. Setting SelectedAccount, for example through a list selection
 * binding, pushes the recent-and-scheduled transfers page with that account and the mode. When the
 * user comes back, OnBackToPageLoad sends the same analytics again for the current mode.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Transfers
{
    public class RecentAndScheduleTransferAccountsViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private List<Account> _accounts;

        public RecentAndScheduleTransferAccountsViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _navigationProvider = navigationProvider;
            _languageProvider = languageProvider;
        }

        public List<Account> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        /// <summary>
        /// The property has no getter, so the selection isn't kept. A null value is ignored. The
        /// push is not awaited, so the setter returns before navigation finishes.
        /// </summary>
        public Account SelectedAccount
        {
            set
            {
                if (value != null)
                {
                    _navigationProvider.PushToAsync<RecentAndScheduleTransfersViewModel, RecentAndScheduleTransfer>(new RecentAndScheduleTransfer(value, IsRecentTransfer), OnBackToPageLoad);
                }
            }
        }

        /// <summary>
        /// Defaults to false, so until InitializeAsync sets it the view model behaves as the
        /// scheduled-transfers variant.
        /// </summary>
        public bool IsRecentTransfer { get; set; }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            var transfersAccounts = parameter as TransfersAccounts;
            // A parameter that isn't a TransfersAccounts leaves the accounts, the title and the
            // mode unchanged and sends no analytics.
            if (transfersAccounts != null)
            {
                IsRecentTransfer = transfersAccounts.IsRecentTransfer;
                Accounts = transfersAccounts.Accounts;
                // The mode chooses between the recent and scheduled page titles.
                PageTitle = IsRecentTransfer? _languageProvider["RecentTransfersPageTitle"] : _languageProvider["ScheduledTransfersPageTitle"];

                if (IsRecentTransfer)
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|recent transfer select an account", "transfers");
                }
                else
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfer select an account", "transfers");
                }
            }

            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Mirrors the mode branch in InitializeAsync, so the same page state is tracked after
        /// navigating back.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (IsRecentTransfer)
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|recent transfer select an account", "transfers");
            }
            else
            {
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|transfers|scheduled transfer select an account", "transfers");
            }
        }
    }
}
