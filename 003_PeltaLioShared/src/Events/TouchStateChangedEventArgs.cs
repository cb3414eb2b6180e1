using PeltaLio.Shared.Enums;
using System;

namespace PeltaLio.Shared.Events
{
    public class TouchStateChangedEventArgs : EventArgs
    {
        public TouchStateChangedEventArgs(TouchState state)
        {
            State = state;
        }

        public TouchState State { get; }
    }
}
