/*
 * Wraps a Java class as a managed peer, so C# code can construct it and call its eight
 * parameterless getters through JNI, and Java can reach C# overrides of those getters. Calls from
 * C# go through the shared static _members. It looks up each Java method by its name-and-signature
 * string, invokes it virtually, and converts the returned local reference (string, peer object or
 * Map) into a managed value, taking ownership of that reference. Calls from Java go the other way:
 * native registration asks a Get...Handler method for a delegate, and its n_ method finds the
 * managed peer for the Java object and turns the C# result into a new local reference. The eight
 * constructor argument types are the same as the getters' return types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/uuuruur", DoNotGenerateAcw=true)]
	public class Uuuruur : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and caches method IDs by signature string. Every property and call
		/// in this class goes through it, so the class name here must match the one in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/uuuruur", typeof (Uuuruur));
		/// <summary>
		/// One delegate per overridable method. Each stays null until its Get...Handler is first
		/// called, then is cached so later registrations reuse the same delegate.
		/// </summary>
		static Delegate cb_ff00660066006600660066;
		static Delegate cb_i006900690069iii;
		static Delegate cb_i00690069iiii;
		static Delegate cb_i0069i0069iii;
		static Delegate cb_i0069iiiii;
		static Delegate cb_ii00690069iii;
		static Delegate cb_ii0069iiii;
		static Delegate cb_iii0069iii;

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members; `new` hides the base
		/// class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Give the base peer machinery this class's Java class handle and managed type, so it can
		/// tell this exact type apart from a C# subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without calling any Java constructor; transfer says
		/// whether this peer takes ownership of the reference.
		/// </summary>
		protected Uuuruur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Uuuruur () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is only
			// binding its managed peer; creating a second Java instance then would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed instead of Uuuruur, so a C# subclass gets a Java
				// object of its own registered class. SetHandle sits between the two steps and
				// takes ownership of the new local reference before construction is finished.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer arguments are passed as their existing handles, with null sent as a null Java
		/// reference. The two strings and the dictionary are first turned into new local
		/// references, which this constructor owns.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/vvvvvcv;Lcom/quareren/solvinia/pelbevex/vvvvccc;Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;Ljava/util/Map;Lcom/quareren/solvinia/pelbevex/vvvvvvc;)V", "")]
		public unsafe Uuuruur (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0, string p1, string p2, global::Com.Quareren.Solvinia.Pelbevex.Vvvvvcv p3, global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc p4, global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation p5, global::System.Collections.Generic.IDictionary<string, string> p6, global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// These conversions happen before the try, so the finally deletes these local
			// references even if the Java constructor throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p6);
			try {
				// The slot order must match the parameter order in the JNI signature string, or
				// Java receives arguments of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/vvvvvcv;Lcom/quareren/solvinia/pelbevex/vvvvccc;Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;Ljava/util/Map;Lcom/quareren/solvinia/pelbevex/vvvvvvc;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/quareren/solvinia/pelbevex/uurruur;Ljava/lang/String;Ljava/lang/String;Lcom/quareren/solvinia/pelbevex/vvvvvcv;Lcom/quareren/solvinia/pelbevex/vvvvccc;Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;Ljava/util/Map;Lcom/quareren/solvinia/pelbevex/vvvvvvc;)V", this, __args);
			} finally {
				// Frees the JNI local-reference slots this constructor created; the Java object
				// keeps its own references to anything it stores.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p6);
				// Keeps the managed wrappers reachable until the JNI call returns. Their handles
				// were passed as raw IntPtr values, and a collection in the meantime could release
				// the Java references mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Java-side registration finds this method by the name given in the Register attribute's
		/// third argument, and it must return a delegate matching _JniMarshal_PP_L.
		/// </summary>
		static Delegate GetFf00660066006600660066Handler ()
		{
			if (cb_ff00660066006600660066 == null)
				cb_ff00660066006600660066 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ff00660066006600660066);
			return cb_ff00660066006600660066;
		}

		/// <summary>
		/// Runs when Java calls the method on an object whose C# class overrides it. The Java this
		/// reference is only borrowed, hence DoNotTransfer. The returned string becomes a new local
		/// reference that Java takes over.
		/// </summary>
		static IntPtr n_Ff00660066006600660066 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ff00660066006600660066 ());
		}

		/// <summary>
		/// Calls the Java method virtually. GetString reads the returned local reference and takes
		/// ownership of it, so nothing is left to free.
		/// </summary>
		[global::Android.Runtime.Register ("ff00660066006600660066", "()Ljava/lang/String;", "GetFf00660066006600660066Handler")]
		public virtual unsafe string Ff00660066006600660066 ()
		{
			// Key that _members uses to look up and cache the method ID. It must match the Java
			// name and signature exactly, or the lookup fails at run time.
			const string __id = "ff00660066006600660066.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		static Delegate GetI006900690069iiiHandler ()
		{
			if (cb_i006900690069iii == null)
				cb_i006900690069iii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_I006900690069iii);
			return cb_i006900690069iii;
		}

		static IntPtr n_I006900690069iii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the returned peer's Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.I006900690069iii ());
		}

		[global::Android.Runtime.Register ("i006900690069iii", "()Lcom/quareren/solvinia/pelbevex/vvvvccc;", "GetI006900690069iiiHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc I006900690069iii ()
		{
			const string __id = "i006900690069iii.()Lcom/quareren/solvinia/pelbevex/vvvvccc;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject maps the returned reference to a managed Vvvvccc peer and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetI00690069iiiiHandler ()
		{
			if (cb_i00690069iiii == null)
				cb_i00690069iiii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_I00690069iiii);
			return cb_i00690069iiii;
		}

		static IntPtr n_I00690069iiii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.I00690069iiii ());
		}

		[global::Android.Runtime.Register ("i00690069iiii", "()Ljava/lang/String;", "GetI00690069iiiiHandler")]
		public virtual unsafe string I00690069iiii ()
		{
			const string __id = "i00690069iiii.()Ljava/lang/String;";
			try {
				// Same path as Ff00660066006600660066, but calling a different Java method that
				// returns a string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		static Delegate GetI0069i0069iiiHandler ()
		{
			if (cb_i0069i0069iii == null)
				cb_i0069i0069iii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_I0069i0069iii);
			return cb_i0069i0069iii;
		}

		static IntPtr n_I0069i0069iii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.I0069i0069iii ());
		}

		[global::Android.Runtime.Register ("i0069i0069iii", "()Lcom/quareren/solvinia/pelbevex/vvvvvcv;", "GetI0069i0069iiiHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Vvvvvcv I0069i0069iii ()
		{
			const string __id = "i0069i0069iii.()Lcom/quareren/solvinia/pelbevex/vvvvvcv;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is mapped to a Vvvvvcv peer, again taking ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvcv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetI0069iiiiiHandler ()
		{
			if (cb_i0069iiiii == null)
				cb_i0069iiiii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_I0069iiiii);
			return cb_i0069iiiii;
		}

		static IntPtr n_I0069iiiii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.I0069iiiii ());
		}

		[global::Android.Runtime.Register ("i0069iiiii", "()Lcom/quareren/solvinia/pelbevex/uurruur;", "GetI0069iiiiiHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Uurruur I0069iiiii ()
		{
			const string __id = "i0069iiiii.()Lcom/quareren/solvinia/pelbevex/uurruur;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Uurruur peer for the result, which has the same type as the
				// constructor's first argument.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uurruur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetIi00690069iiiHandler ()
		{
			if (cb_ii00690069iii == null)
				cb_ii00690069iii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ii00690069iii);
			return cb_ii00690069iii;
		}

		static IntPtr n_Ii00690069iii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Ii00690069iii ());
		}

		[global::Android.Runtime.Register ("ii00690069iii", "()Lcom/quareren/solvinia/pelbevex/vvvvvvc;", "GetIi00690069iiiHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc Ii00690069iii ()
		{
			const string __id = "ii00690069iii.()Lcom/quareren/solvinia/pelbevex/vvvvvvc;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same object-returning path, producing a Vvvvvvc peer.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetIi0069iiiiHandler ()
		{
			if (cb_ii0069iiii == null)
				cb_ii0069iiii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Ii0069iiii);
			return cb_ii0069iiii;
		}

		static IntPtr n_Ii0069iiii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# dictionary into a local reference to a Java Map for the caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Ii0069iiii ());
		}

		[global::Android.Runtime.Register ("ii0069iiii", "()Ljava/util/Map;", "GetIi0069iiiiHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Ii0069iiii ()
		{
			const string __id = "ii0069iiii.()Ljava/util/Map;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map as an IDictionary<string, string> and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetIii0069iiiHandler ()
		{
			if (cb_iii0069iii == null)
				cb_iii0069iii = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iii0069iii);
			return cb_iii0069iii;
		}

		static IntPtr n_Iii0069iii (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Uuuruur __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uuuruur> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iii0069iii ());
		}

		[global::Android.Runtime.Register ("iii0069iii", "()Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;", "GetIii0069iiiHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation Iii0069iii ()
		{
			const string __id = "iii0069iii.()Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GenericLocation is nested in Oodoooo, which is why the Java name uses `$` and
				// the C# name uses a dot.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
