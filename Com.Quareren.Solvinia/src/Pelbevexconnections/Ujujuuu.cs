/*
 * Binds a Java class to managed code through the shared `_members` table: four static int fields
 * and two static methods, plus four instance methods that take a string and an int, some with a
 * Socket, a byte array or a callback. Each managed call turns strings and arrays into JNI local
 * references, invokes the Java method, and releases those references in a finally block. Each
 * virtual method also has a lazily cached native delegate, so Java can call into a managed
 * override. The `n_` method behind that delegate unwraps JNI handles into managed values and calls
 * the virtual member.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujujuuu", DoNotGenerateAcw=true)]
	public class Ujujuuu : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI class handle resolved by `_members`, the same value `ThresholdClass`
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Routes the inherited Java.Lang.Object plumbing through this class's own member
			// table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class handle as `class_ref`, taken from the shared `_members`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type `_members` was built for, `Ujujuuu`.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; `transfer` says whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected Ujujuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; every field and method below looks up its Java member through it,
		/// using the slash-separated JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujujuuu", typeof (Ujujuuu));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/field[@name='f00660066f00660066f']"
		[global::Android.Runtime.Register ("f00660066f00660066f")]
		public static int F00660066f00660066f {
			// `.I` marks a Java int field; the name and suffix must match the Java side exactly or
			// the access fails at run time.
			get { return _members.StaticFields.GetInt32Value ("f00660066f00660066f.I"); }
			set { _members.StaticFields.SetValue ("f00660066f00660066f.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/field[@name='f0066ff00660066f']"
		[global::Android.Runtime.Register ("f0066ff00660066f")]
		public static int F0066ff00660066f {
			get { return _members.StaticFields.GetInt32Value ("f0066ff00660066f.I"); }
			set { _members.StaticFields.SetValue ("f0066ff00660066f.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/field[@name='ff0066f00660066f']"
		[global::Android.Runtime.Register ("ff0066f00660066f")]
		public static int Ff0066f00660066f {
			get { return _members.StaticFields.GetInt32Value ("ff0066f00660066f.I"); }
			set { _members.StaticFields.SetValue ("ff0066f00660066f.I", value); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/field[@name='ffff00660066f']"
		[global::Android.Runtime.Register ("ffff00660066f")]
		public static int Ffff00660066f {
			get { return _members.StaticFields.GetInt32Value ("ffff00660066f.I"); }
			set { _members.StaticFields.SetValue ("ffff00660066f.I", value); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='closeSocket' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("closeSocket", "(Ljava/lang/String;I)V", "GetCloseSocket_Ljava_lang_String_IHandler")]
		public unsafe virtual void CloseSocket (string? p0, int p1)
		{
			// `__id` joins the Java method name and its JNI signature; a mismatch only surfaces
			// when the method is called.
			const string __id = "closeSocket.(Ljava/lang/String;I)V";
			// Creates a Java string as a local reference; the finally block deletes it whether or
			// not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Dispatched as a virtual call on this object, so a Java subclass override of
				// closeSocket is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the native callback delegate so it is built at most once per process.
		/// </summary>
		static Delegate? cb_closeSocket_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler method named in the Register attribute above. It creates the
		/// delegate on first request and returns the same instance afterwards.
		/// </summary>
		static Delegate GetCloseSocket_Ljava_lang_String_IHandler ()
		{
			if (cb_closeSocket_Ljava_lang_String_I == null)
				cb_closeSocket_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_CloseSocket_Ljava_lang_String_I);
			return cb_closeSocket_Ljava_lang_String_I;
		}

		static void n_CloseSocket_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because the references belong to the calling Java frame, so
			// the wrappers must not release them.
			Ujujuuu __this = global::Java.Lang.Object.GetObject<Ujujuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual member, so a managed override runs when Java invokes
			// closeSocket.
			__this.CloseSocket (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='d0064006400640064d0064' and count(parameter)=0]"
		[Register ("d0064006400640064d0064", "()Lcom/quareren/solvinia/pelbevexconnections/ujujuuu;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.Ujujuuu? D0064006400640064d0064 ()
		{
			const string __id = "d0064006400640064d0064.()Lcom/quareren/solvinia/pelbevexconnections/ujujuuu;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Static call with no arguments that returns a Java object of this same class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is taken over by the wrapper. A null Java result
				// gives a null managed result.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Ujujuuu> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='dd006400640064d0064' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.net.Socket']]"
		[Register ("dd006400640064d0064", "(Ljava/lang/String;ILjava/net/Socket;)V", "GetDd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_Handler")]
		public unsafe virtual void Dd006400640064d0064 (string? p0, int p1, global::Java.Net.Socket? p2)
		{
			const string __id = "dd006400640064d0064.(Ljava/lang/String;ILjava/net/Socket;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The socket is passed by its existing handle with no new reference created, so
				// there is nothing to delete afterwards. A null socket becomes IntPtr.Zero.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the socket wrapper alive until the Java call returns, so the handle passed
				// in stays valid throughout the call.
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_;
#pragma warning disable 0169
		static Delegate GetDd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_Handler ()
		{
			// First request builds the delegate; later requests return the cached one.
			if (cb_dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_ == null)
				cb_dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_Dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_);
			return cb_dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_;
		}

		static void n_Dd006400640064d0064_Ljava_lang_String_ILjava_net_Socket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Ujujuuu __this = global::Java.Lang.Object.GetObject<Ujujuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming socket handle without taking ownership; a zero handle yields
			// null.
			global::Java.Net.Socket? p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Dd006400640064d0064 (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='ddddd00640064' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("ddddd00640064", "(Ljava/lang/String;I)Ljava/net/Socket;", "GetDdddd00640064_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Java.Net.Socket? Ddddd00640064 (string? p0, int p1)
		{
			const string __id = "ddddd00640064.(Ljava/lang/String;I)Ljava/net/Socket;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual call that returns a Java Socket as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference; a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_ddddd00640064_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetDdddd00640064_Ljava_lang_String_IHandler ()
		{
			if (cb_ddddd00640064_Ljava_lang_String_I == null)
				cb_ddddd00640064_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Ddddd00640064_Ljava_lang_String_I);
			return cb_ddddd00640064_Ljava_lang_String_I;
		}

		static IntPtr n_Ddddd00640064_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Ujujuuu __this = global::Java.Lang.Object.GetObject<Ujujuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference for the Java caller, which
			// takes it as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Ddddd00640064 (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='fff006600660066f' and count(parameter)=0]"
		[Register ("fff006600660066f", "()I", "")]
		public static unsafe int Fff006600660066f ()
		{
			const string __id = "fff006600660066f.()I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='ujujuuu']/method[@name='sendSocketRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='boolean'] and parameter[5][@type='com.quareren.solvinia.PelbeVexConnectionsInterface.QUAVITOCallback']]"
		[Register ("sendSocketRequest", "(Ljava/lang/String;I[BZLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "GetSendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_Handler")]
		public unsafe virtual void SendSocketRequest (string? p0, int p1, byte[]? p2, bool p3, global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback? p4)
		{
			const string __id = "sendSocketRequest.(Ljava/lang/String;I[BZLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V";
			// Both the string and the byte array are copied into new Java local references before
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed bytes into a fresh Java array, so Java works on a copy,
			// not on `p2` itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// The callback is passed by its existing handle with no new reference; null
				// becomes IntPtr.Zero.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// After the call, any bytes Java wrote are copied back into `p2` so the caller
				// sees them, and then the array reference is deleted. A null array skips both
				// steps.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps `p2` and `p4` alive until here, so the callback's handle stays valid for
				// the whole Java call.
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
			}
		}

		static Delegate? cb_sendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_;
#pragma warning disable 0169
		static Delegate GetSendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_Handler ()
		{
			// Builds and caches the delegate on first use, with the `_JniMarshal_PPLILZL_V` shape:
			// object, string, int, array, boolean, object.
			if (cb_sendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_ == null)
				cb_sendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZL_V) n_SendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_);
			return cb_sendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_;
		}

		static void n_SendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			Ujujuuu __this = global::Java.Lang.Object.GetObject<Ujujuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java bytes into a new managed array, so the override receives a
			// copy.
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Wraps the Java callback object as the managed interface without taking ownership of
			// its reference; a zero handle yields null.
			global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback? p4 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendSocketRequest (p0, p1, p2, p3, p4);
			// Copies any changes the managed override made back into the Java array, so the Java
			// caller sees them as if it had shared the buffer.
			if (p2 != null) {
				JNIEnv.CopyArray (p2, native_p2);
			}
		}
#pragma warning restore 0169
	}
}
