/*
 * Connects C# to Java classes in com/quareren/solvinia/pelbevex through JNI, using one
 * Java.Interop JniPeerMembers table per type to find Java methods and fields by name and
 * signature. Calls from C# go through that table: arguments are packed into a stack array of
 * JniArgumentValue, and object results are wrapped with GetObject, which takes over the returned
 * local reference. Calls from Java into C# overrides go the other way: each Register attribute
 * names a Get...Handler method that builds a delegate over a static n_ method, which finds the
 * managed peer for the Java receiver and calls the virtual or abstract member. The Invoker classes
 * let a Java object be wrapped as an abstract type when no managed subclass matches, so every
 * abstract call is sent back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	/// <summary>
	/// Concrete wrapper used when a Java ooodooo instance has to be handed to C# as Ooodooo;
	/// DoNotGenerateAcw stops a Java callable wrapper class from being emitted, because the Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/quareren/solvinia/pelbevex/ooodooo", DoNotGenerateAcw=true)]
	internal class OoodoooInvoker : global::Com.Quareren.Solvinia.Pelbevex.Ooodooo {
		/// <summary>
		/// Wraps an existing JNI reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public OoodoooInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


	#pragma warning disable 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this invoker's own table, so member lookups for instances wrapped through it
			// resolve against the Java ooodooo class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the Java class and its method IDs, keyed by "name.signature" strings; a key that
		/// doesn't match the Java class exactly fails only when the call is made, not at startup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/ooodooo", typeof (OoodoooInvoker));
	#pragma warning restore 0169
		[global::Android.Runtime.Register ("j006Aj006Ajjjj", "(Lcom/quareren/solvinia/pelbevex/uurruur;)V", "GetJ006Aj006Ajjjj_Lcom_quareren_solvinia_pelbevex_uurruur_Handler")]
		public override unsafe void J006Aj006Ajjjj (global::Com.Quareren.Solvinia.Pelbevex.Uurruur p0)
		{
			try {
				// One stack slot per Java parameter; the buffer lives only for the length of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which the Java side receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key gives the Java name and the JNI signature (takes one uurruur object,
				// returns void), and the call dispatches virtually on the Java object so its
				// concrete implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("j006Aj006Ajjjj.(Lcom/quareren/solvinia/pelbevex/uurruur;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its managed wrapper can't be
				// collected and its handle released while Java still holds the raw handle from
				// __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("jj006A006Ajjjj", "(Lcom/quareren/solvinia/QUAVITOConfig;)V", "GetJj006A006Ajjjj_Lcom_quareren_solvinia_QUAVITOConfig_Handler")]
		public override unsafe void Jj006A006Ajjjj (global::Com.Quareren.Solvinia.QUAVITOConfig p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern as the method above, but the signature takes a QUAVITOConfig and
				// returns void.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("jj006A006Ajjjj.(Lcom/quareren/solvinia/QUAVITOConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Managed view of the abstract Java class oooodod: four abstract instance methods that Java
	/// can route to C# subclasses, three static object fields, four static int fields, a static
	/// factory and three static int methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oooodod", DoNotGenerateAcw=true)]
	public abstract class Oooodod : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for oooodod; new hides the base class_ref so code inside this type gets
		/// this class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

	#pragma warning disable 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base which Java class and managed type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oooodod", typeof (Oooodod));
	#pragma warning restore 0169

		/// <summary>
		/// Names the Java method, its signature (int in, int out), and the handler the runtime asks
		/// for when a C# subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("j006A006Aj006A006A006A006A", "(I)I", "GetJ006A006Aj006A006A006A006A_IHandler")]
		public abstract int J006A006Aj006A006A006A006A (int p0);

		[global::Android.Runtime.Register ("j006Aj006A006A006A006A006A", "(I)I", "GetJ006Aj006A006A006A006A006A_IHandler")]
		public abstract int J006Aj006A006A006A006A006A (int p0);

		/// <summary>
		/// Signature (I)Z: takes an int and returns a Java boolean, marshalled as bool.
		/// </summary>
		[global::Android.Runtime.Register ("jj006A006A006A006A006A006A", "(I)Z", "GetJj006A006A006A006A006A006A_IHandler")]
		public abstract bool Jj006A006A006A006A006A006A (int p0);

		/// <summary>
		/// Signature ()I: no arguments, returns an int.
		/// </summary>
		[global::Android.Runtime.Register ("jjj006A006A006A006A006A", "()I", "GetJjj006A006A006A006A006AHandler")]
		public abstract int Jjj006A006A006A006A006A ();

		[global::Android.Runtime.Register ("p007000700070pp0070")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Oooodod P007000700070pp0070 {
			get {
				// The field read yields a local reference that TransferLocalRef hands to the
				// wrapper; a null field gives a zero handle, which GetObject turns into null.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (_members.StaticFields.GetObjectValue ("p007000700070pp0070.Lcom/quareren/solvinia/pelbevex/oooodod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("p0070pp0070p0070")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Oooodod P0070pp0070p0070 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (_members.StaticFields.GetObjectValue ("p0070pp0070p0070.Lcom/quareren/solvinia/pelbevex/oooodod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("pppp0070p0070")]
		public static global::Com.Quareren.Solvinia.Pelbevex.Oooodod Pppp0070p0070 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (_members.StaticFields.GetObjectValue ("pppp0070p0070.Lcom/quareren/solvinia/pelbevex/oooodod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each get and set goes straight to the Java static int field, marked by the ".I" suffix;
		/// nothing is cached on the managed side, so Java-side writes are visible at once.
		/// </summary>
		[global::Android.Runtime.Register ("q007100710071q00710071q")]
		public static int Q007100710071q00710071q {
			get {
				return _members.StaticFields.GetInt32Value ("q007100710071q00710071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q007100710071q00710071q.I", value);
			}
		}

		[global::Android.Runtime.Register ("q0071q0071q00710071q")]
		public static int Q0071q0071q00710071q {
			get {
				return _members.StaticFields.GetInt32Value ("q0071q0071q00710071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q0071q0071q00710071q.I", value);
			}
		}

		[global::Android.Runtime.Register ("q0071qq007100710071q")]
		public static int Q0071qq007100710071q {
			get {
				return _members.StaticFields.GetInt32Value ("q0071qq007100710071q.I");
			}
			set {
				_members.StaticFields.SetValue ("q0071qq007100710071q.I", value);
			}
		}

		[global::Android.Runtime.Register ("qqqq007100710071q")]
		public static int Qqqq007100710071q {
			get {
				return _members.StaticFields.GetInt32Value ("qqqq007100710071q.I");
			}
			set {
				_members.StaticFields.SetValue ("qqqq007100710071q.I", value);
			}
		}

		/// <summary>
		/// Wraps an already existing Java object; the invoker and GetObject use this path, not the
		/// public constructor.
		/// </summary>
		protected Oooodod (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for Java-to-C# calls of the first int method; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_j006A006Aj006A006A006A006A_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this while registering native methods for a C# subclass; the null
		/// check builds the delegate on first use and returns the same instance afterwards.
		/// </summary>
		static Delegate GetJ006A006Aj006A006A006A006A_IHandler ()
		{
			if (cb_j006A006Aj006A006A006A006A_I == null)
				cb_j006A006Aj006A006A006A006A_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_J006A006Aj006A006A006A006A_I);
			return cb_j006A006Aj006A006A006A006A_I;
		}

		/// <summary>
		/// Entry point from Java: GetObject with DoNotTransfer finds or makes the managed peer for
		/// native__this without taking the reference, which stays owned by the JNI call frame, then
		/// makes a virtual call so the C# override runs.
		/// </summary>
		static int n_J006A006Aj006A006A006A006A_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).J006A006Aj006A006A006A006A (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_j006Aj006A006A006A006A006A_I;
#pragma warning disable 0169
		static Delegate GetJ006Aj006A006A006A006A006A_IHandler ()
		{
			if (cb_j006Aj006A006A006A006A006A_I == null)
				cb_j006Aj006A006A006A006A006A_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_J006Aj006A006A006A006A006A_I);
			return cb_j006Aj006A006A006A006A006A_I;
		}

		static int n_J006Aj006A006A006A006A006A_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).J006Aj006A006A006A006A006A (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_jj006A006A006A006A006A006A_I;
#pragma warning disable 0169
		static Delegate GetJj006A006A006A006A006A006A_IHandler ()
		{
			if (cb_jj006A006A006A006A006A006A_I == null)
				cb_jj006A006A006A006A006A006A_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Jj006A006A006A006A006A006A_I);
			return cb_jj006A006A006A006A006A006A_I;
		}

		static bool n_Jj006A006A006A006A006A006A_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Jj006A006A006A006A006A006A (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_jjj006A006A006A006A006A;
#pragma warning disable 0169
		static Delegate GetJjj006A006A006A006A006AHandler ()
		{
			if (cb_jjj006A006A006A006A006A == null)
				cb_jjj006A006A006A006A006A = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Jjj006A006A006A006A006A);
			return cb_jjj006A006A006A006A006A;
		}

		static int n_Jjj006A006A006A006A006A (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Jjj006A006A006A006A006A ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts with a zero handle, so no Java object exists yet when the base constructor
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Oooodod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance was already attached, for example when Java
			// created this object itself, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type means that for a C# subclass the Java class created is the
			// one registered for that subclass; the abstract oooodod could not be instantiated on
			// its own.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance so that the Java constructor runs
			// on this object's reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor ()V on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("q0071qqqqqq", "(I)Lcom/quareren/solvinia/pelbevex/oooodod;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Oooodod Q0071qqqqqq (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Static factory taking one int; the returned local reference is taken over by the new
			// or existing wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oooodod> (_members.StaticMethods.InvokeObjectMethod ("q0071qqqqqq.(I)Lcom/quareren/solvinia/pelbevex/oooodod;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("qq00710071q00710071q", "()I", "")]
		public static unsafe int Qq00710071q00710071q ()
		{
			return _members.StaticMethods.InvokeInt32Method ("qq00710071q00710071q.()I", null);
		}

		[global::Android.Runtime.Register ("qq0071q007100710071q", "()I", "")]
		public static unsafe int Qq0071q007100710071q ()
		{
			return _members.StaticMethods.InvokeInt32Method ("qq0071q007100710071q.()I", null);
		}

		[global::Android.Runtime.Register ("qqq0071q00710071q", "()I", "")]
		public static unsafe int Qqq0071q00710071q ()
		{
			return _members.StaticMethods.InvokeInt32Method ("qqq0071q00710071q.()I", null);
		}
	}

	/// <summary>
	/// Concrete wrapper for Java oooodod instances with no matching managed subclass; it implements
	/// every abstract member by calling back into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oooodod", DoNotGenerateAcw=true)]
	internal class OooododInvoker : global::Com.Quareren.Solvinia.Pelbevex.Oooodod {
		public OooododInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


	#pragma warning disable 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oooodod", typeof (OooododInvoker));
	#pragma warning restore 0169
		[global::Android.Runtime.Register ("j006A006Aj006A006A006A006A", "(I)I", "GetJ006A006Aj006A006A006A006A_IHandler")]
		public override unsafe int J006A006Aj006A006A006A006A (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key must equal the Java name and signature exactly; InvokeAbstractInt32Method
			// dispatches on the Java object, so the subclass's Java code computes the result.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("j006A006Aj006A006A006A006A.(I)I", this, __args);
		}

		[global::Android.Runtime.Register ("j006Aj006A006A006A006A006A", "(I)I", "GetJ006Aj006A006A006A006A006A_IHandler")]
		public override unsafe int J006Aj006A006A006A006A006A (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("j006Aj006A006A006A006A006A.(I)I", this, __args);
		}

		[global::Android.Runtime.Register ("jj006A006A006A006A006A006A", "(I)Z", "GetJj006A006A006A006A006A006A_IHandler")]
		public override unsafe bool Jj006A006A006A006A006A006A (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A Java boolean result comes back as a C# bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("jj006A006A006A006A006A006A.(I)Z", this, __args);
		}

		[global::Android.Runtime.Register ("jjj006A006A006A006A006A", "()I", "GetJjj006A006A006A006A006AHandler")]
		public override unsafe int Jjj006A006A006A006A006A ()
		{
			// No argument array because the Java method takes no parameters.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("jjj006A006A006A006A006A.()I", this, null);
		}

	}

	/// <summary>
	/// Concrete Java class ooooood with a static no-argument factory, one overridable method
	/// returning an IOododdo, and a nested class Odooood.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/ooooood", DoNotGenerateAcw=true)]
	public class Ooooood : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

	#pragma warning disable 0169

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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/ooooood", typeof (Ooooood));
	#pragma warning restore 0169
		[global::Android.Runtime.Register ("j006A006Ajjj006A006A", "()Lcom/quareren/solvinia/pelbevex/ooooood;", "")]
		public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Ooooood J006A006Ajjj006A006A ()
		{
			// Calls the Java static factory; its local reference result is taken over by the
			// wrapper that GetObject returns.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Ooooood> (_members.StaticMethods.InvokeObjectMethod ("j006A006Ajjj006A006A.()Lcom/quareren/solvinia/pelbevex/ooooood;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		protected Ooooood (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for Java-to-C# calls of Jj006Ajjj006A006A, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_jj006Ajjj006A006A;
#pragma warning disable 0169
		static Delegate GetJj006Ajjj006A006AHandler ()
		{
			if (cb_jj006Ajjj006A006A == null)
				cb_jj006Ajjj006A006A = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Jj006Ajjj006A006A);
			return cb_jj006Ajjj006A006A;
		}

		static IntPtr n_Jj006Ajjj006A006A (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed implementation, which may be a C# override, and gives the Java
			// caller a local JNI reference to the result, since a JNI return value must be a
			// handle and not a managed object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Ooooood> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Jj006Ajjj006A006A ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same creation sequence as Oooodod's constructor: skip creation if a handle is already
		/// attached, otherwise create the Java object for the runtime type, attach it, then run
		/// ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ooooood () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java signature returns oododdo while the C# member returns IOododdo; GetObject wraps
		/// the returned handle as that type.
		/// </summary>
		[global::Android.Runtime.Register ("jj006Ajjj006A006A", "()Lcom/quareren/solvinia/pelbevex/oododdo;", "GetJj006Ajjj006A006AHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.IOododdo Jj006Ajjj006A006A ()
		{
			// Calls the Java method on this object and takes over the local reference it returns.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.IOododdo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("jj006Ajjj006A006A.()Lcom/quareren/solvinia/pelbevex/oododdo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Maps the Java nested class ooooood$odooood ($ separates nested names in JNI); with only
		/// a protected wrapping constructor, C# code gets instances from Java instead of creating
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/ooooood$odooood", DoNotGenerateAcw=true)]
		public class Odooood : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		#pragma warning disable 0169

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
			/// Has its own member table, keyed by the nested Java name, separate from the outer
			/// class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/ooooood$odooood", typeof (Ooooood.Odooood));
		#pragma warning restore 0169

			/// <summary>
			/// Wraps an existing Java reference; GetObject and subclasses use it.
			/// </summary>
			protected Odooood (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
