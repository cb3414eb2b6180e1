/*
 * Lets C# call a Java object that implements com.ts.mobile.sdk.SyvarenSDKXm, and lets Java call a
 * managed implementation of the same interface through static n_ callbacks. For outbound calls,
 * the constructor checks the handle and caches the object's runtime class as a global ref. Each
 * member then resolves its Java method ID once per instance against that class, turns strings,
 * maps and lists into temporary JNI local refs, and passes existing Java peers by their own
 * handles. It calls through JNIEnv, wraps the returned local ref and deletes its temporaries. For
 * inbound calls, each Get...Handler builds and caches a static delegate around an n_ method, which
 * wraps the incoming handles without taking ownership, calls the managed member and returns any
 * result as a new local ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

	namespace Com.TS.Mobile.Sdk {

		/// <summary>
		/// Managed proxy for a Java object that implements com.ts.mobile.sdk.SyvarenSDKXm. C#
		/// calls go out through JNI using method IDs cached on each instance. The static n_ methods
		/// are the entry points Java uses to call a managed implementation of the interface.
		/// DoNotGenerateAcw stops the Android build from emitting a Java wrapper class for this
		/// type, so it can only wrap Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.Register ("com/ts/mobile/sdk/SyvarenSDKXm", DoNotGenerateAcw=true)]
		internal class ISyvarenSDKXmInvoker : global::Java.Lang.Object, global::Com.TS.Mobile.Sdk.ISyvarenSDKXm {
			/// <summary>
			/// The member table is static and keyed to the JNI name com/ts/mobile/sdk/SyvarenSDKXm,
			/// so every invoker instance shares one lookup of the interface class; the typeof
			/// argument records ISyvarenSDKXmInvoker as the managed peer type that ThresholdType
			/// reports.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/ts/mobile/sdk/SyvarenSDKXm", typeof (ISyvarenSDKXmInvoker));
		
			/// <summary>
			/// Handle of the interface class held by _members, not of any implementing class; in
			/// this class only Validate reads it, to test whether an incoming object implements the
			/// interface.
			/// </summary>
			static nint java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hidden from debugger views and IntelliSense; returns the static table so the
			/// Java.Lang.Object base resolves JNI members through the interface type for every
			/// instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Reports class_ref, the runtime class of the wrapped object cached by the
			/// constructor, rather than java_class_ref, so whatever in the base class reads
			/// ThresholdClass gets the concrete implementing class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the managed type stored in _members, which is ISyvarenSDKXmInvoker as passed
			/// to the XAPeerMembers constructor above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global ref to the wrapped object's runtime class, set once in the constructor and
			/// released in Dispose; every GetMethodID call below resolves against it, so each
			/// method ID comes from the implementing class. IntPtr.Zero means it was never set or
			/// has been released.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Returns the managed peer for a JNI handle typed as this interface; transfer says
			/// whether ownership of the reference passes to the wrapper, as with TransferLocalRef,
			/// or stays with the caller, as with DoNotTransfer. The body is a direct pass-through
			/// to Java.Lang.Object.GetObject.
			/// </summary>
			public static global::Com.TS.Mobile.Sdk.ISyvarenSDKXm? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (handle, transfer);
			}

			/// <summary>
			/// Static because it runs as the base constructor argument, before the instance exists,
			/// so it can only use static state such as java_class_ref.
			/// </summary>
			static nint Validate (nint handle)
			{
				// IsInstanceOf tests assignability, so any Java class implementing
				// com.ts.mobile.sdk.SyvarenSDKXm passes; for any other object the message names
				// its actual Java class, read from the instance itself.
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.ts.mobile.sdk.SyvarenSDKXm'.");
				// The handle comes back unchanged; Validate neither creates nor deletes a
				// reference.
				return handle;
			}

			/// <summary>
			/// Adds release of the cached class ref to the base disposal of the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero test lets Dispose run more than once: the first run deletes the global
				// ref and zeroes the field, so a later run skips DeleteGlobalRef and never deletes
				// the same ref twice.
				if (this.class_ref != IntPtr.Zero)
					Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class still handles the wrapped object's own reference; this override
				// only adds class_ref.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor argument. A handle whose object is not a
			/// SyvarenSDKXm therefore throws InvalidCastException before the base class takes
			/// ownership of it under the requested transfer mode.
			/// </summary>
			public ISyvarenSDKXmInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local ref to the object's runtime class; Handle is read
				// because it is the reference the base constructor kept under the requested
				// transfer mode. A local ref is only valid within the current JNI frame.
				IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
				// A global ref stays valid after the constructor's frame ends and on any thread,
				// which every later GetMethodID call on class_ref relies on.
				class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				// The local ref is dropped at once because the global ref now keeps the class
				// alive; skipping this would leave one local ref behind per construction.
				Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Java-to-managed delegate for getBoundUserIds; static, so after first creation one
			/// delegate serves every instance.
			/// </summary>
			static Delegate? cb_getBoundUserIds;
#pragma warning disable 0169
			/// <summary>
			/// Wraps n_GetBoundUserIds in a _JniMarshal_PP_L delegate. In every handler here the
			/// letters before the underscore line up with the n_ parameters, the first two with
			/// jnienv and native__this and each further L with one native_pN handle, and the letter
			/// after it with the return, L for nint and V for void. No Get...Handler or n_ method
			/// is called from elsewhere in this class.
			/// </summary>
			static Delegate GetGetBoundUserIdsHandler ()
			{
				// The delegate is built only while the cache is null, so later calls return the
				// same instance.
				if (cb_getBoundUserIds == null)
					cb_getBoundUserIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBoundUserIds);
				return cb_getBoundUserIds;
			}

			/// <summary>
			/// Entry point Java reaches for getBoundUserIds on a managed implementation;
			/// native__this is the Java object whose method was invoked.
			/// </summary>
			static nint n_GetBoundUserIds (nint jnienv, nint native__this)
			{
				// DoNotTransfer because the handle belongs to the calling Java frame; the wrapper
				// must not delete it.
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle turns the managed list into a java.util.List local ref, which
				// becomes the Java method's return value and is not deleted here.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.BoundUserIds);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, resolved against this instance's class_ref;
			/// IntPtr.Zero means not yet looked up.
			/// </summary>
			IntPtr id_getBoundUserIds;
			public global::System.Collections.Generic.IList<string> BoundUserIds {
				get {
					// First access looks up getBoundUserIds with the JNI descriptor
					// ()Ljava/util/List;, meaning no parameters and a java.util.List result.
					if (id_getBoundUserIds == IntPtr.Zero)
						id_getBoundUserIds = JNIEnv.GetMethodID (class_ref, "getBoundUserIds", "()Ljava/util/List;");
					// CallObjectMethod yields a local ref; TransferLocalRef hands it to the
					// JavaList wrapper, which is why no DeleteLocalRef follows.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getBoundUserIds), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached Java-to-managed delegate for getKnownUserIds, built and shared the same way
			/// as cb_getBoundUserIds.
			/// </summary>
			static Delegate? cb_getKnownUserIds;
#pragma warning disable 0169
			static Delegate GetGetKnownUserIdsHandler ()
			{
				if (cb_getKnownUserIds == null)
					cb_getKnownUserIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKnownUserIds);
				return cb_getKnownUserIds;
			}

			/// <summary>
			/// Returns the managed KnownUserIds to Java as a new java.util.List local ref;
			/// native__this is only read, not owned.
			/// </summary>
			static nint n_GetKnownUserIds (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.KnownUserIds);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for getKnownUserIds, per instance.
			/// </summary>
			IntPtr id_getKnownUserIds;
			public global::System.Collections.Generic.IList<string> KnownUserIds {
				get {
					if (id_getKnownUserIds == IntPtr.Zero)
						id_getKnownUserIds = JNIEnv.GetMethodID (class_ref, "getKnownUserIds", "()Ljava/util/List;");
					// Only the method ID is cached; each access to the property makes a fresh Java
					// call and wraps a new List ref.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKnownUserIds), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for the getUsersInfo callback.
			/// </summary>
			static Delegate? cb_getUsersInfo;
#pragma warning disable 0169
			static Delegate GetGetUsersInfoHandler ()
			{
				if (cb_getUsersInfo == null)
					cb_getUsersInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUsersInfo);
				return cb_getUsersInfo;
			}

			/// <summary>
			/// Java-to-managed entry for getUsersInfo; the list elements are typed IUserInfo rather
			/// than strings.
			/// </summary>
			static nint n_GetUsersInfo (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// JavaList<IUserInfo>.ToLocalJniHandle builds the java.util.List ref returned to
				// Java.
				return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.IUserInfo>.ToLocalJniHandle (__this.UsersInfo);
			}
#pragma warning restore 0169

			IntPtr id_getUsersInfo;
			public global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IUserInfo> UsersInfo {
				get {
					// Same descriptor as the string lists, ()Ljava/util/List;, since JNI
					// descriptors carry no element type; the IUserInfo element type exists only on
					// the managed side.
					if (id_getUsersInfo == IntPtr.Zero)
						id_getUsersInfo = JNIEnv.GetMethodID (class_ref, "getUsersInfo", "()Ljava/util/List;");
					// The List ref is owned by the JavaList<IUserInfo> wrapper through
					// TransferLocalRef.
					return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.IUserInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUsersInfo), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for the getVersionInfo callback; like the list getters it takes no
			/// arguments and returns a reference.
			/// </summary>
			static Delegate? cb_getVersionInfo;
#pragma warning disable 0169
			static Delegate GetGetVersionInfoHandler ()
			{
				if (cb_getVersionInfo == null)
					cb_getVersionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersionInfo);
				return cb_getVersionInfo;
			}

			static nint n_GetVersionInfo (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The single managed VersionInfo object goes back to Java as a new local ref
				// through JNIEnv.ToLocalJniHandle.
				return JNIEnv.ToLocalJniHandle (__this.VersionInfo);
			}
#pragma warning restore 0169

			IntPtr id_getVersionInfo;
			public global::Com.TS.Mobile.Sdk.IVersionInfo VersionInfo {
				get {
					// The descriptor names com/ts/mobile/sdk/VersionInfo as the return class,
					// which the managed side wraps as IVersionInfo.
					if (id_getVersionInfo == IntPtr.Zero)
						id_getVersionInfo = JNIEnv.GetMethodID (class_ref, "getVersionInfo", "()Lcom/ts/mobile/sdk/VersionInfo;");
					// GetObject<IVersionInfo> takes ownership of the returned local ref via
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IVersionInfo> (JNIEnv.CallObjectMethod  (Handle, id_getVersionInfo), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for authenticate; the field name spells out the Java parameter types
			/// from its descriptor.
			/// </summary>
			static Delegate? cb_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Uses the PPLLLL_L shape: env and this, then four references (two strings, a
			/// JSONObject and a Map), and a reference result.
			/// </summary>
			static Delegate GetAuthenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed entry for authenticate; native_p0 to native_p3 are the handles of
			/// the four Java arguments in order.
			/// </summary>
			static nint n_Authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Java strings are read into managed strings; DoNotTransfer leaves the caller's
				// refs to the Java frame.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The JSONObject is wrapped as a managed peer of the same Java object rather than
				// converted into other data.
				global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
				// The Java Map is exposed as IDictionary through JavaDictionary, again without
				// taking ownership of native_p3.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
				// The PromiseFuture from the managed implementation returns to Java as a new local
				// ref.
				return JNIEnv.ToLocalJniHandle (__this.Authenticate (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			IntPtr id_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			/// <summary>
			/// Managed-to-Java call of authenticate on the wrapped object; the work is marshalling
			/// arguments in, wrapping the PromiseFuture out and deleting temporaries.
			/// </summary>
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Authenticate (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3)
			{
				// The descriptor
				// (Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;
				// has to match the Java method's parameters and return type exactly for the lookup
				// to succeed.
				if (id_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "authenticate", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Managed strings have no Java object yet, so NewString creates java.lang.String
				// local refs that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// The dictionary is likewise turned into a java.util.Map local ref owned by this
				// method.
				IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
				// Four JValue slots on the stack, one per Java parameter in descriptor order; the
				// stackalloc pointer is why the method carries the unsafe modifier.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// p2 is already a Java peer, so its own handle goes into the slot and no temporary
				// is made for it.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// The returned local ref passes to the PromiseFuture wrapper through
				// TransferLocalRef.
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_authenticate_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Temporaries are deleted only after the call, since Java reads them during it; p2
				// gets no DeleteLocalRef because this method never created a ref for it. With four
				// parameters, three refs are created (slots 0, 1 and 3) and exactly those three
				// are deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for authenticateWithOptions.
			/// </summary>
			static Delegate? cb_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLLLL_L: the authenticate arguments plus a fifth reference, the
			/// AuthenticateInvocationOptions.
			/// </summary>
			static Delegate GetAuthenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_Handler ()
			{
				if (cb_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_ == null)
					cb_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_AuthenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_);
				return cb_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_;
			}

			/// <summary>
			/// Same unpacking as the authenticate callback, with one extra handle, native_p4, for
			/// the options.
			/// </summary>
			static nint n_AuthenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3, nint native_p4)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
				// The options object is wrapped from the fifth handle as
				// AuthenticateInvocationOptions without taking ownership.
				global::Com.TS.Mobile.Sdk.AuthenticateInvocationOptions? p4 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.AuthenticateInvocationOptions> (native_p4, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AuthenticateWithOptions (p0, p1, p2, p3, p4));
			}
#pragma warning restore 0169

			IntPtr id_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? AuthenticateWithOptions (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3, global::Com.TS.Mobile.Sdk.AuthenticateInvocationOptions? p4)
			{
				// The descriptor adds Lcom/ts/mobile/sdk/AuthenticateInvocationOptions after the
				// Map; it is a distinct Java method, authenticateWithOptions, so it keeps its own
				// ID cache.
				if (id_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_ == IntPtr.Zero)
					id_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_ = JNIEnv.GetMethodID (class_ref, "authenticateWithOptions", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/AuthenticateInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
				// Five slots; 0, 1 and 3 hold refs created above, while 2 and 4 carry the handles
				// of existing peers.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_authenticateWithOptions_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AuthenticateInvocationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The three deletions mirror the three refs created: native_p0, native_p1 and
				// native_p3.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for bind.
			/// </summary>
			static Delegate? cb_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLL_L: three references, a String, a JSONObject and a Map, with a reference
			/// result.
			/// </summary>
			static Delegate GetBind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed entry for bind; with one string fewer than authenticate, the
			/// JSONObject arrives as native_p1 and the Map as native_p2.
			/// </summary>
			static nint n_Bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				// The PromiseFuture result is returned to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.Bind (p0, p1, p2));
			}
#pragma warning restore 0169

			IntPtr id_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Bind (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			{
				// Descriptor takes a String, a JSONObject and a Map and returns a PromiseFuture.
				if (id_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "bind", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Only the string and the map need temporaries; p1 is a peer.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				// Three slots in descriptor order: string ref, JSONObject handle, map ref.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_bind_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Two temporaries were created, so two are deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for bindWithOptions.
			/// </summary>
			static Delegate? cb_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLLL_L: String, JSONObject, Map and BindInvocationOptions.
			/// </summary>
			static Delegate GetBindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_Handler ()
			{
				if (cb_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_ == null)
					cb_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_BindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_);
				return cb_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_;
			}

			static nint n_BindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				// BindInvocationOptions is wrapped from the fourth handle, native_p3.
				global::Com.TS.Mobile.Sdk.BindInvocationOptions? p3 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.BindInvocationOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BindWithOptions (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			IntPtr id_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? BindWithOptions (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2, global::Com.TS.Mobile.Sdk.BindInvocationOptions? p3)
			{
				// The bind descriptor with Lcom/ts/mobile/sdk/BindInvocationOptions appended as
				// the last parameter.
				if (id_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_ == IntPtr.Zero)
					id_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_ = JNIEnv.GetMethodID (class_ref, "bindWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/BindInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				// Four slots; only 0 and 2 are temporaries, 1 and 3 are existing peers.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_bindWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_BindInvocationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
				// native_p0 and native_p2 are the only refs this method owns.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for cancelCurrentRunningControlFlow.
			/// </summary>
			static Delegate? cb_cancelCurrentRunningControlFlow;
#pragma warning disable 0169
			/// <summary>
			/// PP_V: no arguments and no result, so n_CancelCurrentRunningControlFlow is void.
			/// </summary>
			static Delegate GetCancelCurrentRunningControlFlowHandler ()
			{
				if (cb_cancelCurrentRunningControlFlow == null)
					cb_cancelCurrentRunningControlFlow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelCurrentRunningControlFlow);
				return cb_cancelCurrentRunningControlFlow;
			}

			static void n_CancelCurrentRunningControlFlow (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Nothing to convert and nothing to return; the call is forwarded as is.
				__this.CancelCurrentRunningControlFlow ();
			}
#pragma warning restore 0169

			IntPtr id_cancelCurrentRunningControlFlow;
			public void CancelCurrentRunningControlFlow ()
			{
				// Descriptor ()V: no parameters, void result.
				if (id_cancelCurrentRunningControlFlow == IntPtr.Zero)
					id_cancelCurrentRunningControlFlow = JNIEnv.GetMethodID (class_ref, "cancelCurrentRunningControlFlow", "()V");
				// CallVoidMethod without an argument array because the Java method takes none.
				JNIEnv.CallVoidMethod (Handle, id_cancelCurrentRunningControlFlow);
			}

			/// <summary>
			/// Cached delegate for clearAllData, with the same PP_V shape as the cancel callback.
			/// </summary>
			static Delegate? cb_clearAllData;
#pragma warning disable 0169
			static Delegate GetClearAllDataHandler ()
			{
				if (cb_clearAllData == null)
					cb_clearAllData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAllData);
				return cb_clearAllData;
			}

			static void n_ClearAllData (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The managed implementation runs; no value goes back to Java.
				__this.ClearAllData ();
			}
#pragma warning restore 0169

			IntPtr id_clearAllData;
			public void ClearAllData ()
			{
				// Resolved on first call against the wrapped object's class and reused afterwards.
				if (id_clearAllData == IntPtr.Zero)
					id_clearAllData = JNIEnv.GetMethodID (class_ref, "clearAllData", "()V");
				// No arguments or result to marshal, so no temporaries and no cleanup.
				JNIEnv.CallVoidMethod (Handle, id_clearAllData);
			}

			/// <summary>
			/// Cached delegate for clearDataForUser.
			/// </summary>
			static Delegate? cb_clearDataForUser_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_V: one reference argument, a String, and no result.
			/// </summary>
			static Delegate GetClearDataForUser_Ljava_lang_String_Handler ()
			{
				if (cb_clearDataForUser_Ljava_lang_String_ == null)
					cb_clearDataForUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearDataForUser_Ljava_lang_String_);
				return cb_clearDataForUser_Ljava_lang_String_;
			}

			static void n_ClearDataForUser_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The single Java String argument is read into a managed string before the call.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ClearDataForUser (p0);
			}
#pragma warning restore 0169

			IntPtr id_clearDataForUser_Ljava_lang_String_;
			public unsafe void ClearDataForUser (string? p0)
			{
				// Descriptor (Ljava/lang/String;)V: one String parameter, void result.
				if (id_clearDataForUser_Ljava_lang_String_ == IntPtr.Zero)
					id_clearDataForUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearDataForUser", "(Ljava/lang/String;)V");
				// One temporary String ref, deleted right after the void call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A one-slot argument array carries the string ref.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_clearDataForUser_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for generateDebugPinForControlFlow.
			/// </summary>
			static Delegate? cb_generateDebugPinForControlFlow_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_L: one Map argument and a PromiseFuture result.
			/// </summary>
			static Delegate GetGenerateDebugPinForControlFlow_Ljava_util_Map_Handler ()
			{
				if (cb_generateDebugPinForControlFlow_Ljava_util_Map_ == null)
					cb_generateDebugPinForControlFlow_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateDebugPinForControlFlow_Ljava_util_Map_);
				return cb_generateDebugPinForControlFlow_Ljava_util_Map_;
			}

			static nint n_GenerateDebugPinForControlFlow_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Java Map is read as IDictionary<string, Java.Lang.Object?>.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GenerateDebugPinForControlFlow (p0));
			}
#pragma warning restore 0169

			IntPtr id_generateDebugPinForControlFlow_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? GenerateDebugPinForControlFlow (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
			{
				if (id_generateDebugPinForControlFlow_Ljava_util_Map_ == IntPtr.Zero)
					id_generateDebugPinForControlFlow_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "generateDebugPinForControlFlow", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The dictionary is the only argument, so it is also the only temporary.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_generateDebugPinForControlFlow_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Deleted after the result has been wrapped, so the Map stays valid for the whole
				// Java call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for getUserInfo.
			/// </summary>
			static Delegate? cb_getUserInfo_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetUserInfo_Ljava_lang_String_Handler ()
			{
				if (cb_getUserInfo_Ljava_lang_String_ == null)
					cb_getUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUserInfo_Ljava_lang_String_);
				return cb_getUserInfo_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for getUserInfo: a string in, a user info object out.
			/// </summary>
			static nint n_GetUserInfo_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed IUserInfo result goes to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.GetUserInfo (p0));
			}
#pragma warning restore 0169

			IntPtr id_getUserInfo_Ljava_lang_String_;
			public unsafe global::Com.TS.Mobile.Sdk.IUserInfo? GetUserInfo (string? p0)
			{
				// The descriptor returns com/ts/mobile/sdk/UserInfo, which the managed side sees
				// as IUserInfo.
				if (id_getUserInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_getUserInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UserInfo;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject<IUserInfo> wraps the returned ref as the interface type and owns it.
				global::Com.TS.Mobile.Sdk.IUserInfo __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUserInfo> (JNIEnv.CallObjectMethod (Handle, id_getUserInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The temporary string is deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for initialize.
			/// </summary>
			static Delegate? cb_initialize;
#pragma warning disable 0169
			static Delegate GetInitializeHandler ()
			{
				if (cb_initialize == null)
					cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Initialize);
				return cb_initialize;
			}

			/// <summary>
			/// Entry with the PP_L shape: no arguments, and the PromiseFuture is returned as a new
			/// local ref.
			/// </summary>
			static nint n_Initialize (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Initialize ());
			}
#pragma warning restore 0169

			IntPtr id_initialize;
			public global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Initialize ()
			{
				// Descriptor ()Lcom/ts/mobile/sdk/util/PromiseFuture;: no parameters.
				if (id_initialize == IntPtr.Zero)
					id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// No arguments means no temporaries, so the result is wrapped straight from
				// CallObjectMethod and returned.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_initialize), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for installPlugin.
			/// </summary>
			static Delegate? cb_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_V: a String and a JSONObject, no result.
			/// </summary>
			static Delegate GetInstallPlugin_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
			{
				if (cb_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_ == null)
					cb_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InstallPlugin_Ljava_lang_String_Lorg_json_JSONObject_);
				return cb_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_;
			}

			static void n_InstallPlugin_Ljava_lang_String_Lorg_json_JSONObject_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Void call; nothing goes back to Java.
				__this.InstallPlugin (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_;
			public unsafe void InstallPlugin (string? p0, global::Org.Json.JSONObject? p1)
			{
				// Descriptor (Ljava/lang/String;Lorg/json/JSONObject;)V.
				if (id_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "installPlugin", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
				// Only the string needs a temporary; p1 is passed by its own handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_installPlugin_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				// Deletes the one ref this method created.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for invokeAnonymousPolicy.
			/// </summary>
			static Delegate? cb_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetInvokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_InvokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed entry with the same String, JSONObject, Map order as bind.
			/// </summary>
			static nint n_InvokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				// The PromiseFuture result is handed back to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.InvokeAnonymousPolicy (p0, p1, p2));
			}
#pragma warning restore 0169

			IntPtr id_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicy (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			{
				if (id_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "invokeAnonymousPolicy", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Temporaries for the string and the map; the JSONObject p1 needs none.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Slot order follows the descriptor: string ref, JSONObject handle, map ref.
				__args [2] = new JValue (native_p2);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_invokeAnonymousPolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The two refs created above are deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for invokeAnonymousPolicyWithInlineInvokeResponse.
			/// </summary>
			static Delegate? cb_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: a JSONObject and a Map, with no string parameter.
			/// </summary>
			static Delegate GetInvokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InvokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			static nint n_InvokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// With no leading string, the JSONObject arrives as native_p0 and the Map as
				// native_p1.
				global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeAnonymousPolicyWithInlineInvokeResponse (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicyWithInlineInvokeResponse (global::Org.Json.JSONObject? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
			{
				// Descriptor takes a JSONObject and a Map and returns a PromiseFuture.
				if (id_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "invokeAnonymousPolicyWithInlineInvokeResponse", "(Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The map is the only temporary.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries p0's own handle as an existing peer.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_invokeAnonymousPolicyWithInlineInvokeResponse_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Only native_p1 was created here, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for invokeAnonymousPolicyWithOptions.
			/// </summary>
			static Delegate? cb_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLLL_L: String, JSONObject, Map and AnonymousPolicyInvocationOptions.
			/// </summary>
			static Delegate GetInvokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_Handler ()
			{
				if (cb_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_ == null)
					cb_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_InvokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_);
				return cb_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_;
			}

			static nint n_InvokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				// AnonymousPolicyInvocationOptions is wrapped from the fourth handle.
				global::Com.TS.Mobile.Sdk.AnonymousPolicyInvocationOptions? p3 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.AnonymousPolicyInvocationOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeAnonymousPolicyWithOptions (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			IntPtr id_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokeAnonymousPolicyWithOptions (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2, global::Com.TS.Mobile.Sdk.AnonymousPolicyInvocationOptions? p3)
			{
				// The invokeAnonymousPolicy descriptor with the options class appended as the last
				// parameter.
				if (id_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_ == IntPtr.Zero)
					id_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_ = JNIEnv.GetMethodID (class_ref, "invokeAnonymousPolicyWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/AnonymousPolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Temporaries for slots 0 and 2 only.
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Slot 3 holds the options object's own handle.
				__args [3] = new JValue (p3);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_invokeAnonymousPolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_AnonymousPolicyInvocationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Two deletions for the two temporaries; p1 and p3 are left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for invokePolicy.
			/// </summary>
			static Delegate? cb_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetInvokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_InvokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed entry for invokePolicy, unpacked in the same String, JSONObject, Map
			/// order as invokeAnonymousPolicy.
			/// </summary>
			static nint n_InvokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokePolicy (p0, p1, p2));
			}
#pragma warning restore 0169

			IntPtr id_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokePolicy (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			{
				// The descriptor matches that of invokeAnonymousPolicy; only the method name
				// differs, so it gets its own cached ID.
				if (id_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "invokePolicy", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// As with the other String, JSONObject, Map methods, the string and the map become
				// temporaries.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_invokePolicy_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Both temporaries are deleted after the PromiseFuture wrapper owns the result.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for invokePolicyWithOptions.
			/// </summary>
			static Delegate? cb_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_;
#pragma warning disable 0169
			static Delegate GetInvokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_Handler ()
			{
				if (cb_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_ == null)
					cb_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_InvokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_);
				return cb_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_;
			}

			static nint n_InvokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				// PolicyInvocationOptions is wrapped from native_p3 as the fourth argument.
				global::Com.TS.Mobile.Sdk.PolicyInvocationOptions? p3 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.PolicyInvocationOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokePolicyWithOptions (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			IntPtr id_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? InvokePolicyWithOptions (string? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2, global::Com.TS.Mobile.Sdk.PolicyInvocationOptions? p3)
			{
				// The descriptor ends its parameter list with the PolicyInvocationOptions class.
				if (id_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_ == IntPtr.Zero)
					id_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_ = JNIEnv.GetMethodID (class_ref, "invokePolicyWithOptions", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				// Four slots: string ref, JSONObject handle, map ref, options handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_invokePolicyWithOptions_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyInvocationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The refs at slots 0 and 2 are the ones deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for isBoundForUser.
			/// </summary>
			static Delegate? cb_isBoundForUser_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_L even though the answer is yes or no, because the Java method returns a boxed
			/// java.lang.Boolean object rather than a primitive.
			/// </summary>
			static Delegate GetIsBoundForUser_Ljava_lang_String_Handler ()
			{
				if (cb_isBoundForUser_Ljava_lang_String_ == null)
					cb_isBoundForUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsBoundForUser_Ljava_lang_String_);
				return cb_isBoundForUser_Ljava_lang_String_;
			}

			static nint n_IsBoundForUser_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed Java.Lang.Boolean result is handed back as an object ref.
				return JNIEnv.ToLocalJniHandle (__this.IsBoundForUser (p0));
			}
#pragma warning restore 0169

			IntPtr id_isBoundForUser_Ljava_lang_String_;
			public unsafe global::Java.Lang.Boolean? IsBoundForUser (string? p0)
			{
				// The descriptor's return is Ljava/lang/Boolean rather than Z, which is why
				// CallObjectMethod is used instead of a boolean call.
				if (id_isBoundForUser_Ljava_lang_String_ == IntPtr.Zero)
					id_isBoundForUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isBoundForUser", "(Ljava/lang/String;)Ljava/lang/Boolean;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result stays a Java.Lang.Boolean wrapper; callers read its value from that
				// object.
				global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isBoundForUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for isTotpProvisionedForUser.
			/// </summary>
			static Delegate? cb_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: two strings and a boxed Boolean result.
			/// </summary>
			static Delegate GetIsTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_IsTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_);
				return cb_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_;
			}

			static nint n_IsTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Both strings are passed to the managed implementation in the order Java supplied
				// them.
				return JNIEnv.ToLocalJniHandle (__this.IsTotpProvisionedForUser (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_;
			public unsafe global::Java.Lang.Boolean? IsTotpProvisionedForUser (string? p0, string? p1)
			{
				if (id_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isTotpProvisionedForUser", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Boolean;");
				// Two temporary String refs, one per parameter.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The boxed Boolean result is wrapped and owned through TransferLocalRef.
				global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isTotpProvisionedForUser_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Both temporaries are deleted once the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for logout.
			/// </summary>
			static Delegate? cb_logout;
#pragma warning disable 0169
			static Delegate GetLogoutHandler ()
			{
				if (cb_logout == null)
					cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Logout);
				return cb_logout;
			}

			static nint n_Logout (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// No arguments; the managed PromiseFuture returns to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.Logout ());
			}
#pragma warning restore 0169

			IntPtr id_logout;
			public global::Com.TS.Mobile.Sdk.Util.PromiseFuture? Logout ()
			{
				// Descriptor ()Lcom/ts/mobile/sdk/util/PromiseFuture;, the same shape as
				// initialize and resetCurrentSession.
				if (id_logout == IntPtr.Zero)
					id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// No temporaries, so the wrapped result is returned directly.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_logout), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for pushRequestPayloadFromJSON.
			/// </summary>
			static Delegate? cb_pushRequestPayloadFromJSON_Lorg_json_JSONObject_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_L: one JSONObject in, one PushRequestPayload out.
			/// </summary>
			static Delegate GetPushRequestPayloadFromJSON_Lorg_json_JSONObject_Handler ()
			{
				if (cb_pushRequestPayloadFromJSON_Lorg_json_JSONObject_ == null)
					cb_pushRequestPayloadFromJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PushRequestPayloadFromJSON_Lorg_json_JSONObject_);
				return cb_pushRequestPayloadFromJSON_Lorg_json_JSONObject_;
			}

			static nint n_PushRequestPayloadFromJSON_Lorg_json_JSONObject_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed PushRequestPayload returns to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.PushRequestPayloadFromJSON (p0));
			}
#pragma warning restore 0169

			IntPtr id_pushRequestPayloadFromJSON_Lorg_json_JSONObject_;
			public unsafe global::Com.TS.Mobile.Sdk.PushRequestPayload? PushRequestPayloadFromJSON (global::Org.Json.JSONObject? p0)
			{
				// Descriptor takes a JSONObject and returns com/ts/mobile/sdk/PushRequestPayload.
				if (id_pushRequestPayloadFromJSON_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_pushRequestPayloadFromJSON_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "pushRequestPayloadFromJSON", "(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/PushRequestPayload;");
				// The only argument is an existing JSONObject peer, so no temporary ref is created
				// and none is deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// With nothing to clean up, the wrapped result is returned without a local
				// variable.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.PushRequestPayload> (JNIEnv.CallObjectMethod (Handle, id_pushRequestPayloadFromJSON_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for resetCurrentSession.
			/// </summary>
			static Delegate? cb_resetCurrentSession;
#pragma warning disable 0169
			static Delegate GetResetCurrentSessionHandler ()
			{
				if (cb_resetCurrentSession == null)
					cb_resetCurrentSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ResetCurrentSession);
				return cb_resetCurrentSession;
			}

			static nint n_ResetCurrentSession (nint jnienv, nint native__this)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The PromiseFuture from the managed implementation returns to Java as a new local
				// ref.
				return JNIEnv.ToLocalJniHandle (__this.ResetCurrentSession ());
			}
#pragma warning restore 0169

			IntPtr id_resetCurrentSession;
			public global::Com.TS.Mobile.Sdk.Util.PromiseFuture? ResetCurrentSession ()
			{
				if (id_resetCurrentSession == IntPtr.Zero)
					id_resetCurrentSession = JNIEnv.GetMethodID (class_ref, "resetCurrentSession", "()Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// No arguments and no temporaries; the result is wrapped and returned.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_resetCurrentSession), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for resumeSuspendedControlFlow.
			/// </summary>
			static Delegate? cb_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLL_L: SuspensionContext, JSONObject and Map.
			/// </summary>
			static Delegate GetResumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_Handler ()
			{
				if (cb_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_ == null)
					cb_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ResumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_);
				return cb_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_;
			}

			static nint n_ResumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The SuspensionContext comes first here and is wrapped from native_p0.
				global::Com.TS.Mobile.Sdk.SuspensionContext? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.SuspensionContext> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject? p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ResumeSuspendedControlFlow (p0, p1, p2));
			}
#pragma warning restore 0169

			IntPtr id_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? ResumeSuspendedControlFlow (global::Com.TS.Mobile.Sdk.SuspensionContext? p0, global::Org.Json.JSONObject? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			{
				// Descriptor takes a SuspensionContext, a JSONObject and a Map and returns a
				// PromiseFuture.
				if (id_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_ == IntPtr.Zero)
					id_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "resumeSuspendedControlFlow", "(Lcom/ts/mobile/sdk/SuspensionContext;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The map is the only temporary; p0 and p1 go in by their own handles.
				IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_resumeSuspendedControlFlow_Lcom_ts_mobile_sdk_SuspensionContext_Lorg_json_JSONObject_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Only native_p2 was created, so only it is deleted.
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for setClientApiLevel.
			/// </summary>
			static Delegate? cb_setClientApiLevel_Ljava_lang_Integer_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_V: the level travels as a reference because the Java parameter is a boxed
			/// java.lang.Integer, not an int.
			/// </summary>
			static Delegate GetSetClientApiLevel_Ljava_lang_Integer_Handler ()
			{
				if (cb_setClientApiLevel_Ljava_lang_Integer_ == null)
					cb_setClientApiLevel_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientApiLevel_Ljava_lang_Integer_);
				return cb_setClientApiLevel_Ljava_lang_Integer_;
			}

			static void n_SetClientApiLevel_Ljava_lang_Integer_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Integer is wrapped as a Java.Lang.Integer peer rather than unboxed to a C#
				// int.
				global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetClientApiLevel (p0);
			}
#pragma warning restore 0169

			IntPtr id_setClientApiLevel_Ljava_lang_Integer_;
			public unsafe void SetClientApiLevel (global::Java.Lang.Integer? p0)
			{
				if (id_setClientApiLevel_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setClientApiLevel_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setClientApiLevel", "(Ljava/lang/Integer;)V");
				JValue* __args = stackalloc JValue [1];
				// p0 is already a Java peer, so its handle goes in directly and nothing is deleted
				// afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setClientApiLevel_Ljava_lang_Integer_, __args);
			}

			/// <summary>
			/// Cached delegate for setClientCryptoSettings.
			/// </summary>
			static Delegate? cb_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_;
#pragma warning disable 0169
			static Delegate GetSetClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_Handler ()
			{
				if (cb_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_ == null)
					cb_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_);
				return cb_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_;
			}

			static void n_SetClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// ClientCryptoSettings is wrapped from the caller's handle without taking
				// ownership.
				global::Com.TS.Mobile.Sdk.ClientCryptoSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ClientCryptoSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetClientCryptoSettings (p0);
			}
#pragma warning restore 0169

			IntPtr id_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_;
			public unsafe void SetClientCryptoSettings (global::Com.TS.Mobile.Sdk.ClientCryptoSettings? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/ClientCryptoSettings;)V.
				if (id_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_ == IntPtr.Zero)
					id_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_ = JNIEnv.GetMethodID (class_ref, "setClientCryptoSettings", "(Lcom/ts/mobile/sdk/ClientCryptoSettings;)V");
				JValue* __args = stackalloc JValue [1];
				// The settings object is passed by its own handle; no temporaries are needed.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setClientCryptoSettings_Lcom_ts_mobile_sdk_ClientCryptoSettings_, __args);
			}

			/// <summary>
			/// Cached delegate for setConnectionSettings.
			/// </summary>
			static Delegate? cb_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_;
#pragma warning disable 0169
			static Delegate GetSetConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_Handler ()
			{
				if (cb_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_ == null)
					cb_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_);
				return cb_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_;
			}

			static void n_SetConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// SDKConnectionSettings is wrapped from the caller's handle.
				global::Com.TS.Mobile.Sdk.SDKConnectionSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.SDKConnectionSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetConnectionSettings (p0);
			}
#pragma warning restore 0169

			IntPtr id_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_;
			public unsafe void SetConnectionSettings (global::Com.TS.Mobile.Sdk.SDKConnectionSettings? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/SDKConnectionSettings;)V.
				if (id_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_ == IntPtr.Zero)
					id_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_ = JNIEnv.GetMethodID (class_ref, "setConnectionSettings", "(Lcom/ts/mobile/sdk/SDKConnectionSettings;)V");
				JValue* __args = stackalloc JValue [1];
				// Passed by its own handle, so the call has nothing to clean up.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setConnectionSettings_Lcom_ts_mobile_sdk_SDKConnectionSettings_, __args);
			}

			/// <summary>
			/// Cached delegate for setEnabledCollectors.
			/// </summary>
			static Delegate? cb_setEnabledCollectors_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_V: one java.util.List argument, no result.
			/// </summary>
			static Delegate GetSetEnabledCollectors_Ljava_util_List_Handler ()
			{
				if (cb_setEnabledCollectors_Ljava_util_List_ == null)
					cb_setEnabledCollectors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledCollectors_Ljava_util_List_);
				return cb_setEnabledCollectors_Ljava_util_List_;
			}

			static void n_SetEnabledCollectors_Ljava_util_List_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Java List is exposed as IList<CollectorType?> through JavaList, without
				// taking the caller's ref.
				global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.CollectorType?>? p0 = global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.CollectorType>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetEnabledCollectors (p0);
			}
#pragma warning restore 0169

			IntPtr id_setEnabledCollectors_Ljava_util_List_;
			public unsafe void SetEnabledCollectors (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.CollectorType?>? p0)
			{
				// Descriptor (Ljava/util/List;)V; the CollectorType element type is not part of
				// it.
				if (id_setEnabledCollectors_Ljava_util_List_ == IntPtr.Zero)
					id_setEnabledCollectors_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setEnabledCollectors", "(Ljava/util/List;)V");
				// JavaList.ToLocalJniHandle builds a java.util.List local ref for the managed
				// list; this method owns it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.CollectorType>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setEnabledCollectors_Ljava_util_List_, __args);
				// The list ref is deleted after the void call returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for setExternalLogger.
			/// </summary>
			static Delegate? cb_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_V: one logger reference, no result.
			/// </summary>
			static Delegate GetSetExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_Handler ()
			{
				if (cb_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_ == null)
					cb_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_);
				return cb_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_;
			}

			static void n_SetExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// A logger passed in from Java is wrapped as ISyvarenSDKLogger, so a Java
				// implementation is callable from C#.
				global::Com.TS.Mobile.Sdk.ISyvarenSDKLogger? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKLogger> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed implementation receives the wrapped logger.
				__this.SetExternalLogger (p0);
			}
#pragma warning restore 0169

			IntPtr id_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_;
			public unsafe void SetExternalLogger (global::Com.TS.Mobile.Sdk.ISyvarenSDKLogger? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/SyvarenSDKLogger;)V.
				if (id_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_ == IntPtr.Zero)
					id_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_ = JNIEnv.GetMethodID (class_ref, "setExternalLogger", "(Lcom/ts/mobile/sdk/SyvarenSDKLogger;)V");
				JValue* __args = stackalloc JValue [1];
				// The logger is passed by its Java handle, so no temporary ref is made or deleted.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setExternalLogger_Lcom_ts_mobile_sdk_SyvarenSDKLogger_, __args);
			}

			/// <summary>
			/// Cached delegate for setInvalidUserRecordRecoveryMode.
			/// </summary>
			static Delegate? cb_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_;
#pragma warning disable 0169
			static Delegate GetSetInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_Handler ()
			{
				if (cb_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_ == null)
					cb_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_);
				return cb_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_;
			}

			static void n_SetInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The recovery mode arrives as a Java object reference and is wrapped as
				// InvalidUserRecordRecoveryMode.
				global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetInvalidUserRecordRecoveryMode (p0);
			}
#pragma warning restore 0169

			IntPtr id_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_;
			public unsafe void SetInvalidUserRecordRecoveryMode (global::Com.TS.Mobile.Sdk.InvalidUserRecordRecoveryMode? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;)V.
				if (id_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_ == IntPtr.Zero)
					id_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_ = JNIEnv.GetMethodID (class_ref, "setInvalidUserRecordRecoveryMode", "(Lcom/ts/mobile/sdk/InvalidUserRecordRecoveryMode;)V");
				JValue* __args = stackalloc JValue [1];
				// The mode object goes in by its own handle.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setInvalidUserRecordRecoveryMode_Lcom_ts_mobile_sdk_InvalidUserRecordRecoveryMode_, __args);
			}

			/// <summary>
			/// Cached delegate for setLocale.
			/// </summary>
			static Delegate? cb_setLocale_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_L: unlike the other setters, setLocale returns a PromiseFuture, so its callback
			/// returns a reference instead of void.
			/// </summary>
			static Delegate GetSetLocale_Ljava_lang_String_Handler ()
			{
				if (cb_setLocale_Ljava_lang_String_ == null)
					cb_setLocale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocale_Ljava_lang_String_);
				return cb_setLocale_Ljava_lang_String_;
			}

			static nint n_SetLocale_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The PromiseFuture result goes back to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.SetLocale (p0));
			}
#pragma warning restore 0169

			IntPtr id_setLocale_Ljava_lang_String_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? SetLocale (string? p0)
			{
				// Descriptor takes one String and returns a PromiseFuture.
				if (id_setLocale_Ljava_lang_String_ == IntPtr.Zero)
					id_setLocale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocale", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The locale string is the only temporary.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_setLocale_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Deleted after the PromiseFuture wrapper has taken the result.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for setLogLevel.
			/// </summary>
			static Delegate? cb_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_;
#pragma warning disable 0169
			static Delegate GetSetLogLevel_Lcom_ts_mobile_sdk_LogLevel_Handler ()
			{
				if (cb_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_ == null)
					cb_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogLevel_Lcom_ts_mobile_sdk_LogLevel_);
				return cb_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_;
			}

			static void n_SetLogLevel_Lcom_ts_mobile_sdk_LogLevel_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The level arrives as a Java object reference and is wrapped as LogLevel.
				global::Com.TS.Mobile.Sdk.LogLevel? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.LogLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetLogLevel (p0);
			}
#pragma warning restore 0169

			IntPtr id_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_;
			public unsafe void SetLogLevel (global::Com.TS.Mobile.Sdk.LogLevel? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/LogLevel;)V.
				if (id_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_ == IntPtr.Zero)
					id_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_ = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(Lcom/ts/mobile/sdk/LogLevel;)V");
				JValue* __args = stackalloc JValue [1];
				// LogLevel is a Java peer passed by its handle; nothing to delete.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setLogLevel_Lcom_ts_mobile_sdk_LogLevel_, __args);
			}

			/// <summary>
			/// Cached delegate for setPushToken.
			/// </summary>
			static Delegate? cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
			{
				if (cb_setPushToken_Ljava_lang_String_ == null)
					cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
				return cb_setPushToken_Ljava_lang_String_;
			}

			static void n_SetPushToken_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The token string is read into a managed string.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPushToken (p0);
			}
#pragma warning restore 0169

			IntPtr id_setPushToken_Ljava_lang_String_;
			public unsafe void SetPushToken (string? p0)
			{
				// Descriptor (Ljava/lang/String;)V, the same shape as clearDataForUser.
				if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
				// One temporary string ref for the token.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
				// Deleted once the void call returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached delegate for setTransportProvider.
			/// </summary>
			static Delegate? cb_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_;
#pragma warning disable 0169
			static Delegate GetSetTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_Handler ()
			{
				if (cb_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_ == null)
					cb_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_);
				return cb_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_;
			}

			static void n_SetTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Wrapped as ITransportProvider from the caller's handle, with ownership left to
				// Java.
				global::Com.TS.Mobile.Sdk.ITransportProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITransportProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetTransportProvider (p0);
			}
#pragma warning restore 0169

			IntPtr id_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_;
			public unsafe void SetTransportProvider (global::Com.TS.Mobile.Sdk.ITransportProvider? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/TransportProvider;)V; the Java type is
				// TransportProvider while the managed parameter is ITransportProvider.
				if (id_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_ == IntPtr.Zero)
					id_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_ = JNIEnv.GetMethodID (class_ref, "setTransportProvider", "(Lcom/ts/mobile/sdk/TransportProvider;)V");
				JValue* __args = stackalloc JValue [1];
				// The provider goes in by its own handle; no temporaries.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setTransportProvider_Lcom_ts_mobile_sdk_TransportProvider_, __args);
			}

			/// <summary>
			/// Cached delegate for setUiAssetsDownloadMode.
			/// </summary>
			static Delegate? cb_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_;
#pragma warning disable 0169
			static Delegate GetSetUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_Handler ()
			{
				if (cb_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_ == null)
					cb_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_);
				return cb_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_;
			}

			static void n_SetUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The mode is wrapped as UIAssetsDownloadMode from the caller's handle.
				global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetUiAssetsDownloadMode (p0);
			}
#pragma warning restore 0169

			IntPtr id_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_;
			public unsafe void SetUiAssetsDownloadMode (global::Com.TS.Mobile.Sdk.UIAssetsDownloadMode? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/UIAssetsDownloadMode;)V.
				if (id_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_ == IntPtr.Zero)
					id_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_ = JNIEnv.GetMethodID (class_ref, "setUiAssetsDownloadMode", "(Lcom/ts/mobile/sdk/UIAssetsDownloadMode;)V");
				JValue* __args = stackalloc JValue [1];
				// Passed by its own handle; nothing to clean up.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setUiAssetsDownloadMode_Lcom_ts_mobile_sdk_UIAssetsDownloadMode_, __args);
			}

			/// <summary>
			/// Cached delegate for setUiHandler.
			/// </summary>
			static Delegate? cb_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_;
#pragma warning disable 0169
			static Delegate GetSetUiHandler_Lcom_ts_mobile_sdk_UIHandler_Handler ()
			{
				if (cb_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_ == null)
					cb_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUiHandler_Lcom_ts_mobile_sdk_UIHandler_);
				return cb_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_;
			}

			static void n_SetUiHandler_Lcom_ts_mobile_sdk_UIHandler_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Wrapped as IUIHandler from the caller's handle.
				global::Com.TS.Mobile.Sdk.IUIHandler? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetUiHandler (p0);
			}
#pragma warning restore 0169

			IntPtr id_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_;
			public unsafe void SetUiHandler (global::Com.TS.Mobile.Sdk.IUIHandler? p0)
			{
				// Descriptor (Lcom/ts/mobile/sdk/UIHandler;)V; the Java type UIHandler maps to the
				// managed IUIHandler.
				if (id_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_ == IntPtr.Zero)
					id_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_ = JNIEnv.GetMethodID (class_ref, "setUiHandler", "(Lcom/ts/mobile/sdk/UIHandler;)V");
				JValue* __args = stackalloc JValue [1];
				// The handler goes in by its own handle.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setUiHandler_Lcom_ts_mobile_sdk_UIHandler_, __args);
			}

			/// <summary>
			/// Cached delegate for startApprovalsSessionForCurrentSession.
			/// </summary>
			static Delegate? cb_startApprovalsSessionForCurrentSession_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPL_L: one Map in, a PromiseFuture out.
			/// </summary>
			static Delegate GetStartApprovalsSessionForCurrentSession_Ljava_util_Map_Handler ()
			{
				if (cb_startApprovalsSessionForCurrentSession_Ljava_util_Map_ == null)
					cb_startApprovalsSessionForCurrentSession_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartApprovalsSessionForCurrentSession_Ljava_util_Map_);
				return cb_startApprovalsSessionForCurrentSession_Ljava_util_Map_;
			}

			static nint n_StartApprovalsSessionForCurrentSession_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Map is read as an IDictionary without taking ownership.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartApprovalsSessionForCurrentSession (p0));
			}
#pragma warning restore 0169

			IntPtr id_startApprovalsSessionForCurrentSession_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForCurrentSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
			{
				// Descriptor takes one Map and returns a PromiseFuture, the same shape as
				// generateDebugPinForControlFlow.
				if (id_startApprovalsSessionForCurrentSession_Ljava_util_Map_ == IntPtr.Zero)
					id_startApprovalsSessionForCurrentSession_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startApprovalsSessionForCurrentSession", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The dictionary is the only argument and the only temporary.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startApprovalsSessionForCurrentSession_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startApprovalsSessionForPushedRequest.
			/// </summary>
			static Delegate? cb_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: a MobileApprovePushRequestPayload and a Map.
			/// </summary>
			static Delegate GetStartApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Handler ()
			{
				if (cb_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_ == null)
					cb_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_);
				return cb_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_;
			}

			static nint n_StartApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The payload comes first and is wrapped from native_p0.
				global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartApprovalsSessionForPushedRequest (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForPushedRequest (global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
			{
				// Descriptor takes a MobileApprovePushRequestPayload and a Map and returns a
				// PromiseFuture.
				if (id_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_ == IntPtr.Zero)
					id_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startApprovalsSessionForPushedRequest", "(Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Only the map needs a temporary; the payload is a peer.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries the payload's own handle.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startApprovalsSessionForPushedRequest_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The one temporary is deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startApprovalsSessionForPushedRequestWithOptions.
			/// </summary>
			static Delegate? cb_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLL_L: payload, Map and ApprovalPolicyInvocationOptions.
			/// </summary>
			static Delegate GetStartApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_Handler ()
			{
				if (cb_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_ == null)
					cb_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_StartApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_);
				return cb_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_;
			}

			static nint n_StartApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// The options are wrapped from native_p2 as ApprovalPolicyInvocationOptions.
				global::Com.TS.Mobile.Sdk.ApprovalPolicyInvocationOptions? p2 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ApprovalPolicyInvocationOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartApprovalsSessionForPushedRequestWithOptions (p0, p1, p2));
			}
#pragma warning restore 0169

			IntPtr id_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartApprovalsSessionForPushedRequestWithOptions (global::Com.TS.Mobile.Sdk.MobileApprovePushRequestPayload? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1, global::Com.TS.Mobile.Sdk.ApprovalPolicyInvocationOptions? p2)
			{
				// The pushed-request descriptor with ApprovalPolicyInvocationOptions added as the
				// third parameter.
				if (id_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_ == IntPtr.Zero)
					id_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_ = JNIEnv.GetMethodID (class_ref, "startApprovalsSessionForPushedRequestWithOptions", "(Lcom/ts/mobile/sdk/MobileApprovePushRequestPayload;Ljava/util/Map;Lcom/ts/mobile/sdk/ApprovalPolicyInvocationOptions;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				// Three slots: payload handle, map ref, options handle; only the middle one is a
				// temporary.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startApprovalsSessionForPushedRequestWithOptions_Lcom_ts_mobile_sdk_MobileApprovePushRequestPayload_Ljava_util_Map_Lcom_ts_mobile_sdk_ApprovalPolicyInvocationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Only native_p1 is deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startAuthenticationConfiguration.
			/// </summary>
			static Delegate? cb_startAuthenticationConfiguration_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetStartAuthenticationConfiguration_Ljava_util_Map_Handler ()
			{
				if (cb_startAuthenticationConfiguration_Ljava_util_Map_ == null)
					cb_startAuthenticationConfiguration_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartAuthenticationConfiguration_Ljava_util_Map_);
				return cb_startAuthenticationConfiguration_Ljava_util_Map_;
			}

			static nint n_StartAuthenticationConfiguration_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Map is read as an IDictionary without taking ownership.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartAuthenticationConfiguration (p0));
			}
#pragma warning restore 0169

			IntPtr id_startAuthenticationConfiguration_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartAuthenticationConfiguration (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
			{
				// Descriptor takes one Map and returns a PromiseFuture.
				if (id_startAuthenticationConfiguration_Ljava_util_Map_ == IntPtr.Zero)
					id_startAuthenticationConfiguration_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startAuthenticationConfiguration", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The dictionary is the single temporary.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startAuthenticationConfiguration_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startAuthenticationConfigurationWithToken.
			/// </summary>
			static Delegate? cb_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: a String and a Map.
			/// </summary>
			static Delegate GetStartAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_);
				return cb_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_;
			}

			static nint n_StartAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The token string is read first, then the Map from native_p1.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartAuthenticationConfigurationWithToken (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartAuthenticationConfigurationWithToken (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
			{
				// Descriptor takes a String and a Map and returns a PromiseFuture.
				if (id_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startAuthenticationConfigurationWithToken", "(Ljava/lang/String;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Both arguments need temporaries: a String ref and a Map ref.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startAuthenticationConfigurationWithToken_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Both temporaries are deleted, in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startDeviceManagementSession.
			/// </summary>
			static Delegate? cb_startDeviceManagementSession_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetStartDeviceManagementSession_Ljava_util_Map_Handler ()
			{
				if (cb_startDeviceManagementSession_Ljava_util_Map_ == null)
					cb_startDeviceManagementSession_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartDeviceManagementSession_Ljava_util_Map_);
				return cb_startDeviceManagementSession_Ljava_util_Map_;
			}

			static nint n_StartDeviceManagementSession_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The Map is read as an IDictionary without taking ownership.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartDeviceManagementSession (p0));
			}
#pragma warning restore 0169

			IntPtr id_startDeviceManagementSession_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartDeviceManagementSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0)
			{
				// Descriptor takes one Map and returns a PromiseFuture.
				if (id_startDeviceManagementSession_Ljava_util_Map_ == IntPtr.Zero)
					id_startDeviceManagementSession_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startDeviceManagementSession", "(Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// The dictionary is the single temporary.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startDeviceManagementSession_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startTotpSessionForUser.
			/// </summary>
			static Delegate? cb_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLLLL_L: String, Boolean, String and Map.
			/// </summary>
			static Delegate GetStartTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_StartTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_);
				return cb_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_;
			}

			static nint n_StartTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The second argument is a boxed java.lang.Boolean and is wrapped as a
				// Java.Lang.Boolean peer, not unboxed.
				global::Java.Lang.Boolean? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The second string arrives as native_p2, after the Boolean.
				string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartTotpSessionForUser (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			IntPtr id_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartTotpSessionForUser (string? p0, global::Java.Lang.Boolean? p1, string? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p3)
			{
				// Descriptor takes a String, a Boolean, a String and a Map, in that order, and
				// returns a PromiseFuture.
				if (id_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startTotpSessionForUser", "(Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Temporaries are made for the two strings and the map; the Boolean p1 is a peer
				// and needs none.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
				// Four slots: 0 string ref, 1 Boolean handle, 2 string ref, 3 map ref.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startTotpSessionForUser_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Three deletions for native_p0, native_p2 and native_p3; slot 1 is skipped
				// because nothing was created for it here, so four parameters yield three
				// temporaries and three deletions.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for startTotpSessionWithRequest.
			/// </summary>
			static Delegate? cb_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: a TotpGenerationRequest and a Map.
			/// </summary>
			static Delegate GetStartTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_Handler ()
			{
				if (cb_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_ == null)
					cb_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_);
				return cb_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_;
			}

			static nint n_StartTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The request is wrapped as the ITotpGenerationRequest interface from native_p0.
				global::Com.TS.Mobile.Sdk.ITotpGenerationRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.StartTotpSessionWithRequest (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_;
			public unsafe global::Com.TS.Mobile.Sdk.Util.PromiseFuture? StartTotpSessionWithRequest (global::Com.TS.Mobile.Sdk.ITotpGenerationRequest? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p1)
			{
				// Descriptor takes a TotpGenerationRequest and a Map and returns a PromiseFuture.
				if (id_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_ == IntPtr.Zero)
					id_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "startTotpSessionWithRequest", "(Lcom/ts/mobile/sdk/TotpGenerationRequest;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;");
				// Only the map is a temporary.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.TS.Mobile.Sdk.Util.PromiseFuture __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.Util.PromiseFuture> (JNIEnv.CallObjectMethod (Handle, id_startTotpSessionWithRequest_Lcom_ts_mobile_sdk_TotpGenerationRequest_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The one temporary is deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for totpGenerationRequestForUserFromCanonicalString.
			/// </summary>
			static Delegate? cb_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// PPLL_L: two strings in, a TotpGenerationRequest out.
			/// </summary>
			static Delegate GetTotpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_TotpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_);
				return cb_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_;
			}

			static nint n_TotpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				global::Com.TS.Mobile.Sdk.ISyvarenSDKXm __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ISyvarenSDKXm> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed ITotpGenerationRequest result goes back to Java as a new local ref.
				return JNIEnv.ToLocalJniHandle (__this.TotpGenerationRequestForUserFromCanonicalString (p0, p1));
			}
#pragma warning restore 0169

			IntPtr id_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_;
			public unsafe global::Com.TS.Mobile.Sdk.ITotpGenerationRequest? TotpGenerationRequestForUserFromCanonicalString (string? p0, string? p1)
			{
				// The descriptor returns com/ts/mobile/sdk/TotpGenerationRequest, so unlike the
				// session starters the result is the request object itself rather than a
				// PromiseFuture.
				if (id_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "totpGenerationRequestForUserFromCanonicalString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/TotpGenerationRequest;");
				// Two temporary string refs, one per parameter.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// GetObject<ITotpGenerationRequest> takes ownership of the returned ref through
				// TransferLocalRef.
				global::Com.TS.Mobile.Sdk.ITotpGenerationRequest __ret = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ITotpGenerationRequest> (JNIEnv.CallObjectMethod (Handle, id_totpGenerationRequestForUserFromCanonicalString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				// Both string temporaries are deleted after the result is wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return __ret;
			}

		}
	}

#pragma warning restore 1591
