/*
 * Four edges followed by two orientation values; Left is the zero default.
 */
namespace PeltaLio.Shared.Enums
{
    public enum Direction
    {
        Left,
        Top,
        Right,
        Bottom,
        SetPortraitMode,
        CurrentRotation
    }
}
