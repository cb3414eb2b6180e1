/*
 * Exposes a Java request object to .NET as an abstract class whose Url, Method, BodyJson and
 * Headers properties read and write through JNI. Each getter or setter looks up a Java method by
 * the name and signature in its __id string in the shared _members table and invokes it on this
 * object's Java peer. It converts strings and lists across the boundary and frees every local
 * reference it creates. In the other direction, each accessor's Register attribute names a handler
 * method. That handler lazily builds and caches a delegate to a static n_ callback, so Java calls
 * on a managed subclass run that subclass's overrides. TarsusInterfaceName exposes a static field
 * of the Java class in the same way.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>A class representing a request sent to <c>HttpClient</c>, such as the one used in <c>TransportManager</c>.</para>
	/// <para><para>A corresponding interface delegated inside the hybrid app is expected to receive the TransportRequest and return a <see cref="!:SetResponse" /> object.</para></para>
	/// </summary>
	/// <java-name>
	/// com/ts/mobile/sdk/TransportRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/TransportRequest", DoNotGenerateAcw=true)]
	public abstract partial class TransportRequest : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getBodyJson. It stays null until
		/// GetGetBodyJsonHandler first runs and is then reused; every cb_ field below follows the
		/// same rule for its own accessor.
		/// </summary>
		static Delegate? cb_getBodyJson;

		/// <summary>
		/// Backed by a static field of the Java class, so one value is shared by every instance and
		/// is also what Java code sees.
		/// </summary>
		[global::Android.Runtime.Register ("__tarsusInterfaceName")]
		public static string TarsusInterfaceName {
			get {
				const string __id = "__tarsusInterfaceName.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference to GetString, which releases
				// it after copying the text. The ! only suppresses the nullable warning and
				// performs no check at run time.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "__tarsusInterfaceName.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// NewString creates the Java string as a local reference. Once SetValue has stored
				// it, the field keeps the string reachable, so finally deletes the local reference
				// even if SetValue throws.
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, held by the peer type inside _members; callers use it but
		/// must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Per-class table that resolves each __id string used in this class to a Java field or
			// method ID.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered with _members for the Java class; TransportRequestInvoker
			// overrides this with its own type.
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransportRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java object, as happens
			// when construction starts on the Java side, so a second Java object must not be
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type instead of TransportRequest lets a managed subclass get its
			// own Java peer class, so Java calls on the new object reach the subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference becomes this object's handle, and FinishCreateInstance then
			// completes the construction that StartCreateInstance began.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected TransportRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in the getter's Register attribute and called when natives are registered for a
		/// managed subclass. CreateDelegate wraps n_GetBodyJson so a managed exception goes back to
		/// Java instead of crossing JNI raw.
		/// </summary>
		static Delegate GetGetBodyJsonHandler ()
		{
			if (cb_getBodyJson == null)
				cb_getBodyJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBodyJson);
			return cb_getBodyJson;
		}

		/// <summary>
		/// Runs when Java calls getBodyJson on an object backed by a managed subclass. It finds the
		/// managed object for native__this without taking that reference, reads BodyJson (running
		/// any override), and returns a new local Java string for the JVM to own.
		/// </summary>
		static IntPtr n_GetBodyJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.BodyJson);
		}

		static Delegate? cb_setBodyJson_Ljava_lang_String_;

		static Delegate GetSetBodyJson_Ljava_lang_String_Handler ()
		{
			if (cb_setBodyJson_Ljava_lang_String_ == null)
				cb_setBodyJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBodyJson_Ljava_lang_String_);
			return cb_setBodyJson_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setBodyJson. The string reference belongs to the Java caller,
		/// hence DoNotTransfer; its text is copied into a .NET string and assigned, and a null from
		/// Java passes through because ! does not check.
		/// </summary>
		static void n_SetBodyJson_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bodyJson)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bodyJson = global::Android.Runtime.JNIEnv.GetString (native_bodyJson, JniHandleOwnership.DoNotTransfer);
			__this.BodyJson = bodyJson!;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		public virtual unsafe string? BodyJson {
			[global::Android.Runtime.Register ("getBodyJson", "()Ljava/lang/String;", "GetGetBodyJsonHandler")]
			get {
				const string __id = "getBodyJson.()Ljava/lang/String;";

				// When this is a managed subclass, the call goes non-virtually to the
				// TransportRequest implementation in Java. An override that calls base therefore
				// does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes over the returned local reference and frees it after copying.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBodyJson", "(Ljava/lang/String;)V", "GetSetBodyJson_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBodyJson.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The Java string lives only as a local reference for this call; finally deletes
				// it whether or not the Java setter throws.
				try {
					// stackalloc keeps the one-element argument array on the stack, which is why
					// the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getHeaders;

		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaders);
			return cb_getHeaders;
		}

		/// <summary>
		/// Same pattern as n_GetBodyJson. JavaList.ToLocalJniHandle turns the managed header list
		/// into a java.util.List local reference that is handed back to the JVM.
		/// </summary>
		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.TransportHeader>.ToLocalJniHandle (__this.Headers);
		}

		static Delegate? cb_setHeaders_Ljava_util_List_;

		static Delegate GetSetHeaders_Ljava_util_List_Handler ()
		{
			if (cb_setHeaders_Ljava_util_List_ == null)
				cb_setHeaders_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaders_Ljava_util_List_);
			return cb_setHeaders_Ljava_util_List_;
		}

		static void n_SetHeaders_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headers)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller-owned Java list as a managed IList of TransportHeader without
			// taking over its reference.
			global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.TransportHeader>? headers = global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.TransportHeader>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer)!;
			__this.Headers = headers!;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.TransportHeader>? Headers {
			[global::Android.Runtime.Register ("getHeaders", "()Ljava/util/List;", "GetGetHeadersHandler")]
			get {
				const string __id = "getHeaders.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. Reads and writes through
				// the resulting IList act on that Java list.
				return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.TransportHeader>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHeaders", "(Ljava/util/List;)V", "GetSetHeaders_Ljava_util_List_Handler")]
			set {
				const string __id = "setHeaders.(Ljava/util/List;)V";
				// Converts the managed list to a java.util.List local reference, which is deleted
				// in finally after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.TransportHeader>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java setter has returned, since only a
					// handle derived from it is passed in the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getMethod;

		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMethod);
			return cb_getMethod;
		}

		/// <summary>
		/// Same marshalling as n_GetBodyJson, applied to Method.
		/// </summary>
		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Method);
		}

		static Delegate? cb_setMethod_Ljava_lang_String_;

		static Delegate GetSetMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setMethod_Ljava_lang_String_ == null)
				cb_setMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMethod_Ljava_lang_String_);
			return cb_setMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as n_SetBodyJson_Ljava_lang_String_: a caller-owned string is copied and assigned
		/// to Method.
		/// </summary>
		static void n_SetMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? method = global::Android.Runtime.JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			__this.Method = method!;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		public virtual unsafe string? Method {
			[global::Android.Runtime.Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
			get {
				const string __id = "getMethod.()Ljava/lang/String;";

				// Virtual-versus-non-virtual dispatch works as in the BodyJson getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMethod", "(Ljava/lang/String;)V", "GetSetMethod_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMethod.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getUrl;

		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Same marshalling as n_GetBodyJson, applied to Url.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Url);
		}

		static Delegate? cb_setUrl_Ljava_lang_String_;

		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the other string setters: the text is copied from the caller-owned reference and
		/// assigned to Url.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.TS.Mobile.Sdk.TransportRequest __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.TransportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Url = url!;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUrl.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Created once when the type is first used. Every accessor, both constructors and
		/// TarsusInterfaceName depend on it to cache field and method IDs by the __id strings
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/TransportRequest", typeof (TransportRequest));
	}
}
