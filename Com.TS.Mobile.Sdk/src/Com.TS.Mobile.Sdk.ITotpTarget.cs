/*
 * Adds device details to the IAuthenticatorTarget contract for a Java target type and forwards
 * reads to a Java implementation. ITotpTargetInvoker checks the handle's Java type, keeps a global
 * reference to the object's runtime class and reads both its own DeviceDetails and the inherited
 * Description through cached method IDs. For calls from Java, n_GetDeviceDetails and
 * n_GetDescription resolve the managed object and return the value as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk;

/// <summary>
/// <para>TOTP target service.</para>
/// <para>Service that provides  a TOTP target. </para>
/// </summary>
/// <java-name>
/// com/ts/mobile/sdk/TotpTarget
/// </java-name>
[global::Android.Runtime.Register("com/ts/mobile/sdk/TotpTarget", DoNotGenerateAcw=true)]
public interface ITotpTarget : global::Com.TS.Mobile.Sdk.IAuthenticatorTarget {

	/// <java-name>
	/// getDeviceDetails
	/// </java-name>
	[global::Android.Runtime.Register ("getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetDeviceDetailsHandler", ApiSince=31)]
	global::Com.TS.Mobile.Sdk.ITargetDeviceDetails? DeviceDetails {
		// The same Register values appear on the property and on its getter.
		[global::Android.Runtime.Register ("getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;", "GetGetDeviceDetailsHandler", ApiSince=31)]
		get;
	}
}

/// <summary>
/// Also implements the inherited Description member, because an object of this interface must
/// satisfy IAuthenticatorTarget as well.
/// </summary>
[global::Android.Runtime.Register ("com/ts/mobile/sdk/TotpTarget", DoNotGenerateAcw=true)]
internal class ITotpTargetInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.ITotpTarget {
	/// <summary>
	/// Runtime class of the wrapped object, used to look up getDeviceDetails and getDescription.
	/// </summary>
	nint class_ref;

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/TotpTarget", typeof (ITotpTargetInvoker));

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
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

	public static global::Com.TS.Mobile.Sdk.ITotpTarget? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpTarget> (handle, transfer);
	}

	/// <summary>
	/// Rejects a handle whose Java object is not a com.ts.mobile.sdk.TotpTarget before the base
	/// constructor takes it.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.TotpTarget"));
		return handle;
	}

	/// <summary>
	/// Frees the global class reference, then lets the base release the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ITotpTargetInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (Validate (handle), transfer)
	{
		// Promotes the object's class to a global reference so the later GetMethodID calls can use
		// it after this constructor returns.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getDeviceDetails;
#pragma warning disable 0169
	/// <summary>
	/// Builds the getDeviceDetails callback delegate once and reuses it.
	/// </summary>
	static Delegate GetGetDeviceDetailsHandler ()
	{
		if (cb_getDeviceDetails == null)
			cb_getDeviceDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceDetails);
		return cb_getDeviceDetails;
	}

	/// <summary>
	/// Java-to-managed path for getDeviceDetails; DoNotTransfer leaves native__this owned by Java.
	/// </summary>
	static IntPtr n_GetDeviceDetails (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpTarget __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpTarget> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.TS.Mobile.Sdk.ITargetDeviceDetails? __ret = __this.DeviceDetails;
		// ToLocalJniHandle gives Java a new local reference to the returned device details.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	IntPtr id_getDeviceDetails;
	public unsafe global::Com.TS.Mobile.Sdk.ITargetDeviceDetails? DeviceDetails {
		get {
			if (id_getDeviceDetails == IntPtr.Zero)
				id_getDeviceDetails = JNIEnv.GetMethodID (class_ref, "getDeviceDetails", "()Lcom/ts/mobile/sdk/TargetDeviceDetails;");
			// GetObject takes over the local reference returned by the Java call and yields the
			// managed ITargetDeviceDetails.
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITargetDeviceDetails> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceDetails), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Description comes from IAuthenticatorTarget, which ITotpTarget extends; its callback
	/// delegate follows the same lazy pattern as DeviceDetails.
	/// </summary>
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
		global::Com.TS.Mobile.Sdk.ITotpTarget __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpTarget> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The cast reads Description through the IAuthenticatorTarget interface explicitly.
		global::System.String? __ret = ((global::Com.TS.Mobile.Sdk.IAuthenticatorTarget) __this).Description;
		return global::Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	IntPtr id_getDescription;
	/// <summary>
	/// Implements IAuthenticatorTarget.Description by calling getDescription on the runtime class,
	/// so the Java object has to provide that method for the lookup to succeed.
	/// </summary>
	public unsafe global::System.String? Description {
		get {
			if (id_getDescription == IntPtr.Zero)
				id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
		}
	}

}
