/*
 * Describes a dialog to show: message, title and both button texts, callbacks for accept and
 * cancel, and two flags for error suppression and continuation.
 */
using System;

namespace PeltaLio.Shared.Models
{
    public class Alert
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public string CancelButtonText { get; set; }
        public string AcceptButtonText { get; set; }
        public bool SuppressError { get; set; }
        public Action ResponseAction { get; set; }
        public Action CancelAction { get; set; }
        public bool IsContinue { get; set; }
    }
}
