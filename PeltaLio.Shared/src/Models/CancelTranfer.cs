/*
 * A transfer navigation parameter that also records whether only the next occurrence is cancelled,
 * not the whole series.
 */
namespace PeltaLio.Shared.Models
{
    public class CancelTranfer : RecentAndScheduleTransfer
    {
        public CancelTranfer(object value, bool flow, bool isCancelSingleTransfer) : base(value, flow)
        {
            IsCancelNextTransferOnly = isCancelSingleTransfer;
        }

        public bool IsCancelNextTransferOnly { get; set; }
    }
}
