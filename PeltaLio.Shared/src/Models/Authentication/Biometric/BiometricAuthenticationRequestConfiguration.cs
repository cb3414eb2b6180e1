/*
 * Configures a biometric prompt with a title, description, cancel-button text and a confirmation
 * flag. It also carries the EventHandler that receives AuthCompletedEventArgs.
 */
using System;
using PeltaLio.Shared.Views.EventArguments;

namespace PeltaLio.Shared.Models.Authentication.Biometric
{
    public class BiometricAuthenticationRequestConfiguration
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string CancelButtonTitle { get; set; }

        public EventHandler<AuthCompletedEventArgs> CompletedHandler { get; set; }

        public bool IsConfirmationRequired { get; set; }
    }
}
