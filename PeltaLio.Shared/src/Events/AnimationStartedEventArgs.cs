/*
 * Event payload carrying a touch state and an integer duration, both fixed in the constructor and
 * read-only afterwards.
 */
using PeltaLio.Shared.Enums;
using System;

namespace PeltaLio.Shared.Events
{
    public class AnimationStartedEventArgs : EventArgs
    {
        public AnimationStartedEventArgs(TouchState state, int duration)
        {
            State = state;
            Duration = duration;
        }

        public TouchState State { get; }
        public int Duration { get; }
    }
}
