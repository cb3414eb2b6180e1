/*
 * Wraps the Java class com/ts/mobile/sdk/util/PromiseFuture, the type the session service
 * interfaces return. Calls go two ways. From C#, each public member looks up a Java method by its
 * "name.signature" string in the shared _members table and invokes it virtually, passing arguments
 * in a stackalloc JniArgumentValue array. From Java, a Register connector such as GetIsDoneHandler
 * builds and caches a delegate once. Its n_ method wraps the raw handles in C# objects and calls
 * the matching virtual member, so a C# subclass override is what Java sees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk.Util {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced, since the Java class
	/// already exists. Its type parameters V and E are erased here, so values and errors cross as
	/// Java.Lang.Object.
	/// </summary>
	[Register ("com/ts/mobile/sdk/util/PromiseFuture", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"V", "E"})]
	public class PromiseFuture : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.Util.IObservableFuture {
		// Starts null; GetIsCancelledHandler fills it on first use, so later registrations reuse
		// one delegate instead of building a new one each time.
		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
			return cb_isCancelled;
		}

		// Runs when Java calls isCancelled on an object with a C# peer. DoNotTransfer is used
		// because the handle belongs to the calling JNI frame, so the wrapper must neither take
		// nor release it.
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}

#pragma warning restore 0169

		// Virtual so a C# subclass can override it. Without an override, the getter calls Java
		// isCancelled, whose signature ()Z means no arguments and a primitive boolean result.
		public virtual unsafe bool IsCancelled {
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCancelled.()Z", this, null);
			}
		}

		static Delegate cb_isDone;
#pragma warning disable 0169
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDone;
		}

#pragma warning restore 0169

		public virtual unsafe bool IsDone {
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDone.()Z", this, null);
			}
		}

		// Delegate cache for Java calls to addListener, built with the PPL_V shape: one object
		// argument and no result.
		static Delegate cb_addListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_Handler ()
		{
			if (cb_addListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_ == null)
				cb_addListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_);
			return cb_addListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_;
		}

		static void n_AddListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_who)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null listener handle from Java gives a null who, which AddListener then passes
			// back to Java as IntPtr.Zero.
			global::Com.TS.Mobile.Sdk.Util.IObservableFutureListener who = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.IObservableFutureListener> (native_who, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (who);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk.util']/interface[@name='ObservableFuture']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.util.ObservableFuture.Listener']]"
		[Register ("addListener", "(Lcom/ts/mobile/sdk/util/ObservableFuture$Listener;)V", "GetAddListener_Lcom_ts_mobile_sdk_util_ObservableFuture_Listener_Handler")]
		public virtual unsafe void AddListener (global::Com.TS.Mobile.Sdk.Util.IObservableFutureListener who)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here. The existing handle is borrowed rather than copied into a new local
				// reference, so nothing is deleted afterwards.
				__args [0] = new JniArgumentValue ((who == null) ? IntPtr.Zero : ((global::Java.Lang.Object) who).Handle);
				// ObservableFuture$Listener is the JNI form of the nested type
				// ObservableFuture.Listener; without the $, the method lookup does not match.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Lcom/ts/mobile/sdk/util/ObservableFuture$Listener;)V", this, __args);
			} finally {
				// Keeps who reachable until the Java call returns, so the collector cannot
				// finalize the wrapper and release its handle while Java still uses it.
				GC.KeepAlive (who);
			}
		}

		static Delegate cb_cancel_Z;
#pragma warning disable 0169
		static Delegate GetCancel_ZHandler ()
		{
			if (cb_cancel_Z == null)
				cb_cancel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Cancel_Z);
			return cb_cancel_Z;
		}

		static bool n_Cancel_Z (IntPtr jnienv, IntPtr native__this, bool b)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cancel (b);
		}

#pragma warning restore 0169

		// b is sent as the single Z argument, and Java's boolean result is returned unchanged;
		// nothing is stored on the C# side.
		[Register ("cancel", "(Z)Z", "GetCancel_ZHandler")]
		public virtual unsafe bool Cancel (bool b)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("cancel.(Z)Z", this, __args);
		}

		static Delegate cb_complete_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetComplete_Ljava_lang_Object_Handler ()
		{
			if (cb_complete_Ljava_lang_Object_ == null)
				cb_complete_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Complete_Ljava_lang_Object_);
			return cb_complete_Ljava_lang_Object_;
		}

		static void n_Complete_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Complete (value);
		}

#pragma warning restore 0169

		[Register ("complete", "(Ljava/lang/Object;)V", "GetComplete_Ljava_lang_Object_Handler")]
		public virtual unsafe void Complete (global::Java.Lang.Object value)
		{
			// Unlike AddListener, this creates a new local reference to value, which the finally
			// block deletes even if the Java call throws, so repeated calls do not fill the JNI
			// local reference table. A null value yields IntPtr.Zero.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("complete.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# result becomes a new local reference returned to Java, which takes it over,
			// so it is not deleted here; a null result returns IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}

#pragma warning restore 0169

		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler")]
		public virtual unsafe global::Java.Lang.Object Get ()
		{
			// The returned JniObjectReference is local, and TransferLocalRef gives its ownership
			// to the wrapper GetObject builds, so no separate DeleteLocalRef is needed. A null
			// Java result gives null, and any other result is the erased V value as
			// Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetGet_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_get_JLjava_util_concurrent_TimeUnit_ == null)
				cb_get_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_Get_JLjava_util_concurrent_TimeUnit_);
			return cb_get_JLjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_Get_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long time, IntPtr native_timeUnit)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (time, timeUnit));
		}

#pragma warning restore 0169

		// The (J...) signature sends time as a 64-bit long, so Get(5, TimeUnit.Seconds) passes 5
		// plus the TimeUnit object's handle; a null timeUnit goes as IntPtr.Zero.
		[Register ("get", "(JLjava/util/concurrent/TimeUnit;)Ljava/lang/Object;", "GetGet_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Java.Lang.Object Get (long time, global::Java.Util.Concurrent.TimeUnit timeUnit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (time);
				__args [1] = new JniArgumentValue ((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(JLjava/util/concurrent/TimeUnit;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (timeUnit);
			}
		}

		static Delegate cb_reject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_Object_Handler ()
		{
			if (cb_reject_Ljava_lang_Object_ == null)
				cb_reject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Reject_Ljava_lang_Object_);
			return cb_reject_Ljava_lang_Object_;
		}

		static void n_Reject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.TS.Mobile.Sdk.Util.PromiseFuture __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object error = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.Reject (error);
		}

#pragma warning restore 0169

		[Register ("reject", "(Ljava/lang/Object;)V", "GetReject_Ljava_lang_Object_Handler")]
		public virtual unsafe void Reject (global::Java.Lang.Object error)
		{
			// error is handled as Complete handles value: a new local reference, deleted in
			// finally, with null sent as IntPtr.Zero.
			IntPtr native_error = JNIEnv.ToLocalJniHandle (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reject.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ts.mobile.sdk.util']/class[@name='PromiseFuture']/constructor[@name='PromiseFuture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PromiseFuture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call used IntPtr.Zero, so Handle is normally still zero here. If a Java
			// object is already attached by the time the base constructor returns, a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(PromiseFuture) lets a C# subclass get its
				// own Java type. SetHandle between the two steps takes ownership of the new local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and C# type this binding is
			// declared for, both read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// One static table per class, keyed by the Java class name and typeof(PromiseFuture).
		// Methods are looked up by their "name.signature" strings on first call, so a wrong string
		// fails only when that member is first used.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/util/PromiseFuture", typeof (PromiseFuture));

		// Lets the runtime wrap a Java PromiseFuture that already exists, such as one an interface
		// method returns; transfer says whether the wrapper owns javaReference.
		protected PromiseFuture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
