/*
 * Gives C# code typed access to a Java class and its nested types by forwarding calls,
 * constructors and field reads and writes through JNI. Each type keeps a static JniPeerMembers
 * table that resolves members by "name.signature" strings. The wrappers turn managed peers into
 * raw handles, call through that table, and wrap any returned local reference in a peer that takes
 * ownership of it. The outer class has static methods that take a Context, listener, handler and
 * Handler arguments, one of which returns an Uuuurrr. Uruurrr holds reflection Field, Method and
 * Class objects and plain Java objects in instance fields, while Uurrurr and IUrrrurr carry
 * callbacks. Calls from Java into C# arrive through static n_ methods whose delegates are cached
 * and found by the connector names in Register attributes, and these wrap incoming references
 * without taking ownership.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;
using Java.Lang.Reflect;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr", DoNotGenerateAcw=true)]
	public class Urururr : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/field[@name='b0062bbbbb']"
		[Register ("b0062bbbbb")]
		public const string B0062bbbbb = "onResult";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/field[@name='uu00750075007500750075']"
		[Register ("uu00750075007500750075")]
		public const string Uu00750075007500750075 = "onLocationChanged";

		/// <summary>
		/// _members binds the Java class name to this managed type and caches the JNI class, method
		/// and field IDs it resolves from the strings passed to it. Every "name.signature" string
		/// below must therefore match the Java member exactly, or the lookup fails on first use.
		/// Each nested type declares its own table, so a member of a nested class is resolved
		/// through that class's table and never through this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr", typeof (Urururr));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/field[@name='bb0062b0062bb']"
		[Register ("bb0062b0062bb")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uruurrr Bb0062b0062bb {
			// Reads the Java static field again on each access, with no managed caching, so two
			// reads can give different objects if Java code reassigns the field in between.
			// GetObjectValue returns a local reference, which GetObject consumes under
			// TransferLocalRef. A null field value gives a null result rather than an exception.
			get {
				return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uruurrr> (_members.StaticFields.GetObjectValue ("bb0062b0062bb.Lcom/quareren/solvinia/pelbevex/urururr$uruurrr;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class reference that _members resolved and holds. The reference belongs
		/// to _members, so internal callers may use it but must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense. Returning this type's own table here is
		/// what makes the Java.Lang.Object base resolve members against this class instead of a
		/// base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding level stands for. The runtime compares them with an object's
		/// actual type when it chooses between virtual and non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is Urururr here and not
		/// GetType(). A managed subclass therefore still maps to this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object instead of creating one. The
		/// transfer argument says whether the incoming reference is adopted and later released, or
		/// left with the caller.
		/// </summary>
		protected Urururr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/constructor[@name='urururr' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Urururr ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this managed object for an instance that Java itself
			// created, the handle is already set before this body runs. Returning here keeps a
			// second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Construction runs in two phases. StartCreateInstance creates the Java object for the
			// runtime type, so a managed subclass gets its own generated Java class. SetHandle
			// then binds this peer to the object and takes over the local reference.
			// FinishCreateInstance completes the no-argument constructor. The peer is bound before
			// construction finishes so that Java callbacks made during construction can find this
			// instance.
			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='i0069006900690069i0069' and count(parameter)=0]"
		[Register ("i0069006900690069i0069", "()Z", "")]
		public static unsafe bool I0069006900690069i0069 ()
		{
			// The key joins the Java method name with its JNI signature "()Z": no parameters and a
			// boolean result. _members resolves the static method ID on the first call and reuses
			// it afterwards.
			const string __id = "i0069006900690069i0069.()Z";

				// Passes null for the argument buffer because the signature has no parameters. The
				// Java boolean comes back directly as a C# bool, so there is no reference to
				// release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='i0069i00690069i0069' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='com.quareren.solvinia.pelbevex.urururr.urrrurr'] and parameter[6][@type='java.lang.reflect.InvocationHandler'] and parameter[7][@type='java.lang.reflect.InvocationHandler'] and parameter[8][@type='android.os.Handler']]"
		[Register ("i0069i00690069i0069", "(Landroid/content/Context;JJILcom/quareren/solvinia/pelbevex/urururr$urrrurr;Ljava/lang/reflect/InvocationHandler;Ljava/lang/reflect/InvocationHandler;Landroid/os/Handler;)Lcom/quareren/solvinia/pelbevex/urururr$uuuurrr;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr I0069i00690069i0069 (global::Android.Content.Context p0, long p1, long p2, int p3, global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr p4, global::Java.Lang.Reflect.IInvocationHandler p5, global::Java.Lang.Reflect.IInvocationHandler p6, global::Android.OS.Handler p7)
		{
			// The signature fixes the order and width of the arguments: a Context, two 64-bit
			// longs (J), a 32-bit int (I), an urrrurr listener, two InvocationHandlers and a
			// Handler, with an uuuurrr object returned. If a C# parameter type changes while this
			// string stays the same, the method lookup or the argument marshaling no longer
			// matches the Java method.
			const string __id = "i0069i00690069i0069.(Landroid/content/Context;JJILcom/quareren/solvinia/pelbevex/urururr$urrrurr;Ljava/lang/reflect/InvocationHandler;Ljava/lang/reflect/InvocationHandler;Landroid/os/Handler;)Lcom/quareren/solvinia/pelbevex/urururr$uuuurrr;";
			try {
				// Allocates one stack slot per parameter, in signature order. No heap allocation
				// is made, and the buffer lives only for the duration of this call.
				var __args = stackalloc JniArgumentValue [8];
				// A null managed argument becomes a null JNI reference (IntPtr.Zero) instead of
				// raising an exception here. Whether null is acceptable is decided by the Java
				// method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Primitive longs and ints go into their slots by value, with no conversion or
				// range check. p1 and p2 keep the full 64-bit range and p3 the 32-bit range.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// p4 must be backed by a Java.Lang.Object. The explicit cast throws
				// InvalidCastException for an IUrrrurr implementation that does not derive from
				// it, and the two handler arguments below follow the same rule.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// Calls the static Java method. A Java exception thrown there surfaces here as a
				// managed exception, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference in an Uuuurrr peer, which consumes the
				// reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles went into the argument buffer, so the managed peers must stay
				// reachable until the Java call returns. Without these calls, a collection could
				// finalize a peer and release its reference while Java is still using it. The
				// primitive arguments p1 to p3 need no such guard.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='ii006900690069i0069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ii006900690069i0069", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool Ii006900690069i0069 (global::Android.Content.Context p0)
		{
			// Takes one Context and returns a Java boolean. The Context travels as its raw handle,
			// or as IntPtr.Zero when it is null.
			const string __id = "ii006900690069i0069.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A boolean result carries no reference, so only p0 needs to be kept alive in the
				// finally block.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='ii0069i0069i0069' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("ii0069i0069i0069", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string Ii0069i0069i0069 (global::Android.Content.Context p0)
		{
			// The return type is java.lang.String, so the result is converted with
			// JNIEnv.GetString rather than wrapped as a peer.
			const string __id = "ii0069i0069i0069.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java characters into a new .NET string and, under
				// TransferLocalRef, deletes the local reference. A null Java string gives a null
				// C# string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='iii00690069i0069' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Method'] and parameter[3][@type='java.lang.Object[]']]"
		[Register ("iii00690069i0069", "(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object Iii00690069i0069 (global::Java.Lang.Object p0, global::Java.Lang.Reflect.Method p1, global::Java.Lang.Object[] p2)
		{
			// The parameter list is the same as Uurrurr.Invoke and
			// java.lang.reflect.InvocationHandler.invoke: a target object, a Method and an
			// Object[] of arguments, with an Object returned.
			const string __id = "iii00690069i0069.(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;";
			// Builds a Java Object[] from the managed array before the call; a null array gives
			// IntPtr.Zero. The resulting local reference is owned by this method, so the finally
			// block has to delete it.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The array handle goes into the third slot as it is. Java works on the array
				// built from p2, not on the managed array itself.
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, element changes made by Java are copied back into p2 so the
				// caller sees them, and only then is the local array reference deleted, because
				// deleting first would lose those changes. A null p2 created no Java array, so
				// nothing needs to be copied or freed.
				if (p2 != null) {
					if (p2 is Java.Lang.Object[]) {
						JNIEnv.CopyArray (native_p2, (Java.Lang.Object[]) p2);
					}
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// The peers whose handles were passed, and the array the Java copy was built from,
				// stay reachable until the call and the copy-back have finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr']/method[@name='iiiii00690069' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("iiiii00690069", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool Iiiii00690069 (global::Java.Lang.Object p0)
		{
			// Takes any Java object, passed by its handle, and returns a Java boolean. Nothing is
			// converted apart from the handle.
			const string __id = "iiiii00690069.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/interface[@name='urururr.urrrurr']"
		[Register ("com/quareren/solvinia/pelbevex/urururr$urrrurr", "", "Com.Quareren.Solvinia.Pelbevex.Urururr/IUrrrurrInvoker")]
		public interface IUrrrurr : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/interface[@name='urururr.urrrurr']/method[@name='onConnectionFailed']"
			[Register ("onConnectionFailed", "()V", "GetOnConnectionFailedHandler:Com.Quareren.Solvinia.Pelbevex.Urururr/IUrrrurrInvoker, JalteBex")]
			void OnConnectionFailed ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/interface[@name='urururr.urrrurr']/method[@name='onServiceConnected']"
			[Register ("onServiceConnected", "()V", "GetOnServiceConnectedHandler:Com.Quareren.Solvinia.Pelbevex.Urururr/IUrrrurrInvoker, JalteBex")]
			void OnServiceConnected ();

		}

		/// <summary>
		/// Wraps a Java object that implements urrrurr but has no managed peer of its own, so C#
		/// code can call OnConnectionFailed and OnServiceConnected on it through JNI. The
		/// interface's Register attribute names this type, which is how a lookup for IUrrrurr finds
		/// it. DoNotGenerateAcw means no Java class is generated for it, because it only calls out
		/// to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr$urrrurr", DoNotGenerateAcw=true)]
		internal class IUrrrurrInvoker : global::Java.Lang.Object, IUrrrurr {
			/// <summary>
			/// Member table for the interface type itself, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr$urrrurr", typeof (IUrrrurrInvoker));

			/// <summary>
			/// Interface class handle that Validate uses for the instance check. It is static and
			/// owned by _members, unlike the per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes the base type's member lookups to the interface's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance field class_ref, the concrete Java class of the wrapped object,
			/// not the interface class. Dispatch is therefore judged against the object's own
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports IUrrrurrInvoker as the managed type for this binding level.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, created in the constructor
			/// and deleted in Dispose. Inside this nested type the name hides the outer
			/// Urururr.class_ref.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup of an IUrrrurr from a raw handle. The transfer argument decides whether
			/// the given reference is adopted.
			/// </summary>
			public static new IUrrrurr GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUrrrurr> (handle, transfer);
			}

			/// <summary>
			/// Runs as an argument to the base constructor, so a handle to the wrong Java type is
			/// rejected before any peer is bound to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the object's actual Java class and the expected
				// type, which helps trace where a wrong object came from.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.quareren.solvinia.pelbevex.urururr.urrrurr"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base dispose, then zeroes the field.
			/// A second Dispose then skips the delete instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already run inside the base call, so Handle is set here. GetObjectClass
			/// returns a local reference, which is promoted to a global one and then deleted. A
			/// local reference stops being valid when the current JNI frame ends, and class_ref has
			/// to outlive it.
			/// </summary>
			public IUrrrurrInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is cached in a static field so it stays reachable while native code
			/// holds a pointer to it. If it were collected, Java would call into freed code.
			/// </summary>
			static Delegate cb_onConnectionFailed;
			#pragma warning disable 0169
			static Delegate GetOnConnectionFailedHandler ()
			{
				// The delegate is created on the first request and reused afterwards.
				// JNINativeWrapper.CreateDelegate wraps the method so that managed exceptions are
				// passed back to Java instead of escaping through native frames.
				if (cb_onConnectionFailed == null)
					cb_onConnectionFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionFailed);
				return cb_onConnectionFailed;
			}

			/// <summary>
			/// Entry point from Java: jnienv is the calling thread's JNI environment and
			/// native__this is the Java object. DoNotTransfer is used because that reference
			/// belongs to the JNI caller. The call goes to the managed implementation registered
			/// for the object.
			/// </summary>
			static void n_OnConnectionFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnConnectionFailed ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance after the first lookup on class_ref. The lookup fails
			/// if the concrete class has no onConnectionFailed with signature "()V".
			/// </summary>
			IntPtr id_onConnectionFailed;
			public unsafe void OnConnectionFailed ()
			{
				if (id_onConnectionFailed == IntPtr.Zero)
					id_onConnectionFailed = JNIEnv.GetMethodID (class_ref, "onConnectionFailed", "()V");
				// CallVoidMethod dispatches virtually on the wrapped object, so the Java class's
				// own implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onConnectionFailed);
			}

			/// <summary>
			/// Same cache-and-register pattern as above, applied to the interface's second method.
			/// </summary>
			static Delegate cb_onServiceConnected;
			#pragma warning disable 0169
			static Delegate GetOnServiceConnectedHandler ()
			{
				// Built once on first use, so every registration reuses one rooted delegate.
				if (cb_onServiceConnected == null)
					cb_onServiceConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnServiceConnected);
				return cb_onServiceConnected;
			}

			/// <summary>
			/// Wraps the Java receiver without taking ownership and forwards the call to its
			/// managed implementation.
			/// </summary>
			static void n_OnServiceConnected (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnServiceConnected ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached separately from the other method ID because each Java method has its own ID.
			/// </summary>
			IntPtr id_onServiceConnected;
			public unsafe void OnServiceConnected ()
			{
				if (id_onServiceConnected == IntPtr.Zero)
					id_onServiceConnected = JNIEnv.GetMethodID (class_ref, "onServiceConnected", "()V");
				// The method ID was resolved on the wrapped object's own class, so the call
				// reaches its implementation of onServiceConnected.
				JNIEnv.CallVoidMethod  (Handle, id_onServiceConnected);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr$uruurrr", DoNotGenerateAcw=true)]
		public class Uruurrr : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062006200620062b']"
			[Register ("b00620062006200620062b")]
			public global::Java.Lang.Reflect.Field B00620062006200620062b {
				// Reads the Java instance field of this object on each access. The descriptor
				// joins the field name with its JNI type. The getter and the setter repeat that
				// string, so both must change together. The local reference returned is consumed
				// by GetObject, and a null field value gives null.
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("b00620062006200620062b.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new value into the Java field. Assigning null stores a Java null.
				set {
					// Creates a fresh local reference for the value, or IntPtr.Zero for null, so
					// that SetValue has a JNI reference to store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// After the assignment the Java field holds its own reference to the
						// object, so deleting the local reference afterwards does not clear the
						// field.
						_members.InstanceFields.SetValue ("b00620062006200620062b.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						// Runs even if SetValue throws, so a failed write does not leave a local
						// reference behind in the current frame.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062006200620062b0062']"
			[Register ("b0062006200620062b0062")]
			public global::Java.Lang.Reflect.Method B0062006200620062b0062 {
				// A Method-typed field follows the same get and set pattern. The returned peer
				// refers to the same Java Method object, so calls made on it, such as changing its
				// accessibility, affect the object the field holds.
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062006200620062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062006200620062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b006200620062b00620062']"
			[Register ("b006200620062b00620062")]
			public global::Java.Lang.Object B006200620062b00620062 {
				// Typed only as Java.Lang.Object. To reach an interface view of the value, use
				// JavaCast rather than a plain C# cast, since the peer is not guaranteed to
				// implement that interface in managed code.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("b006200620062b00620062.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b006200620062b00620062.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b006200620062b0062b']"
			[Register ("b006200620062b0062b")]
			public global::Java.Lang.Class B006200620062b0062b {
				// Class-typed field. Each read wraps whatever Class object the Java field holds at
				// that moment.
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b006200620062b0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b006200620062b0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b006200620062bb0062']"
			[Register ("b006200620062bb0062")]
			public global::Java.Lang.Reflect.Method B006200620062bb0062 {
				// The descriptor string is the only thing that ties this property to its Java
				// field. Several fields share a type and differ only slightly in name, so an edit
				// that turns the string into another existing field's name reads and writes that
				// field instead of failing.
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b006200620062bb0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b006200620062bb0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062b00620062b']"
			[Register ("b00620062b00620062b")]
			public global::Java.Lang.Class B00620062b00620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b00620062b00620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b00620062b00620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062b0062b0062']"
			[Register ("b00620062b0062b0062")]
			public global::Java.Lang.Reflect.Method B00620062b0062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b00620062b0062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b00620062b0062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062bb00620062']"
			[Register ("b00620062bb00620062")]
			public global::Java.Lang.Reflect.Method B00620062bb00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b00620062bb00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b00620062bb00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062bb0062b']"
			[Register ("b00620062bb0062b")]
			public global::Java.Lang.Class B00620062bb0062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b00620062bb0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b00620062bb0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b00620062bbb0062']"
			[Register ("b00620062bbb0062")]
			public global::Java.Lang.Reflect.Field B00620062bbb0062 {
				// Another Field-typed slot with the same pattern. Its value is independent of the
				// other Field slots on this object.
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("b00620062bbb0062.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b00620062bbb0062.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062b006200620062b']"
			[Register ("b0062b006200620062b")]
			public global::Java.Lang.Class B0062b006200620062b {
				// The setter type is fixed by the C# property, so only a Java.Lang.Class can be
				// assigned here; the descriptor's type must stay Ljava/lang/Class; to match.
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b0062b006200620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b006200620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062b00620062b0062']"
			[Register ("b0062b00620062b0062")]
			public global::Java.Lang.Reflect.Method B0062b00620062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062b00620062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b00620062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062b0062b00620062']"
			[Register ("b0062b0062b00620062")]
			public global::Java.Lang.Reflect.Method B0062b0062b00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062b0062b00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b0062b00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062b0062b0062b']"
			[Register ("b0062b0062b0062b")]
			public global::Java.Lang.Class B0062b0062b0062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b0062b0062b0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b0062b0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062b0062bb0062']"
			[Register ("b0062b0062bb0062")]
			public global::Java.Lang.Reflect.Method B0062b0062bb0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062b0062bb0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b0062bb0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062bb00620062b']"
			[Register ("b0062bb00620062b")]
			public global::Java.Lang.Class B0062bb00620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("b0062bb00620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062bb00620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062bb0062b0062']"
			[Register ("b0062bb0062b0062")]
			public global::Java.Lang.Reflect.Method B0062bb0062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062bb0062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062bb0062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062bbb00620062']"
			[Register ("b0062bbb00620062")]
			public global::Java.Lang.Reflect.Method B0062bbb00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("b0062bbb00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062bbb00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='b0062bbbb0062']"
			[Register ("b0062bbbb0062")]
			public global::Java.Lang.Reflect.Field B0062bbbb0062 {
				// Same get and set pattern for a further Field-typed slot.
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("b0062bbbb0062.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062bbbb0062.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062006200620062b']"
			[Register ("bb0062006200620062b")]
			public global::Java.Lang.Class Bb0062006200620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bb0062006200620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062006200620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb006200620062b0062']"
			[Register ("bb006200620062b0062")]
			public global::Java.Lang.Reflect.Method Bb006200620062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bb006200620062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb006200620062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb00620062b00620062']"
			[Register ("bb00620062b00620062")]
			public global::Java.Lang.Object Bb00620062b00620062 {
				// A second Object-typed slot. Reads and writes go through JNI on each access, so
				// nothing is cached on the managed side between calls.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("bb00620062b00620062.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb00620062b00620062.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb00620062b0062b']"
			[Register ("bb00620062b0062b")]
			public global::Java.Lang.Class Bb00620062b0062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bb00620062b0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb00620062b0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb00620062bb0062']"
			[Register ("bb00620062bb0062")]
			public global::Java.Lang.Reflect.Method Bb00620062bb0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bb00620062bb0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb00620062bb0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062b00620062b']"
			[Register ("bb0062b00620062b")]
			public global::Java.Lang.Class Bb0062b00620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bb0062b00620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062b00620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062b0062b0062']"
			[Register ("bb0062b0062b0062")]
			public global::Java.Lang.Reflect.Method Bb0062b0062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bb0062b0062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062b0062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062bb00620062']"
			[Register ("bb0062bb00620062")]
			public global::Java.Lang.Reflect.Method Bb0062bb00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bb0062bb00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062bb00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062bb0062b']"
			[Register ("bb0062bb0062b")]
			public global::Java.Lang.Class Bb0062bb0062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bb0062bb0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062bb0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bb0062bbb0062']"
			[Register ("bb0062bbb0062")]
			public global::Java.Lang.Reflect.Field Bb0062bbb0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("bb0062bbb0062.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb0062bbb0062.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbb006200620062b']"
			[Register ("bbb006200620062b")]
			public global::Java.Lang.Class Bbb006200620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bbb006200620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb006200620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbb00620062b0062']"
			[Register ("bbb00620062b0062")]
			public global::Java.Lang.Reflect.Method Bbb00620062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bbb00620062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb00620062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbb0062b00620062']"
			[Register ("bbb0062b00620062")]
			public global::Java.Lang.Reflect.Method Bbb0062b00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bbb0062b00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb0062b00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbb0062b0062b']"
			[Register ("bbb0062b0062b")]
			public global::Java.Lang.Class Bbb0062b0062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bbb0062b0062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb0062b0062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbb0062bb0062']"
			[Register ("bbb0062bb0062")]
			public global::Java.Lang.Reflect.Field Bbb0062bb0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("bbb0062bb0062.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb0062bb0062.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbbb006200620062']"
			[Register ("bbbb006200620062")]
			public global::Java.Lang.Object Bbbb006200620062 {
				// Object-typed slot. As with the other such slots, a null Java value comes back as
				// null.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("bbbb006200620062.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbb006200620062.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbbb00620062b']"
			[Register ("bbbb00620062b")]
			public global::Java.Lang.Class Bbbb00620062b {
				get {
					return GetObject<global::Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("bbbb00620062b.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbb00620062b.Ljava/lang/Class;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbbb0062b0062']"
			[Register ("bbbb0062b0062")]
			public global::Java.Lang.Reflect.Method Bbbb0062b0062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bbbb0062b0062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbb0062b0062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbbbb00620062']"
			[Register ("bbbbb00620062")]
			public global::Java.Lang.Reflect.Method Bbbbb00620062 {
				get {
					return GetObject<global::Java.Lang.Reflect.Method> (_members.InstanceFields.GetObjectValue ("bbbbb00620062.Ljava/lang/reflect/Method;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbbb00620062.Ljava/lang/reflect/Method;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/field[@name='bbbbbb0062']"
			[Register ("bbbbbb0062")]
			public global::Java.Lang.Reflect.Field Bbbbbb0062 {
				// Field-typed slot with its own descriptor. The getter and the setter must keep
				// naming the same Java field.
				get {
					return GetObject<global::Java.Lang.Reflect.Field> (_members.InstanceFields.GetObjectValue ("bbbbbb0062.Ljava/lang/reflect/Field;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbbbb0062.Ljava/lang/reflect/Field;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// new hides the outer Urururr.class_ref, so inside Uruurrr this name refers to the
			/// nested class's own handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs the base type's lookups to Uruurrr's own table, which is where its instance
			/// fields are resolved.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the Java class of Uruurrr for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Uruurrr as the managed type for this binding level.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Uruurrr without creating a new object.
			/// </summary>
			protected Uruurrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr']/constructor[@name='urururr.uruurrr' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Uruurrr ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java instance to this
				// managed object.
				if (Handle != IntPtr.Zero)
					return;

				// Uses the same two-phase creation as the outer class. The handle is bound before
				// the constructor finishes.
				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Although it is declared after the constructor, this static readonly initializer runs
			/// before any instance constructor uses _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr$uruurrr", typeof (Uruurrr));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr.uururrr']"
			[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr$uruurrr$uururrr", DoNotGenerateAcw=true)]
			public class Uururrr : global::Java.Lang.Exception {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr.uururrr']/field[@name='b0062bb006200620062']"
				[Register ("b0062bb006200620062")]
				public global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uruurrr B0062bb006200620062 {
					// Reads an Uruurrr-typed field of the exception object. The local reference is
					// consumed, and null gives null.
					get {
						return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uruurrr> (_members.InstanceFields.GetObjectValue ("b0062bb006200620062.Lcom/quareren/solvinia/pelbevex/urururr$uruurrr;", this).Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// Converts the assigned Uruurrr to a local reference, or IntPtr.Zero for
						// null, before storing it.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue ("b0062bb006200620062.Lcom/quareren/solvinia/pelbevex/urururr$uruurrr;", this, new JniObjectReference (native_value));
						} finally {
							// Frees the temporary local reference even when the write throws.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// new hides the enclosing types' class_ref, so inside Uururrr the name refers to
				/// the exception class's own handle.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Directs member lookups for Uururrr to its own table rather than to
				/// Java.Lang.Exception's.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Returns the exception class handle for dispatch decisions.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Reports Uururrr as the managed type for this binding level.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used when the runtime wraps an existing Java exception of this type, for example
				/// one thrown by Java code.
				/// </summary>
				protected Uururrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uruurrr.uururrr']/constructor[@name='urururr.uruurrr.uururrr' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.urururr.uruurrr']]"
				[Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/urururr$uruurrr;)V", "")]
				public unsafe Uururrr (global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uruurrr __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The signature comes from the runtime type's enclosing type, so for Uururrr
					// itself it is "(Lcom/quareren/solvinia/pelbevex/urururr$uruurrr;)V", the same
					// string as the Register attribute above. The Java constructor takes the
					// enclosing Uruurrr instance as its only argument. A type whose enclosing type
					// differs would get a different signature, and the constructor lookup would
					// not match.
					var signature = $"(L{JNIEnv.GetJniName (GetType ().DeclaringType)};)V";
					// Returns early when the runtime has already bound a Java instance, so no
					// second exception object is created.
					if (Handle != IntPtr.Zero)
						return;

					// The same signature string and argument buffer go to both phases, so the Java
					// constructor receives __self whichever phase runs it.
					try {
						var __args = stackalloc JniArgumentValue [1];
						// __self is the enclosing Uruurrr instance passed to the Java constructor.
						// A null value is sent as IntPtr.Zero.
						__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
						var __o = _members.InstanceMethods.StartCreateInstance (signature, GetType (), __args);
						SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (signature, this, __args);
					} finally {
						// Keeps __self reachable until construction is complete, because only its
						// raw handle sits in the argument buffer.
						global::System.GC.KeepAlive (__self);
					}
				}

				/// <summary>
				/// The exception type's own member table. Its field descriptors and constructor
				/// signature are resolved against
				/// com/quareren/solvinia/pelbevex/urururr$uruurrr$uururrr.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr$uruurrr$uururrr", typeof (Uururrr));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uurrurr']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr$uurrurr", DoNotGenerateAcw=true)]
		public class Uurrurr : global::Java.Lang.Object, global::Java.Lang.Reflect.IInvocationHandler {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uurrurr']/field[@name='bbb00620062bb']"
			[Register ("bbb00620062bb")]
			public global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr Bbb00620062bb {
				// Returns the managed implementation if the stored listener came from C#;
				// otherwise the result wraps the Java object through IUrrrurrInvoker. A null field
				// gives null.
				get {
					return GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr> (_members.InstanceFields.GetObjectValue ("bbb00620062bb.Lcom/quareren/solvinia/pelbevex/urururr$urrrurr;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A listener implemented in C# must derive from Java.Lang.Object so that it
					// has a handle to store. Its local reference is released in the finally block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbb00620062bb.Lcom/quareren/solvinia/pelbevex/urururr$urrrurr;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so inside Uurrurr the name refers to this class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs member lookups for Uurrurr to its own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the Uurrurr Java class handle for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Uurrurr as the managed type for this binding level.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Uurrurr without creating a new object.
			/// </summary>
			protected Uurrurr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uurrurr']/constructor[@name='urururr.uurrurr' and count(parameter)=1 and parameter[1][@type='com.quareren.solvinia.pelbevex.urururr.urrrurr']]"
			[Register (".ctor", "(Lcom/quareren/solvinia/pelbevex/urururr$urrrurr;)V", "")]
			public unsafe Uurrurr (global::Com.Quareren.Solvinia.Pelbevex.Urururr.IUrrrurr p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java instance, as happens
				// when Java constructs a managed subclass.
				if (Handle != IntPtr.Zero)
					return;

				// Uses two-phase creation with the one-argument constructor. The listener handle
				// goes to both phases.
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The cast throws InvalidCastException for an IUrrrurr implementation that is
					// not a Java.Lang.Object. A null listener is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/quareren/solvinia/pelbevex/urururr$urrrurr;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/quareren/solvinia/pelbevex/urururr$urrrurr;)V", this, __args);
				} finally {
					// Keeps the listener reachable until construction is complete, because only
					// its handle sits in the buffer.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for the invoke callback, cached statically so native code keeps a live
			/// target.
			/// </summary>
			static Delegate cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			#pragma warning disable 0169
			/// <summary>
			/// Named by the connector string in the Register attribute on Invoke, and found by
			/// reflection when a managed subclass's natives are registered.
			/// </summary>
			static Delegate GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler ()
			{
				// Created once and reused. The wrapper passes managed exceptions back to Java
				// instead of letting them cross native frames.
				if (cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ == null)
					cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_);
				return cb_invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Entry point from Java when invoke reaches a managed override. Each incoming
			/// reference belongs to the JNI caller, so every argument is wrapped with
			/// DoNotTransfer.
			/// </summary>
			static IntPtr n_Invoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uurrurr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uurrurr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The proxy target and the Method are wrapped as peers. A null reference gives
				// null.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.Method p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p1, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java Object[] into a new managed array, or returns null when
				// the Java array is null. Changes to that array are invisible to Java until they
				// are copied back.
				global::Java.Lang.Object[] p2 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// Calls the virtual Invoke, so a managed override runs. ToLocalJniHandle then
				// makes a new local reference to the result, or IntPtr.Zero for null, and
				// returning it hands that reference to the JNI caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Invoke (p0, p1, p2));
				// Writes any element changes the managed Invoke made back into the Java array, so
				// Java code holding the array sees them.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// The third Register string names the handler getter above, and that getter is how
			/// Java calls reach a C# override of this method.
			/// </summary>
			[global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Ljava_lang_reflect_Method_arrayLjava_lang_Object_Handler")]
			public virtual unsafe global::Java.Lang.Object Invoke (global::Java.Lang.Object p0, global::Java.Lang.Reflect.Method p1, global::Java.Lang.Object[] p2)
			{
				const string __id = "invoke.(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;";
				// Builds a Java array from the managed arguments. This local reference is owned by
				// this method and released in finally.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					// InvokeVirtualObjectMethod makes a virtual call when this object's type is
					// Uurrurr itself. When a managed subclass calls base.Invoke, it makes a
					// non-virtual call, so the Java implementation runs instead of looping back
					// through n_Invoke into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps and takes over the returned local reference. A null result gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies Java-side element changes back into p2 before deleting the local
					// array, and does nothing for a null p2.
					if (p2 != null) {
						if (p2 is Java.Lang.Object[]) {
							JNIEnv.CopyArray (native_p2, (Java.Lang.Object[]) p2);
						}
						JNIEnv.DeleteLocalRef (native_p2);
					}
					// Keeps the target, the Method and the argument array reachable until the call
					// and the copy-back have finished.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Uurrurr's own member table, resolved against
			/// com/quareren/solvinia/pelbevex/urururr$uurrurr.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr$uurrurr", typeof (Uurrurr));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']"
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/urururr$uuuurrr", DoNotGenerateAcw=true)]
		public class Uuuurrr : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/field[@name='b0062006200620062bb']"
			[Register ("b0062006200620062bb")]
			public global::Java.Lang.Object B0062006200620062bb {
				// Object-typed instance field, read through JNI on each access. GetObject consumes
				// the local reference.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("b0062006200620062bb.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the value to a local reference, or IntPtr.Zero for null, stores it,
					// and frees the local reference in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062006200620062bb.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/field[@name='b0062b00620062bb']"
			[Register ("b0062b00620062bb")]
			public global::Java.Lang.Object B0062b00620062bb {
				// Same pattern for the second Object field. A null value reads back as null.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("b0062b00620062bb.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062b00620062bb.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/field[@name='b0062bbb0062b']"
			[Register ("b0062bbb0062b")]
			public global::Java.Lang.Object B0062bbb0062b {
				// Object field. Writing through this setter changes only the Java field and no
				// managed copy.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("b0062bbb0062b.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("b0062bbb0062b.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/field[@name='bb006200620062bb']"
			[Register ("bb006200620062bb")]
			public global::Java.Lang.Object Bb006200620062bb {
				// Object field, read and written only through its descriptor string.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("bb006200620062bb.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bb006200620062bb.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/field[@name='bbbbb0062b']"
			[Register ("bbbbb0062b")]
			public global::Java.Lang.Object Bbbbb0062b {
				// Object field. As with the other four, the getter and the setter share one
				// descriptor.
				get {
					return GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("bbbbb0062b.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bbbbb0062b.Ljava/lang/Object;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so inside Uuuurrr the name refers to this class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs member lookups for Uuuurrr to its own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the Uuuurrr Java class handle for dispatch decisions.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports Uuuurrr as the managed type for this binding level.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap an existing Java Uuuurrr, such as the one returned by
			/// I0069i00690069i0069.
			/// </summary>
			protected Uuuurrr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/constructor[@name='urururr.uuuurrr' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
			[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
			public unsafe Uuuurrr (global::Java.Lang.Object p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java instance is already bound to this managed object.
				if (Handle != IntPtr.Zero)
					return;

				// Uses two-phase creation with the five-object constructor. The argument order
				// must match the signature string.
				try {
					var __args = stackalloc JniArgumentValue [5];
					// These parameters are already Java.Lang.Object, so no cast is needed and a
					// null argument becomes IntPtr.Zero.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
					__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
					__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
				} finally {
					// Keeps all five argument peers reachable until construction is complete.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
					global::System.GC.KeepAlive (p4);
				}
			}

			/// <summary>
			/// Delegate cached statically for the no-argument callback.
			/// </summary>
			static Delegate cb_i00690069iii0069;
			#pragma warning disable 0169
			/// <summary>
			/// Named by the connector string on I00690069iii0069 and used when a managed subclass
			/// overrides that method.
			/// </summary>
			static Delegate GetI00690069iii0069Handler ()
			{
				if (cb_i00690069iii0069 == null)
					cb_i00690069iii0069 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_I00690069iii0069);
				return cb_i00690069iii0069;
			}

			/// <summary>
			/// Wraps the Java receiver without taking ownership and calls the virtual method, so a
			/// C# override runs.
			/// </summary>
			static void n_I00690069iii0069 (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).I00690069iii0069 ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/method[@name='i00690069iii0069' and count(parameter)=0]"
			[Register ("i00690069iii0069", "()V", "GetI00690069iii0069Handler")]
			public virtual unsafe void I00690069iii0069 ()
			{
				// Signature "()V": no arguments and no result.
				const string __id = "i00690069iii0069.()V";
				// Dispatches virtually for Uuuurrr itself. From a managed subclass's base call it
				// dispatches non-virtually, so the Java implementation runs instead of recursing
				// into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Delegate cached for the callback that takes an InvocationHandler and a Looper.
			/// </summary>
			static Delegate cb_i0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_;
			#pragma warning disable 0169
			/// <summary>
			/// Found through the connector string on I0069i0069ii0069, and created only once.
			/// </summary>
			static Delegate GetI0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_Handler ()
			{
				if (cb_i0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ == null)
					cb_i0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_I0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_);
				return cb_i0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_;
			}

			/// <summary>
			/// Converts the two incoming references to peers without taking ownership, because the
			/// JNI caller owns them.
			/// </summary>
			static void n_I0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Java handler without a managed peer comes back wrapped by the binding's
				// invoker for InvocationHandler.
				global::Java.Lang.Reflect.IInvocationHandler p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IInvocationHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Looper p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method, where a managed override can act on the
				// arguments.
				__this.I0069i0069ii0069 (p0, p1);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/method[@name='i0069i0069ii0069' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.InvocationHandler'] and parameter[2][@type='android.os.Looper']]"
			[Register ("i0069i0069ii0069", "(Ljava/lang/reflect/InvocationHandler;Landroid/os/Looper;)V", "GetI0069i0069ii0069_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_Handler")]
			public virtual unsafe void I0069i0069ii0069 (global::Java.Lang.Reflect.IInvocationHandler p0, global::Android.OS.Looper p1)
			{
				// The signature takes an InvocationHandler and a Looper and returns nothing.
				const string __id = "i0069i0069ii0069.(Ljava/lang/reflect/InvocationHandler;Landroid/os/Looper;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					// Interface and Looper arguments are sent as handles. A null argument becomes
					// IntPtr.Zero, and a handler that is not a Java.Lang.Object fails the cast.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual dispatch here, or non-virtual when reached through base from a
					// managed subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cached for the four-argument callback.
			/// </summary>
			static Delegate cb_ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_;
			#pragma warning disable 0169
			/// <summary>
			/// Resolved through the connector string on Ii00690069ii0069.
			/// </summary>
			static Delegate GetIi00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_Handler ()
			{
				if (cb_ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ == null)
					cb_ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_);
				return cb_ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_;
			}

			/// <summary>
			/// Wraps all four incoming references with DoNotTransfer before the managed method sees
			/// them.
			/// </summary>
			static void n_Ii00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.IInvocationHandler p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IInvocationHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Looper p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_p3, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method, where a managed override receives the converted
				// arguments.
				__this.Ii00690069ii0069 (p0, p1, p2, p3);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/method[@name='ii00690069ii0069' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.InvocationHandler'] and parameter[4][@type='android.os.Looper']]"
			[Register ("ii00690069ii0069", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/InvocationHandler;Landroid/os/Looper;)V", "GetIi00690069ii0069_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_reflect_InvocationHandler_Landroid_os_Looper_Handler")]
			public virtual unsafe void Ii00690069ii0069 (global::Java.Lang.Object p0, global::Java.Lang.Object p1, global::Java.Lang.Reflect.IInvocationHandler p2, global::Android.OS.Looper p3)
			{
				// The signature takes two Objects, an InvocationHandler and a Looper, in that
				// order.
				const string __id = "ii00690069ii0069.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/reflect/InvocationHandler;Landroid/os/Looper;)V";
				try {
					var __args = stackalloc JniArgumentValue [4];
					// The first two arguments are Java.Lang.Object already, so only the interface
					// and the Looper need the cast.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					// Keeps the same virtual or non-virtual choice as the other instance methods.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			/// <summary>
			/// Delegate cached for the callback that takes only an InvocationHandler.
			/// </summary>
			static Delegate cb_iii0069ii0069_Ljava_lang_reflect_InvocationHandler_;
			#pragma warning disable 0169
			/// <summary>
			/// Found through the connector string on Iii0069ii0069 and built on first request.
			/// </summary>
			static Delegate GetIii0069ii0069_Ljava_lang_reflect_InvocationHandler_Handler ()
			{
				if (cb_iii0069ii0069_Ljava_lang_reflect_InvocationHandler_ == null)
					cb_iii0069ii0069_Ljava_lang_reflect_InvocationHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Iii0069ii0069_Ljava_lang_reflect_InvocationHandler_);
				return cb_iii0069ii0069_Ljava_lang_reflect_InvocationHandler_;
			}

			/// <summary>
			/// Converts the receiver and the handler reference without taking ownership.
			/// </summary>
			static void n_Iii0069ii0069_Ljava_lang_reflect_InvocationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Urururr.Uuuurrr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.IInvocationHandler p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IInvocationHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Iii0069ii0069 (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='urururr.uuuurrr']/method[@name='iii0069ii0069' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.InvocationHandler']]"
			[Register ("iii0069ii0069", "(Ljava/lang/reflect/InvocationHandler;)V", "GetIii0069ii0069_Ljava_lang_reflect_InvocationHandler_Handler")]
			public virtual unsafe void Iii0069ii0069 (global::Java.Lang.Reflect.IInvocationHandler p0)
			{
				// The signature takes an InvocationHandler and returns nothing.
				const string __id = "iii0069ii0069.(Ljava/lang/reflect/InvocationHandler;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual dispatch for Uuuurrr itself; from a subclass's base call the Java
					// implementation runs directly.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Uuuurrr's own member table. Its constructor and method signatures are resolved
			/// against com/quareren/solvinia/pelbevex/urururr$uuuurrr.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/urururr$uuuurrr", typeof (Uuuurrr));
		}
	}
}
