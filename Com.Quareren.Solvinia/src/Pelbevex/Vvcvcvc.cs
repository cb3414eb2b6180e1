/*
 * Exposes a Java class to managed code through JNI. Properties read and write Java fields by name
 * and descriptor. The constructor and methods turn .NET strings into JNI local references, call
 * the Java member through the shared _members table, and convert the result back. Each virtual
 * method has a Get...Handler and n_... pair, so a call that starts on the Java side reaches the
 * managed method and any override of it. Local references made for arguments are deleted in
 * finally blocks, so they do not pile up in the JNI local reference table even when the Java call
 * throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	[Register ("com/quareren/solvinia/pelbevex/vvcvcvc", DoNotGenerateAcw = true)]
	public class Vvcvcvc : Java.Lang.Object {

		/// <summary>
		/// Caches JNI lookups of the class and its members, keyed by this Java class name. Every
		/// field access, method call and constructor in the type goes through it, so the name must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvcvcvc", typeof (Vvcvcvc));

		/// <summary>
		/// Marshaling delegates, one per virtual method. Each stays null until its Get...Handler
		/// first runs, then the same instance is returned on every later request.
		/// </summary>
		static Delegate cb_a00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_a0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_a0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_aaaaaa0061a;

		[Register ("n006E006En006En006E")]
		public string N006E006En006En006E {
			get {
				// The field is found by its "name.descriptor" key. TransferLocalRef hands the
				// returned local reference to GetString, which releases it once the text has been
				// copied into a managed string.
				JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue ("n006E006En006En006E.Ljava/lang/String;", this);
				return JNIEnv.GetString (fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made here is deleted in the finally block once SetValue
				// returns or throws, so a failed write does not leak it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("n006E006En006En006E.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("n006Enn006En006E")]
		public static string N006Enn006En006E {
			get {
				// This is a static field, so the lookup needs no instance and goes through
				// StaticFields.
				JniObjectReference fieldValue = _members.StaticFields.GetObjectValue ("n006Enn006En006E.Ljava/lang/String;");
				return JNIEnv.GetString (fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("nnn006E006En006E")]
		public string Nnn006E006En006E {
			get {
				JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue ("nnn006E006En006E.Ljava/lang/String;", this);
				return JNIEnv.GetString (fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("nnn006E006En006E.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("nnnn006En006E")]
		public static IDictionary Nnnn006En006E {
			get {
				// The Java Map comes back as an untyped IDictionary, and the wrapper takes
				// ownership of the local reference.
				JniObjectReference fieldValue = _members.StaticFields.GetObjectValue ("nnnn006En006E.Ljava/util/Map;");
				return JavaDictionary.FromJniHandle (fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists, and transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected Vvcvcvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Vvcvcvc (string p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// A non-zero Handle means a Java peer is already bound to this wrapper, so the
			// constructor returns early instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				// StartCreateInstance allocates a Java object for the runtime type, then SetHandle
				// binds it to this wrapper, and only then does FinishCreateInstance run the Java
				// constructor. Binding first means a callback from that constructor finds this
				// managed instance.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The Register attribute on the method names this handler as its connector, so the name
		/// must match that string exactly.
		/// </summary>
		static Delegate GetA00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_a00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_a00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_L (n_A00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_));
			return cb_a00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java invokes this when it calls the method on an object that has a managed peer. It
		/// looks up the wrapper and the strings without taking ownership of the borrowed
		/// references, then calls the virtual method so that an override runs. The result goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_A00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<Vvcvcvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.A00610061006100610061aa (p0, p1));
		}

		[Register ("a00610061006100610061aa", "(Ljava/lang/String;Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/ururrrr;", "GetA00610061006100610061aa_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe Ururrrr A00610061006100610061aa (string p0, string p1)
		{
			const string id = "a00610061006100610061aa.(Ljava/lang/String;Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/ururrrr;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				// The call is virtual on this object. The returned local reference is handed to
				// the Ururrrr wrapper built on the next line.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return Java.Lang.Object.GetObject<Ururrrr> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetA0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_a0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_a0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_L (n_A0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_a0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Works like the other callbacks, but takes three string arguments and returns a new Java
		/// string that Java's frame takes ownership of.
		/// </summary>
		static IntPtr n_A0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<Vvcvcvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A0061a006100610061aa (p0, p1, p2));
		}

		[Register ("a0061a006100610061aa", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetA0061a006100610061aa_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string A0061a006100610061aa (string p0, string p1, string p2)
		{
			const string id = "a0061a006100610061aa.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				// The returned Java string is copied into a managed string, and its local
				// reference is released through TransferLocalRef.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetA0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_a0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_a0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_L (n_A0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_a0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Has the same shape as the callback above, but dispatches to A0061aaaa0061a.
		/// </summary>
		static IntPtr n_A0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<Vvcvcvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.A0061aaaa0061a (p0, p1, p2));
		}

		[Register ("a0061aaaa0061a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetA0061aaaa0061a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string A0061aaaa0061a (string p0, string p1, string p2)
		{
			const string id = "a0061aaaa0061a.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_p0);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (native_p2);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, args);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This is a static method, so it is called through StaticMethods with no instance and has
		/// no handler, which means it cannot be overridden from Java.
		/// </summary>
		[Register ("aa0061006100610061aa", "(Lcom/quareren/solvinia/pelbevex/oodoooo;Ljava/lang/String;I)Ljava/util/Map;", "")]
		public static unsafe IDictionary<string, string> Aa0061006100610061aa (Oodoooo p0, string p1, int p2)
		{
			const string id = "aa0061006100610061aa.(Lcom/quareren/solvinia/pelbevex/oodoooo;Ljava/lang/String;I)Ljava/util/Map;";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				// The handle p0 already holds is passed as it is, without making a new reference,
				// and a null p0 reaches Java as a null argument.
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (p2);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				// The Java Map is wrapped as a string-to-string dictionary that takes ownership of
				// the returned local reference.
				return JavaDictionary<string, string>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps p0 reachable until the Java call has finished, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		[Register ("aa0061aaa0061a", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Aa0061aaa0061a (string p0)
		{
			const string id = "aa0061aaa0061a.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				// A boolean result is a primitive, so there is no result reference to release.
				return _members.StaticMethods.InvokeBooleanMethod (id, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("aaa006100610061aa", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Aaa006100610061aa (string p0)
		{
			const string id = "aaa006100610061aa.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod (id, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAaaaaa0061aHandler ()
		{
			if (cb_aaaaaa0061a == null)
				cb_aaaaaa0061a = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_Aaaaaa0061a));
			return cb_aaaaaa0061a;
		}

		/// <summary>
		/// This callback takes no arguments and turns the managed string result into a new Java
		/// local reference.
		/// </summary>
		static IntPtr n_Aaaaaa0061a (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Vvcvcvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Aaaaaa0061a ());
		}

		[Register ("aaaaaa0061a", "()Ljava/lang/String;", "GetAaaaaa0061aHandler")]
		public virtual unsafe string Aaaaaa0061a ()
		{
			const string id = "aaaaaa0061a.()Ljava/lang/String;";
			// The Java method takes no parameters, so null is passed instead of an argument array.
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
			return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
