/*
 * Wraps a navigation parameter; the constructor's second argument becomes IsRecentTransfer.
 */
namespace PeltaLio.Shared.Models
{
    public class RecentAndScheduleTransfer
    {
        public RecentAndScheduleTransfer(object value, bool flow)
        {
            Parameter = value;
            IsRecentTransfer = flow;
        }
        public object Parameter { get; set; }
        public bool IsRecentTransfer { get; set; }
    }
}
