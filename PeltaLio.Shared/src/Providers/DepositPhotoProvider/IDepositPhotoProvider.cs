using System;
using PeltaLio.Shared.Events;

namespace PeltaLio.Shared.Providers.DepositPhotoProvider
{
    public interface IDepositPhotoProvider
    {

        /// <summary>
        /// Raised when the Image is captured successfully.
        /// </summary>
        event EventHandler<DepositPhotoEventArgs> ImageCaptured;

        /// <summary>
        /// Raised when Deposit Photo cancelled.
        /// </summary>
        event EventHandler ImageCaptureCancelled;

        /// <summary>
        /// Raised when exception occured at capturing/processing deposit photo.
        /// </summary>
        event EventHandler<DepositPhotoEventArgs> ExceptionOccured;

        /// <summary>
        /// ShowCheck returns void, so capture results arrive through the events. Subscribe before
        /// calling. showFront selects the side.
        /// </summary>
        void ShowCheck(bool showFront);
    }
}
