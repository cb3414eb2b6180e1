/*
 * Resets and configures custom parameters on the IObvetraProvider resolved from AppContainer.
 * ResetVisitedCustomParameters sets a fixed list of page-visited flags and a flag for every
 * account type and subtype to false, and clears three identity parameters. It then disables
 * intercept and closes engagement. UpdateObvetraLocale marks IsProd true and applies the locale
 * that matches the current resource culture.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Helpers
{
    public static class ObvetraHelper
    {
        public static void ResetVisitedCustomParameters()
        {
            var obvetraProvider = AppContainer.Resolve<IObvetraProvider>();
            var customParameters = new List<string>
            {
                "TransferSetupPage",
                "RecentAndScheduleTransferAccountsPage",
                "MakeDepositPage",
                "DepositActivityPage",
                "CardHubPage",
                "BudgetAndPlanningPage",
                "ExternalTransferPage",
                "WebViewPage",
                "EvvovikBridgePage",
                "AlertsPage",
                "CashbackPage",
                "RelationshipPage",
                "CashRewardsPage"
            };

            foreach (var customParameter in customParameters)
            {
                // Each page name gains a Visited suffix, so "CardHubPage" becomes
                // "CardHubPageVisited".
                var name = customParameter + "Visited";
                obvetraProvider.SetCustomParameter(name, false);
            }
            obvetraProvider.SetCustomParameter(CustomParameters.AuthRcifid.ToString(), string.Empty);
            obvetraProvider.SetCustomParameter(CustomParameters.ProfileType.ToString(), string.Empty);
            obvetraProvider.SetCustomParameter(CustomParameters.CustomerSegment.ToString(), string.Empty);
            // Builds one flag per enum member: AccountType X becomes "IsXAccount" and
            // AccountSubType Y becomes "IsYSubAccount", all set to false. Adding a member to
            // either enum adds a flag here with no other change.
            Enum.GetValues(typeof(AccountType))
                .Cast<AccountType>()
                .ToDictionary(type => string.Format("Is{0}Account", type), type => false)
                .Concat(Enum.GetValues(typeof(AccountSubType)).Cast<AccountSubType>().ToDictionary(type => string.Format("Is{0}SubAccount", type), type => false))
                .ToDictionary(kvp => kvp.Key, kvp => (object)kvp.Value)
                .ToList()
                .ForEach(kvp => obvetraProvider.SetCustomParameter(kvp.Key, kvp.Value));
            // Intercept is disabled and engagement closed only after every parameter above has
            // been reset.
            obvetraProvider.DisableIntercept();
            obvetraProvider.CloseEngagement();
        }

        public static async Task UpdateObvetraLocale()
        {
            var obvetraProvider = AppContainer.Resolve<IObvetraProvider>();
            var reportingService = AppContainer.Resolve<IReportingService>();

            // A Spanish culture picks es-US with en-US as the alternate; any other or null culture
            // picks en-US with es-US as the alternate.
            var locale = AppResources.Culture?.TwoLetterISOLanguageName == "es"
                ? "es-US"
                : "en-US";
            var alternateLocale = AppResources.Culture?.TwoLetterISOLanguageName == "es"
                ? "en-US"
                : "es-US";
            obvetraProvider.SetCustomParameter(CustomParameters.IsProd.ToString(), true);
            // The alternate locale is applied first and the chosen one last, so the chosen locale
            // is the final state.
            await obvetraProvider.UpdateCustomLocale(alternateLocale);
            await obvetraProvider.UpdateCustomLocale(locale);
        }
    }
}
