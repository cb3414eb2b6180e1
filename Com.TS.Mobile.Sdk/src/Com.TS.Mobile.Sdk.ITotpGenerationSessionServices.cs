/*
 * Gives managed code a Java session object that exposes a UI context and two actions backed by the
 * Java methods startCodeGeneration and finishSession, neither taking arguments nor returning a
 * value. ITotpGenerationSessionServicesInvoker wraps such a Java object, checks its type in the
 * constructor and keeps a global reference to its runtime class. Outgoing managed calls look up
 * method IDs against that class and cache them. Incoming Java calls arrive through the n_ methods,
 * reached via lazily created cb_ delegates, and are routed to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk;

/// <summary>
/// <para>Defines a set of object that will be used by the SDK when generating TOTP codes.</para>
/// </summary>
/// <java-name>
/// com/ts/mobile/sdk/TotpGenerationSessionServices
/// </java-name>
[global::Android.Runtime.Register("com/ts/mobile/sdk/TotpGenerationSessionServices", DoNotGenerateAcw = true)]
public interface ITotpGenerationSessionServices : global::Android.Runtime.IJavaObject {
	/// <java-name>
	/// getUiContext
	/// </java-name>
	global::Com.TS.Mobile.Sdk.IUIContext? UiContext {
		// Only a getter is registered, so the UI context can be read but not replaced through this
		// interface.
		[global::Android.Runtime.Register("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler", ApiSince = 31)]
		get;
	}

	/// <java-name>
	/// finishSession
	/// </java-name>
	[global::Android.Runtime.Register("finishSession", "()V", "GetFinishSessionHandler", ApiSince = 31)]
	void FinishSession();

	/// <java-name>
	/// startCodeGeneration
	/// </java-name>
	[global::Android.Runtime.Register("startCodeGeneration", "()V", "GetStartCodeGenerationHandler", ApiSince = 31)]
	void StartCodeGeneration();

}

/// <summary>
/// Forwards UiContext, FinishSession and StartCodeGeneration to a Java object implementing
/// com/ts/mobile/sdk/TotpGenerationSessionServices.
/// </summary>
[global::Android.Runtime.Register ("com/ts/mobile/sdk/TotpGenerationSessionServices", DoNotGenerateAcw=true)]
internal class ITotpGenerationSessionServicesInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices {
	/// <summary>
	/// Global reference to the wrapped object's runtime class, set in the constructor and used for
	/// every method-ID lookup until Dispose clears it.
	/// </summary>
	nint class_ref;

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/TotpGenerationSessionServices", typeof (ITotpGenerationSessionServicesInvoker));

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

	public static global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException before the base constructor runs if the handle is not an
	/// instance of the session-services interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.TotpGenerationSessionServices"));
		return handle;
	}

	/// <summary>
	/// Releases the class reference once; the zero check and the reset make repeated disposal
	/// harmless for this field.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ITotpGenerationSessionServicesInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (Validate (handle), transfer)
	{
		// The local class reference is only valid within the current JNI frame, so it is kept as a
		// global reference and the local one is freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getUiContext;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the delegate named in the UiContext getter's Register attribute, building it once
	/// on first use.
	/// </summary>
	static Delegate GetGetUiContextHandler ()
	{
		if (cb_getUiContext == null)
			cb_getUiContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUiContext);
		return cb_getUiContext;
	}

	/// <summary>
	/// Java-to-managed path for getUiContext: finds the managed object behind native__this and
	/// returns its UI context as a new local reference.
	/// </summary>
	static IntPtr n_GetUiContext (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.TS.Mobile.Sdk.IUIContext? __ret = __this.UiContext;
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	IntPtr id_getUiContext;
	public unsafe global::Com.TS.Mobile.Sdk.IUIContext? UiContext {
		get {
			if (id_getUiContext == IntPtr.Zero)
				id_getUiContext = JNIEnv.GetMethodID (class_ref, "getUiContext", "()Lcom/ts/mobile/sdk/UIContext;");
			// The local reference returned by the Java call is taken over by GetObject, which
			// yields the managed IUIContext.
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUIContext> (JNIEnv.CallObjectMethod  (Handle, id_getUiContext), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_finishSession;
#pragma warning disable 0169
	static Delegate GetFinishSessionHandler ()
	{
		if (cb_finishSession == null)
			cb_finishSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishSession);
		return cb_finishSession;
	}

	/// <summary>
	/// Runs when Java calls finishSession on an object implemented in managed code.
	/// </summary>
	static void n_FinishSession (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.FinishSession ();
	}
#pragma warning restore 0169

	IntPtr id_finishSession;
	/// <summary>
	/// Descriptor ()V: no arguments and no result, so CallVoidMethod needs no argument buffer.
	/// </summary>
	public unsafe void FinishSession ()
	{
		if (id_finishSession == IntPtr.Zero)
			id_finishSession = JNIEnv.GetMethodID (class_ref, "finishSession", "()V");
		JNIEnv.CallVoidMethod  (Handle, id_finishSession);
	}

	static Delegate? cb_startCodeGeneration;
#pragma warning disable 0169
	static Delegate GetStartCodeGenerationHandler ()
	{
		if (cb_startCodeGeneration == null)
			cb_startCodeGeneration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCodeGeneration);
		return cb_startCodeGeneration;
	}

	/// <summary>
	/// Routes a Java startCodeGeneration call to the managed implementation's StartCodeGeneration.
	/// </summary>
	static void n_StartCodeGeneration (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationSessionServices> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.StartCodeGeneration ();
	}
#pragma warning restore 0169

	IntPtr id_startCodeGeneration;
	/// <summary>
	/// Caches the method ID on first call and then invokes the Java method directly on the wrapped
	/// object.
	/// </summary>
	public unsafe void StartCodeGeneration ()
	{
		if (id_startCodeGeneration == IntPtr.Zero)
			id_startCodeGeneration = JNIEnv.GetMethodID (class_ref, "startCodeGeneration", "()V");
		JNIEnv.CallVoidMethod  (Handle, id_startCodeGeneration);
	}

}
