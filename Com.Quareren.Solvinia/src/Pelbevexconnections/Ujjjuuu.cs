/*
 * Managed peer for an extensible Java class built directly on Java.Lang.Object. Calls made from C#
 * go out through _members to the Java methods. Each virtual method also has a callback path for
 * calls from Java. A lazily cached delegate, named by the third Register argument, wraps an n_
 * method. That method finds the managed peer, converts the JNI arguments to .NET types, calls the
 * virtual method so a C# override runs, and converts the result back. The class also has int
 * static fields, three static int methods and one compile-time constant.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections {

	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/ujjjuuu", DoNotGenerateAcw=true)]
	public class Ujjjuuu : global::Java.Lang.Object {
		[Register ("f006600660066ff0066")]
		public static int F006600660066ff0066 {
			get { return _members.StaticFields.GetInt32Value ("f006600660066ff0066.I"); }
			set { _members.StaticFields.SetValue ("f006600660066ff0066.I", value); }
		}

		[Register ("f0066f0066ff0066")]
		public static int F0066f0066ff0066 {
			get { return _members.StaticFields.GetInt32Value ("f0066f0066ff0066.I"); }
			set { _members.StaticFields.SetValue ("f0066f0066ff0066.I", value); }
		}

		[Register ("ff00660066ff0066")]
		public static int Ff00660066ff0066 {
			get { return _members.StaticFields.GetInt32Value ("ff00660066ff0066.I"); }
			set { _members.StaticFields.SetValue ("ff00660066ff0066.I", value); }
		}

		[Register ("ffff0066f0066")]
		public static int Ffff0066f0066 {
			get { return _members.StaticFields.GetInt32Value ("ffff0066f0066.I"); }
			set { _members.StaticFields.SetValue ("ffff0066f0066.I", value); }
		}

		/// <summary>
		/// Compiled into callers as 64, so reading it makes no JNI call.
		/// </summary>
		[Register ("v0076vvv00760076")]
		public const int V0076vvv00760076 = (int) 64;

		internal static new IntPtr class_ref {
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
		/// Protected so subclasses can also wrap an existing Java reference. Ownership follows
		/// transfer.
		/// </summary>
		protected Ujjjuuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([[B[[BI)V", "")]
		public unsafe Ujjjuuu (byte[][]? p0, byte[][]? p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([[B[[BI)V";

			// Nothing to create if activation already bound a Java object to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed byte[][] is copied into a new Java array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray<byte[]> (p0);
			IntPtr native_p1 = JNIEnv.NewArray<byte[]> (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Allocate, bind the handle, then run the ([[B[[BI)V constructor. This order is
				// required, and all three arguments share one stack buffer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. Any change Java made to the arrays is copied
				// back into the managed arrays and the local reference is freed. A null input
				// skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray<byte[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray<byte[]> (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arrays reachable until the copy-back above has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate that is created on first request and reused after that.
		/// </summary>
		static Delegate cb_dd00640064006400640064_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDd00640064006400640064_Ljava_lang_String_Handler ()
		{
			// Lazily wraps the static n_ method in a delegate that the runtime can register for
			// the Java method.
			if (cb_dd00640064006400640064_Ljava_lang_String_ == null)
				cb_dd00640064006400640064_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Dd00640064006400640064_Ljava_lang_String_);
			return cb_dd00640064006400640064_Ljava_lang_String_;
		}

		static int n_Dd00640064006400640064_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the this and string references belong to the JNI caller, so
			// converting them does not release them.
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a C# override handles the Java call. Its int goes back to Java
			// unchanged.
			int __ret = __this.Dd00640064006400640064 (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("dd00640064006400640064", "(Ljava/lang/String;)I", "GetDd00640064006400640064_Ljava_lang_String_Handler")]
		public virtual unsafe int Dd00640064006400640064 (string? p0)
		{
			// The new Java string reference is deleted in finally, even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "dd00640064006400640064.(Ljava/lang/String;)I";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the Java method with the converted string and returns its int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_ddd0064006400640064;
#pragma warning disable 0169
		static Delegate GetDdd0064006400640064Handler ()
		{
			if (cb_ddd0064006400640064 == null)
				cb_ddd0064006400640064 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Ddd0064006400640064);
			return cb_ddd0064006400640064;
		}

		static void n_Ddd0064006400640064 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer and calls its virtual method. The method returns nothing,
			// so nothing is marshalled back.
			global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ddd0064006400640064 ();
		}
#pragma warning restore 0169

		[Register ("ddd0064006400640064", "()V", "GetDdd0064006400640064Handler")]
		public virtual unsafe void Ddd0064006400640064 ()
		{
			const string __id = "ddd0064006400640064.()V";

			// No arguments and no result cross the boundary.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_dddd006400640064_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetDddd006400640064_Ljava_util_Map_Handler ()
		{
			if (cb_dddd006400640064_Ljava_util_Map_ == null)
				cb_dddd006400640064_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Dddd006400640064_Ljava_util_Map_);
			return cb_dddd006400640064_Ljava_util_Map_;
		}

		static void n_Dddd006400640064_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming Java Map as a string-to-string dictionary without taking over
			// its reference.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dddd006400640064 (p0);
		}
#pragma warning restore 0169

		[Register ("dddd006400640064", "(Ljava/util/Map;)V", "GetDddd006400640064_Ljava_util_Map_Handler")]
		public virtual unsafe void Dddd006400640064 (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// Converts the dictionary into a Java Map local reference. That reference is freed in
			// finally, and KeepAlive holds p0 until then.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				const string __id = "dddd006400640064.(Ljava/util/Map;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static Java method, no arguments, int result. The next two follow the same pattern.
		/// </summary>
		[Register ("f00660066f0066f0066", "()I", "")]
		public static unsafe int F00660066f0066f0066 ()
		{
			const string __id = "f00660066f0066f0066.()I";
		
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("f0066ff0066f0066", "()I", "")]
		public static unsafe int F0066ff0066f0066 ()
		{
			const string __id = "f0066ff0066f0066.()I";
		
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[Register ("ff0066f0066f0066", "()I", "")]
		public static unsafe int Ff0066f0066f0066 ()
		{
			const string __id = "ff0066f0066f0066.()I";
		
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		static Delegate cb_p007000700070ppp_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetP007000700070ppp_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_p007000700070ppp_Ljava_lang_String_arrayB == null)
				cb_p007000700070ppp_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_P007000700070ppp_Ljava_lang_String_arrayB);
			return cb_p007000700070ppp_Ljava_lang_String_arrayB;
		}

		static int n_P007000700070ppp_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a managed array for the override.
			byte[] p1 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.P007000700070ppp (p0, p1);
			// Copies the override's changes to the array back into the Java caller's array, so
			// in-place writes are seen by Java.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("p007000700070ppp", "(Ljava/lang/String;[B)I", "GetP007000700070ppp_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe int P007000700070ppp (string? p0, byte[]? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The string and the byte array each become Java local references for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				const string __id = "p007000700070ppp.(Ljava/lang/String;[B)I";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// When p1 is non-null, Java's writes to the array are copied back into p1 and its
				// reference is freed. The string reference above is always freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_p00700070pppp;
#pragma warning disable 0169
		static Delegate GetP00700070ppppHandler ()
		{
			if (cb_p00700070pppp == null)
				cb_p00700070pppp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_P00700070pppp);
			return cb_p00700070pppp;
		}

		static IntPtr n_P00700070pppp (IntPtr jnienv, IntPtr native__this)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter exposes the Stream returned by the override to Java as a
			// java.io.InputStream reference.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.P00700070pppp ());
		}
#pragma warning restore 0169

		[Register ("p00700070pppp", "()Ljava/io/InputStream;", "GetP00700070ppppHandler")]
		public virtual unsafe global::System.IO.Stream? P00700070pppp ()
		{
			const string __id = "p00700070pppp.()Ljava/io/InputStream;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef: the returned Stream wrapper takes ownership of the local reference
			// from the call.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_p0070p0070ppp;
#pragma warning disable 0169
		static Delegate GetP0070p0070pppHandler ()
		{
			if (cb_p0070p0070ppp == null)
				cb_p0070p0070ppp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_P0070p0070ppp);
			return cb_p0070p0070ppp;
		}

		static IntPtr n_P0070p0070ppp (IntPtr jnienv, IntPtr native__this)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a fresh local reference, which Java receives as the method's
			// result.
			return JNIEnv.NewString (__this.P0070p0070ppp ());
		}
#pragma warning restore 0169

		[Register ("p0070p0070ppp", "()Ljava/lang/String;", "GetP0070p0070pppHandler")]
		public virtual unsafe string? P0070p0070ppp ()
		{
			const string __id = "p0070p0070ppp.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string. TransferLocalRef means the local reference is
			// released after conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_pp0070pppp;
#pragma warning disable 0169
		static Delegate GetPp0070ppppHandler ()
		{
			if (cb_pp0070pppp == null)
				cb_pp0070pppp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Pp0070pppp);
			return cb_pp0070pppp;
		}

		static IntPtr n_Pp0070pppp (IntPtr jnienv, IntPtr native__this)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the callback above: the override's string goes back to Java as a new
			// local reference.
			return JNIEnv.NewString (__this.Pp0070pppp ());
		}
#pragma warning restore 0169

		[Register ("pp0070pppp", "()Ljava/lang/String;", "GetPp0070ppppHandler")]
		public virtual unsafe string? Pp0070pppp ()
		{
			const string __id = "pp0070pppp.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the Java string converted to a C# string, consuming its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ppp0070ppp;
#pragma warning disable 0169
		static Delegate GetPpp0070pppHandler ()
		{
			if (cb_ppp0070ppp == null)
				cb_ppp0070ppp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ppp0070ppp);
			return cb_ppp0070ppp;
		}

		static IntPtr n_Ppp0070ppp (IntPtr jnienv, IntPtr native__this)
		{
			Ujjjuuu __this = global::Java.Lang.Object.GetObject<Ujjjuuu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result's Java reference as a new local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Ppp0070ppp ());
		}
#pragma warning restore 0169

		[Register ("ppp0070ppp", "()Lcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;", "GetPpp0070pppHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode? Ppp0070ppp ()
		{
			const string __id = "ppp0070ppp.()Lcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Finds or creates the managed peer for the returned Java object. TransferLocalRef
			// passes ownership of the local reference to that lookup.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Table that binds this type to its Java class. Every field, method and constructor lookup
		/// in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjjuuu", typeof (Ujjjuuu));
	}
}
