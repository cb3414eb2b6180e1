/*
 * Declares a controller for a fingerprint prompt, bound to the Java interface of the same name.
 * Setters supply a title, prompt text and an IFingerprintPromptControllerListener, while Show and
 * Hide toggle the prompt. The listener's single callback, OnCancel, is how cancellation comes back
 * to the caller.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/FingerprintPromptController", "", "Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker")]
    public interface IFingerprintPromptController : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("hide", "()V", "GetHideHandler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        void Hide();

        [Register("setListener", "(Lcom/ts/mobile/sdk/FingerprintPromptControllerListener;)V", "GetSetListener_Lcom_ts_mobile_sdk_FingerprintPromptControllerListener_Handler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        void SetListener (global::Com.TS.Mobile.Sdk.IFingerprintPromptControllerListener p0);

        /// <summary>
        /// The second argument is a boxed java.lang.Boolean, so it accepts null as well as true or
        /// false.
        /// </summary>
        [Register("setPrompt", "(Ljava/lang/String;Ljava/lang/Boolean;)V", "GetSetPrompt_Ljava_lang_String_Ljava_lang_Boolean_Handler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        void SetPrompt (string p0, global::Java.Lang.Boolean p1);

        [Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        void SetTitle (string p0);

        /// <summary>
        /// Returns a boxed java.lang.Boolean rather than bool, so the result can be null by type
        /// and must be checked before unboxing.
        /// </summary>
        [Register("shouldReportOsLockAsSpecificError", "()Ljava/lang/Boolean;", "GetShouldReportOsLockAsSpecificErrorHandler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        global::Java.Lang.Boolean ShouldReportOsLockAsSpecificError();

        [Register("show", "()V", "GetShowHandler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerInvoker, ObvaTix")]
        void Show();
    }
}
