/*
 * Two touch states: Regular is the default value 0, and Pressed is 1.
 */
namespace PeltaLio.Shared.Enums
{
    public enum TouchState
    {
        Regular,
        Pressed
    }
}
