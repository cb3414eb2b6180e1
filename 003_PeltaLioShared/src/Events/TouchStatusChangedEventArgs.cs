using PeltaLio.Shared.Enums;
using System;

namespace PeltaLio.Shared.Events
{
    public class TouchStatusChangedEventArgs : EventArgs
    {
        public TouchStatusChangedEventArgs(TouchStatus status)
        {
            Status = status;
        }

        public TouchStatus Status { get; }
    }
}
