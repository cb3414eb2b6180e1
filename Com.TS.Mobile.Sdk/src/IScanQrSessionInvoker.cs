/*
 * Lets managed code drive a Java ScanQrSession through IScanQrSession, and lets Java call a
 * managed implementation. StartSession sends a map of string keys to Java objects plus an
 * IPolicyAction. GetScanQrResponse sends a string and a QrCodeFormat and gets back a
 * PromiseFuture, and EndSession takes nothing; the code here enforces no order among the three.
 * Each managed method resolves its method ID once per instance and calls it on Handle, and each
 * static n_ method maps the Java call back onto the managed object. Validation and the class
 * global reference work as in the other invokers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/ScanQrSession", DoNotGenerateAcw=true)]
	internal class IScanQrSessionInvoker : global::Java.Lang.Object, IScanQrSession {
		/// <summary>
		/// Class handle of the Java ScanQrSession interface, used only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/ScanQrSession", typeof (IScanQrSessionInvoker));

		public static new IScanQrSession? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScanQrSession> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.ScanQrSession"));
			return handle;
		}

		/// <summary>
		/// Dispose releases only the class reference owned here; the object's own reference is left
		/// to base.Dispose, which runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanQrSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point, so the runtime class
			// can be read from it. The local class reference is promoted to a global one and then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate for n_EndSession, built once on first request and returned on each later one.
		/// </summary>
		static Delegate? cb_endSession;
#pragma warning disable 0169
		static Delegate GetEndSessionHandler ()
		{
			if (cb_endSession == null)
				cb_endSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndSession);
			return cb_endSession;
		}

		static void n_EndSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IScanQrSession __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IScanQrSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first EndSession call looks up endSession with signature ()V.
		/// </summary>
		IntPtr id_endSession;
		public unsafe void EndSession ()
		{
			if (id_endSession == IntPtr.Zero)
				id_endSession = JNIEnv.GetMethodID (class_ref, "endSession", "()V");
			// CallVoidMethod gets no argument array because the Java method takes none.
			JNIEnv.CallVoidMethod (Handle, id_endSession);
		}

		static Delegate? cb_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_;
#pragma warning disable 0169
		static Delegate GetGetScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_Handler ()
		{
			if (cb_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_ == null)
				cb_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_);
			return cb_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_;
		}

		static IntPtr n_GetScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.TS.Mobile.Sdk.IScanQrSession __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IScanQrSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments belong to the JNI caller, hence DoNotTransfer; the null-forgiving
			// operators do not check for null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.TS.Mobile.Sdk.QrCodeFormat? p1 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.QrCodeFormat> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The PromiseFuture from the managed call goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetScanQrResponse (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_;
		public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? GetScanQrResponse (string? p0, global::Com.TS.Mobile.Sdk.QrCodeFormat? p1)
		{
			if (id_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_ == IntPtr.Zero)
				id_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_ = JNIEnv.GetMethodID (class_ref, "getScanQrResponse", "(Ljava/lang/String;Lcom/ts/mobile/sdk/QrCodeFormat;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
			// Only the string needs a new local reference. The QrCodeFormat is passed through its
			// existing handle, so only native_p0 is deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two stack slots, in the order of the Java signature: the String first, the
			// QrCodeFormat second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Converts the returned local reference into a PromiseFuture and releases it; a Java
			// null yields null.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod  (Handle, id_getScanQrResponse_Ljava_lang_String_Lcom_ts_mobile_sdk_QrCodeFormat_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_;
#pragma warning disable 0169
		static Delegate GetStartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_Handler ()
		{
			if (cb_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_ == null)
				cb_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_);
			return cb_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_;
		}

		static void n_StartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.TS.Mobile.Sdk.IScanQrSession __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IScanQrSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer gives a managed dictionary for the Java map without
			// taking over its reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.TS.Mobile.Sdk.IPolicyAction? p1 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The ! operators pass any null through unchanged to a method whose parameters are
			// non-nullable.
			__this.StartSession (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_;
		public unsafe void StartSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> p0, global::Com.TS.Mobile.Sdk.IPolicyAction p1)
		{
			if (id_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_ == IntPtr.Zero)
				id_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_ = JNIEnv.GetMethodID (class_ref, "startSession", "(Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyAction;)V");
			// JavaDictionary.ToLocalJniHandle produces a local reference to a Java map for the
			// dictionary, deleted after the call. p1 goes through its own handle and needs no
			// cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_startSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
