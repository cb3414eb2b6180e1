/*
 * Wraps a Java com/ts/mobile/sdk/AuthenticationOption object behind the managed
 * IAuthenticationOption interface. The constructor checks the type, a global class reference is
 * held until Dispose, and JNI method IDs are looked up on that class the first time each is
 * needed. Its two read-only properties fetch the option's authenticator description and suggested
 * parameter list from Java, while the static n_ methods let Java read the same values from a
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
    [global::Android.Runtime.RegisterAttribute ("com/ts/mobile/sdk/AuthenticationOption", DoNotGenerateAcw=true)]
    internal class IAuthenticationOptionInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.IAuthenticationOption {

	/// <summary>
	/// Member table keyed by the Java interface name, which supplies the interface class for
	/// Validate and the managed type for ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/AuthenticationOption", typeof (IAuthenticationOptionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to this object's runtime class. Method IDs are resolved on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.TS.Mobile.Sdk.IAuthenticationOption GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationOption> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a Java AuthenticationOption, throwing
		/// InvalidCastException before the base constructor adopts them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.AuthenticationOption"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthenticationOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference, which is promoted to a global one and freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAuthenticator;
#pragma warning disable 0169
		static Delegate GetGetAuthenticatorHandler ()
		{
			if (cb_getAuthenticator == null)
				cb_getAuthenticator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticator);
			return cb_getAuthenticator;
		}

		/// <summary>
		/// Called from Java. It looks up the managed object without taking the JNI-owned reference
		/// and returns Authenticator as a new local reference.
		/// </summary>
		static IntPtr n_GetAuthenticator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationOption __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Authenticator);
		}
#pragma warning restore 0169

		IntPtr id_getAuthenticator;
		public unsafe global::Com.TS.Mobile.Sdk.IAuthenticatorDescription Authenticator {
			get {
				if (id_getAuthenticator == IntPtr.Zero)
					id_getAuthenticator = JNIEnv.GetMethodID (class_ref, "getAuthenticator", "()Lcom/ts/mobile/sdk/AuthenticatorDescription;");
				// The returned local reference is handed to the IAuthenticatorDescription wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticatorDescription> (JNIEnv.CallObjectMethod (Handle, id_getAuthenticator), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSuggestedParameters;
#pragma warning disable 0169
		static Delegate GetGetSuggestedParametersHandler ()
		{
			if (cb_getSuggestedParameters == null)
				cb_getSuggestedParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuggestedParameters);
			return cb_getSuggestedParameters;
		}

		static IntPtr n_GetSuggestedParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IAuthenticationOption __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IAuthenticationOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted to a Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.AuthenticationActionParameter>.ToLocalJniHandle (__this.SuggestedParameters);
		}
#pragma warning restore 0169

		IntPtr id_getSuggestedParameters;
		public unsafe global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.AuthenticationActionParameter> SuggestedParameters {
			get {
				if (id_getSuggestedParameters == IntPtr.Zero)
					id_getSuggestedParameters = JNIEnv.GetMethodID (class_ref, "getSuggestedParameters", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.AuthenticationActionParameter>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSuggestedParameters), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
