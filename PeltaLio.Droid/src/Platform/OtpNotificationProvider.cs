/*
 * Listens for an SMS one-time code through the SMS User Consent API. ListenOtpCodeSms registers
 * the main activity's broadcast receiver and then starts the consent request, and
 * RemoveListenerOtpCodeSms unregisters that receiver.
 */
using Android.Gms.Auth.Api.Phone;
using Android.Gms.Tasks;
using Plugin.CurrentActivity;
using PeltaLio.Droid.SmsOtp;
using PeltaLio.Shared.Providers.Syvaren;

[assembly: Xamarin.Forms.Dependency(typeof(PeltaLio.Droid.Platform.OtpNotificationProvider))]
namespace PeltaLio.Droid.Platform
{
    public class OtpNotificationProvider : IOtpNotificationProvider
    {
        public void ListenOtpCodeSms()
        {
            MainActivity.Instance.RegisterBroadcastMessageReceiver();

            // A null sender means a message from any number qualifies.
            SmsRetriever.GetClient(CrossCurrentActivity.Current.Activity).StartSmsUserConsent(null)
                .AddOnSuccessListener(new SuccessListener()).AddOnFailureListener(new FailureListener());
        }

        public void RemoveListenerOtpCodeSms()
        {
            MainActivity.Instance.UnregisterBroadcastMessageReceiver();
        }
    }
}
