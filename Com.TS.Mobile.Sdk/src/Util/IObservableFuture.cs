/*
 * Binds a Java future that extends java.util.concurrent.Future with listener registration, plus
 * the listener interface with completion and rejection callbacks. The Java type parameters V and E
 * are erased in these non-generic C# interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.TS.Mobile.Sdk.Util
{
	[Register ("com/ts/mobile/sdk/util/ObservableFuture", "", "Com.TS.Mobile.Sdk.Util.IObservableFutureInvoker")]
	[JavaTypeParameters (new string [] { "V", "E" })]
	public interface IObservableFuture : IFuture, IJavaObject
	{
		[Register ("addListener", "(Lcom/ts/mobile/sdk/util/ObservableFuture$Listener;)V", "GetAddListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_Handler:Com.TS.Mobile.Sdk.Util.IObservableFutureInvoker, SyvarenAndroidCore")]
		void AddListener (IObservableFutureListener p0);
	}

	[Register ("com/ts/mobile/sdk/util/ObservableFuture$Listener", "", "Com.TS.Mobile.Sdk.Util.IObservableFutureListenerInvoker")]
	[JavaTypeParameters (new string [] { "V", "E" })]
	public interface IObservableFutureListener : IJavaObject
	{
		// The parameter arrives as an untyped Java object because V is erased, so cast it to the
		// expected result type.
		[Register ("onComplete", "(Ljava/lang/Object;)V", "GetOnComplete_Ljava_lang_Object_Handler:Com.TS.Mobile.Sdk.Util.IObservableFutureListenerInvoker, SyvarenAndroidCore")]
		void OnComplete (Java.Lang.Object p0);

		[Register ("onReject", "(Ljava/lang/Object;)V", "GetOnReject_Ljava_lang_Object_Handler:Com.TS.Mobile.Sdk.Util.IObservableFutureListenerInvoker, SyvarenAndroidCore")]
		void OnReject (Java.Lang.Object p0);
	}
}
