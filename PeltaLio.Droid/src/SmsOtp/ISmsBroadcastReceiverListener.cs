/*
 * Callback contract for an SMS broadcast receiver: success receives the intent, failure receives
 * nothing.
 */
using Android.Content;

namespace PeltaLio.Droid.SmsOtp
{
    public interface ISmsBroadcastReceiverListener
    {
        void onSuccess(Intent intent);

        void onFailure();
    }
}
