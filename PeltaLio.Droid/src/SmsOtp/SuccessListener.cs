/*
 * Success callback for a Play services task that ignores its result.
 */
using System;
using Android.Gms.Tasks;
using Java.Lang;

namespace PeltaLio.Droid.SmsOtp
{
    public class SuccessListener : Java.Lang.Object, IOnSuccessListener
    {
        public void OnSuccess(Java.Lang.Object result)
        {
        }
    }
}
