/*
 * Declares the single callback, OnCancel, for the listener type that
 * IFingerprintPromptController.SetListener accepts; implementing it in C# lets Java code call back
 * into managed code.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/FingerprintPromptControllerListener", "", "Com.TS.Mobile.Sdk.IFingerprintPromptControllerListenerInvoker")]
    public interface IFingerprintPromptControllerListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("onCancel", "()V", "GetOnCancelHandler:Com.TS.Mobile.Sdk.IFingerprintPromptControllerListenerInvoker, ObvaTix")]
        void OnCancel();
    }
}
