/*
 * Describes one digital-wallet alert. All five values are fixed by the constructor and exposed
 * through get-only properties, including the Action the alert holds for its response.
 */
using System;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.CardHub
{
    public class DigitalWalletError
    {
        /// <summary>
        /// No argument is checked: null texts or a null ResponseAction are stored as given, and
        /// whoever invokes the Action must handle that case.
        /// </summary>
        public DigitalWalletError(string errorTitle, string acceptButtonText, string alertMessage, string errorButtonText, Action responseAction)
        {
            ErrorTitle = errorTitle;
            AcceptButtonText = acceptButtonText;
            AlertMessage = alertMessage;
            ErrorButtonText = errorButtonText;
            ResponseAction = responseAction;
        }

        public string ErrorTitle { get; }

        public string AcceptButtonText { get; }

        public string AlertMessage { get; }

        public string ErrorButtonText { get; }

        public Action ResponseAction { get; }
    }
}
