/*
 * Bridges the Java PolicyAction type and the managed IPolicyAction interface in both directions.
 * Managed callers read ActionType, AltLabel, EscapeOptions, IsPseudoAction and UiContext, or call
 * EscapeOptionById. Each resolves its Java method ID once per instance against class_ref, calls it
 * on Handle and converts the returned local reference. Java callers enter through the static n_
 * methods, which map the native this pointer to the managed object, convert any argument, invoke
 * the managed member and return a new local reference. Strings pass through JNIEnv, the list
 * through JavaList and objects through GetObject.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/PolicyAction", DoNotGenerateAcw=true)]
	internal class IPolicyActionInvoker : global::Java.Lang.Object, IPolicyAction {
		/// <summary>
		/// Handle of the Java PolicyAction class itself, taken from _members. Validate tests
		/// incoming handles against it, while method lookups use the runtime class held in
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Ties the Java type name to this managed type; JniPeerMembers and ThresholdType both
		/// return data from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/PolicyAction", typeof (IPolicyActionInvoker));

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IPolicyAction; transfer
		/// decides whether ownership of the handle's reference passes to the wrapper.
		/// </summary>
		public static new IPolicyAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPolicyAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ts.mobile.sdk.PolicyAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of another Java type is
		/// rejected before the base class adopts it.
		/// </summary>
		public IPolicyActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Global reference to the object's runtime class, owned by this instance. That class may
		/// be a subclass of PolicyAction, so method IDs looked up here match the real object.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report to the base class the class handle and
			// managed type this peer was built for.
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegate for n_GetActionType, created on first request by GetGetActionTypeHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getActionType;
#pragma warning disable 0169
		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionType);
			return cb_getActionType;
		}

		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed string into a new Java string local reference for the
			// return value.
			return JNIEnv.NewString (__this.ActionType);
		}
#pragma warning restore 0169

		IntPtr id_getActionType;
		public unsafe string? ActionType {
			get {
				if (id_getActionType == IntPtr.Zero)
					id_getActionType = JNIEnv.GetMethodID (class_ref, "getActionType", "()Ljava/lang/String;");
				// The method ID is found once and cached in id_getActionType. GetString frees the
				// returned local reference after converting it, and a Java null gives null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getActionType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAltLabel;
#pragma warning disable 0169
		static Delegate GetGetAltLabelHandler ()
		{
			if (cb_getAltLabel == null)
				cb_getAltLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAltLabel);
			return cb_getAltLabel;
		}

		static IntPtr n_GetAltLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AltLabel);
		}
#pragma warning restore 0169

		IntPtr id_getAltLabel;
		public unsafe string? AltLabel {
			get {
				if (id_getAltLabel == IntPtr.Zero)
					id_getAltLabel = JNIEnv.GetMethodID (class_ref, "getAltLabel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAltLabel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEscapeOptions;
#pragma warning disable 0169
		static Delegate GetGetEscapeOptionsHandler ()
		{
			if (cb_getEscapeOptions == null)
				cb_getEscapeOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEscapeOptions);
			return cb_getEscapeOptions;
		}

		static IntPtr n_GetEscapeOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the managed list into a local reference to a Java
			// list for the caller.
			return JavaList<global::Com.TS.Mobile.Sdk.IActionEscapeOption>.ToLocalJniHandle (__this.EscapeOptions);
		}
#pragma warning restore 0169

		IntPtr id_getEscapeOptions;
		public unsafe global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IActionEscapeOption>? EscapeOptions {
			get {
				if (id_getEscapeOptions == IntPtr.Zero)
					id_getEscapeOptions = JNIEnv.GetMethodID (class_ref, "getEscapeOptions", "()Ljava/util/List;");
				// FromJniHandle turns the returned java.util.List into an IList of
				// IActionEscapeOption and takes over the local reference; a Java null yields null.
				return global::Android.Runtime.JavaList<global::Com.TS.Mobile.Sdk.IActionEscapeOption>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEscapeOptions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIsPseudoAction;
#pragma warning disable 0169
		static Delegate GetGetIsPseudoActionHandler ()
		{
			if (cb_getIsPseudoAction == null)
				cb_getIsPseudoAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsPseudoAction);
			return cb_getIsPseudoAction;
		}

		static IntPtr n_GetIsPseudoAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsPseudoAction);
		}
#pragma warning restore 0169

		IntPtr id_getIsPseudoAction;
		/// <summary>
		/// A boxed Java Boolean rather than bool, so the result has three states: true, false, or
		/// null when Java returns null.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? IsPseudoAction {
			get {
				if (id_getIsPseudoAction == IntPtr.Zero)
					id_getIsPseudoAction = JNIEnv.GetMethodID (class_ref, "getIsPseudoAction", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getIsPseudoAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUiContext;
#pragma warning disable 0169
		static Delegate GetGetUiContextHandler ()
		{
			if (cb_getUiContext == null)
				cb_getUiContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUiContext);
			return cb_getUiContext;
		}

		static IntPtr n_GetUiContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UiContext);
		}
#pragma warning restore 0169

		IntPtr id_getUiContext;
		public unsafe global::Com.TS.Mobile.Sdk.IUIContext? UiContext {
			get {
				if (id_getUiContext == IntPtr.Zero)
					id_getUiContext = JNIEnv.GetMethodID (class_ref, "getUiContext", "()Lcom/ts/mobile/sdk/UIContext;");
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IUIContext> (JNIEnv.CallObjectMethod  (Handle, id_getUiContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_escapeOptionById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEscapeOptionById_Ljava_lang_String_Handler ()
		{
			if (cb_escapeOptionById_Ljava_lang_String_ == null)
				cb_escapeOptionById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EscapeOptionById_Ljava_lang_String_);
			return cb_escapeOptionById_Ljava_lang_String_;
		}

		static IntPtr n_EscapeOptionById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.TS.Mobile.Sdk.IPolicyAction __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IPolicyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument string is read with DoNotTransfer because its reference belongs to the
			// JNI caller; the trailing ! does not turn a null into a value.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EscapeOptionById (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for escapeOptionById, whose signature takes one String and returns an
		/// ActionEscapeOption.
		/// </summary>
		IntPtr id_escapeOptionById_Ljava_lang_String_;
		public unsafe global::Com.TS.Mobile.Sdk.IActionEscapeOption? EscapeOptionById (string? p0)
		{
			if (id_escapeOptionById_Ljava_lang_String_ == IntPtr.Zero)
				id_escapeOptionById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "escapeOptionById", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/ActionEscapeOption;");
			// The managed string becomes a Java local reference, which must stay alive until the
			// call below completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot on the stack holds the single argument; stackalloc needs the unsafe
			// context that the method declares.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.IActionEscapeOption> (JNIEnv.CallObjectMethod  (Handle, id_escapeOptionById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument reference is freed only after both the call and the result conversion.
			// On a managed thread that stays attached, 600 calls without this delete would leave
			// 600 local references behind.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
