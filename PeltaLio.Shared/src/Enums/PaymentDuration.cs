/*
 * Lists how long a recurring payment runs, with explicit values 0 to 2 and user-facing Description
 * text for each choice.
 */
namespace PeltaLio.Shared.Enums
{
    public enum PaymentDuration
    {
        [System.ComponentModel.Description("Payments will be made until cancelled or modified.")]
        Indefinitely = 0,

        [System.ComponentModel.Description("Choose the total number of payments to be made.")]
        UntilOfPaymentsHaveOccurred = 1,

        [System.ComponentModel.Description("Payments will be made until the date you choose.")]
        UntilDate = 2
    }
}
