/*
 * Adapts the Obvetra Digital SDK to the shared IObvetraProvider interface. Asynchronous SDK
 * operations become Tasks: each method creates a TaskCompletionSource and hands it to an
 * MDResultCallback or MDCallback, which completes it from the SDK's success or error callback.
 * Custom parameters are converted from .NET values to Java objects before reaching the SDK. The
 * form and intercept listeners installed by Init republish SDK events through MessagingCenter.
 */
using Com.Obvetra.Digital.Mobilesdk;
using Xamarin.Essentials;
using System;
using Android.App;
using PeltaLio.Shared.Providers.Obvetra;
using Java.Util;
using System.Threading.Tasks;
using PeltaLio.Shared.Exceptions;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.Obvetra;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;
using Plugin.CurrentActivity;

namespace PeltaLio.Droid.Platform
{
    /// <summary>
    /// Bridges the Obvetra Digital SDK to the shared IObvetraProvider; form and intercept events
    /// go out through MessagingCenter using ObvetraMessageType names as message keys.
    /// </summary>
    public class ObvetraProvider : IObvetraProvider
    {
        /// <summary>
        /// The returned task finishes only when the SDK calls back, so a caller that awaits it
        /// waits for SDK initialisation; an SDK error faults it with a ObvetraException.
        /// </summary>
        public Task Init(string token)
        {
            var tcs = new TaskCompletionSource<object>();

            IMDResultCallback callback = new MDResultCallback(tcs);

            // The activity and both listeners are set before Init, so events raised from start-up
            // onward reach the listeners.
            ObvetraDigital.SetActivity(CrossCurrentActivity.Current.Activity);

            ObvetraDigital.SetFormListener(new ObvetraFormListener());

            ObvetraDigital.SetInterceptListener(new ObvetraInterceptListener());

            // Init is not async. If there is no current activity, the NullReferenceException here
            // is thrown straight to the caller rather than faulting the returned task.
            ObvetraDigital.Init(CrossCurrentActivity.Current.Activity.Application, token, callback);

            return tcs.Task;
        }

        public void SetCustomParameter(string key, object value)
        {
            // Strings and bools are wrapped in Java objects. Any other value must already be a
            // Java.Lang.Object: a boxed int such as 5 makes the cast throw InvalidCastException. A
            // null value matches neither pattern and is passed on as null.
            switch (value)
            {
                case string s:
                    ObvetraDigital.SetCustomParameter(key, new Java.Lang.String(s));
                    break;

                case bool b:
                    ObvetraDigital.SetCustomParameter(key, b ? Java.Lang.Boolean.True : Java.Lang.Boolean.False);
                    break;

                default:
                    ObvetraDigital.SetCustomParameter(key, (Java.Lang.Object)value);
                    break;
            }
        }

        public void SetCustomParameter(Dictionary<string, object> values)
        {
            // Uses the same conversion as the single-value overload, including the
            // InvalidCastException for other .NET types. A null dictionary throws before anything
            // reaches the SDK.
            var map = values.ToDictionary (
                kvp => kvp.Key,
                kvp =>
                {
                    Java.Lang.Object jValue;

                        switch (kvp.Value)
                        {
                            case string s:
                                jValue = new Java.Lang.String(s);
                                break;

                            case bool b:
                                jValue = b ? Java.Lang.Boolean.True : Java.Lang.Boolean.False;
                                break;

                            default:
                                jValue = (Java.Lang.Object)kvp.Value;
                                break;
                        }

                        return jValue;
                }
            );

            ObvetraDigital.SetCustomParameters(map);
        }

        public void RevertStop()
        {
            ObvetraDigital.RevertStopSDK();
        }

        public void SetSignInStatus(bool signIn)
        {
        }

        public void Stop(bool clearData)
        {
            // clearData is forwarded unchanged. RevertStop is the counterpart, calling
            // RevertStopSDK.
            ObvetraDigital.StopSDK(clearData);
        }

        public void DisableIntercept()
        {
            // Exceptions are logged through CrashLogger and swallowed, so the caller never sees a
            // failure from enabling or disabling intercepts.
            try
            {
                ObvetraDigital.DisableIntercept();
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        public void EnableIntercept()
        {
            try
            {
                ObvetraDigital.EnableIntercept();
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        public Task UpdateCustomLocale(string locale)
        {
            var tcs = new TaskCompletionSource<object>();

            // Uses MDCallback, whose success carries a string, instead of MDResultCallback. An SDK
            // error faults the returned task with ObvetraException.
            IMDCallback callback = new MDCallback(tcs);

            ObvetraDigital.UpdateCustomLocale(locale, callback);

            return tcs.Task;
        }

        /// <summary>
        /// Unlike the other task methods, this awaits the callback itself; an SDK error surfaces as
        /// a ObvetraException thrown from this await.
        /// </summary>
        public async Task ShowForm(string formId)
        {
            var tcs = new TaskCompletionSource<object>();
            var callback = new MDResultCallback(tcs);
            ObvetraDigital.ShowForm(formId, callback);
            await tcs.Task;
        }

        public Task CloseEngagement()
        {
            var tcs = new TaskCompletionSource<object>();

            // The task is returned unawaited. Because MDResultCallback broadcasts
            // OnObvetraInitSuccessful on every success, closing an engagement also sends that
            // message, as does ShowForm.
            ObvetraDigital.CloseEngagement(new MDResultCallback(tcs));

            return tcs.Task;
        }
    }

    /// <summary>
    /// Links an IMDResultCallback to a TaskCompletionSource. The IsCompleted checks turn repeated
    /// or late callbacks into no-ops; otherwise SetResult or SetException would throw
    /// InvalidOperationException on the second call.
    /// </summary>
    public class MDResultCallback : Java.Lang.Object, IMDResultCallback
    {
        private readonly TaskCompletionSource<object> _tcs;

        public MDResultCallback(TaskCompletionSource<object> tcs)
        {
            _tcs = tcs;
        }

        public void OnError(MDExternalError p0)
        {
            if (!_tcs.Task.IsCompleted)
            {
                // An error with no message is reported as "Unknown Error", so the exception text
                // is never null.
                var message = p0.Message ?? "Unknown Error";
                _tcs.SetException(new ObvetraException(message));
            }
        }

        public void OnSuccess()
        {
            // The message is queued to the main thread, not sent synchronously, so subscribers may
            // receive it after code awaiting the task has resumed.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<object>(this, ObvetraMessageType.OnObvetraInitSuccessful.ToString());
            });

            if (!_tcs.Task.IsCompleted)
            {
                // The result object is the callback itself. Callers see only a non-generic Task,
                // so the value is not exposed.
                _tcs.SetResult(this);
            }
        }
    }

    /// <summary>
    /// Each form event is sent straight away with no payload, without the main-thread dispatch used
    /// in MDResultCallback.OnSuccess. The form data in p0 is not forwarded.
    /// </summary>
    public class ObvetraFormListener : MDFormListener
    {
        public override void OnFormSubmitted(MDFormListenerData p0)
        {
            MessagingCenter.Send<object>(this, ObvetraMessageType.OnFormSubmitted.ToString());
        }

        public override void OnFormDisplayed(MDFormListenerData p0)
        {
            MessagingCenter.Send<object>(this, ObvetraMessageType.OnFormDisplayed.ToString());
        }

        public override void OnFormDismissed(MDFormListenerData p0)
        {
            MessagingCenter.Send<object>(this, ObvetraMessageType.OnFormDismissed.ToString());
        }

        public override void OnFormClosed(MDFormListenerData p0)
        {
            MessagingCenter.Send<object>(this, ObvetraMessageType.OnFormClosed.ToString());
        }
    }

    public class ObvetraInterceptListener : MDInterceptListener
    {
        /// <summary>
        /// Intercept events carry a ObvetraIntercepterData payload, so subscribers must register
        /// with the &lt;object, ObvetraIntercepterData&gt; signature to receive them.
        /// </summary>
        public override void OnInterceptDisplayed(MDInterceptListenerData p0)
        {
            // Every intercept handler copies the same four fields and differs only in EventType
            // and message key. EngagementType and Timestamp are turned into strings with ToString.
            ObvetraIntercepterData eventData = new ObvetraIntercepterData
            {
                EngagementID = p0.EngagementId,
                EngagementType = p0.EngagementType.ToString(),
                Reason = p0.Reason,
                Timestamp = p0.Timestamp.ToString(),
                EventType = Shared.Enums.EventType.ObvetraSdkInvitationDisplayed,
            };
            MessagingCenter.Send<object, ObvetraIntercepterData>(this, ObvetraMessageType.OnInterceptDisplayed.ToString(), eventData);
        }

        public override void OnInterceptAccepted(MDInterceptListenerData p0)
        {
            ObvetraIntercepterData eventData = new ObvetraIntercepterData
            {
                EngagementID = p0.EngagementId,
                EngagementType = p0.EngagementType.ToString(),
                Reason = p0.Reason,
                Timestamp = p0.Timestamp.ToString(),
                EventType = Shared.Enums.EventType.ObvetraSdkInvitationAccepted,
            };
            MessagingCenter.Send<object, ObvetraIntercepterData>(this, ObvetraMessageType.OnInterceptAccepted.ToString(), eventData);
        }

        public override void OnInterceptClosed(MDInterceptListenerData p0)
        {
            ObvetraIntercepterData eventData = new ObvetraIntercepterData
            {
                EngagementID = p0.EngagementId,
                EngagementType = p0.EngagementType.ToString(),
                Reason = p0.Reason,
                Timestamp = p0.Timestamp.ToString(),
                EventType = Shared.Enums.EventType.ObvetraSdkInvitationClosed,
            };
            MessagingCenter.Send<object, ObvetraIntercepterData>(this, ObvetraMessageType.OnInterceptClosed.ToString(), eventData);
        }

        public override void OnInterceptDeclined(MDInterceptListenerData p0)
        {
            ObvetraIntercepterData eventData = new ObvetraIntercepterData
            {
                EngagementID = p0.EngagementId,
                EngagementType = p0.EngagementType.ToString(),
                Reason = p0.Reason,
                Timestamp = p0.Timestamp.ToString(),
                EventType = Shared.Enums.EventType.ObvetraSdkInvitationDeclined,
            };
            MessagingCenter.Send<object, ObvetraIntercepterData>(this, ObvetraMessageType.OnInterceptDeclined.ToString(), eventData);
        }

        public override void OnInterceptDeferred(MDInterceptListenerData p0)
        {
            ObvetraIntercepterData eventData = new ObvetraIntercepterData
            {
                EngagementID = p0.EngagementId,
                EngagementType = p0.EngagementType.ToString(),
                Reason = p0.Reason,
                Timestamp = p0.Timestamp.ToString(),
                EventType = Shared.Enums.EventType.ObvetraSdkInvitationDeferred,
            };
            // Deferred events use the key OnInterceptDefer, which differs from the pattern of the
            // other names, so subscribers must listen for exactly that value.
            MessagingCenter.Send<object, ObvetraIntercepterData>(this, ObvetraMessageType.OnInterceptDefer.ToString(), eventData);
        }

        public override void OnInterceptTriggerInAppReview(MDInterceptListenerData p0)
        {
        }
    }

    /// <summary>
    /// Same TaskCompletionSource pattern as MDResultCallback, for IMDCallback. The string passed to
    /// OnSuccess is discarded, and no MessagingCenter message is sent.
    /// </summary>
    public class MDCallback : Java.Lang.Object, IMDCallback
    {
        private readonly TaskCompletionSource<object> _tcs;

        public MDCallback(TaskCompletionSource<object> tcs)
        {
            _tcs = tcs;
        }

        public void OnError(MDExternalError p0)
        {
            if (!_tcs.Task.IsCompleted)
            {
                // An error with no message is reported as "Unknown Error".
                string message = p0.Message ?? "Unknown Error";
                _tcs.SetException(new ObvetraException(message));
            }
        }

        public void OnSuccess(string p0)
        {
            if (!_tcs.Task.IsCompleted)
            {
                _tcs.SetResult(this);
            }
        }
    }
}
