using System;

namespace PeltaLio.Shared.Events
{
    /// <summary>
    /// These three carry no data, so the event that fires is the whole signal.
    /// </summary>
    public class TouchCompletedEventArgs : EventArgs
    {
    }

    public class TouchStateChangedEventArgs : EventArgs
    {
    }

    public class TouchStatusChangedEventArgs : EventArgs
    {
    }
}
