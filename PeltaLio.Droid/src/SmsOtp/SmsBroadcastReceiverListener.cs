using Android.App;
using Android.Content;

namespace PeltaLio.Droid.SmsOtp
{
    /// <summary>
    /// Listener that starts the SMS consent screen when an SMS is retrieved.
    /// </summary>
    public class SmsBroadcastReceiverListener : ISmsBroadcastReceiverListener
    {
        /// <summary>
        /// Request code for StartActivityForResult; the activity's result handler must check this
        /// same value, 100.
        /// </summary>
        const int READ_SMS_CODE = 100;

        Activity _currentActivity;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsBroadcastReceiverListener"/> class.
        /// </summary>
        /// <param name="currentActivity">Current activity.</param>
        public SmsBroadcastReceiverListener(Activity currentActivity)
        {
            _currentActivity = currentActivity;
        }

        /// <summary>
        /// SMS Retrieval Failed
        /// </summary>
        public void onFailure()
        {
        }

        /// <summary>
        /// SMS Retrieval Succeeded
        /// </summary>
        /// <param name="intent">Intent.</param>
        public void onSuccess(Intent intent)
        {
            // The intent is the consent intent from SmsRetriever; the message text comes back in
            // the activity's result, not here.
            _currentActivity.StartActivityForResult(intent, READ_SMS_CODE);
        }
    }
}
