/*
 * Event data for an expired session: whether it timed out, whether to log out or force a logout,
 * and an optional Alert to show, all read-only once built.
 */
using System;
using PeltaLio.Shared.Models;

namespace PeltaLio.Shared.Views.EventArguments
{
    public class ExpiredEventArgs : EventArgs
    {
        public ExpiredEventArgs(bool isTimeout, bool logout = false, bool isForceLogOut = false, Alert alert = null)
        {
            IsTimeout = isTimeout;
            Logout = logout;
            IsForceLogOut = isForceLogOut;
            Alert = alert;
        }

        public bool IsTimeout { get; }
        public bool Logout { get; }
        public bool IsForceLogOut { get; }

        public Alert Alert { get; }
    }
}
