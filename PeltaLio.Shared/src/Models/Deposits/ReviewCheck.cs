/*
 * Pairs a Deposit with an IsFrontImage flag; both are set in the constructor and stay settable.
 */
namespace PeltaLio.Shared.Models.Deposits
{
    public class ReviewCheck
    {
        public ReviewCheck(Deposit deposit, bool isFrontImage)
        {
            Deposit = deposit;
            IsFrontImage = isFrontImage;
        }

        public Deposit Deposit { get; set; }

        public bool IsFrontImage { get; set; }
    }
}
