using System;

namespace PeltaLio.Shared.Events
{
    /// <summary>
    /// Raised when a touch ends on the element (released, not canceled).
    /// </summary>
    public class TouchCompletedEventArgs : EventArgs
    {
    }
}
