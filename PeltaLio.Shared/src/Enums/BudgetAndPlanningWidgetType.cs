/*
 * Names budget-and-planning widgets, each with display text. The first nine use
 * LocalizedDescription with an AppResources property name taken through nameof and the resource
 * type, so renaming or removing that resource property breaks the build. The last three use fixed
 * English Description strings instead.
 */
using System.ComponentModel;
using PeltaLio.Shared.CustomAttributes;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Enums
{
    public enum BudgetAndPlanningWidgetType
    {
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_Analyze_Button), typeof(AppResources))] MobileSpending,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_ViewTrends_Button), typeof(AppResources))] Trends,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_CashEvents_Button), typeof(AppResources))] CashFlow,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_Budget_Button), typeof(AppResources))] MobileBudgets,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_Goals_Button), typeof(AppResources))] Goals,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_Debts_Button), typeof(AppResources))] Debts,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_Accounts_Button), typeof(AppResources))] Connections,
        [LocalizedDescription(nameof(AppResources.BudgetAndPlanning_AddNew_Button), typeof(AppResources))] Connect,
        /// <summary>
        /// MobileTransactions takes its text from the transactions page resource rather than a
        /// BudgetAndPlanning_ resource.
        /// </summary>
        [LocalizedDescription(nameof(AppResources.TransactionsPageTransactions), typeof(AppResources))] MobileTransactions,
        [Description("Mini Spending")]MiniSpending,
        [Description("Notifications Settings")]NotificationsSettings,
        [Description("Help")]Help
    }
}
