/*
 * Exposes a Java class to managed code as a peer wrapper: each managed method forwards to the Java
 * method of the same name through JNI, and each Java method can call back into a managed override.
 * Outbound calls build an id of the form name.descriptor, pack any arguments into a
 * stack-allocated JniArgumentValue array, and pass both to the shared _members table, which
 * resolves and caches the Java method. Inbound calls arrive at a static n_ method, reached through
 * a delegate that the Get...Handler named in each Register attribute builds on first request. That
 * n_ method finds the managed peer for the Java receiver and calls the virtual method, so an
 * override in a managed subclass is what Java ends up running. Every path goes through the one
 * static _members instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
#pragma warning disable 1591

	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vvvvvvc", DoNotGenerateAcw=true)]
	public class Vvvvvvc : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the bound Java class, read from _members. The new modifier hides
		/// the base member of the same name, so code in this type sees this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1092")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member table, so shared peer operations
			// look up methods on this Java class instead of on java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1092")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks this class as the boundary the runtime compares
			// an instance against when choosing how to dispatch. Both values come from _members,
			// so they always describe the same class pair.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1092")]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is Vvvvvvc itself. An instance of a
			// managed subclass has a different runtime type, and the invoke helpers use that
			// difference to tell a subclass from a plain wrapper.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer tells the base
		/// class whether it now owns javaReference and must release it, or only borrows it.
		/// </summary>
		protected Vvvvvvc (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per bound class, keyed by the JNI class name and the managed type. It
		/// resolves each name.descriptor id to a JNI method ID on first use and reuses that ID on
		/// later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvvvvvc", typeof (global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/constructor[@name='vvvvvvc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vvvvvvc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object is being created from the Java side and the
			// runtime has already attached it. Skipping the rest stops a second Java instance from
			// being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI descriptor of a constructor that takes no parameters and returns
			// nothing.
			const string __id = "()V";
			// Allocates the Java object. Passing the runtime type lets a managed subclass get its
			// own Java peer class, and null means no constructor arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this object take over the returned local reference and
			// replace it with a long-lived handle. The handle must be set before
			// FinishCreateInstance runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object. Because the handle is already
			// set, a callback the Java constructor makes into an overridden method can find this
			// managed instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for a00610061aaaaa. It stays null until the runtime first asks
		/// for the handler, and the same delegate is returned after that.
		/// </summary>
		static Delegate? cb_a00610061aaaaa_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on A00610061aaaaa. The runtime
		/// calls it to get the native entry point bound to that Java method.
		/// </summary>
		static Delegate GetA00610061aaaaa_ZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// thrown inside it is handled by the runtime instead of unwinding through the JNI
			// frame.
			if (cb_a00610061aaaaa_Z == null)
				cb_a00610061aaaaa_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_A00610061aaaaa_Z);
			return cb_a00610061aaaaa_Z;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the JNI environment, native__this is the Java
		/// receiver, and p0 is the boolean argument; the bool result goes back to Java.
		/// </summary>
		static bool n_A00610061aaaaa_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI call frame.
			// The lookup returns the existing managed peer, so a managed override of
			// A00610061aaaaa is what runs next.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A00610061aaaaa (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='a00610061aaaaa' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("a00610061aaaaa", "(Z)Z", "GetA00610061aaaaa_ZHandler")]
		public virtual unsafe bool A00610061aaaaa (bool p0)
		{
			// The id joins the Java name and its descriptor. (Z)Z takes one boolean and returns a
			// boolean, matching p0 and the bool result.
			const string __id = "a00610061aaaaa.(Z)Z";
			// The arguments live on the stack only for the length of the call. The array length, 1
			// here, must equal the descriptor's parameter count.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// For a plain wrapper the Java method is called virtually. For a managed subclass,
			// this class's Java body is called directly, so a subclass override that calls base
			// does not re-enter itself through Java.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for a0061a0061aaaa, built once by the handler getter below.
		/// </summary>
		static Delegate? cb_a0061a0061aaaa_ZLjava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetA0061a0061aaaa_ZLjava_lang_Long_Handler ()
		{
			// The cast to _JniMarshal_PPZL_Z must match n_A0061a0061aaaa_ZLjava_lang_Long_:
			// environment, receiver, a bool, one reference, and a bool result.
			if (cb_a0061a0061aaaa_ZLjava_lang_Long_ == null)
				cb_a0061a0061aaaa_ZLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_Z) n_A0061a0061aaaa_ZLjava_lang_Long_);
			return cb_a0061a0061aaaa_ZLjava_lang_Long_;
		}

		/// <summary>
		/// The second Java argument arrives as a raw reference because java.lang.Long is an object
		/// and may be null.
		/// </summary>
		static bool n_A0061a0061aaaa_ZLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or wraps a managed Long for native_p1 without taking ownership. A zero
			// reference gives null, which is passed on unchanged.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.A0061a0061aaaa (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='a0061a0061aaaa' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Long']]"
		[Register ("a0061a0061aaaa", "(ZLjava/lang/Long;)Z", "GetA0061a0061aaaa_ZLjava_lang_Long_Handler")]
		public virtual unsafe bool A0061a0061aaaa (bool p0, global::Java.Lang.Long p1)
		{
			// In a descriptor, L...; names an object type. (ZLjava/lang/Long;)Z therefore means a
			// boolean and a java.lang.Long in, and a boolean out.
			const string __id = "a0061a0061aaaa.(ZLjava/lang/Long;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as a zero reference, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed and no new reference is created.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p1 reachable until the JNI call returns, so collection cannot release its
				// handle while Java still uses it. Because it sits in finally, this also holds
				// when the call throws.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for a0061aaaaaa, created on first request.
		/// </summary>
		static Delegate? cb_a0061aaaaaa;
#pragma warning disable 0169
		static Delegate GetA0061aaaaaaHandler ()
		{
			if (cb_a0061aaaaaa == null)
				cb_a0061aaaaaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_A0061aaaaaa);
			return cb_a0061aaaaaa;
		}

		/// <summary>
		/// This callback takes only the environment and the receiver, matching the ()Z descriptor
		/// with no arguments.
		/// </summary>
		static bool n_A0061aaaaaa (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A0061aaaaaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='a0061aaaaaa' and count(parameter)=0]"
		[Register ("a0061aaaaaa", "()Z", "GetA0061aaaaaaHandler")]
		public virtual unsafe bool A0061aaaaaa ()
		{
			// ()Z means no parameters and a boolean result.
			const string __id = "a0061aaaaaa.()Z";
			// With no arguments, null is passed in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for aa0061aaaaa. The pattern is the same as above: it is built lazily
		/// and then reused.
		/// </summary>
		static Delegate? cb_aa0061aaaaa;
#pragma warning disable 0169
		static Delegate GetAa0061aaaaaHandler ()
		{
			if (cb_aa0061aaaaa == null)
				cb_aa0061aaaaa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Aa0061aaaaa);
			return cb_aa0061aaaaa;
		}

		static bool n_Aa0061aaaaa (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver and calls its virtual method, so an
			// override answers the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Aa0061aaaaa ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='aa0061aaaaa' and count(parameter)=0]"
		[Register ("aa0061aaaaa", "()Z", "GetAa0061aaaaaHandler")]
		public virtual unsafe bool Aa0061aaaaa ()
		{
			// Same descriptor shape as A0061aaaaaa, ()Z, but a different Java method name, so
			// _members caches a separate method ID.
			const string __id = "aa0061aaaaa.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for aaa0061aaaa, the only method here that takes an int.
		/// </summary>
		static Delegate? cb_aaa0061aaaa_I;
#pragma warning disable 0169
		static Delegate GetAaa0061aaaa_IHandler ()
		{
			if (cb_aaa0061aaaa_I == null)
				cb_aaa0061aaaa_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Aaa0061aaaa_I);
			return cb_aaa0061aaaa_I;
		}

		/// <summary>
		/// p0 arrives as a Java int, which has the same 32-bit width as a C# int, so no range
		/// conversion happens.
		/// </summary>
		static bool n_Aaa0061aaaa_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Aaa0061aaaa (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='aaa0061aaaa' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aaa0061aaaa", "(I)Z", "GetAaa0061aaaa_IHandler")]
		public virtual unsafe bool Aaa0061aaaa (int p0)
		{
			// (I)Z takes one int and returns a boolean. For example, passing 5 sends a single int
			// argument of 5.
			const string __id = "aaa0061aaaa.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue stores the int directly; no boxing or Java object is involved.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for o006F006F006Fo006F006F.
		/// </summary>
		static Delegate? cb_o006F006F006Fo006F006F;
#pragma warning disable 0169
		static Delegate GetO006F006F006Fo006F006FHandler ()
		{
			if (cb_o006F006F006Fo006F006F == null)
				cb_o006F006F006Fo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006F006F006Fo006F006F);
			return cb_o006F006F006Fo006F006F;
		}

		static bool n_O006F006F006Fo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only tells the compiler the lookup is expected to give a peer; no null check
			// is done at runtime.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.O006F006F006Fo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006F006F006Fo006F006F' and count(parameter)=0]"
		[Register ("o006F006F006Fo006F006F", "()Z", "GetO006F006F006Fo006F006FHandler")]
		public virtual unsafe bool O006F006F006Fo006F006F ()
		{
			// ()Z again: no parameters, boolean result.
			const string __id = "o006F006F006Fo006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for o006F006Fo006F006F006F, which takes a boolean.
		/// </summary>
		static Delegate? cb_o006F006Fo006F006F006F_Z;
#pragma warning disable 0169
		static Delegate GetO006F006Fo006F006F006F_ZHandler ()
		{
			if (cb_o006F006Fo006F006F006F_Z == null)
				cb_o006F006Fo006F006F006F_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_O006F006Fo006F006F006F_Z);
			return cb_o006F006Fo006F006F006F_Z;
		}

		/// <summary>
		/// The bool parameter matches the Z in the (Z)Z descriptor registered on the managed
		/// method.
		/// </summary>
		static bool n_O006F006Fo006F006F006F_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.O006F006Fo006F006F006F (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006F006Fo006F006F006F' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("o006F006Fo006F006F006F", "(Z)Z", "GetO006F006Fo006F006F006F_ZHandler")]
		public virtual unsafe bool O006F006Fo006F006F006F (bool p0)
		{
			// (Z)Z: one boolean in, one boolean out, so a one-element argument array follows.
			const string __id = "o006F006Fo006F006F006F.(Z)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for o006F006Foo006F006F, the first method here that returns nothing.
		/// </summary>
		static Delegate? cb_o006F006Foo006F006F;
#pragma warning disable 0169
		static Delegate GetO006F006Foo006F006FHandler ()
		{
			// _JniMarshal_PP_V matches a static method that takes only the environment and the
			// receiver and returns void.
			if (cb_o006F006Foo006F006F == null)
				cb_o006F006Foo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_O006F006Foo006F006F);
			return cb_o006F006Foo006F006F;
		}

		/// <summary>
		/// Returns void because the Java method's descriptor ends in V; Java gets no value back.
		/// </summary>
		static void n_O006F006Foo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.O006F006Foo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006F006Foo006F006F' and count(parameter)=0]"
		[Register ("o006F006Foo006F006F", "()V", "GetO006F006Foo006F006FHandler")]
		public virtual unsafe void O006F006Foo006F006F ()
		{
			// The V return selects InvokeVirtualVoidMethod. If Java throws, the call raises a
			// managed exception instead of returning normally.
			const string __id = "o006F006Foo006F006F.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for o006Fo006F006F006F006F.
		/// </summary>
		static Delegate? cb_o006Fo006F006F006F006F;
#pragma warning disable 0169
		static Delegate GetO006Fo006F006F006F006FHandler ()
		{
			if (cb_o006Fo006F006F006F006F == null)
				cb_o006Fo006F006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006Fo006F006F006F006F);
			return cb_o006Fo006F006F006F006F;
		}

		static bool n_O006Fo006F006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.O006Fo006F006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006Fo006F006F006F006F' and count(parameter)=0]"
		[Register ("o006Fo006F006F006F006F", "()Z", "GetO006Fo006F006F006F006FHandler")]
		public virtual unsafe bool O006Fo006F006F006F006F ()
		{
			// ()Z, with no arguments, so null is passed instead of an argument array.
			const string __id = "o006Fo006F006F006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for o006Foo006F006F006F.
		/// </summary>
		static Delegate? cb_o006Foo006F006F006F;
#pragma warning disable 0169
		static Delegate GetO006Foo006F006F006FHandler ()
		{
			if (cb_o006Foo006F006F006F == null)
				cb_o006Foo006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006Foo006F006F006F);
			return cb_o006Foo006F006F006F;
		}

		static bool n_O006Foo006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.O006Foo006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006Foo006F006F006F' and count(parameter)=0]"
		[Register ("o006Foo006F006F006F", "()Z", "GetO006Foo006F006F006FHandler")]
		public virtual unsafe bool O006Foo006F006F006F ()
		{
			// Each distinct id string gets its own cached JNI method ID in _members.
			const string __id = "o006Foo006F006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for o006Fooo006F006F.
		/// </summary>
		static Delegate? cb_o006Fooo006F006F;
#pragma warning disable 0169
		static Delegate GetO006Fooo006F006FHandler ()
		{
			if (cb_o006Fooo006F006F == null)
				cb_o006Fooo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_O006Fooo006F006F);
			return cb_o006Fooo006F006F;
		}

		static bool n_O006Fooo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.O006Fooo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='o006Fooo006F006F' and count(parameter)=0]"
		[Register ("o006Fooo006F006F", "()Z", "GetO006Fooo006F006FHandler")]
		public virtual unsafe bool O006Fooo006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "o006Fooo006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for oo006F006F006F006F006F.
		/// </summary>
		static Delegate? cb_oo006F006F006F006F006F;
#pragma warning disable 0169
		static Delegate GetOo006F006F006F006F006FHandler ()
		{
			if (cb_oo006F006F006F006F006F == null)
				cb_oo006F006F006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oo006F006F006F006F006F);
			return cb_oo006F006F006F006F006F;
		}

		static bool n_Oo006F006F006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Oo006F006F006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='oo006F006F006F006F006F' and count(parameter)=0]"
		[Register ("oo006F006F006F006F006F", "()Z", "GetOo006F006F006F006F006FHandler")]
		public virtual unsafe bool Oo006F006F006F006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "oo006F006F006F006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for oo006F006Fo006F006F.
		/// </summary>
		static Delegate? cb_oo006F006Fo006F006F;
#pragma warning disable 0169
		static Delegate GetOo006F006Fo006F006FHandler ()
		{
			if (cb_oo006F006Fo006F006F == null)
				cb_oo006F006Fo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oo006F006Fo006F006F);
			return cb_oo006F006Fo006F006F;
		}

		static bool n_Oo006F006Fo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Oo006F006Fo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='oo006F006Fo006F006F' and count(parameter)=0]"
		[Register ("oo006F006Fo006F006F", "()Z", "GetOo006F006Fo006F006FHandler")]
		public virtual unsafe bool Oo006F006Fo006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "oo006F006Fo006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for oo006Fo006F006F006F.
		/// </summary>
		static Delegate? cb_oo006Fo006F006F006F;
#pragma warning disable 0169
		static Delegate GetOo006Fo006F006F006FHandler ()
		{
			if (cb_oo006Fo006F006F006F == null)
				cb_oo006Fo006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oo006Fo006F006F006F);
			return cb_oo006Fo006F006F006F;
		}

		static bool n_Oo006Fo006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Oo006Fo006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='oo006Fo006F006F006F' and count(parameter)=0]"
		[Register ("oo006Fo006F006F006F", "()Z", "GetOo006Fo006F006F006FHandler")]
		public virtual unsafe bool Oo006Fo006F006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "oo006Fo006F006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for oo006Foo006F006F, which takes a boolean and returns nothing.
		/// </summary>
		static Delegate? cb_oo006Foo006F006F_Z;
#pragma warning disable 0169
		static Delegate GetOo006Foo006F006F_ZHandler ()
		{
			// _JniMarshal_PPZ_V: environment, receiver and one bool, with a void result, matching
			// n_Oo006Foo006F006F_Z.
			if (cb_oo006Foo006F006F_Z == null)
				cb_oo006Foo006F006F_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Oo006Foo006F006F_Z);
			return cb_oo006Foo006F006F_Z;
		}

		static void n_Oo006Foo006F006F_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Oo006Foo006F006F (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='oo006Foo006F006F' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("oo006Foo006F006F", "(Z)V", "GetOo006Foo006F006F_ZHandler")]
		public virtual unsafe void Oo006Foo006F006F (bool p0)
		{
			// (Z)V: one boolean in, nothing out.
			const string __id = "oo006Foo006F006F.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The one-element array carries p0. A void invoke is used because the descriptor
			// returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for ooo006F006F006F006F.
		/// </summary>
		static Delegate? cb_ooo006F006F006F006F;
#pragma warning disable 0169
		static Delegate GetOoo006F006F006F006FHandler ()
		{
			if (cb_ooo006F006F006F006F == null)
				cb_ooo006F006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Ooo006F006F006F006F);
			return cb_ooo006F006F006F006F;
		}

		static void n_Ooo006F006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Ooo006F006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='ooo006F006F006F006F' and count(parameter)=0]"
		[Register ("ooo006F006F006F006F", "()V", "GetOoo006F006F006F006FHandler")]
		public virtual unsafe void Ooo006F006F006F006F ()
		{
			// ()V: no parameters and no result, so the argument array is null.
			const string __id = "ooo006F006F006F006F.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for ooo006Fo006F006F.
		/// </summary>
		static Delegate? cb_ooo006Fo006F006F;
#pragma warning disable 0169
		static Delegate GetOoo006Fo006F006FHandler ()
		{
			if (cb_ooo006Fo006F006F == null)
				cb_ooo006Fo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Ooo006Fo006F006F);
			return cb_ooo006Fo006F006F;
		}

		static void n_Ooo006Fo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Ooo006Fo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='ooo006Fo006F006F' and count(parameter)=0]"
		[Register ("ooo006Fo006F006F", "()V", "GetOoo006Fo006F006FHandler")]
		public virtual unsafe void Ooo006Fo006F006F ()
		{
			// ()V: no parameters and no result.
			const string __id = "ooo006Fo006F006F.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for oooo006F006F006F.
		/// </summary>
		static Delegate? cb_oooo006F006F006F;
#pragma warning disable 0169
		static Delegate GetOooo006F006F006FHandler ()
		{
			if (cb_oooo006F006F006F == null)
				cb_oooo006F006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Oooo006F006F006F);
			return cb_oooo006F006F006F;
		}

		static bool n_Oooo006F006F006F (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Oooo006F006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='oooo006F006F006F' and count(parameter)=0]"
		[Register ("oooo006F006F006F", "()Z", "GetOooo006F006F006FHandler")]
		public virtual unsafe bool Oooo006F006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "oooo006F006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for ooooo006F006F, the last Java method bound in this class.
		/// </summary>
		static Delegate? cb_ooooo006F006F;
#pragma warning disable 0169
		static Delegate GetOoooo006F006FHandler ()
		{
			if (cb_ooooo006F006F == null)
				cb_ooooo006F006F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Ooooo006F006F);
			return cb_ooooo006F006F;
		}

		static bool n_Ooooo006F006F (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver, so a subclass override is what Java
			// calls.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvvvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Ooooo006F006F ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvvvc']/method[@name='ooooo006F006F' and count(parameter)=0]"
		[Register ("ooooo006F006F", "()Z", "GetOoooo006F006FHandler")]
		public virtual unsafe bool Ooooo006F006F ()
		{
			// ()Z: no parameters, boolean result.
			const string __id = "ooooo006F006F.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}

#pragma warning restore 1591

}
