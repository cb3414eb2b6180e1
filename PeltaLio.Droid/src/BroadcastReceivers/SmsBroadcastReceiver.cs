/*
 * Receives the SMS Retriever broadcast and passes its outcome to a listener. A success hands over
 * the consent intent, and a timeout reports a failure. Any other action, status or missing extras
 * is ignored. Exceptions are reported to App Center Crashes and do not propagate.
 */
using Android.Content;
using Android.Gms.Auth.Api.Phone;
using Android.OS;
using PeltaLio.Shared;
using Android.Gms.Common.Apis;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Redirects;
using PeltaLio.Shared.Providers.EventLog;
using Microsoft.AppCenter.Crashes;

namespace PeltaLio.Droid.BroadcastReceivers
{
    [BroadcastReceiver(
        Name = "peltaLio.Droid.BroadcastReceivers.SmsBroadcastReceiver",
        Enabled = true)]
    public class SmsBroadcastReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Must be assigned before a retrieval broadcast arrives. While it is null, the calls below
        /// throw and the catch reports the exception.
        /// </summary>
        public PeltaLio.Droid.SmsOtp.ISmsBroadcastReceiverListener smsBroadcastReceiverListener;
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // Other broadcasts, and retrieval broadcasts without extras, end here without
                // touching the listener.
                if (intent?.Action != SmsRetriever.SmsRetrievedAction
                    || intent.Extras == null)
                    return;

                var extras = intent.Extras;
                var status = (Android.Gms.Common.Apis.Statuses)extras.Get(SmsRetriever.ExtraStatus);

                // Only Success and Timeout are handled, and any other status code falls through
                // silently.
                switch (status.StatusCode)
                {
                    case Android.Gms.Common.Apis.CommonStatusCodes.Success:
                        // Get SMS message contents
                        var messageIntent = (Intent)extras.GetParcelable(SmsRetriever.ExtraConsentIntent);
                        // The intent taken from the consent-intent key is the one the listener
                        // launches to ask the user for access to the message.
                        smsBroadcastReceiverListener.onSuccess(messageIntent);
                        break;
                    case Android.Gms.Common.Apis.CommonStatusCodes.Timeout:
                        // Waiting for SMS timed out (5 minutes)
                        smsBroadcastReceiverListener.onFailure();
                        break;
                }
            }
            catch(System.Exception ex)
            {
                // Catching here keeps a bad payload or an unset listener from crashing the
                // receiver.
                Crashes.TrackError(ex);
            }
        }
    }
}
