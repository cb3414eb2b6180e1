/*
 * Lets managed code and Java share one request object with four readable and writable properties:
 * challenge, generator name, user handle type and user id. The interface maps each accessor to a
 * Java method through Register attributes. ITotpGenerationRequestInvoker wraps a Java object that
 * implements com/ts/mobile/sdk/TotpGenerationRequest, checks its Java type and keeps a global
 * reference to its runtime class. Its property accessors look up Java method IDs on first use and
 * call the Java accessors with converted arguments. The static n_ methods run the other way: Java
 * enters through the cb_ delegates, which the handler methods named in the Register attributes
 * supply, and reaches the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk;

/// <summary>
/// <para>Specifies the parameters of the TOTP code to be generated.</para>
/// </summary>
/// <java-name>
/// com/ts/mobile/sdk/TotpGenerationRequest
/// </java-name>
[global::Android.Runtime.Register("com/ts/mobile/sdk/TotpGenerationRequest", DoNotGenerateAcw = true)]
public interface ITotpGenerationRequest : global::Android.Runtime.IJavaObject {

	/// <java-name>
	/// getChallenge
	/// </java-name>
	global::System.String? Challenge {
		// The three strings are the Java method name, its JNI descriptor (no arguments, returns
		// java.lang.String) and the name of the static handler method that supplies the callback
		// delegate; ApiSince gives the Android API level the member is tied to.
		[global::Android.Runtime.Register("getChallenge", "()Ljava/lang/String;", "GetGetChallengeHandler", ApiSince=31)]
		get;
		// The descriptor reads as one java.lang.String argument and a void (V) result, so the Java
		// setter returns nothing.
		[global::Android.Runtime.Register("setChallenge", "(Ljava/lang/String;)V", "GetSetChallenge_Ljava_lang_String_Handler", ApiSince=31)]
		set;
	}

	/// <java-name>
	/// getGeneratorName
	/// </java-name>
	global::System.String? GeneratorName {
		[global::Android.Runtime.Register("getGeneratorName", "()Ljava/lang/String;", "GetGetGeneratorNameHandler", ApiSince=31)]
		get;
		[global::Android.Runtime.Register("setGeneratorName", "(Ljava/lang/String;)V", "GetSetGeneratorName_Ljava_lang_String_Handler", ApiSince=31)]
		set;
	}

	/// <java-name>
	/// getUserHandleType
	/// </java-name>
	global::Com.TS.Mobile.Sdk.UserHandleType? UserHandleType {
		// Unlike the three string properties, this one carries a Java object of type
		// com.ts.mobile.sdk.UserHandleType, so it crosses JNI as an object handle rather than
		// through string conversion.
		[global::Android.Runtime.Register("getUserHandleType", "()Lcom/ts/mobile/sdk/UserHandleType;", "GetGetUserHandleTypeHandler", ApiSince=31)]
		get;
		[global::Android.Runtime.Register("setUserHandleType", "(Lcom/ts/mobile/sdk/UserHandleType;)V", "GetSetUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_Handler", ApiSince=31)]
		set;
	}

	/// <java-name>
	/// getUserId
	/// </java-name>
	global::System.String? UserId {
		[global::Android.Runtime.Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler", ApiSince=31)]
		get;
		[global::Android.Runtime.Register("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler", ApiSince=31)]
		set;
	}

}

/// <summary>
/// Wraps a Java object that implements com/ts/mobile/sdk/TotpGenerationRequest, so managed code can
/// use it through ITotpGenerationRequest while every member call is forwarded over JNI.
/// </summary>
[global::Android.Runtime.Register ("com/ts/mobile/sdk/TotpGenerationRequest", DoNotGenerateAcw=true)]
internal class ITotpGenerationRequestInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.ITotpGenerationRequest {
	/// <summary>
	/// Global JNI reference to the wrapped object's own runtime class, which can be a concrete
	/// implementation class rather than the interface; all method-ID lookups below use it, and
	/// Dispose releases it and sets it back to zero.
	/// </summary>
	nint class_ref;

	/// <summary>
	/// Static and shared by all invokers of this interface, keyed by the Java interface name; it
	/// supplies the interface class handle that Validate checks against and the managed type
	/// reported by ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/TotpGenerationRequest", typeof (ITotpGenerationRequestInvoker));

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

	/// <summary>
	/// Hands the Java.Lang.Object base the runtime class held in class_ref, not the interface class
	/// from _members.
	/// </summary>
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
	/// Turns a raw JNI handle into the managed ITotpGenerationRequest; transfer tells the runtime
	/// whether the caller's reference is being handed over or only borrowed.
	/// </summary>
	public static global::Com.TS.Mobile.Sdk.ITotpGenerationRequest? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument of the base constructor call, before any field of this invoker is set,
	/// so a handle of the wrong Java type is rejected before the base takes the handle; the message
	/// names the Java class actually found.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.TotpGenerationRequest"));
		return handle;
	}

	/// <summary>
	/// Deletes the class reference before the base disposes the object handle; the zero check keeps
	/// a second Dispose from deleting the same global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ITotpGenerationRequestInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only within the current JNI
		// frame, so it is promoted to a global reference that outlives this constructor and then
		// deleted to free its local slot; the accessors below need class_ref to be set before
		// their first call.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Created on first request and reused afterwards, so the wrapper delegate is built only once.
	/// </summary>
	static Delegate? cb_getChallenge;
#pragma warning disable 0169
	/// <summary>
	/// The name of this method must match the third string in the getter's Register attribute,
	/// because that string is how the runtime finds it.
	/// </summary>
	static Delegate GetGetChallengeHandler ()
	{
		if (cb_getChallenge == null)
			cb_getChallenge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChallenge);
		return cb_getChallenge;
	}

	/// <summary>
	/// Entry point for Java calling getChallenge on an object implemented in managed code: it maps
	/// native__this back to the managed object and returns the property as a new Java string.
	/// </summary>
	static IntPtr n_GetChallenge (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves ownership of native__this with the Java caller; the ! only tells
		// the compiler to assume non-null and adds no check.
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.String? __ret = __this.Challenge;
		return global::Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	static Delegate? cb_setChallenge_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetChallenge_Ljava_lang_String_Handler ()
	{
		if (cb_setChallenge_Ljava_lang_String_ == null)
			cb_setChallenge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChallenge_Ljava_lang_String_);
		return cb_setChallenge_Ljava_lang_String_;
	}

	static void n_SetChallenge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The argument reference belongs to the Java caller, hence DoNotTransfer; GetString reads
		// it into a managed string.
		global::System.String? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The ! silences the nullable warning only; whatever GetString produced, null included,
		// goes on to the setter.
		__this.Challenge = p0!;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are cached per invoker instance; zero means not yet looked up, so only the first
	/// access pays for GetMethodID.
	/// </summary>
	IntPtr id_getChallenge;
	IntPtr id_setChallenge_Ljava_lang_String_;
	public unsafe global::System.String? Challenge {
		get {
			if (id_getChallenge == IntPtr.Zero)
				id_getChallenge = JNIEnv.GetMethodID (class_ref, "getChallenge", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference; TransferLocalRef lets GetString take it
			// over and release it after reading, so repeated reads do not pile up local
			// references.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChallenge), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_setChallenge_Ljava_lang_String_ == IntPtr.Zero)
				id_setChallenge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChallenge", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this setter owns and has to release itself.
			IntPtr native_value = JNIEnv.NewString (value);
			// One JValue, because the descriptor lists exactly one argument; the buffer only needs
			// to live for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod  (Handle, id_setChallenge_Ljava_lang_String_, __args);
			// Deleted only after CallVoidMethod returns, since the Java setter reads the string
			// during the call.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// GeneratorName follows the same pattern as Challenge: lazy delegate, managed entry point,
	/// cached method IDs.
	/// </summary>
	static Delegate? cb_getGeneratorName;
#pragma warning disable 0169
	static Delegate GetGetGeneratorNameHandler ()
	{
		if (cb_getGeneratorName == null)
			cb_getGeneratorName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneratorName);
		return cb_getGeneratorName;
	}

	static IntPtr n_GetGeneratorName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.String? __ret = __this.GeneratorName;
		return global::Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	static Delegate? cb_setGeneratorName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetGeneratorName_Ljava_lang_String_Handler ()
	{
		if (cb_setGeneratorName_Ljava_lang_String_ == null)
			cb_setGeneratorName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeneratorName_Ljava_lang_String_);
		return cb_setGeneratorName_Ljava_lang_String_;
	}

	static void n_SetGeneratorName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.String? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.GeneratorName = p0!;
	}
#pragma warning restore 0169

	IntPtr id_getGeneratorName;
	IntPtr id_setGeneratorName_Ljava_lang_String_;
	public unsafe global::System.String? GeneratorName {
		get {
			if (id_getGeneratorName == IntPtr.Zero)
				id_getGeneratorName = JNIEnv.GetMethodID (class_ref, "getGeneratorName", "()Ljava/lang/String;");
			// Ownership of the returned local reference passes to GetString, as in the Challenge
			// getter.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGeneratorName), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_setGeneratorName_Ljava_lang_String_ == IntPtr.Zero)
				id_setGeneratorName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGeneratorName", "(Ljava/lang/String;)V");
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod  (Handle, id_setGeneratorName_Ljava_lang_String_, __args);
			// Frees the string reference made by NewString once the Java setter has returned.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	static Delegate? cb_getUserHandleType;
#pragma warning disable 0169
	static Delegate GetGetUserHandleTypeHandler ()
	{
		if (cb_getUserHandleType == null)
			cb_getUserHandleType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserHandleType);
		return cb_getUserHandleType;
	}

	static IntPtr n_GetUserHandleType (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.TS.Mobile.Sdk.UserHandleType? __ret = __this.UserHandleType;
		// The result is an object, not a string, so ToLocalJniHandle produces the local reference
		// returned to Java instead of NewString.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	static Delegate? cb_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_;
#pragma warning disable 0169
	static Delegate GetSetUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_Handler ()
	{
		if (cb_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_ == null)
			cb_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_);
		return cb_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_;
	}

	static void n_SetUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The incoming argument is resolved with GetObject to a managed UserHandleType instead of
		// being read as a string; DoNotTransfer leaves the reference with Java.
		global::Com.TS.Mobile.Sdk.UserHandleType? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UserHandleType> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UserHandleType = p0!;
	}
#pragma warning restore 0169

	IntPtr id_getUserHandleType;
	IntPtr id_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_;
	public unsafe global::Com.TS.Mobile.Sdk.UserHandleType? UserHandleType {
		get {
			if (id_getUserHandleType == IntPtr.Zero)
				id_getUserHandleType = JNIEnv.GetMethodID (class_ref, "getUserHandleType", "()Lcom/ts/mobile/sdk/UserHandleType;");
			// TransferLocalRef hands the returned local reference to GetObject, which takes it
			// over while producing the managed UserHandleType.
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UserHandleType> (JNIEnv.CallObjectMethod  (Handle, id_getUserHandleType), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_ == IntPtr.Zero)
				id_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_ = JNIEnv.GetMethodID (class_ref, "setUserHandleType", "(Lcom/ts/mobile/sdk/UserHandleType;)V");
			JValue* __args = stackalloc JValue [1];
			// The value's existing handle is passed through, and a null value becomes a Java null;
			// no new reference is created, so unlike the string setters there is nothing to delete
			// after the call.
			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_, __args);
		}
	}

	static Delegate? cb_getUserId;
#pragma warning disable 0169
	static Delegate GetGetUserIdHandler ()
	{
		if (cb_getUserId == null)
			cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
		return cb_getUserId;
	}

	static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Same conversion as the other string getters: the managed value is returned to Java
		// through NewString.
		global::System.String? __ret = __this.UserId;
		return global::Android.Runtime.JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	static Delegate? cb_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetUserId_Ljava_lang_String_Handler ()
	{
		if (cb_setUserId_Ljava_lang_String_ == null)
			cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserId_Ljava_lang_String_);
		return cb_setUserId_Ljava_lang_String_;
	}

	static void n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::System.String? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.UserId = p0!;
	}
#pragma warning restore 0169

	IntPtr id_getUserId;
	IntPtr id_setUserId_Ljava_lang_String_;
	/// <summary>
	/// Mirrors Challenge: the getter hands the returned local reference to GetString, and the
	/// setter creates its own Java string and deletes it after the call.
	/// </summary>
	public unsafe global::System.String? UserId {
		get {
			if (id_getUserId == IntPtr.Zero)
				id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)V");
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			JNIEnv.CallVoidMethod  (Handle, id_setUserId_Ljava_lang_String_, __args);
			// Without this delete, each set would leave one extra local reference in the current
			// JNI frame.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

}
