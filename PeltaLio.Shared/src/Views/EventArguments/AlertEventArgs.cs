/*
 * Carries an alert's title, message and button labels together with the actions to run for its
 * accept and cancel responses.
 */
using System;

namespace PeltaLio.Shared.Views.EventArguments
{
    public class AlertEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public string AcceptButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public Action ResponseAction { get; set; }
        public Action CancelAction { get; set; }
    }
}
