// Stands in for the classes of the Obvetra in-app feedback Java library that 001 does not bind (compiled into 001).
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Obvetra.Digital.Mobilesdk
{
    public sealed class ObvetraDigital : Java.Lang.Object
    {
        public static void Init(Android.App.Application application, string accessToken, IMDResultCallback callback) { }
        public static void SetActivity(Android.App.Activity activity) { }
        public static void SetFormListener(MDFormListener listener) { }
        public static void SetInterceptListener(MDInterceptListener listener) { }
        public static void SetCustomParameter(string key, Java.Lang.Object value) { }
        public static void SetCustomParameters(IDictionary<string, Java.Lang.Object> parameters) { }
        public static void ShowForm(string formId, IMDResultCallback callback) { }
        public static void CloseEngagement(IMDResultCallback callback) { }
        public static void EnableIntercept() { }
        public static void DisableIntercept() { }
        public static void StopSDK(bool clearData) { }
        public static void RevertStopSDK() { }
        public static void UpdateCustomLocale(string locale, IMDCallback callback) { }
    }
    public interface IMDCallback : IJavaObject { void OnSuccess(string p0); void OnError(MDExternalError p0); }
    public interface IMDResultCallback : IJavaObject { void OnSuccess(); void OnError(MDExternalError p0); }
    public sealed class MDExternalError : Java.Lang.Object { public string Message => null; }
    public sealed class MDFormListenerData : Java.Lang.Object { }
    public sealed class MDInterceptListenerData : Java.Lang.Object
    {
        public string EngagementId => null;
        public Java.Lang.Object EngagementType => null;
        public string Reason => null;
        public long Timestamp => 0;
    }
    public abstract class MDFormListener : Java.Lang.Object
    {
        public abstract void OnFormSubmitted(MDFormListenerData p0);
        public abstract void OnFormDisplayed(MDFormListenerData p0);
        public abstract void OnFormDismissed(MDFormListenerData p0);
        public abstract void OnFormClosed(MDFormListenerData p0);
    }
    public abstract class MDInterceptListener : Java.Lang.Object
    {
        public abstract void OnInterceptDisplayed(MDInterceptListenerData p0);
        public abstract void OnInterceptAccepted(MDInterceptListenerData p0);
        public abstract void OnInterceptClosed(MDInterceptListenerData p0);
        public abstract void OnInterceptDeclined(MDInterceptListenerData p0);
        public abstract void OnInterceptDeferred(MDInterceptListenerData p0);
        public abstract void OnInterceptTriggerInAppReview(MDInterceptListenerData p0);
    }
}
