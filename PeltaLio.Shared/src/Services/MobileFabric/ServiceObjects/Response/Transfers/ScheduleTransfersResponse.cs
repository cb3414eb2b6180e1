/*
 * Turns the service host's scheduled-transfer list into Transfer models. ConvertNonRecurring maps
 * every entry using only the account names the host sends, while ConvertRecurring matches both
 * accounts against a caller-supplied list, skips entries it cannot match and also carries
 * recurrence details. Both derive a TransferType per entry, falling back to FX, and use it to
 * choose the display amount: FX shows the amount as currency, other types show a localized label.
 * Every Transfer copies this response's overall success flag.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Transfers
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Helpers;
    using PeltaLio.Shared.Models.Accounts;
    using PeltaLio.Shared.Models.Transfers;
    using PeltaLio.Shared.Resources;
    using Poco = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Transfers;

    public class ScheduleTransfersResponse : BaseServiceHostResponse
    {
        /// <summary>
        /// Deserialized from the root array; it stays null when the key is missing, and both
        /// converters then return null.
        /// </summary>
        [JsonProperty("root")]
        public List<Poco.ScheduleTransferResponse> SchTransferList { get; set; }

        /// <summary>
        /// Success needs the base check, an OpStatus other than -1 and an empty error message; if
        /// any one fails, every converted Transfer is marked unsuccessful.
        /// </summary>
        public override bool IsSuccessful => base.IsSuccessful && OpStatus != -1 && string.IsNullOrEmpty(ErrorMessage);

        /// <summary>
        /// Converts the non recurring.
        /// </summary>
        /// <returns></returns>
        public List<Transfer> ConvertNonRecurring()
        {
            // Null, not an empty list, means no list was received; an empty root array gives an
            // empty list.
            if (SchTransferList == null)
            {
                return null;
            }

            var transferList = new List<Transfer>();

            foreach (var transfer in SchTransferList)
            {
                // FX is the default for a blank type, and if EnumHelper.GetEnum throws, the
                // exception is swallowed and the entry keeps FX instead of being dropped.
                var transferType = TransferType.FX;

                try
                {
                    transferType = string.IsNullOrWhiteSpace(transfer.TransferType)
                        ? TransferType.FX
                        : EnumHelper.GetEnum<TransferType>(transfer.TransferType, true);
                }
                catch (System.Exception)
                {
                }

                // Non-recurring entries are always shown as one-time, with no account objects and
                // no recurrence fields. Description is upper-cased with the current culture, and
                // for an FX amount of 25 under en-US DisplayAmount reads $25.00, while type MP
                // shows the minimum-payment label instead of a number.
                transferList.Add(new Transfer()
                {
                    IsSuccessful = IsSuccessful,
                    Amount = transfer.Amount,
                    Description = transfer.Description?.ToUpper(),
                    TransferDate = transfer.TransferDate,
                    TransferId = transfer.TransferId,
                    TransferStatus = string.Empty,
                    FromAccountName = transfer.FromAccount,
                    ToAccountName = transfer.ToAccount,
                    ReferenceNo = transfer.ReferenceNo,
                    IsScheduledTransfer = true,
                    IsRecentTransfer = false,
                    IsRecentStatusVisible = false,
                    Frequency = TransferFrequency.OneTime,
                    AdaTransferTypeText = string.Empty,
                    TransferType = transferType,
                    TransferTypeDescription = GetTransferTypeDescription(transferType),
                    DisplayAmount = transferType == TransferType.FX
                        ? transfer.Amount.ToString("C")
                        : $"{GetTransferTypeDescription(transferType)}"
                });
            }

            return transferList;
        }

        /// <summary>
        /// Converts the recurring.
        /// </summary>
        /// <param name="accounts">The accounts.</param>
        /// <returns></returns>
        public List<Transfer> ConvertRecurring(List<Account> accounts)
        {
            // Returns null when there is no list or no accounts to match against; an empty account
            // list counts as none.
            if (SchTransferList == null || accounts == null || accounts.Count == 0)
            {
                return null;
            }

            var transferList = new List<Transfer>();

            foreach (var transfer in SchTransferList)
            {
                // SingleOrDefault throws if two accounts share the alias, so aliases in the
                // supplied list must be unique.
                var fromAccount = accounts.SingleOrDefault(a => a.AccountAliasId == transfer.FromAccountAlias);
                // The destination is matched by alias first, then, only if that fails and the
                // entry carries an NW alias, by the account's NWAccountAliasId.
                var toAccount = accounts.SingleOrDefault(a => a.AccountAliasId == transfer.ToAccountAlias)
                                ?? (transfer.ToAccountNWAlias != null ? accounts.SingleOrDefault(a => a.NWAccountAliasId == transfer.ToAccountNWAlias) : null);

                // Entries whose source or destination is not among the supplied accounts are left
                // out without notice, so the result can be shorter than the list.
                if (fromAccount != null && toAccount != null)
                {
                    var transferType = TransferType.FX;

                    try
                    {
                        transferType = string.IsNullOrWhiteSpace(transfer.TransferType)
                            ? TransferType.FX
                            : EnumHelper.GetEnum<TransferType>(transfer.TransferType, true);
                    }
                    catch (System.Exception)
                    {
                    }

                    // Unlike the transfer type, Frequency is parsed with no fallback value.
                    // AdaTransferTypeText is empty only for the exact, case-sensitive value
                    // OneTimeTransfer and is RecurringTransfer otherwise.
                    transferList.Add(new Transfer()
                    {
                        IsSuccessful = IsSuccessful,
                        Amount = transfer.Amount,
                        FromAccount = fromAccount,
                        ToAccount = toAccount,
                        Description = transfer.Description?.ToUpper(),
                        TransferDate = transfer.TransferDate,
                        TransferId = transfer.TransferId,
                        TransferStatus = string.Empty,
                        FromAccountName = transfer.FromAccount,
                        ToAccountName = transfer.ToAccount,
                        ReferenceNo = transfer.ReferenceNo,
                        IsScheduledTransfer = true,
                        IsRecentTransfer = false,
                        IsRecentStatusVisible = false,
                        SingleOrRecurringTransfer = transfer.SingleOrRecurringTransfer,
                        NumberOfTransfers = transfer.NumberOfTransfers,
                        FinalTransferAmount = transfer.FinalTransferAmount,
                        FinalTransferDate = transfer.FinalTransferDate,
                        ModelNumber = transfer.ModelNumber,
                        Frequency = EnumHelper.GetEnum<TransferFrequency>(transfer.Frequency, true),
                        AdaTransferTypeText = transfer.SingleOrRecurringTransfer == "OneTimeTransfer" ? string.Empty : "RecurringTransfer",
                        TransferType = transferType,
                        TransferTypeDescription = GetTransferTypeDescription(transferType),
                        DisplayAmount = transferType == TransferType.FX
                            ? transfer.Amount.ToString("C")
                            : $"{GetTransferTypeDescription(transferType)}"
                    });
                }
            }

            return transferList;
        }

        /// <summary>
        /// Gets the type of the transfer description by.
        /// </summary>
        /// <param name="transferType">Type of the transfer.</param>
        /// <returns></returns>
        private string GetTransferTypeDescription(TransferType transferType)
        {
            // Gives the balance-based types their localized labels; FX and any other type get the
            // fixed-amount label, though FX entries show the currency amount instead.
            switch (transferType)
            {
                case TransferType.CB:
                    return AppResources.CurrentBalance;
                case TransferType.SB:
                    return AppResources.StatementBalance;
                case TransferType.MP:
                    return AppResources.MinimumPayment;
                default:
                    return AppResources.FixedAmount;
            }
        }
    }
}
