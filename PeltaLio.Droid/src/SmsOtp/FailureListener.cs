using System;
using Android.Gms.Tasks;
using Java.Lang;

namespace PeltaLio.Droid.SmsOtp
{
    /// <summary>
    /// Failure callback for a Play Services task; a failure is dropped without logging.
    /// </summary>
    public class FailureListener : Java.Lang.Object, IOnFailureListener
    {
        /// <summary>
        /// This method will be invoked if the Task fails to complete.
        /// </summary>
        /// <param name="e">An Exception detailing why the Task failed to complete.</param>
        public void OnFailure(Java.Lang.Exception e)
        {
        }
    }
}
