/*
 * Implements the deposit photo contract without a camera. ShowCheck blocks the calling thread for
 * half a second, then synchronously raises ImageCaptured with a fixed four-byte array and its
 * Base64 text, whichever side was asked for. The two public Invoke methods raise the cancel and
 * exception events on demand, so callers can drive those paths as well.
 */
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using System;
using System.Threading;

namespace PeltaLio.Droid.Platform
{
    public class MockDepositPhotoProvider : IDepositPhotoProvider
    {
        public event EventHandler<DepositPhotoEventArgs> ImageCaptured;
        public event EventHandler ImageCaptureCancelled;
        public event EventHandler<DepositPhotoEventArgs> ExceptionOccured;

        public void ShowCheck(bool showFront)
        {
            // Thread.Sleep blocks whichever thread called ShowCheck, including the UI thread, for
            // 500 ms.
            Thread.Sleep(500);
            byte[] image = null;

            if (image == null)
                image = new byte[] { 10, 20, 30, 40 }; // Test Image byte array

            ImageCaptured?.Invoke(this, new DepositPhotoEventArgs()
            {
                CapturedImage = image,
                CapturedEncodedImage = Convert.ToBase64String(image)
            });
        }

        public void InvokeImageCaptureCancelled()
        {
            ImageCaptureCancelled?.Invoke(this, EventArgs.Empty);
        }

        public void InvokeExceptionOccured(Exception exception)
        {
            ExceptionOccured?.Invoke(this, new DepositPhotoEventArgs() { DepositPhotoException = exception });
        }
    }
}
