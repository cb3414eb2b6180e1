/*
 * Binds a Java class that implements java.lang.Runnable. Its constructor takes an Ujjjuuu, an HTTP
 * method value, a string, a string-to-string map, a byte array, an int and a callback. The
 * constructor converts each argument to JNI form, creates the Java object and binds this wrapper
 * to it. Java's run() reaches managed code through GetRunHandler and n_Run, which find the wrapper
 * and call Run. The managed Run in turn calls the Java run through JNI, so a C# subclass can
 * override Run.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/uujuuuu", DoNotGenerateAcw=true)]
	public partial class Uujuuuu : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Marshalling delegate for run, created on first use by GetRunHandler. Keeping it in a
		/// static field stops it from being collected while native code can still call it.
		/// </summary>
		private static  Delegate cb_run;
		/// <summary>
		/// Static int fields, read and written through _members on each access with the .I type
		/// code.
		/// </summary>
		[global::Android.Runtime.Register ("p007000700070p00700070")]
		public  static int P007000700070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("p007000700070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("p007000700070p00700070.I", value);
			}
		}

		[global::Android.Runtime.Register ("p0070p0070p00700070")]
		public  static int P0070p0070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("p0070p0070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("p0070p0070p00700070.I", value);
			}
		}

		[global::Android.Runtime.Register ("pp00700070p00700070")]
		public  static int Pp00700070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("pp00700070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("pp00700070p00700070.I", value);
			}
		}

		[global::Android.Runtime.Register ("ppp0070p00700070")]
		public  static int Ppp0070p00700070 {
			get {
				return _members.StaticFields.GetInt32Value ("ppp0070p00700070.I");
			}
			set {
				_members.StaticFields.SetValue ("ppp0070p00700070.I", value);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		protected Uujuuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binding table for this Java class; all field, method and constructor keys here resolve
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/uujuuuu", typeof (Uujuuuu));

		[global::Android.Runtime.Register (".ctor", "(Lcom/quareren/solvinia/pelbevexconnections/ujjjuuu;Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "")]
		public unsafe Uujuuuu (global::Com.Quareren.Solvinia.Pelbevexconnections.Ujjjuuu p0, global::Com.Quareren.Solvinia.PelbeVexConnectionsInterfaceHttpMethod p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3, byte[] p4, int p5, global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string, map and array arguments become JNI local references before the call: p2
			// as a Java String, p3 as a java.util.Map and p4 as a copied Java byte[].
			global::System.IntPtr native_p2 = JNIEnv.NewString (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			global::System.IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Wrapped Java objects pass their existing handle, and a null wrapper is sent as a
				// zero handle, which Java sees as null. Slots 0 to 6 follow the signature order
				// exactly.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// Same create, bind, finish sequence as a no-argument constructor, with the
				// seven-slot buffer passed to both the start and finish steps.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/quareren/solvinia/pelbevexconnections/ujjjuuu;Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/quareren/solvinia/pelbevexconnections/ujjjuuu;Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BILcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", this, __args);
			} finally {
				// Only the converted arguments own local references, so only p2, p3 and p4 are
				// deleted. The handles of p0, p1 and p6 belong to their wrappers, which the
				// KeepAlive calls hold so the handles stay valid through the call.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// As in the other byte-array methods, changes the Java constructor made to p4 are
				// copied back into the caller's array, and only when p4 is non-null.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p6);
			}
		}

		[global::Android.Runtime.Register ("pppp007000700070", "()I", "")]
		public static unsafe int Pppp007000700070 ()
		{
			var __rm = _members.StaticMethods.InvokeInt32Method ("pppp007000700070.()I", null);
			return __rm;
		}

		static Delegate GetRunHandler ()
		{
			// Created once; later calls return the same cached delegate.
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking ownership of
			// native__this, which belongs to the JNI call. The ! asserts that a wrapper is found.
			global::Com.Quareren.Solvinia.Pelbevexconnections.Uujuuuu __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.Uujuuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}

		/// <summary>
		/// Registered with GetRunHandler as its connector, so a Java call to run reaches a managed
		/// override through n_Run.
		/// </summary>
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			try {
				// Calls the Java run of this object through JNI by the key run.()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
