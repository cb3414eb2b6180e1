/*
 * Simulates check photo capture. ShowCheck waits half a second and then raises ImageCaptured with
 * the image bytes and their Base64 text. The Invoke methods let a caller raise each event directly
 * with data it chooses.
 */
using System;
using System.IO;
using System.Threading;
using PeltaLio.Shared.Events;

namespace PeltaLio.Shared.Providers.DepositPhotoProvider
{
    public class MockDepositPhotoProvider : IDepositPhotoProvider
    {
        public event EventHandler<DepositPhotoEventArgs> ImageCaptured;
        public event EventHandler ImageCaptureCancelled;
        public event EventHandler<DepositPhotoEventArgs> ExceptionOccured;

        public void ShowCheck(bool showFront)
        {
            Thread.Sleep(500);

            // The file is looked up by a relative name, so the working directory decides whether
            // it is found. When it is missing, a fixed four-byte array is sent instead.
            var filename = showFront ? "check_front.jpg" : "check_back.jpg";
            var capturedImage = File.Exists(filename) ? 
                                    File.ReadAllBytes(filename) : 
                                    new byte[] { 10, 20, 30, 40 };

            ImageCaptured?.Invoke(this, new DepositPhotoEventArgs { CapturedImage = capturedImage,
                                                                    CapturedEncodedImage = Convert.ToBase64String(capturedImage) });
        }

        public void InvokeImageCaptured(byte[] capturedImage)
        {
            // Unlike ShowCheck, this sets only the raw bytes and leaves CapturedEncodedImage
            // unset.
            ImageCaptured?.Invoke(this, new DepositPhotoEventArgs { CapturedImage = capturedImage });
        }

        public void InvokeImageCaptureCancelled()
        {
            ImageCaptureCancelled?.Invoke(this, EventArgs.Empty);
        }

        public void InvokeExceptionOccured(Exception exception)
        {
            ExceptionOccured?.Invoke(this, new DepositPhotoEventArgs { DepositPhotoException = exception });
        }
    }
}
