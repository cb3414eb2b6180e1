/*
 * BaseModel result with a daily and a monthly deposit limit, both decimal.
 */
namespace PeltaLio.Shared.Models.Deposits
{
    public class DepositLimits : BaseModel
    {
        public decimal DailyLimit { get; set; }
        public decimal MonthlyLimit { get; set; }
    }
}
