/*
 * Exposes the Java class com/ts/mobile/sdk/FormInput and the Java interface
 * com/ts/mobile/sdk/ActionEscapeOption to C# through JNI. Property reads and writes and the static
 * factories on FormInput are forwarded to Java by "name.signature" strings through the shared
 * _members table. The n_ static callbacks run the other way: Java calls them, and they dispatch to
 * a managed subclass's overrides, using delegates that are created on first request and then
 * cached in static fields. IActionEscapeOptionInvoker wraps a Java object that is known only
 * through the interface. Its constructor checks the instance type and keeps a global reference to
 * the object's class, and method IDs are resolved against that class on first use. Object
 * arguments cross as raw handles, and GC.KeepAlive holds each managed wrapper until the Java call
 * has returned.
 */
using System;
using System.ComponentModel;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']"
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/FormInput", DoNotGenerateAcw=true)]
	public abstract class FormInput : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/field[@name='__tarsusInterfaceName']"
		[Register ("__tarsusInterfaceName")]
		public static unsafe string TarsusInterfaceName {
			get {
				// The static String field is read by its name and JNI descriptor; GetString takes
				// over the returned local reference, so nothing is left to delete here.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("__tarsusInterfaceName.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed string becomes a Java local reference that the finally block deletes
				// whether or not the field write throws; without that, each set would hold a
				// local-reference slot until the thread returns to Java.
				IntPtr tmp_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("__tarsusInterfaceName.Ljava/lang/String;", new JniObjectReference (tmp_value));
				} finally {
					JNIEnv.DeleteLocalRef (tmp_value);
				}
			}
		}

		/// <summary>
		/// Returns the handle cached by _members without creating a new reference, so callers must
		/// not delete it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single lookup table for this type: every field, constructor and method call in FormInput
		/// resolves through it by string key, so each name and descriptor below must match the Java
		/// class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/FormInput", typeof (FormInput));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1415:Declare P/Invoke methods correctly", Justification = "Looks like a JNI parameter; we don't want to mess with it")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1415:Declare P/Invoke methods correctly", Justification = "Looks like a JNI parameter; we don't want to mess with it")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class, paired with ThresholdType, so the runtime can tell a
			// plain wrapper from an instance of a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1415:Declare P/Invoke methods correctly", Justification = "Looks like a JNI parameter; we don't want to mess with it")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// passed reference or leaves it to the caller.
		/// </summary>
		protected FormInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/constructor[@name='FormInput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormInput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached to this object, so a
			// second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than typeof(FormInput), so a managed subclass gets
			// an instance of its own Java type; FormInput itself is abstract.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// managed peer is already registered if that constructor calls back into overridden
			// members.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each cb_ field stays null until Java first asks for its handler; afterwards the same
		/// delegate is handed out again.
		/// </summary>
		static Delegate? cb_getActionEscapeRequest;
		static Delegate cb_setActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on the ActionEscapeRequest getter, which
		/// is how the runtime finds the delegate to bind to Java's getActionEscapeRequest.
		/// </summary>
		static Delegate GetGetActionEscapeRequestHandler ()
		{
			if (cb_getActionEscapeRequest == null)
				cb_getActionEscapeRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionEscapeRequest);
			return cb_getActionEscapeRequest;
		}

		/// <summary>
		/// Entered from Java on a managed subclass: the peer is looked up with DoNotTransfer
		/// because the JNI caller still owns native__this, and reading the virtual property runs
		/// the subclass override; the result leaves as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetActionEscapeRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActionEscapeRequest);
		}

		static Delegate GetSetActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_Handler ()
		{
			if (cb_setActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_ == null)
				cb_setActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_);
			return cb_setActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_;
		}

		static void n_SetActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionEscapeRequest)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference belongs to the JNI caller, hence DoNotTransfer; a Java null
			// becomes a null wrapper and is assigned as is, whatever the ! annotation suggests.
			global::Com.TS.Mobile.Sdk.ActionEscapeRequest? actionEscapeRequest = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ActionEscapeRequest> (native_actionEscapeRequest, JniHandleOwnership.DoNotTransfer);
			__this.ActionEscapeRequest = actionEscapeRequest!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='getActionEscapeRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.TS.Mobile.Sdk.ActionEscapeRequest? ActionEscapeRequest {
			[Register ("getActionEscapeRequest", "()Lcom/ts/mobile/sdk/ActionEscapeRequest;", "GetGetActionEscapeRequestHandler")]
			get {
				const string __id = "getActionEscapeRequest.()Lcom/ts/mobile/sdk/ActionEscapeRequest;";
				// Calls through Java virtual dispatch, so a Java-side override is honored; the
				// returned local reference is handed to the wrapper, and a Java null comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ActionEscapeRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionEscapeRequest", "(Lcom/ts/mobile/sdk/ActionEscapeRequest;)V", "GetSetActionEscapeRequest_Lcom_ts_mobile_sdk_ActionEscapeRequest_Handler")]
			set {
				const string __id = "setActionEscapeRequest.(Lcom/ts/mobile/sdk/ActionEscapeRequest;)V";
				try {
					// One-slot argument array on the stack; a null value is sent as handle zero,
					// which Java receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the call returns, so its Java reference
					// cannot be released while Java is still using the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as above, here for the ControlRequest getter and setter
		/// callbacks.
		/// </summary>
		static Delegate? cb_getControlRequest;
		static Delegate cb_setControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_;
#pragma warning disable 0169
		static Delegate GetGetControlRequestHandler ()
		{
			if (cb_getControlRequest == null)
				cb_getControlRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetControlRequest);
			return cb_getControlRequest;
		}

		static IntPtr n_GetControlRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's FormControlRequest is converted to a new local reference that the
			// returning JNI frame hands to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ControlRequest);
		}

		static Delegate GetSetControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_Handler ()
		{
			if (cb_setControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_ == null)
				cb_setControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_);
			return cb_setControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_;
		}

		static void n_SetControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controlRequest)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.TS.Mobile.Sdk.FormControlRequest? controlRequest = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormControlRequest> (native_controlRequest, JniHandleOwnership.DoNotTransfer);
			// A null from Java is stored unchanged; the ! only silences the nullable warning.
			__this.ControlRequest = controlRequest!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='getControlRequest' and count(parameter)=0]"
		public virtual unsafe global::Com.TS.Mobile.Sdk.FormControlRequest? ControlRequest {
			[Register ("getControlRequest", "()Lcom/ts/mobile/sdk/FormControlRequest;", "GetGetControlRequestHandler")]
			get {
				const string __id = "getControlRequest.()Lcom/ts/mobile/sdk/FormControlRequest;";
				// Mirrors the ActionEscapeRequest getter, with the result wrapped as
				// FormControlRequest.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormControlRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setControlRequest", "(Lcom/ts/mobile/sdk/FormControlRequest;)V", "GetSetControlRequest_Lcom_ts_mobile_sdk_FormControlRequest_Handler")]
			set {
				const string __id = "setControlRequest.(Lcom/ts/mobile/sdk/FormControlRequest;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to handle zero, so clearing the control request on the Java side
					// is done by assigning null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the JsonData callbacks, following the same create-once pattern.
		/// </summary>
		static Delegate? cb_getJsonData;
		static Delegate cb_setJsonData_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetJsonDataHandler ()
		{
			if (cb_getJsonData == null)
				cb_getJsonData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJsonData);
			return cb_getJsonData;
		}

		static IntPtr n_GetJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's JSONObject leaves as a fresh local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.JsonData);
		}

		static Delegate GetSetJsonData_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setJsonData_Lorg_json_JSONObject_ == null)
				cb_setJsonData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJsonData_Lorg_json_JSONObject_);
			return cb_setJsonData_Lorg_json_JSONObject_;
		}

		static void n_SetJsonData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonData)
		{
			global::Com.TS.Mobile.Sdk.FormInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSONObject argument is wrapped without taking ownership, because Java frees it
			// when the callback returns.
			global::Org.Json.JSONObject? jsonData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonData, JniHandleOwnership.DoNotTransfer);
			__this.JsonData = jsonData!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='getJsonData' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject? JsonData {
			[Register ("getJsonData", "()Lorg/json/JSONObject;", "GetGetJsonDataHandler")]
			get {
				const string __id = "getJsonData.()Lorg/json/JSONObject;";
				// Returns the JSONObject that Java currently holds, wrapped in a managed peer; no
				// copy of the JSON content is made here.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setJsonData", "(Lorg/json/JSONObject;)V", "GetSetJsonData_Lorg_json_JSONObject_Handler")]
			set {
				const string __id = "setJsonData.(Lorg/json/JSONObject;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the object's handle, or zero for null, so Java receives the same
					// JSONObject instance rather than a serialized copy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='createEscapeRequest' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.ActionEscapeOption'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("createEscapeRequest", "(Lcom/ts/mobile/sdk/ActionEscapeOption;Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/FormInput;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormInput CreateEscapeRequest (global::Com.TS.Mobile.Sdk.IActionEscapeOption actionEscape, global::Org.Json.JSONObject escapeParams)
		{
			// Static factory: each argument may be null and goes to Java as null. The interface
			// argument is cast to Java.Lang.Object, so an IActionEscapeOption implementation that
			// does not derive from it throws InvalidCastException before any JNI call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((actionEscape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionEscape).Handle);
				__args [1] = new JniArgumentValue ((escapeParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) escapeParams).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createEscapeRequest.(Lcom/ts/mobile/sdk/ActionEscapeOption;Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/FormInput;", __args);
				// The ! asserts a non-null result, but a null returned from Java still comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments are kept alive until after the static call, matching the handles
				// placed in __args.
				GC.KeepAlive (actionEscape);
				GC.KeepAlive (escapeParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='createFormCancellationRequest' and count(parameter)=0]"
		[Register ("createFormCancellationRequest", "()Lcom/ts/mobile/sdk/FormInput;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormInput CreateFormCancellationRequest ()
		{
			// With no arguments there is nothing to keep alive, so no try/finally is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createFormCancellationRequest.()Lcom/ts/mobile/sdk/FormInput;", null);
			return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/class[@name='FormInput']/method[@name='createFormInputSubmissionRequest' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("createFormInputSubmissionRequest", "(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/FormInput;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.FormInput CreateFormInputSubmissionRequest (global::Org.Json.JSONObject jsonData)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonData).Handle);
				// The returned local reference is transferred to the new or existing FormInput
				// wrapper for that Java object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFormInputSubmissionRequest.(Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/FormInput;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.FormInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (jsonData);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ActionEscapeOption']"
	[Register ("com/ts/mobile/sdk/ActionEscapeOption", DoNotGenerateAcw=true)]
	internal class IActionEscapeOptionInvoker : global::Java.Lang.Object, IActionEscapeOption {

		/// <summary>
		/// Lookup table for the interface type itself; it is used for the type check in Validate
		/// and for JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/ActionEscapeOption", typeof (IActionEscapeOptionInvoker));

		static IntPtr java_class_ref {
			// Class handle of the interface, used only to test whether an incoming object
			// implements it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike FormInput, this returns the wrapped object's concrete class held in
			// class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static new IActionEscapeOption? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a managed view of the handle as IActionEscapeOption; transfer decides
			// whether the caller's reference is taken over.
			return global::Java.Lang.Object.GetObject<IActionEscapeOption> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle whose object does not implement
			// the interface throws before the wrapper is built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.ts.mobile.sdk.ActionEscapeOption'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted at most once, and zeroing it makes a repeated Dispose skip
			// the delete before the base class releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionEscapeOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref       = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		/// <summary>
		/// Delegate cache for Java calling getDisplayName on a managed implementation of the
		/// interface.
		/// </summary>
		static Delegate? cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler () {
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IActionEscapeOption __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IActionEscapeOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is returned to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache: it stays zero until the first read, then is reused for
		/// later calls on this object.
		/// </summary>
		IntPtr id_getDisplayName;
		public unsafe string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// GetString frees the returned local reference; a null Java string would come back
				// as null despite the ! annotation.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler () {
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-to-managed entry for getId, reading the Id property of the managed implementation.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IActionEscapeOption __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IActionEscapeOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_getDisplayName, against this object's own class.
		/// </summary>
		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Calls getId on the wrapped Java object and converts the Java string result to a
				// managed string, releasing the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPresentation;
#pragma warning disable 0169
		static Delegate GetGetPresentationHandler () {
			if (cb_getPresentation == null)
				cb_getPresentation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPresentation);
			return cb_getPresentation;
		}

		/// <summary>
		/// Returns the managed Presentation object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPresentation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IActionEscapeOption __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IActionEscapeOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Presentation);
		}
#pragma warning restore 0169

		IntPtr id_getPresentation;
		public unsafe global::Com.TS.Mobile.Sdk.ActionEscapeOptionPresentation Presentation {
			get {
				if (id_getPresentation == IntPtr.Zero)
					id_getPresentation = JNIEnv.GetMethodID (class_ref, "getPresentation", "()Lcom/ts/mobile/sdk/ActionEscapeOptionPresentation;");
				// Wraps the Java result as ActionEscapeOptionPresentation, taking over its local
				// reference; the method ID is resolved once per instance as above.
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.ActionEscapeOptionPresentation> (JNIEnv.CallObjectMethod  (Handle, id_getPresentation), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}

}
