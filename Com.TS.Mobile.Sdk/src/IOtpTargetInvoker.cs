/*
 * Gives managed code an IOtpTarget view of a Java OtpTarget object, and lets Java call into a
 * managed IOtpTarget. Managed reads go through the three properties. Each one looks up its Java
 * getter's method ID against class_ref on first use and calls it on Handle. The static n_ methods
 * take a Java call, find the managed object for the native this pointer and return its value as a
 * new local reference. Their delegates are built lazily by the matching Get...Handler methods, and
 * construction and disposal handle the class reference as the other invokers do.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/OtpTarget", DoNotGenerateAcw=true)]
	internal class IOtpTargetInvoker : global::Java.Lang.Object, IOtpTarget {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/OtpTarget", typeof (IOtpTargetInvoker));

		public static new IOtpTarget? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOtpTarget> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.OtpTarget"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOtpTargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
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
		/// Cached delegate for n_GetChannel; it stays null until GetGetChannelHandler first runs
		/// and is then reused for every later request.
		/// </summary>
		static Delegate? cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the native this reference owned by the JNI caller, so looking
			// up the managed object does not free it.
			global::Com.TS.Mobile.Sdk.IOtpTarget __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IOtpTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference, which JNI releases once this native
			// callback returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.Channel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getChannel, stored per instance because it is resolved against this
		/// instance's class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getChannel;
		public unsafe global::Com.TS.Mobile.Sdk.OtpChannel? Channel {
			get {
				if (id_getChannel == IntPtr.Zero)
					id_getChannel = JNIEnv.GetMethodID (class_ref, "getChannel", "()Lcom/ts/mobile/sdk/OtpChannel;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to
				// GetObject to release, and a Java null becomes a null OtpChannel.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.OtpChannel> (JNIEnv.CallObjectMethod  (Handle, id_getChannel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDeviceDetails;
#pragma warning disable 0169
		static Delegate GetGetDeviceDetailsHandler ()
		{
			if (cb_getDeviceDetails == null)
				cb_getDeviceDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceDetails);
			return cb_getDeviceDetails;
		}

		static IntPtr n_GetDeviceDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IOtpTarget __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IOtpTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeviceDetails);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceDetails;
		public unsafe global::Com.TS.Mobile.Sdk.ITargetDeviceDetails DeviceDetails {
			get {
				if (id_getDeviceDetails == IntPtr.Zero)
					id_getDeviceDetails = JNIEnv.GetMethodID (class_ref, "getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;");
				// The null-forgiving ! only quiets the compiler, so a null from Java still reaches
				// the caller despite the non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITargetDeviceDetails> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceDetails), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IOtpTarget __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IOtpTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string local reference from the managed string to serve as
			// the return value.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public unsafe string? Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed one and, under TransferLocalRef,
				// frees the local reference; a Java null yields null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
