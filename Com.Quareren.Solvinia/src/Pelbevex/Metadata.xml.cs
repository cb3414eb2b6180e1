/*
 * Lets C# code use a Java class and its inner class through JNI: it can construct them, read and
 * write their instance fields, and call their methods, and Java can call back into managed
 * overrides. Every member is looked up by name and JNI signature through a shared static _members
 * table. A call from C# turns its arguments into JNI references, invokes the Java method, then
 * copies byte arrays back and frees the local references it made. A call from Java reaches a
 * static n_ method through a delegate cached on first use; that method wraps the raw handles and
 * dispatches to the virtual C# method, so a managed subclass can override it. Ooooddo implements
 * the callback interface, is built from an Odddodo and exposes a field of that type.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
    /// <summary>
    /// Register ties this type to the Java class path given, and DoNotGenerateAcw=true stops the
    /// build from emitting a Java wrapper class for it, so the Java class must already exist at run
    /// time.
    /// </summary>
    [global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odddodo", DoNotGenerateAcw=true)]
	public class Odddodo : global::Java.Lang.Object {
		/// <summary>
		/// These constants carry the names of Java static fields, and each one's C# type matches
		/// its Java type (int or short). A C# const is copied into every caller at compile time, so
		/// a change to a value reaches callers only after this declaration is updated and they are
		/// rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("y00790079007900790079y")]
		public 
		
		const int Y00790079007900790079y = (int) 1024;
		[global::Android.Runtime.Register ("y007900790079yy0079")]
		public 
		
		const short Y007900790079yy0079 = (short) 6;
		[global::Android.Runtime.Register ("y00790079y0079y0079")]
		public 
		
		const short Y00790079y0079y0079 = (short) 21;
		[global::Android.Runtime.Register ("y00790079yyy0079")]
		public 
		
		const short Y00790079yyy0079 = (short) 4;
		[global::Android.Runtime.Register ("y0079y0079yy0079")]
		public 
		
		const short Y0079y0079yy0079 = (short) 3;
		[global::Android.Runtime.Register ("y0079yy0079y0079")]
		public 
		
		const short Y0079yy0079y0079 = (short) 9;
		[global::Android.Runtime.Register ("y0079yyyy0079")]
		public 
		
		const int Y0079yyyy0079 = (int) 20;
		[global::Android.Runtime.Register ("yy0079007900790079y")]
		public 
		
		const int Yy0079007900790079y = (int) 554869826;
		[global::Android.Runtime.Register ("yy00790079yy0079")]
		public 
		
		const short Yy00790079yy0079 = (short) 272;
		[global::Android.Runtime.Register ("yy0079y0079y0079")]
		public 
		
		const short Yy0079y0079y0079 = (short) 20;
		[global::Android.Runtime.Register ("yy0079yyy0079")]
		public 
		
		const int Yy0079yyy0079 = (int) 12;
		[global::Android.Runtime.Register ("yyy00790079y0079")]
		public 
		
		const short Yyy00790079y0079 = (short) 25;
		[global::Android.Runtime.Register ("yyyy0079y0079")]
		public 
		
		const short Yyyy0079y0079 = (short) 8;
		[global::Android.Runtime.Register ("yyyyyy0079")]
		public 
		
		const int Yyyyyy0079 = (int) 20;

		/// <summary>
		/// Each overridable Java method declared below has one cache slot here. Its Get...Handler
		/// method fills the slot on first use, so the delegate Java calls into is built once and
		/// then reused, and the static field keeps that delegate reachable.
		/// </summary>
		static global::System.Delegate cb_doTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate cb_j006A006A006Aj006Aj006A_arrayB;
		static global::System.Delegate cb_j006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI;
		static global::System.Delegate cb_j006A006Ajj006Aj006A_arrayBarrayB;
		static global::System.Delegate cb_j006Aj006A006A006Aj006A_arrayBS;
		static global::System.Delegate cb_j006Ajj006A006Aj006A;
		static global::System.Delegate cb_jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate cb_jj006Aj006A006Aj006A_S;
		static global::System.Delegate cb_jj006Ajj006Aj006A_arrayBSarrayB;
		static global::System.Delegate cb_jjj006A006A006Aj006A_arrayBS;
		static global::System.Delegate cb_jjj006Aj006Aj006A_arrayB;
		static global::System.Delegate cb_jjjj006A006Aj006A_arrayB;

		/// <summary>
		/// Reads and writes a Java instance field of the interface type directly, with no getter or
		/// setter method on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("yyy0079y00790079")]
		public IPelbeVexConnectionsInterface Yyy0079y00790079 {
			get {
				const string __id = "yyy0079y00790079.Lcom/quareren/solvinia/PelbeVexConnectionsInterface;";
				// Fetches the field's current value as a JNI object reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the field read, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<IPelbeVexConnectionsInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "yyy0079y00790079.Lcom/quareren/solvinia/PelbeVexConnectionsInterface;";
				// Makes a local reference for the new value, because the field write needs a JNI
				// reference and not a managed object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so each set releases exactly the one local
					// reference it created. The Java field keeps its own reference to the value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table for this class. The attributes hide it
		/// from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this level of the hierarchy reports to the Java.Lang.Object base, from
		/// the same table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, also taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the new wrapper takes
		/// ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected Odddodo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the no-argument Java constructor, whose JNI signature
		/// is "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Odddodo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The base constructor was given IntPtr.Zero, so a handle that is already set means
			// this peer is being attached to a Java object that exists. Creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a managed subclass gets an instance of its own matching
			// Java class and not the base odddodo.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the new local reference as this wrapper's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so the managed peer is already tied to its Java object when
			// construction completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The Register attribute on DoTurnConnection names this method as the handler. The first
		/// call builds the delegate around the n_ method and stores it in the cache slot, and later
		/// calls return the cached one.
		/// </summary>
		static global::System.Delegate GetDoTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLILLL_V (n_DoTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_doTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes doTurnConnection on an object with a managed peer. It
		/// wraps the receiver, the interface argument and the four strings as managed values,
		/// passes the int unchanged, and then calls the virtual method, so an override in a managed
		/// subclass runs.
		/// </summary>
		static void n_DoTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// DoNotTransfer leaves every incoming handle owned by the JNI caller; none is freed in
			// this method.
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IPelbeVexConnectionsInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = global::Android.Runtime.JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// With no override, this reaches the managed DoTurnConnection below, which calls the
			// Java method.
			__this.DoTurnConnection (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Calls the Java method doTurnConnection, which returns void.
		/// </summary>
		[global::Android.Runtime.Register ("doTurnConnection", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetDoTurnConnection_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DoTurnConnection (IPelbeVexConnectionsInterface p0, string p1, int p2, string p3, string p4, string p5)
		{
			const string __id = "doTurnConnection.(Lcom/quareren/solvinia/PelbeVexConnectionsInterface;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Only the four strings need new Java objects. The int goes by value, and the
			// interface argument reuses its existing handle.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null p0 is passed to Java as a null handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block frees all four string local references even if the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				// Only p0's raw handle sits in __args, so KeepAlive keeps the managed wrapper, and
				// with it that handle, alive until the call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate Java uses to reach
		/// n_J006A006A006Aj006Aj006A_arrayB.
		/// </summary>
		static global::System.Delegate GetJ006A006A006Aj006Aj006A_arrayBHandler ()
		{
			if (cb_j006A006A006Aj006Aj006A_arrayB == null)
				cb_j006A006A006Aj006Aj006A_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_S (n_J006A006A006Aj006Aj006A_arrayB));
			return cb_j006A006A006Aj006Aj006A_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for a method that takes a byte array and returns a short.
		/// </summary>
		static short n_J006A006A006Aj006Aj006A_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array, so the managed method works on
			// a copy.
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			short __ret = __this.J006A006A006Aj006Aj006A (p0);
			// Writes the managed copy back into the Java array after the call, so edits made in C#
			// are visible to the Java caller. This is skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with a byte array and returns its short result.
		/// </summary>
		[global::Android.Runtime.Register ("j006A006A006Aj006Aj006A", "([B)S", "GetJ006A006A006Aj006Aj006A_arrayBHandler")]
		public virtual unsafe short J006A006A006Aj006Aj006A (byte[] p0)
		{
			const string __id = "j006A006A006Aj006Aj006A.([B)S";
			// Copies the managed bytes into a new Java array for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Int16 call matches the S return type in the JNI signature "([B)S".
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				// Java-side edits are copied back into p0 before the local reference is freed. For
				// example, if Java sets element 0 of a 4-byte array to 7, p0[0] is 7 after this
				// returns. Both steps run only when p0 is non-null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the stream, array and int method.
		/// </summary>
		static global::System.Delegate GetJ006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBIHandler ()
		{
			if (cb_j006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI == null)
				cb_j006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLI_I (n_J006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI));
			return cb_j006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI;
		}

		/// <summary>
		/// Java-to-managed entry for a method that takes an InputStream, a byte array and an int,
		/// and returns an int.
		/// </summary>
		static int n_J006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream as a System.IO.Stream for the managed method.
			var p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.J006A006Aj006A006Aj006A (p0, p1, p2);
			// Only the byte array is copied back. The stream and the int need no return step.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with a managed Stream, a byte array and an int.
		/// </summary>
		[global::Android.Runtime.Register ("j006A006Aj006A006Aj006A", "(Ljava/io/InputStream;[BI)I", "GetJ006A006Aj006A006Aj006A_Ljava_io_InputStream_arrayBIHandler")]
		public virtual unsafe int J006A006Aj006A006Aj006A (global::System.IO.Stream p0, byte[] p1, int p2)
		{
			const string __id = "j006A006Aj006A006Aj006A.(Ljava/io/InputStream;[BI)I";
			// Wraps the managed Stream as a Java InputStream local reference, so Java can read
			// from it during the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// The stream reference is freed unconditionally. The array is copied back and
				// freed only when p1 is non-null.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the method that takes two byte arrays and
		/// returns a boolean.
		/// </summary>
		static global::System.Delegate GetJ006A006Ajj006Aj006A_arrayBarrayBHandler ()
		{
			if (cb_j006A006Ajj006Aj006A_arrayBarrayB == null)
				cb_j006A006Ajj006Aj006A_arrayBarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_J006A006Ajj006Aj006A_arrayBarrayB));
			return cb_j006A006Ajj006Aj006A_arrayBarrayB;
		}

		/// <summary>
		/// Both Java arrays are copied in as separate managed arrays and copied back one by one, so
		/// a null in one does not stop the other from being written back.
		/// </summary>
		static bool n_J006A006Ajj006Aj006A_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.J006A006Ajj006Aj006A (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with two byte arrays. Each array is copied to Java before the call
		/// and back afterwards on its own.
		/// </summary>
		[global::Android.Runtime.Register ("j006A006Ajj006Aj006A", "([B[B)Z", "GetJ006A006Ajj006Aj006A_arrayBarrayBHandler")]
		public virtual unsafe bool J006A006Ajj006Aj006A (byte[] p0, byte[] p1)
		{
			const string __id = "j006A006Ajj006Aj006A.([B[B)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// p0 and p1 are handled separately, so a null p1 still lets a non-null p0 receive
				// Java's changes.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the byte-array-and-short method that returns a
		/// boolean.
		/// </summary>
		static global::System.Delegate GetJ006Aj006A006A006Aj006A_arrayBSHandler ()
		{
			if (cb_j006Aj006A006A006Aj006A_arrayBS == null)
				cb_j006Aj006A006A006Aj006A_arrayBS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLS_Z (n_J006Aj006A006A006Aj006A_arrayBS));
			return cb_j006Aj006A006A006Aj006A_arrayBS;
		}

		/// <summary>
		/// The short arrives by value. Only the byte array needs wrapping and copying back.
		/// </summary>
		static bool n_J006Aj006A006A006Aj006A_arrayBS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.J006Aj006A006A006Aj006A (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with a byte array and a short and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("j006Aj006A006A006Aj006A", "([BS)Z", "GetJ006Aj006A006A006Aj006A_arrayBSHandler")]
		public virtual unsafe bool J006Aj006A006A006Aj006A (byte[] p0, short p1)
		{
			const string __id = "j006Aj006A006A006Aj006A.([BS)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Unlike the other methods here, this one is not virtual and has an empty handler name, so
		/// Java has no managed override to call. It always invokes the Java implementation
		/// non-virtually.
		/// </summary>
		[global::Android.Runtime.Register ("j006Aj006Aj006Aj006A", "([BS)[B", "")]
		public unsafe byte[] J006Aj006Aj006Aj006A (byte[] p0, short p1)
		{
			const string __id = "j006Aj006Aj006Aj006A.([BS)[B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The result comes back as a JNI object reference to a Java byte array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The return value is converted and takes ownership of the result reference before
				// the finally block copies p0 back. C# evaluates the return expression first, then
				// runs finally.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the no-argument method that returns a byte
		/// array.
		/// </summary>
		static global::System.Delegate GetJ006Ajj006A006Aj006AHandler ()
		{
			if (cb_j006Ajj006A006Aj006A == null)
				cb_j006Ajj006A006Aj006A = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_J006Ajj006A006Aj006A));
			return cb_j006Ajj006A006Aj006A;
		}

		/// <summary>
		/// Java-to-managed entry with no arguments beyond the receiver.
		/// </summary>
		static IntPtr n_J006Ajj006A006Aj006A (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array whose handle is returned to the
			// Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.J006Ajj006A006Aj006A ());
		}

		/// <summary>
		/// Calls the Java method with no arguments and returns its byte array as a managed copy.
		/// </summary>
		[global::Android.Runtime.Register ("j006Ajj006A006Aj006A", "()[B", "GetJ006Ajj006A006Aj006AHandler")]
		public virtual unsafe byte[] J006Ajj006A006Aj006A ()
		{
			const string __id = "j006Ajj006A006Aj006A.()[B";
			// Passes null for the argument list because the JNI signature "()[B" takes no
			// parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef frees the returned Java array reference once its contents are
			// copied into the managed array.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the method that takes five strings and returns
		/// a byte array.
		/// </summary>
		static global::System.Delegate GetJj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLLL_L (n_Jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry that converts each of the five Java strings to a managed string
		/// before dispatching.
		/// </summary>
		static IntPtr n_Jj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] result is copied into a new Java array and returned as its
			// handle.
			return global::Android.Runtime.JNIEnv.NewArray (__this.Jj006A006Aj006Aj006A (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Calls the Java method with five strings and returns its byte array result.
		/// </summary>
		[global::Android.Runtime.Register ("jj006A006Aj006Aj006A", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", "GetJj006A006Aj006Aj006A_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] Jj006A006Aj006Aj006A (string p0, string p1, string p2, string p3, string p4)
		{
			const string __id = "jj006A006Aj006Aj006A.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B";
			// Each string becomes a new Java string local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned array is copied into managed memory before the string references
				// are released in the finally block.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The five string local references are freed whether the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the method that takes a short and returns a
		/// short.
		/// </summary>
		static global::System.Delegate GetJj006Aj006A006Aj006A_SHandler ()
		{
			if (cb_jj006Aj006A006Aj006A_S == null)
				cb_jj006Aj006A006Aj006A_S = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPS_S (n_Jj006Aj006A006Aj006A_S));
			return cb_jj006Aj006A006Aj006A_S;
		}

		/// <summary>
		/// Both value and result are primitives, so nothing is wrapped, copied back or released.
		/// </summary>
		static short n_Jj006Aj006A006Aj006A_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Jj006Aj006A006Aj006A (p0);
		}

		/// <summary>
		/// Calls the Java method with one short and returns its short result.
		/// </summary>
		[global::Android.Runtime.Register ("jj006Aj006A006Aj006A", "(S)S", "GetJj006Aj006A006Aj006A_SHandler")]
		public virtual unsafe short Jj006Aj006A006Aj006A (short p0)
		{
			const string __id = "jj006Aj006A006Aj006A.(S)S";
			// With no local references to release, this method needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the method that takes an array, a short and an
		/// array and returns a boolean.
		/// </summary>
		static global::System.Delegate GetJj006Ajj006Aj006A_arrayBSarrayBHandler ()
		{
			if (cb_jj006Ajj006Aj006A_arrayBSarrayB == null)
				cb_jj006Ajj006Aj006A_arrayBSarrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLSL_Z (n_Jj006Ajj006Aj006A_arrayBSarrayB));
			return cb_jj006Ajj006Aj006A_arrayBSarrayB;
		}

		/// <summary>
		/// The first and third arguments are byte arrays, copied in and back separately. The short
		/// in the middle goes by value.
		/// </summary>
		static bool n_Jj006Ajj006Aj006A_arrayBSarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p2 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Jj006Ajj006Aj006A (p0, p1, p2);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with two byte arrays around a short. Only the arrays are copied
		/// back afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("jj006Ajj006Aj006A", "([BS[B)Z", "GetJj006Ajj006Aj006A_arrayBSarrayBHandler")]
		public virtual unsafe bool Jj006Ajj006Aj006A (byte[] p0, short p1, byte[] p2)
		{
			const string __id = "jj006Ajj006Aj006A.([BS[B)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same delegate shape as the other byte-array-and-short method, but it is cached in its
		/// own slot for a different Java method.
		/// </summary>
		static global::System.Delegate GetJjj006A006A006Aj006A_arrayBSHandler ()
		{
			if (cb_jjj006A006A006Aj006A_arrayBS == null)
				cb_jjj006A006A006Aj006A_arrayBS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLS_Z (n_Jjj006A006A006Aj006A_arrayBS));
			return cb_jjj006A006A006Aj006A_arrayBS;
		}

		/// <summary>
		/// Java-to-managed entry that copies the array back into the Java array after the managed
		/// method returns.
		/// </summary>
		static bool n_Jjj006A006A006Aj006A_arrayBS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Jjj006A006A006Aj006A (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls this Java method with a byte array and a short. The array is copied back after the
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("jjj006A006A006Aj006A", "([BS)Z", "GetJjj006A006A006Aj006A_arrayBSHandler")]
		public virtual unsafe bool Jjj006A006A006Aj006A (byte[] p0, short p1)
		{
			const string __id = "jjj006A006A006Aj006A.([BS)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the single-array method that returns a
		/// boolean.
		/// </summary>
		static global::System.Delegate GetJjj006Aj006Aj006A_arrayBHandler ()
		{
			if (cb_jjj006Aj006Aj006A_arrayB == null)
				cb_jjj006Aj006Aj006A_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Jjj006Aj006Aj006A_arrayB));
			return cb_jjj006Aj006Aj006A_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry. Edits the managed method makes to the array are written back to
		/// the Java array.
		/// </summary>
		static bool n_Jjj006Aj006Aj006A_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Jjj006Aj006Aj006A (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with one byte array and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("jjj006Aj006Aj006A", "([B)Z", "GetJjj006Aj006Aj006A_arrayBHandler")]
		public virtual unsafe bool Jjj006Aj006Aj006A (byte[] p0)
		{
			const string __id = "jjj006Aj006Aj006A.([B)Z";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the second single-array method, which returns
		/// a short.
		/// </summary>
		static global::System.Delegate GetJjjj006A006Aj006A_arrayBHandler ()
		{
			if (cb_jjjj006A006Aj006A_arrayB == null)
				cb_jjjj006A006Aj006A_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_S (n_Jjjj006A006Aj006A_arrayB));
			return cb_jjjj006A006Aj006A_arrayB;
		}

		/// <summary>
		/// Same shape as the other single-array method that returns a short, but it dispatches to a
		/// different managed method.
		/// </summary>
		static short n_Jjjj006A006Aj006A_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Odddodo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			short __ret = __this.Jjjj006A006Aj006A (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Calls the Java method with one byte array and returns its short result.
		/// </summary>
		[global::Android.Runtime.Register ("jjjj006A006Aj006A", "([B)S", "GetJjjj006A006Aj006A_arrayBHandler")]
		public virtual unsafe short Jjjj006A006Aj006A (byte[] p0)
		{
			const string __id = "jjjj006A006Aj006A.([B)S";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static table behind every field access, constructor and method call in Odddodo. It
		/// resolves members of the named Java class by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/odddodo", typeof (Odddodo));

		/// <summary>
		/// Mirrors the Java inner class odddodo$ooooddo and implements the callback interface,
		/// whose onComplete maps to OnComplete below.
		/// </summary>
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odddodo$ooooddo", DoNotGenerateAcw=true)]
		public class Ooooddo : global::Java.Lang.Object, IPelbeVexConnectionsInterfaceQUAVITOCallback {

			/// <summary>
			/// Delegate cache slots for this class's two overridable methods, filled on first use
			/// by their Get...Handler methods.
			/// </summary>
			static global::System.Delegate cb_j006A006A006Ajjj006A_arrayB;
			static global::System.Delegate cb_onComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_;

			/// <summary>
			/// Reads and writes a Java instance field whose type is odddodo.
			/// </summary>
			[global::Android.Runtime.Register ("yy00790079y00790079")]
			public Odddodo Yy00790079y00790079 {
				get {
					const string __id = "yy00790079y00790079.Lcom/quareren/solvinia/pelbevex/odddodo;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Takes ownership of the field read's local reference while wrapping it as an
					// Odddodo.
					return global::Java.Lang.Object.GetObject<Odddodo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "yy00790079y00790079.Lcom/quareren/solvinia/pelbevex/odddodo;";
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Frees the temporary reference made for the new value, even if the write
						// throws.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Inside this nested class, _members means its own static table, which hides the outer
			/// one, so this is the inner Java class's handle.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				// Returns the inner class's table, not Odddodo's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The inner class's JNI class handle, reported to the base type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type paired with the inner class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java inner class object. transfer decides whether that handle
			/// becomes owned by the wrapper.
			/// </summary>
			protected Ooooddo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java inner object through a constructor that takes an odddodo instance.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/odddodo;)V", "")]
			public unsafe Ooooddo (Odddodo __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the JNI name of the declaring type. For
				// an Ooooddo instance that type is Odddodo, which gives the same signature as the
				// Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A handle that is already set means the Java object exists, so no new one is
				// created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null __self reaches the Java constructor as a null handle.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive until construction is done, because only its raw handle
					// was placed in __args.
					global::System.GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate for this class's byte-array method that
			/// returns a boolean.
			/// </summary>
			static global::System.Delegate GetJ006A006A006Ajjj006A_arrayBHandler ()
			{
				if (cb_j006A006A006Ajjj006A_arrayB == null)
					cb_j006A006A006Ajjj006A_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_J006A006A006Ajjj006A_arrayB));
				return cb_j006A006A006Ajjj006A_arrayB;
			}

			/// <summary>
			/// Java-to-managed entry. It wraps the receiver as Odddodo.Ooooddo and copies the array
			/// back after the call.
			/// </summary>
			static bool n_J006A006A006Ajjj006A_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Odddodo.Ooooddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				bool __ret = __this.J006A006A006Ajjj006A (p0);
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}

			/// <summary>
			/// Calls the inner class's Java method with a byte array and returns its boolean
			/// result.
			/// </summary>
			[global::Android.Runtime.Register ("j006A006A006Ajjj006A", "([B)Z", "GetJ006A006A006Ajjj006A_arrayBHandler")]
			public virtual unsafe bool J006A006A006Ajjj006A (byte[] p0)
			{
				const string __id = "j006A006A006Ajjj006A.([B)Z";
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate through which Java calls the callback's
			/// onComplete.
			/// </summary>
			static global::System.Delegate GetOnComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_Handler ()
			{
				if (cb_onComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_ == null)
					cb_onComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_OnComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_));
				return cb_onComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_;
			}

			/// <summary>
			/// Java-to-managed entry for onComplete. It wraps the response-code object and the
			/// InputStream and then calls the virtual OnComplete.
			/// </summary>
			static bool n_OnComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<Odddodo.Ooooddo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The response code arrives as a Java object and is wrapped without taking
				// ownership.
				var p0 = global::Java.Lang.Object.GetObject<PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// Returns the managed method's boolean straight to Java. No array arguments exist
				// here, so nothing is copied back.
				return __this.OnComplete (p0, p1);
			}

			/// <summary>
			/// Calls the Java onComplete with a response-code object and a managed stream and
			/// returns its boolean result.
			/// </summary>
			[global::Android.Runtime.Register ("onComplete", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;Ljava/io/InputStream;)Z", "GetOnComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_Handler")]
			public virtual unsafe bool OnComplete (PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode p0, global::System.IO.Stream p1)
			{
				const string __id = "onComplete.(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;Ljava/io/InputStream;)Z";
				// Exposes the managed Stream to Java as an InputStream local reference for the
				// length of the call.
				IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The response code reuses its existing handle, and a null one is passed as a
					// null handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// Frees the stream reference and keeps both managed arguments alive until the
					// Java call has finished.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Static table for the inner Java class odddodo$ooooddo. Every member of Ooooddo
			/// resolves through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/odddodo$ooooddo", typeof (Odddodo.Ooooddo));
		}
	}
}
