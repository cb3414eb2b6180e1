/*
 * Touch gesture stages with implicit values 0 to 2.
 */
namespace PeltaLio.Shared.Enums
{
    public enum TouchStatus
    {
        Started,
        Completed,
        Canceled
    }
}
