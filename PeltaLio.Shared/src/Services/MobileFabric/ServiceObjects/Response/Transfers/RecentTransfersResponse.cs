/*
 * Maps a recent-transfers reply, whose list arrives under the JSON key root, into Transfer models
 * for display. Only cancelled transfers get a visible status.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Transfers;
using System.Collections.Generic;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Transfers
{
    public class RecentTransfersResponse : BaseServiceHostResponse
    {
        /// <summary>
        /// Transfer list
        /// </summary>
        [JsonProperty("root")]
        public List<RecentTransferResponse> RecTransferList { get; set; }

        /// <summary>
        /// Makes one Transfer per list entry, in list order. The response-level IsSuccessful is
        /// copied into each item rather than judged per entry.
        /// </summary>
        public List<Transfer> Convert()
        {
            List<Transfer> TransferList = new List<Transfer>();
            foreach (RecentTransferResponse item in RecTransferList)
            {

                // Every item is marked as a recent transfer and not as a scheduled one.
                // DisplayAmount uses the current culture's currency format, so 12.5 becomes $12.50
                // under en-US.
                TransferList.Add(new Transfer
                {
                    IsSuccessful = IsSuccessful,
                    Amount = item.Amount,
                    Description = item.Description?.ToUpper(),//To match with design
                    TransferDate = item.TransferDate,
                    TransferId = item.TransferId,
                    TransferStatus = GetTransferStatus(item.TransferStatus),
                    FromAccountName = item.FromAccount,
                    ToAccountName = item.ToAccount,
                    ReferenceNo = item.ReferenceNo,
                    IsScheduledTransfer = false,
                    IsRecentTransfer = true,
                    IsRecentStatusVisible = !GetTransferStatus(item.TransferStatus).Equals(string.Empty),
                    SingleOrRecurringTransfer = item.SingleOrRecurringTransfer,
                    NumberOfTransfers = item.NumberOfTransfers,
                    FinalTransferAmount = item.FinalTransferAmount,
                    FinalTransferDate = item.FinalTransferDate,
                    ModelNumber = item.ModelNumber,
                    DisplayAmount = item.Amount.ToString("C")
                });
            }

            return TransferList;
        }

        /// <summary>
        /// Keeps the status only when it equals CANCELLED ignoring case, and returns it in its
        /// original casing. Any other or null status becomes empty, which also hides it through
        /// IsRecentStatusVisible.
        /// </summary>
        private string GetTransferStatus(string str)
        {
            if (str == null)
            {
                return string.Empty;
            }
            else if (str.Equals("CANCELLED", System.StringComparison.InvariantCultureIgnoreCase))
            {
                return str;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
