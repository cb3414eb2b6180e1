using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Java.Interop;
using Java.Lang;
using Android.Hardware;
using Android.Database;
using Android.Content.PM;
using Android.Locations;
using Android.Provider;
using Java.Util;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvvvv", DoNotGenerateAcw=true)]
	public class Vcvvvvv : global::Java.Lang.Object {
		/// <summary>
		/// There is one peer-members table per Java class. Its JNI name must equal the Register
		/// name above, because every field and method lookup below is resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvv", typeof (Vcvvvvv));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/field[@name='lll006C006Cll']"
		[Register ("lll006C006Cll")]
		public static string Lll006C006Cll => JNIEnv.GetString (_members.StaticFields.GetObjectValue ("lll006C006Cll.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// This is the JNI class handle owned by _members. Callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// This is the same handle that ThresholdClass returns. It is owned by _members and
				// never deleted by callers.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This runtime hook is hidden from the editor and the debugger. Every field and method
		/// lookup on this type resolves through the table it returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark where the bound Java class ends. The runtime
			// compares them with the actual managed type to choose between a direct Java call and
			// a virtual one.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime uses it to wrap a Java instance that already exists.
		/// transfer states whether the new peer takes ownership of the reference.
		/// </summary>
		protected Vcvvvvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/constructor[@name='vcvvvvv' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vcvvvvv () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is running the
			// managed constructor for it. Creating another Java instance here would detach the
			// peer from the object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// These three steps must stay in this order. The Java object is created first, then
			// this peer takes over its reference, and only then is construction completed for this
			// peer. GetType() rather than a fixed type lets a managed subclass get a Java
			// counterpart of its own type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this peer, so
			// it must not be deleted anywhere else.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071007100710071q' and count(parameter)=3 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("qq0071007100710071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/util/Map;Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string Qq0071007100710071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::System.Collections.Generic.IDictionary<string, string> p2)
		{
			// Java receives a java.util.Map handle, not the .NET dictionary. These handles are
			// local references, valid only on this thread and only until they are deleted in the
			// finally block.
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				// The argument block lives on the stack, so there is no heap allocation. It is
				// valid only inside this method, and its length must equal the parameter count in
				// the JNI signature, which is 3 here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed to Java as a null reference; nothing on the managed
				// side rejects it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The key is "javaName.signature", and both parts must match the Java class
				// exactly, or the method lookup fails at run time. The return type at the end of
				// the signature decides which Invoke*Method is the right one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qq0071007100710071q.(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/util/Map;Ljava/util/Map;)Ljava/lang/String;", __args);
				// TransferLocalRef gives the returned local reference to GetString, which releases
				// it after reading the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each ToLocalJniHandle above produced a local reference that this method owns.
				// Freeing them here, even when the Java call throws, stops a caller that loops on
				// one thread from filling the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed peers reachable until Java has returned. Otherwise the
				// collector could finalize p0 and release its Java reference while the raw handle
				// copied into __args is still being used by the call.
				global::System.GC.KeepAlive (p0);
				// The dictionaries get the same protection, so they stay reachable until the Java
				// call and the local-reference cleanup above have both finished.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071007100710071q0071' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register ("q0071007100710071q0071", "(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> Q0071007100710071q0071 (string p0, global::System.Collections.Generic.ICollection<string> p1, string p2)
		{
			// NewString produces a new Java string as a local reference owned by this method, and
			// it is deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaSet<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071007100710071q0071.(Ljava/lang/String;Ljava/util/Set;Ljava/lang/String;)Ljava/util/Map;", __args);
				// Ownership of the returned local reference passes to the dictionary wrapper, so
				// it is not deleted here.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Only p1 needs KeepAlive. The two strings were turned into separate Java strings
				// above, so collecting the .NET strings cannot affect the call.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qqqq0071' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[Register ("q0071qqqq0071", "(Ljava/lang/StringBuilder;)Ljava/lang/String;", "")]
		public static unsafe string Q0071qqqq0071 (global::Java.Lang.StringBuilder p0)
		{
			// Nothing is converted here, so the finally block only has to keep p0 alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071qqqq0071.(Ljava/lang/StringBuilder;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qq007100710071' and count(parameter)=0]"
		[Register ("q0071qq007100710071", "()Ljava/lang/String;", "")]
		public static unsafe string Q0071qq007100710071 ()
		{
			// There are no arguments, so null replaces the argument block. No handles are created,
			// so there is nothing to clean up.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("q0071qq007100710071.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qq00710071q' and count(parameter)=0]"
		[Register ("q0071qq00710071q", "()Ljava/lang/String;", "")]
		public static unsafe string Q0071qq00710071q ()
		{
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("q0071qq00710071q.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qq0071q0071' and count(parameter)=0]"
		[Register ("q0071qq0071q0071", "()Lcom/quareren/solvinia/pelbevex/oodoooo$oddoooo;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.Oddoooo Q0071qq0071q0071 ()
		{
			// GetObject reuses the managed peer already registered for that Java object if there
			// is one. Otherwise it wraps the object through the type's activation constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.Oddoooo> (_members.StaticMethods.InvokeObjectMethod ("q0071qq0071q0071.()Lcom/quareren/solvinia/pelbevex/oodoooo$oddoooo;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq00710071qq0071' and count(parameter)=0]"
		[Register ("qq00710071qq0071", "()Ljava/lang/String;", "")]
		public static unsafe string Qq00710071qq0071 ()
		{
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("qq00710071qq0071.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq007100710071qq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qq007100710071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;)J", "")]
		public static unsafe long Qq007100710071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// A Java long (J) comes back directly as a long. No reference is returned, so
				// nothing needs releasing.
				return _members.StaticMethods.InvokeInt64Method ("qq007100710071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq00710071q0071' and count(parameter)=0]"
		[Register ("qqq00710071q0071", "()Ljava/lang/String;", "")]
		public static unsafe string Qqq00710071q0071 ()
		{
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("qqq00710071q0071.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq0071qq0071' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("qqq0071qq0071", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Qqq0071qq0071 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqq0071qq0071.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq00710071qq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqq00710071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqq00710071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqq00710071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq0071q00710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqq0071q00710071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqq0071q00710071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqq0071q00710071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq0071q0071q' and count(parameter)=0]"
		[Register ("qqq0071q0071q", "()Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> Qqq0071q0071q ()
		{
			// Java generics are erased, so the string typing of keys and values is only enforced
			// when entries are read through the wrapper.
			return JavaDictionary<string, string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("qqq0071q0071q.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqq007100710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqq007100710071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", "")]
		public static unsafe bool Qqqq007100710071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// A Java boolean (Z) comes back as bool, so the only cleanup is keeping p0 alive.
				return _members.StaticMethods.InvokeBooleanMethod ("qqqq007100710071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq00710071q00710071' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("qq00710071q00710071", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Qq00710071q00710071 (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result holds no reference, so the converted string argument is the only
				// thing to free.
				return _members.StaticMethods.InvokeBooleanMethod ("qq00710071q00710071.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q007100710071qq0071' and count(parameter)=0]"
		[Register ("q007100710071qq0071", "()Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> Q007100710071qq0071 ()
		{
			return JavaDictionary<string, string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("q007100710071qq0071.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q0071q00710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q0071q0071q00710071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", "")]
		public static unsafe bool Q0071q0071q00710071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("q0071q0071q00710071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q0071q0071q' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("q0071q0071q0071q", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string Q0071q0071q0071q (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071q0071q0071q.(Ljava/util/Map;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q00710071qq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q0071q00710071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Q0071q00710071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071q00710071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q00710071q0071' and count(parameter)=0]"
		[Register ("q0071q00710071q0071", "()Lcom/quareren/solvinia/pelbevex/vcvvcvc;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc Q0071q00710071q0071 ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc> (_members.StaticMethods.InvokeObjectMethod ("q0071q00710071q0071.()Lcom/quareren/solvinia/pelbevex/vcvvcvc;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071q0071qq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q00710071q0071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Q00710071q0071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q00710071q0071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071q00710071q' and count(parameter)=0]"
		[Register ("qq0071q00710071q", "()I", "")]
		public static unsafe int Qq0071q00710071q ()
		{
			// A Java int (I) maps straight to int.
			return _members.StaticMethods.InvokeInt32Method ("qq0071q00710071q.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071qqq0071' and count(parameter)=0]"
		[Register ("qq0071qqq0071", "()Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> Qq0071qqq0071 ()
		{
			// The returned java.util.List is wrapped as IList<string>, and the wrapper takes over
			// the local reference.
			return JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("qq0071qqq0071.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q0071qq0071' and count(parameter)=0]"
		[Register ("q0071q0071qq0071", "()Ljava/lang/String;", "")]
		public static unsafe string Q0071q0071qq0071 ()
		{
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("q0071q0071qq0071.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q007100710071q00710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q007100710071q00710071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", "")]
		public static unsafe bool Q007100710071q00710071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("q007100710071q00710071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qqq00710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.vcvvvvv$vcvcvvv']]"
		[Register ("q0071qqq00710071", "(Lcom/quareren/solvinia/pelbevex/vcvvvvv$vcvcvvv;)Z", "")]
		public static unsafe bool Q0071qqq00710071 (global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vcvcvvv p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The nested type's handle is read through Java.Lang.Object, and the peer is kept
				// alive below while Java uses it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("q0071qqq00710071.(Lcom/quareren/solvinia/pelbevex/vcvvvvv$vcvcvvv;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qqq0071q' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("q0071qqq0071q", "(Ljava/lang/String;)J", "")]
		public static unsafe long Q0071qqq0071q (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt64Method ("q0071qqq0071q.(Ljava/lang/String;)J", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071007100710071q' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("q00710071007100710071q", "(JJ)Ljava/lang/String;", "")]
		public static unsafe string Q00710071007100710071q (long p0, long p1)
		{
			// Primitive arguments are copied by value into the block. They create no references,
			// so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("q00710071007100710071q.(JJ)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq007100710071q0071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qq007100710071q0071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qq007100710071q0071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qq007100710071q0071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071qq0071qq' and count(parameter)=2 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("q0071qq0071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> Q0071qq0071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0, global::System.Collections.Generic.IList<string> p1)
		{
			// The list is converted to a Java list before the call and released in the finally
			// block, like the maps above.
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071qq0071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/util/List;)Ljava/util/List;", __args);
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071qq00710071' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("q00710071qq00710071", "(Landroid/content/Context;Ljava/util/Set;)Ljava/lang/String;", "")]
		public static unsafe string Q00710071qq00710071 (global::Android.Content.Context p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			IntPtr native_p1 = JavaSet<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Context goes to Java as its existing handle. No new reference is created for
				// it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q00710071qq00710071.(Landroid/content/Context;Ljava/util/Set;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the converted set is deleted. The Context handle belongs to its managed
				// peer, which owns it, so deleting it here would leave that peer holding a dead
				// reference.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071qq0071q' and count(parameter)=0]"
		[Register ("q00710071qq0071q", "()J", "")]
		public static unsafe long Q00710071qq0071q ()
		{
			// There are no arguments and the result is a Java long, so this call creates no
			// references at all.
			return _members.StaticMethods.InvokeInt64Method ("q00710071qq0071q.()J", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071qqq0071' and count(parameter)=0]"
		[Register ("q00710071qqq0071", "()J", "")]
		public static unsafe long Q00710071qqq0071 ()
		{
			return _members.StaticMethods.InvokeInt64Method ("q00710071qqq0071.()J", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071q007100710071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q0071q007100710071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)I", "")]
		public static unsafe int Q0071q007100710071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt32Method ("q0071q007100710071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)I", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q0071007100710071qq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q0071007100710071qq", "(Lcom/quareren/solvinia/pelbevex/uurruur;)J", "")]
		public static unsafe long Q0071007100710071qq (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt64Method ("q0071007100710071qq.(Lcom/quareren/solvinia/pelbevex/uurruur;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq00710071q0071q' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("qq00710071q0071q", "(I)Ljava/lang/String;", "")]
		public static unsafe string Qq00710071q0071q (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("qq00710071q0071q.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071q0071qq' and count(parameter)=2 and parameter[1][@type='android.location.Location'] and parameter[2][@type='boolean']]"
		[Register ("qq0071q0071qq", "(Landroid/location/Location;Z)Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation Qq0071q0071qq (global::Android.Locations.Location p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The managed bool is written into the block as a Java boolean.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qq0071q0071qq.(Landroid/location/Location;Z)Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071qq00710071' and count(parameter)=0]"
		[Register ("qq0071qq00710071", "()J", "")]
		public static unsafe long Qq0071qq00710071 ()
		{
			return _members.StaticMethods.InvokeInt64Method ("qq0071qq00710071.()J", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qq0071qq0071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qq0071qq0071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Qq0071qq0071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qq0071qq0071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/util/Map;", __args);
				// Values are typed as Java.Lang.Object because the Java map's values are not
				// limited to strings. Callers must check each value's Java type before converting
				// it.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqq007100710071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqq007100710071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqq007100710071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqq007100710071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqqq00710071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqqq00710071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqqqq00710071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqqqq00710071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q007100710071q0071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q007100710071q0071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Q007100710071q0071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q007100710071q0071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqq0071q0071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqq0071q0071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqqq0071q0071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqqq0071q0071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqq0071qq' and count(parameter)=0]"
		[Register ("qqqq0071qq", "()Ljava/lang/String;", "")]
		public static unsafe string Qqqq0071qq ()
		{
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("qqqq0071qq.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqqq0071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqqq0071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqqqq0071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqqqq0071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqqqq0071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqqqq0071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)J", "")]
		public static unsafe long Qqqqqq0071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.StaticMethods.InvokeInt64Method ("qqqqqq0071.(Lcom/quareren/solvinia/pelbevex/uurruur;)J", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='q00710071q0071q0071' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("q00710071q0071q0071", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Lcom/quareren/solvinia/pelbevex/vcccvcv;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcccvcv Q00710071q0071q0071 (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q00710071q0071q0071.(Lcom/quareren/solvinia/pelbevex/uurruur;)Lcom/quareren/solvinia/pelbevex/vcccvcv;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcccvcv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/method[@name='qqqq00710071q' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.uurruur']]"
		[Register ("qqqq00710071q", "(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", "")]
		public static unsafe string Qqqq00710071q (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("qqqq00710071q.(Lcom/quareren/solvinia/pelbevex/uurruur;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vcvcvvv']"
		[Register ("com/quareren/solvinia/pelbevex/vcvvvvv$vcvcvvv", DoNotGenerateAcw=true)]
		public class Vcvcvvv : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own table, keyed by its '$' binary name. It does not share
			/// the outer class's members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvv$vcvcvvv", typeof (Vcvvvvv.Vcvcvvv));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Vcvcvvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vcvcvvv']/field[@name='l006C006Clll006C']"
			[Register ("l006C006Clll006C")]
			public int L006C006Clll006C {
				// The Java field is read on every access and nothing is cached in the peer, so
				// values written from the Java side are seen at once.
				get { return _members.InstanceFields.GetInt32Value ("l006C006Clll006C.I", this); }
				// Writes go straight into the Java object. The ".I" suffix is the field's JNI type
				// and must match the Java int field.
				set { _members.InstanceFields.SetValue ("l006C006Clll006C.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vcvcvvv']/field[@name='lll006Cll006C']"
			[Register ("lll006Cll006C")]
			public int Lll006Cll006C {
				get { return _members.InstanceFields.GetInt32Value ("lll006Cll006C.I", this); }
				set { _members.InstanceFields.SetValue ("lll006Cll006C.I", this, value); }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vcvcvvv']/constructor[@name='vcvcvvv' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Vcvcvvv () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This is the same guard as in the outer class's constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv", DoNotGenerateAcw=true)]
		public sealed class Vccvvvv : global::Java.Lang.Enum {
			/// <summary>
			/// This binds a Java enum. Managed code gets its constants only through the static
			/// properties, ValueOf and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv", typeof (Vccvvvv));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot create new enum
			/// values. Instances come only from Java.
			/// </summary>
			internal Vccvvvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/field[@name='CDMA']"
			[Register ("CDMA")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv Cdma {
				// The field is read through JNI on every access and is not cached. Store the
				// result in a local when it is used repeatedly.
				get { return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (_members.StaticFields.GetObjectValue ("CDMA.Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/field[@name='GSM']"
			[Register ("GSM")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv Gsm {
				get { return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (_members.StaticFields.GetObjectValue ("GSM.Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/field[@name='LTE']"
			[Register ("LTE")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv Lte {
				get { return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (_members.StaticFields.GetObjectValue ("LTE.Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/field[@name='UNKOWN']"
			[Register ("UNKOWN")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv Unkown {
				// The Register name and the field key must stay exactly the Java constant's name
				// as written, or the lookup fails at run time.
				get { return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (_members.StaticFields.GetObjectValue ("UNKOWN.Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/field[@name='WCDMA']"
			[Register ("WCDMA")]
			public static global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv Wcdma {
				get { return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (_members.StaticFields.GetObjectValue ("WCDMA.Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/method[@name='getLabel' and count(parameter)=0]"
			public unsafe string Label {
				[Register ("getLabel", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getLabel.()Ljava/lang/String;";
					try {
						// This is virtual dispatch on the Java object, so a constant that
						// overrides getLabel in Java returns its own value.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/method[@name='getPriority' and count(parameter)=0]"
			public unsafe int Priority {
				[Register ("getPriority", "()I", "")]
				get {
					const string __id = "getPriority.()I";
					try {
						// getPriority uses the same virtual dispatch, so a per-constant override
						// on the Java side takes effect.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv ValueOf (string p0)
			{
				// Java's enum valueOf needs the exact, case-sensitive constant name, for example
				// "LTE". An unknown name raises IllegalArgumentException from Java.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vccvvvv']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv[] Values ()
			{
				// Java's values() returns a new array on every call, and it is copied here into a
				// managed array. The order is the Java declaration order, which need not match the
				// order of the properties above.
				return (global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/quareren/solvinia/pelbevex/vcvvvvv$vccvvvv;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Quareren.Solvinia.Pelbevex.Vcvvvvv.Vccvvvv));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']"
		[Register ("com/quareren/solvinia/pelbevex/vcvvvvv$vvcvvvv", DoNotGenerateAcw=true)]
		public class Vvcvvvv : global::Java.Lang.Object {
			/// <summary>
			/// This class holds only constants and the peer plumbing. C# const values are compiled
			/// into every caller, so a change here takes effect only after dependents are rebuilt.
			/// These copies are never read from Java at run time, so they must be kept in step with
			/// the Java class by hand.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvv$vvcvvvv", typeof (Vcvvvvv.Vvcvvvv));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006C006C006C006C006Cl']"
			[Register ("l006C006C006C006C006Cl")]
			public const string L006C006C006C006C006Cl = (string) "bsid";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006C006C006Cl006Cl']"
			[Register ("l006C006C006Cl006Cl")]
			public const string L006C006C006Cl006Cl = (string) "sl_int";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006C006Cl006C006Cl']"
			[Register ("l006C006Cl006C006Cl")]
			public const string L006C006Cl006C006Cl = (string) "cii";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006C006Cll006Cl']"
			[Register ("l006C006Cll006Cl")]
			public const string L006C006Cll006Cl = (string) "non";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006Cl006C006C006Cl']"
			[Register ("l006Cl006C006C006Cl")]
			public const string L006Cl006C006C006Cl = (string) "bs_lng";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006Cl006Cl006Cl']"
			[Register ("l006Cl006Cl006Cl")]
			public const string L006Cl006Cl006Cl = (string) "ss_dBm";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006Cll006C006Cl']"
			[Register ("l006Cll006C006Cl")]
			public const string L006Cll006C006Cl = (string) "lac";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='l006Clll006Cl']"
			[Register ("l006Clll006Cl")]
			public const int L006Clll006Cl = (int) 99;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='ll006C006C006C006Cl']"
			[Register ("ll006C006C006C006Cl")]
			public const string Ll006C006C006C006Cl = (string) "sid";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='ll006C006Cl006Cl']"
			[Register ("ll006C006Cl006Cl")]
			public const string Ll006C006Cl006Cl = (string) "sl_ASU";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='ll006Cl006C006Cl']"
			[Register ("ll006Cl006C006Cl")]
			public const string Ll006Cl006C006Cl = (string) "psc";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='ll006Cll006Cl']"
			[Register ("ll006Cll006Cl")]
			public const string Ll006Cll006Cl = (string) "no";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='lll006C006C006Cl']"
			[Register ("lll006C006C006Cl")]
			public const string Lll006C006C006Cl = (string) "bs_lat";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='lll006Cl006Cl']"
			[Register ("lll006Cl006Cl")]
			public const string Lll006Cl006Cl = (string) "nc_iso";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='llll006C006Cl']"
			[Register ("llll006C006Cl")]
			public const string Llll006C006Cl = (string) "cid";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvcvvvv']/field[@name='lllll006Cl']"
			[Register ("lllll006Cl")]
			public const int Lllll006Cl = (int) 3;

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is this protected activation one, so managed code cannot create
			/// instances of this class directly.
			/// </summary>
			protected Vvcvvvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvvcvvv']"
		[Register ("com/quareren/solvinia/pelbevex/vcvvvvv$vvvcvvv", DoNotGenerateAcw=true)]
		public class Vvvcvvv : global::Java.Lang.Object {
			/// <summary>
			/// This nested class also has its own members table, keyed by its '$' name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvvv$vvvcvvv", typeof (Vcvvvvv.Vvvcvvv));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Vvvcvvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvvcvvv']/method[@name='q0071q0071qqq' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("q0071q0071qqq", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string Q0071q0071qqq (string p0)
			{
				// The string argument is converted and freed exactly as in the outer class's
				// string methods.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071q0071qqq.(Ljava/lang/String;)Ljava/lang/String;", __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvvcvvv']/method[@name='q00710071qqqq' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("q00710071qqqq", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", "")]
			public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc Q00710071qqqq (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("q00710071qqqq.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;", __args);
					// The result is a nested type of another class. GetObject wraps it and takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvvv']/class[@name='vvvcvvv']/method[@name='qqq0071qqq' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.vccvcvc$vvvccvc']]"
			[Register ("qqq0071qqq", "(Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;)Ljava/lang/String;", "")]
			public static unsafe string Qqq0071qqq (global::Com.Quareren.Solvinia.Pelbevex.Vccvcvc.Vvvccvc p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The handle is read through Java.Lang.Object, and the peer stays alive until
					// Java returns.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("qqq0071qqq.(Lcom/quareren/solvinia/pelbevex/vccvcvc$vvvccvc;)Ljava/lang/String;", __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
