/*
 * Event data carrying one bool, fixed at construction but still settable afterwards through Value.
 */
using System;

namespace PeltaLio.Shared.Views.EventArguments
{
    public class BooleanEventArgs : EventArgs
    {
        #region Contructor, init, etc.

        public BooleanEventArgs(bool value)
        {
            Value = value;
        }

        #endregion

        #region Class Properties

        public bool Value { get; set; }

        #endregion
    }
}
