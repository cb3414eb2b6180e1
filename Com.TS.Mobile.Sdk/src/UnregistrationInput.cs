/*
 * Wraps a Java object that holds a user's unregistration choice as a nullable java.lang.Integer,
 * read and written through UserChoice. Managed reads and writes invoke getUserChoice and
 * setUserChoice on the Java peer through the shared _members table. The n_ callbacks, reached
 * through the handlers named in the Register attributes, let Java run UserChoice overrides in a
 * managed subclass. Create calls a static Java factory and wraps the object it returns.
 * TarsusInterfaceName reads and writes a static field shared by the whole Java class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>A class containing the data to unregister a user.</para>
	/// </summary>
	/// <java-name>
	/// com/ts/mobile/sdk/UnregistrationInput
	/// </java-name>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UnregistrationInput", DoNotGenerateAcw=true)]
	public abstract partial class UnregistrationInput : global::Java.Lang.Object {

		/// <summary>
		/// Delegate for Java calls of getUserChoice, built on first request and reused afterwards;
		/// cb_setUserChoice_Ljava_lang_Integer_ follows the same rule.
		/// </summary>
		static Delegate? cb_getUserChoice;

		/// <summary>
		/// Backed by a static field of the Java class, shared by every instance.
		/// </summary>
		[global::Android.Runtime.Register ("__tarsusInterfaceName")]
		public static string TarsusInterfaceName {
			get {
				const string __id = "__tarsusInterfaceName.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString frees the field's local reference after copying. The ! only suppresses
				// the nullable warning, so a null field still comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "__tarsusInterfaceName.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// Once SetValue has stored the string, the field keeps it reachable, so the
				// temporary local reference is deleted in finally.
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle held by the peer type in _members; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnregistrationInput ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side is constructing this object, so no second
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type gives a managed subclass its own Java peer class, so Java
			// calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected UnregistrationInput (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// CreateDelegate wraps the callback so a managed exception is passed back to Java rather
		/// than crossing JNI.
		/// </summary>
		static Delegate GetGetUserChoiceHandler ()
		{
			if (cb_getUserChoice == null)
				cb_getUserChoice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserChoice);
			return cb_getUserChoice;
		}

		/// <summary>
		/// Runs when Java calls getUserChoice on a managed subclass. ToLocalJniHandle gives the JVM
		/// a new local reference to the Integer's Java object.
		/// </summary>
		static IntPtr n_GetUserChoice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.TS.Mobile.Sdk.UnregistrationInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UnregistrationInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserChoice);
		}

		static Delegate? cb_setUserChoice_Ljava_lang_Integer_;

		static Delegate GetSetUserChoice_Ljava_lang_Integer_Handler ()
		{
			if (cb_setUserChoice_Ljava_lang_Integer_ == null)
				cb_setUserChoice_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserChoice_Ljava_lang_Integer_);
			return cb_setUserChoice_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The incoming Integer is wrapped without taking over its reference, and ! passes a null
		/// through unchecked.
		/// </summary>
		static void n_SetUserChoice_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userChoice)
		{
			global::Com.TS.Mobile.Sdk.UnregistrationInput __this = global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UnregistrationInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? userChoice = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_userChoice, JniHandleOwnership.DoNotTransfer);
			__this.UserChoice = userChoice!;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Follow designer/host conventions")]
		public virtual unsafe global::Java.Lang.Integer? UserChoice {
			[global::Android.Runtime.Register ("getUserChoice", "()Ljava/lang/Integer;", "GetGetUserChoiceHandler")]
			get {
				const string __id = "getUserChoice.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by getUserChoice.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUserChoice", "(Ljava/lang/Integer;)V", "GetSetUserChoice_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setUserChoice.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Integer is passed as its Java object reference, with no string or list
					// conversion needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java setter returns, since only its handle
					// went into the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// create
		/// </java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UnregistrationInput;", "")]
		public static unsafe global::Com.TS.Mobile.Sdk.UnregistrationInput? Create (global::Java.Lang.Integer? userChoice)
		{
			// Calls the static Java factory with userChoice and wraps the object it returns.
			// Because UnregistrationInput is abstract, that object can only be wrapped in a
			// concrete type such as UnregistrationInputInvoker.
			const string __id = "create.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UnregistrationInput;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (userChoice);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.TS.Mobile.Sdk.UnregistrationInput> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps userChoice reachable until the factory returns.
				GC.KeepAlive (userChoice);
			}
		}

		/// <summary>
		/// Created on first use of the type; all accessors, the constructor and Create resolve
		/// their __id strings through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ts/mobile/sdk/UnregistrationInput", typeof (UnregistrationInput));
	}
}
