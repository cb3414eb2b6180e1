/*
 * Date range choices for transaction search. Each label is a localized AppResources string rather
 * than fixed text.
 */
using PeltaLio.Shared.CustomAttributes;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Enums
{
    public enum TransactionSearchDateRangeType
    {
        /// <summary>
        /// nameof binds each resource key to an AppResources property, so renaming that property
        /// breaks the build instead of failing the lookup at run time.
        /// </summary>
        [LocalizedDescription(nameof(AppResources.TransactionsSearch_Last7Days), typeof(AppResources))]
        Last7Days,

        [LocalizedDescription(nameof(AppResources.TransactionsSearch_Last30Days), typeof(AppResources))]
        Last30Days,

        [LocalizedDescription(nameof(AppResources.TransactionsSearch_Last90Days), typeof(AppResources))]
        Last90Days,

        [LocalizedDescription(nameof(AppResources.TransactionsSearch_CustomDateRange), typeof(AppResources))]
        CustomDateRange
    }
}
