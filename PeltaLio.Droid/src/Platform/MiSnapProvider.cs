/*
 * Launches the MiSnap check-capture workflow for the front or back of a check and reports the
 * outcome through events. ShowCheck first checks camera permission. If permission is missing, it
 * requests it, remembers the side in _showFront and stops. OnRequestPermissionsResult later
 * resumes with that side or shows a localized alert. The internal Invoke methods are how capture
 * results are fed back in: they raise ImageCaptured (with the bytes and their Base64 text) or
 * ImageCaptureCancelled. A failure while launching the workflow raises ExceptionOccured.
 */
using Android.Content;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Miteksystems.Misnap.Misnapworkflow_UX2;
using Org.Json;
using Plugin.CurrentActivity;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using PeltaLio.Shared.Providers.Language;
using System;
using Android.App;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using PeltaLio.Shared.Providers.Analytics;

namespace PeltaLio.Droid.Platform
{
    public class MiSnapProvider : IDepositPhotoProvider
    {
        public event EventHandler<DepositPhotoEventArgs> ImageCaptured;
        public event EventHandler ImageCaptureCancelled;
        public event EventHandler<DepositPhotoEventArgs> ExceptionOccured;

        /// <summary>
        /// Side requested when the permission prompt was raised. It is read only when a grant
        /// resumes the capture.
        /// </summary>
        private bool _showFront;

        public void ShowCheck(bool showFront)
        {
            ShowCheck(showFront, true);
        }

        /// <summary>
        /// checkCameraAccess is false on the permission-grant path, because permission was just
        /// granted and no second check is wanted.
        /// </summary>
        private void ShowCheck(bool showFront, bool checkCameraAccess)
        {
            if (checkCameraAccess && !HasCameraAccess(showFront))
            {
                return;
            }

            JSONObject jsonObject = new JSONObject();

            jsonObject.Put("MiSnapDocumentType", showFront ? "CheckFront" : "CheckBack");
            try
            {
                // The job settings are sent to the workflow activity as one JSON string extra.
                // Geo, focus mode and image quality are written as strings.
                jsonObject.Put("config.geo", 0.ToString());
                jsonObject.Put("MiSnapFocusMode", 3.ToString());
                jsonObject.Put("MiSnapImageQuality", "30");
                jsonObject.Put("MiSnapAnimationRectangleColor", 4284190997L);

                Intent intent = new Intent(CrossCurrentActivity.Current.Activity, typeof(MiSnapWorkflowActivity_UX2));
                intent.PutExtra("misnap.miteksystems.com.JobSettings", jsonObject.ToString());

                // Android delivers the workflow's result to the current activity with request code
                // 3.
                CrossCurrentActivity.Current.Activity.StartActivityForResult(intent, 3);
            }
            catch (Exception ex)
            {
                // A launch failure is tracked and raised as ExceptionOccured, and no capture
                // starts.
                Crashes.TrackError(ex);
                ExceptionOccured?.Invoke(this, new DepositPhotoEventArgs() { DepositPhotoException = ex });
            }
        }

        private bool HasCameraAccess(bool showFront)
        {
            if (ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.Camera) != Permission.Granted)
            {
                // The permission answer arrives asynchronously with request code 0. The method
                // therefore returns false now and saves the side so the capture can resume later.
                ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, new string[] { Android.Manifest.Permission.Camera }, 0);
                _showFront = showFront;
                return false;
            }

            return true;
        }

        internal void InvokeImageCaptureCancelled()
        {
            ImageCaptureCancelled?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokeImageCaptured(byte[] capturedImage)
        {
            ImageCaptured?.Invoke(this, new DepositPhotoEventArgs()
            {
                CapturedImage = capturedImage,
                CapturedEncodedImage = Convert.ToBase64String(capturedImage)
            });
        }

        internal void OnRequestPermissionsResult(Permission? permission)
        {
            // Set on every permission answer, whether it was granted or not.
            AnalyticsServiceProvider.IsBackFromCameraPermissions = true;

            if (permission == Permission.Granted)
            {
                // Queues the workflow launch on the UI thread and skips the permission check,
                // since access was just granted.
                MainThread.BeginInvokeOnMainThread(() => ShowCheck(_showFront, false));
            }
            else
            {
                var langProvider = Shared.AppContainer.Resolve<ILanguageProvider>();
                var alertProvider = Shared.AppContainer.Resolve<IAlertProvider>();
                // Not awaited, so this method returns while the alert is still showing.
                alertProvider.DisplayAlertAsync(langProvider["Error_Title"], langProvider["Deposit_Camera_NeedsAccess"], langProvider["Error_ButtonText_Ok"]);
            }
        }
    }
}
