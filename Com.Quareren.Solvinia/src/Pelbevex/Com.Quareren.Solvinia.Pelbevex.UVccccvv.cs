/*
 * Exposes a Java class to managed code as a peer of Java.Lang.Object, with three string constants,
 * six object-typed instance fields reached as properties, a two-argument constructor and a set of
 * virtual methods that forward each call through JNI. Every field access and method call goes
 * through the single static _members table, which names the Java class and finds each member by
 * its name plus JNI signature. Each virtual method has a static callback and a lazily cached
 * delegate, named as the connector in its Register attribute, so that a Java call on an object
 * whose managed type overrides the method reaches the override. Local JNI references made for
 * arguments are released in finally blocks, and GC.KeepAlive keeps managed arguments reachable
 * until the Java call has returned. Results come back as local references that the wrappers take
 * over and turn into managed strings, dictionaries, sets, Long objects or bools.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {

	/// <java-name>
	/// com/quareren/solvinia/pelbevex/vccccvv
	/// </java-name>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccccvv", DoNotGenerateAcw=true)]
	public class Vccccvv : global::Java.Lang.Object {
		/// <java-name>
		/// s007300730073sss
		/// </java-name>
		[global::Android.Runtime.Register ("s007300730073sss")]
		public const string S007300730073sss = (string) "MODULE_TYPE_DEVICE_SECURITY";
		/// <java-name>
		/// s0073s0073sss
		/// </java-name>
		[global::Android.Runtime.Register ("s0073s0073sss")]
		public const string S0073s0073sss = (string) "MODULE_TYPE_BIOMETRICS";
		/// <java-name>
		/// ss00730073sss
		/// </java-name>
		[global::Android.Runtime.Register ("ss00730073sss")]
		public const string Ss00730073sss = (string) "MODULE_TYPE_AUTHENTICATION";
		/// <java-name>
		/// s00730073s0073ss
		/// </java-name>
		[global::Android.Runtime.Register ("s00730073s0073ss")]
		public global::Java.Lang.Object S00730073s0073ss {
			// Reads the Java instance field by its name plus its type signature. TransferLocalRef
			// hands the returned local reference to the managed wrapper, so the caller must not
			// delete it again.
			get {
				// GetObject reuses or creates the managed peer for the handle; the static type is
				// only Java.Lang.Object, so callers cast to whatever type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("s00730073s0073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning a managed object writes its Java reference into the field. The value is
			// first turned into a fresh local reference, because SetValue takes a
			// JniObjectReference rather than a managed object.
			set {
				// native_value is owned by this setter and must be freed whatever happens below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("s00730073s0073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write still releases the local
					// reference and repeated failures do not fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// s0073s00730073ss
		/// </java-name>
		[global::Android.Runtime.Register ("s0073s00730073ss")]
		public global::Java.Lang.Object S0073s00730073ss {
			// Same read path as the first field property, with only the field name differing; the
			// name string must match the Java field exactly or the lookup fails at run time.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("s0073s00730073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Mirrors the other setters: make a local reference, write it, then delete it in
			// finally.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("s0073s00730073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// s0073ss0073ss
		/// </java-name>
		[global::Android.Runtime.Register ("s0073ss0073ss")]
		public global::Java.Lang.Object S0073ss0073ss {
			// Reads the third object field through the shared _members lookup, wrapping the local
			// reference without a second release.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("s0073ss0073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the third object field; the temporary local reference is always deleted,
			// including on failure.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("s0073ss0073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// ss0073s0073ss
		/// </java-name>
		[global::Android.Runtime.Register ("ss0073s0073ss")]
		public global::Java.Lang.Object Ss0073s0073ss {
			// Field read following the same name-plus-signature lookup; a changed field name on
			// the Java side needs this string changed too.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("ss0073s0073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Field write with the same create, set and delete sequence as the other setters.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ss0073s0073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sss00730073ss
		/// </java-name>
		[global::Android.Runtime.Register ("sss00730073ss")]
		public global::Java.Lang.Object Sss00730073ss {
			// Reads the fifth object field; ownership of the returned local reference passes to
			// the wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("sss00730073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the fifth object field and releases the temporary reference in finally.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sss00730073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// ssss0073ss
		/// </java-name>
		[global::Android.Runtime.Register ("ssss0073ss")]
		public global::Java.Lang.Object Ssss0073ss {
			// Reads the sixth object field through the same path as the others.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("ssss0073ss.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the sixth object field; order is create handle, set field, delete handle.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ssss0073ss.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Raw handle of the Java class object, taken from the peer type that _members resolved.
		/// The new keyword hides the member of the same name in the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and editor completion; the base Java.Lang.Object uses this
		/// table for its own JNI work on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this wrapper is declared for, kept in step with class_ref because both
		/// read the same peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass; together they tell the base class which managed
		/// type the JNI class belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over javaReference or only borrows it.
		/// </summary>
		protected Vccccvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table shared by all instances and all members of this class. It is created once per
		/// type and binds the Java class name to this managed type, so every lookup in the file
		/// depends on that name being right.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccccvv", typeof (Vccccvv));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/constructor[@name='vccccvv' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe Vccccvv (global::Java.Lang.Object p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached by the time this body runs; in that case the Java
			// object exists and creating another would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a new Java string local reference, released in the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Signature of the Java constructor taking an Object and a String; it must match the
			// argument order built below.
			const string __id = "(Ljava/lang/Object;Ljava/lang/String;)V";
			try {
				// Two slots on the stack, one per constructor parameter, in the order of the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing the runtime type lets the same call serve a managed subclass, not only
				// this exact class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new object's handle is bound to this wrapper before FinishCreateInstance, so
				// that this instance already owns the Java object when creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the string reference whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
				// Holds p0 reachable until here, because only its raw handle was passed and the
				// wrapper could otherwise be collected during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate; null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_H0068006800680068h0068;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards; this method's
		/// name is the connector string in the Register attribute of the matching virtual method.
		/// </summary>
		static Delegate GetH0068006800680068h0068Handler ()
		{
			if (cb_H0068006800680068h0068 == null)
				cb_H0068006800680068h0068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_H0068006800680068h0068);
			return cb_H0068006800680068h0068;
		}

		/// <summary>
		/// Entry point when Java calls this method on a managed object. The peer is looked up with
		/// DoNotTransfer because the caller keeps ownership of native__this, and the managed string
		/// result is returned as a new Java string reference.
		/// </summary>
		static IntPtr n_H0068006800680068h0068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.H0068006800680068h0068 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h0068006800680068h0068' and count(parameter)=0]"
		[Register ("h0068006800680068h0068", "()Ljava/lang/String;", "GetH0068006800680068h0068Handler")]
		public virtual unsafe string H0068006800680068h0068 ()
		{
			// Calls the Java method virtually with no arguments; the returned string reference is
			// converted and released by TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("h0068006800680068h0068.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the map-taking callback, filled on first use.
		/// </summary>
		static Delegate cb_H006800680068h00680068_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the map-in, map-out callback.
		/// </summary>
		static Delegate GetH006800680068h00680068_Ljava_util_Map_Handler ()
		{
			if (cb_H006800680068h00680068_Ljava_util_Map_ == null)
				cb_H006800680068h00680068_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_H006800680068h00680068_Ljava_util_Map_);
			return cb_H006800680068h00680068_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path: the incoming map is wrapped without taking ownership, passed to
		/// the virtual method, and the resulting string map is handed back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_H006800680068h00680068_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because Java still owns native_p0 for the length of its call.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a Java map reference that Java receives as the
			// method's return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.H006800680068h00680068 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h006800680068h00680068' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("h006800680068h00680068", "(Ljava/util/Map;)Ljava/util/Map;", "GetH006800680068h00680068_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> H006800680068h00680068 (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			// The dictionary is turned into a Java map local reference that this method owns and
			// must delete.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				// One argument slot for the map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch through _members using the name plus the Map-in, Map-out
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("h006800680068h00680068.(Ljava/util/Map;)Ljava/util/Map;", this, __args);
				// The returned map is wrapped as a string-to-string dictionary; TransferLocalRef
				// moves the reference into the wrapper.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument map reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 alive until the Java call is done with the map built from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Context plus Map callback returning a bool.
		/// </summary>
		static Delegate cb_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it on later calls.
		/// </summary>
		static Delegate GetH00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_Handler ()
		{
			if (cb_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_ == null)
				cb_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_);
			return cb_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed path: both arguments are wrapped with DoNotTransfer since the Java
		/// caller owns them, and the bool from the managed method is returned directly.
		/// </summary>
		static bool n_H00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java context reference to its managed Context peer.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java map as a managed dictionary view for the override.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.H00680068h0068h0068 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h00680068h0068h0068' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("h00680068h0068h0068", "(Landroid/content/Context;Ljava/util/Map;)Z", "GetH00680068h0068h0068_Landroid_content_Context_Ljava_util_Map_Handler")]
		public virtual unsafe bool H00680068h0068h0068 (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			// Only the map needs a new local reference; the Context already has a handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				// Arguments in signature order, Context first and map second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Boolean result of the Java method is returned as a managed bool with no
				// reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("h00680068h0068h0068.(Landroid/content/Context;Ljava/util/Map;)Z", this, __args);
			} finally {
				// Deletes the map reference built above, on success or failure.
				JNIEnv.DeleteLocalRef (native_p1);
				// Both managed arguments stay reachable until the call returns, since only their
				// handles went to Java.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Object-taking bool callback.
		/// </summary>
		static Delegate cb_H00680068hh00680068_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate; the Register attribute below names this method.
		/// </summary>
		static Delegate GetH00680068hh00680068_Ljava_lang_Object_Handler ()
		{
			if (cb_H00680068hh00680068_Ljava_lang_Object_ == null)
				cb_H00680068hh00680068_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_H00680068hh00680068_Ljava_lang_Object_);
			return cb_H00680068hh00680068_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for the single-object bool method; the argument is wrapped without
		/// taking ownership.
		/// </summary>
		static bool n_H00680068hh00680068_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.H00680068hh00680068 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h00680068hh00680068' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("h00680068hh00680068", "(Ljava/lang/Object;)Z", "GetH00680068hh00680068_Ljava_lang_Object_Handler")]
		public virtual unsafe bool H00680068hh00680068 (global::Java.Lang.Object p0)
		{
			// The try block exists only for GC.KeepAlive; no local reference is made here because
			// p0 already has a handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("h00680068hh00680068.(Ljava/lang/Object;)Z", this, __args);
			} finally {
				// Keeps p0 alive for the length of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the second string-returning callback.
		/// </summary>
		static Delegate cb_H0068h00680068h0068;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetH0068h00680068h0068Handler ()
		{
			if (cb_H0068h00680068h0068 == null)
				cb_H0068h00680068h0068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_H0068h00680068h0068);
			return cb_H0068h00680068h0068;
		}

		/// <summary>
		/// Java-to-managed path: calls the managed method and returns its string as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_H0068h00680068h0068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.H0068h00680068h0068 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h0068h00680068h0068' and count(parameter)=0]"
		[Register ("h0068h00680068h0068", "()Ljava/lang/String;", "GetH0068h00680068h0068Handler")]
		public virtual unsafe string H0068h00680068h0068 ()
		{
			// Same shape as the other string-returning method, using a different Java name; the
			// result reference is released after conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("h0068h00680068h0068.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for a callback that takes a boolean and returns nothing.
		/// </summary>
		static Delegate cb_H0068h0068h00680068_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the boolean-parameter void method.
		/// </summary>
		static Delegate GetH0068h0068h00680068_ZHandler ()
		{
			if (cb_H0068h0068h00680068_Z == null)
				cb_H0068h0068h00680068_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_H0068h0068h00680068_Z);
			return cb_H0068h0068h00680068_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the peer for native__this needs resolving.
		/// </summary>
		static void n_H0068h0068h00680068_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.H0068h0068h00680068 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h0068h0068h00680068' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("h0068h0068h00680068", "(Z)V", "GetH0068h0068h00680068_ZHandler")]
		public virtual unsafe void H0068h0068h00680068 (bool p0)
		{
			// No try/finally here, because a boolean argument makes no JNI reference that would
			// need releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the void Java method virtually with the single boolean.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("h0068h0068h00680068.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the first no-argument bool callback.
		/// </summary>
		static Delegate cb_H0068hhh00680068;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request.
		/// </summary>
		static Delegate GetH0068hhh00680068Handler ()
		{
			if (cb_H0068hhh00680068 == null)
				cb_H0068hhh00680068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_H0068hhh00680068);
			return cb_H0068hhh00680068;
		}

		/// <summary>
		/// Java-to-managed path returning the managed bool straight back to Java.
		/// </summary>
		static bool n_H0068hhh00680068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.H0068hhh00680068 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='h0068hhh00680068' and count(parameter)=0]"
		[Register ("h0068hhh00680068", "()Z", "GetH0068hhh00680068Handler")]
		public virtual unsafe bool H0068hhh00680068 ()
		{
			// Passing null as the argument list matches the empty parameter list of the signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("h0068hhh00680068.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the int-in, Long-out callback.
		/// </summary>
		static Delegate cb_Hh006800680068h0068_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the int-taking method.
		/// </summary>
		static Delegate GetHh006800680068h0068_IHandler ()
		{
			if (cb_Hh006800680068h0068_I == null)
				cb_Hh006800680068h0068_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Hh006800680068h0068_I);
			return cb_Hh006800680068h0068_I;
		}

		/// <summary>
		/// The int argument arrives by value; the managed Long result goes back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Hh006800680068h0068_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the returned Java Long wrapper into a local handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.Hh006800680068h0068 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hh006800680068h0068' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hh006800680068h0068", "(I)Ljava/lang/Long;", "GetHh006800680068h0068_IHandler")]
		public virtual unsafe global::Java.Lang.Long Hh006800680068h0068 (int p0)
		{
			// The int is passed by value, so no reference cleanup follows.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result is a boxed Java Long object, not a primitive, and is wrapped with
			// ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("hh006800680068h0068.(I)Ljava/lang/Long;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the second boolean-parameter void callback.
		/// </summary>
		static Delegate cb_Hh00680068h00680068_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate.
		/// </summary>
		static Delegate GetHh00680068h00680068_ZHandler ()
		{
			if (cb_Hh00680068h00680068_Z == null)
				cb_Hh00680068h00680068_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Hh00680068h00680068_Z);
			return cb_Hh00680068h00680068_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed override and returns nothing.
		/// </summary>
		static void n_Hh00680068h00680068_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hh00680068h00680068 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hh00680068h00680068' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("hh00680068h00680068", "(Z)V", "GetHh00680068h00680068_ZHandler")]
		public virtual unsafe void Hh00680068h00680068 (bool p0)
		{
			// One boolean slot, matching the (Z)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual call into Java; unlike the bool-returning methods this gives back nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hh00680068h00680068.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the no-argument void callback.
		/// </summary>
		static Delegate cb_Hh0068h0068h0068;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use.
		/// </summary>
		static Delegate GetHh0068h0068h0068Handler ()
		{
			if (cb_Hh0068h0068h0068 == null)
				cb_Hh0068h0068h0068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hh0068h0068h0068);
			return cb_Hh0068h0068h0068;
		}

		/// <summary>
		/// Java-to-managed path with no arguments and no result.
		/// </summary>
		static void n_Hh0068h0068h0068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hh0068h0068h0068 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hh0068h0068h0068' and count(parameter)=0]"
		[Register ("hh0068h0068h0068", "()V", "GetHh0068h0068h0068Handler")]
		public virtual unsafe void Hh0068h0068h0068 ()
		{
			// Calls the Java method with no arguments and ignores nothing, since it returns void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hh0068h0068h0068.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the second no-argument bool callback.
		/// </summary>
		static Delegate cb_Hh0068hh00680068;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate.
		/// </summary>
		static Delegate GetHh0068hh00680068Handler ()
		{
			if (cb_Hh0068hh00680068 == null)
				cb_Hh0068hh00680068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Hh0068hh00680068);
			return cb_Hh0068hh00680068;
		}

		/// <summary>
		/// Returns the managed override's bool to Java unchanged.
		/// </summary>
		static bool n_Hh0068hh00680068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hh0068hh00680068 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hh0068hh00680068' and count(parameter)=0]"
		[Register ("hh0068hh00680068", "()Z", "GetHh0068hh00680068Handler")]
		public virtual unsafe bool Hh0068hh00680068 ()
		{
			// Same no-argument bool pattern, under its own Java method name.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hh0068hh00680068.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the Set-returning callback.
		/// </summary>
		static Delegate cb_Hhh00680068h0068;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once.
		/// </summary>
		static Delegate GetHhh00680068h0068Handler ()
		{
			if (cb_Hhh00680068h0068 == null)
				cb_Hhh00680068h0068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Hhh00680068h0068);
			return cb_Hhh00680068h0068;
		}

		/// <summary>
		/// Java-to-managed path: the managed collection of strings is handed back to Java as a Set
		/// reference.
		/// </summary>
		static IntPtr n_Hhh00680068h0068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet converts the managed collection into a Java Set local reference that Java
			// receives.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Hhh00680068h0068 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hhh00680068h0068' and count(parameter)=0]"
		[Register ("hhh00680068h0068", "()Ljava/util/Set;", "GetHhh00680068h0068Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Hhh00680068h0068 ()
		{
			// The Java Set is wrapped as a collection of strings, with the wrapper taking over the
			// returned local reference.
			return Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("hhh00680068h0068.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the third no-argument bool callback.
		/// </summary>
		static Delegate cb_Hhh0068h00680068;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for this bool method.
		/// </summary>
		static Delegate GetHhh0068h00680068Handler ()
		{
			if (cb_Hhh0068h00680068 == null)
				cb_Hhh0068h00680068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Hhh0068h00680068);
			return cb_Hhh0068h00680068;
		}

		/// <summary>
		/// Hands the managed bool result back to Java.
		/// </summary>
		static bool n_Hhh0068h00680068 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hhh0068h00680068 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hhh0068h00680068' and count(parameter)=0]"
		[Register ("hhh0068h00680068", "()Z", "GetHhh0068h00680068Handler")]
		public virtual unsafe bool Hhh0068h00680068 ()
		{
			// No-argument bool call under its own Java name and signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hhh0068h00680068.()Z", this, null);
		}

		/// <summary>
		/// Cached delegate for the Method plus Object array callback.
		/// </summary>
		static Delegate cb_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetHhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler ()
		{
			if (cb_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ == null)
				cb_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_);
			return cb_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for a varargs method: the reflection Method and the argument array
		/// are wrapped without taking ownership before the override runs.
		/// </summary>
		static void n_Hhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Reflect.Method p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java array is read into a managed array; it is null when Java passed no array.
			global::Java.Lang.Object[]? p1 = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Hhhhh00680068 (p0, p1);
			// Copies the managed array back into the Java array, so element replacements made by
			// the override are seen by the Java caller; skipped for a null array.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='hhhhh00680068' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.Method'] and parameter[2][@type='java.lang.Object...']]"
		[Register ("hhhhh00680068", "(Ljava/lang/reflect/Method;[Ljava/lang/Object;)V", "GetHhhhh00680068_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void Hhhhh00680068 (global::Java.Lang.Reflect.Method p0, params global::Java.Lang.Object[]? p1)
		{
			// Builds a Java array from the params argument; an empty params call still gives a
			// zero-length array.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				// Two slots, the Method first and the array second, matching the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Method is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hhhhh00680068.(Ljava/lang/reflect/Method;[Ljava/lang/Object;)V", this, __args);
			} finally {
				// The array is copied back and its reference freed only when one was built from a
				// non-null p1.
				if (p1 != null) {
					// Copies elements Java may have replaced back into p1, so the caller's array
					// reflects the Java side after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arguments reachable until the Java call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the last no-argument bool callback.
		/// </summary>
		static Delegate cb_K006Bk006Bk006Bk;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetK006Bk006Bk006BkHandler ()
		{
			if (cb_K006Bk006Bk006Bk == null)
				cb_K006Bk006Bk006Bk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_K006Bk006Bk006Bk);
			return cb_K006Bk006Bk006Bk;
		}

		/// <summary>
		/// Resolves the peer for the calling Java object and returns the managed bool result.
		/// </summary>
		static bool n_K006Bk006Bk006Bk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vccccvv __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vccccvv> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.K006Bk006Bk006Bk ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccccvv']/method[@name='k006Bk006Bk006Bk' and count(parameter)=0]"
		[Register ("k006Bk006Bk006Bk", "()Z", "GetK006Bk006Bk006BkHandler")]
		public virtual unsafe bool K006Bk006Bk006Bk ()
		{
			// No-argument bool call resolved through _members like every other method in the
			// class.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("k006Bk006Bk006Bk.()Z", this, null);
		}

	}
}
