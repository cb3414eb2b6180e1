using System;

namespace PeltaLio.Shared.Events
{
    /// <summary>
    /// A captured check image (raw and Base64) or the exception raised while capturing it.
    /// </summary>
    public class DepositPhotoEventArgs : EventArgs
    {
        public byte[] CapturedImage { get; set; }

        public string CapturedEncodedImage { get; set; }

        public Exception DepositPhotoException { get; set; }
    }
}
