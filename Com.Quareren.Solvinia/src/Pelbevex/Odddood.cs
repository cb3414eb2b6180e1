/*
 * Exposes a Java class to C# through JNI: each static property reads or writes one static field of
 * that class, each static method calls one static Java method, and instances wrap Java objects.
 * Every access goes through the shared _members table, which finds a member by its name plus JNI
 * type signature, such as "p0070p0070pp0070.I" for an int field or "(IJ)V" for a method that takes
 * an int and a long and returns nothing. The properties keep no value on the C# side, so each get
 * or set is a fresh round trip to the Java field and sees changes made from Java. An instance
 * either adopts an existing Java reference or creates a new Java object through the no-argument
 * constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/odddood", DoNotGenerateAcw=true)]
	public class Odddood : global::Java.Lang.Object
	{
		[global::Android.Runtime.Register ("p00700070007000700070p")]
		public static long P00700070007000700070p {
			get {
				// The ".J" suffix is the JNI signature for a Java long; the lookup key must match
				// the Java field's name and type exactly, or the field lookup fails at run time.
				return _members.StaticFields.GetInt64Value ("p00700070007000700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p00700070007000700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p007000700070p0070p")]
		public static long P007000700070p0070p {
			get {
				return _members.StaticFields.GetInt64Value ("p007000700070p0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p007000700070p0070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p00700070p00700070p")]
		public static long P00700070p00700070p {
			get {
				return _members.StaticFields.GetInt64Value ("p00700070p00700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p00700070p00700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p00700070pp0070p")]
		public static long P00700070pp0070p {
			get {
				return _members.StaticFields.GetInt64Value ("p00700070pp0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p00700070pp0070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p00700070ppp0070")]
		public static bool P00700070ppp0070 {
			get {
				// The ".Z" suffix marks a Java boolean field, so this uses the boolean accessor
				// and not the long one used by the other fields.
				return _members.StaticFields.GetBooleanValue ("p00700070ppp0070.Z");
			}
			set {
				_members.StaticFields.SetValue ("p00700070ppp0070.Z", value);
			}
		}

		[global::Android.Runtime.Register ("p0070p007000700070p")]
		public static long P0070p007000700070p {
			get {
				return _members.StaticFields.GetInt64Value ("p0070p007000700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070p007000700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p0070p0070p0070p")]
		public static long P0070p0070p0070p {
			get {
				return _members.StaticFields.GetInt64Value ("p0070p0070p0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070p0070p0070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p0070p0070pp0070")]
		public static int P0070p0070pp0070 {
			get {
				// The ".I" suffix marks a Java int field, which maps to a 32-bit C# int.
				return _members.StaticFields.GetInt32Value ("p0070p0070pp0070.I");
			}
			set {
				_members.StaticFields.SetValue ("p0070p0070pp0070.I", value);
			}
		}

		[global::Android.Runtime.Register ("p0070pp00700070p")]
		public static long P0070pp00700070p {
			get {
				return _members.StaticFields.GetInt64Value ("p0070pp00700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070pp00700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("p0070pppp0070")]
		public static long P0070pppp0070 {
			get {
				return _members.StaticFields.GetInt64Value ("p0070pppp0070.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070pppp0070.J", value);
			}
		}

		[global::Android.Runtime.Register ("pp0070007000700070p")]
		public static long Pp0070007000700070p {
			get {
				return _members.StaticFields.GetInt64Value ("pp0070007000700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("pp0070007000700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("pp00700070p0070p")]
		public static long Pp00700070p0070p {
			get {
				return _members.StaticFields.GetInt64Value ("pp00700070p0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("pp00700070p0070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("pp00700070pp0070")]
		public static global::Java.Lang.Object? Pp00700070pp0070 {
			get {
				// The field read returns a local reference; TransferLocalRef hands that reference
				// to the returned wrapper, so the wrapper owns it and no separate delete is needed
				// here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticFields.GetObjectValue ("pp00700070pp0070.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value yields a zero handle, which stores a Java null in the field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("pp00700070pp0070.Ljava/lang/Object;", new JniObjectReference (__v));
				} finally {
					// The local reference made for the call is always deleted, even when SetValue
					// throws, so repeated sets do not use up the JNI local reference table.
					JNIEnv.DeleteLocalRef (__v);
				}}
		}

		[global::Android.Runtime.Register ("pp0070p00700070p")]
		public static long Pp0070p00700070p {
			get {
				return _members.StaticFields.GetInt64Value ("pp0070p00700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("pp0070p00700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("pp0070ppp0070")]
		public static long Pp0070ppp0070 {
			get {
				return _members.StaticFields.GetInt64Value ("pp0070ppp0070.J");
			}
			set {
				_members.StaticFields.SetValue ("pp0070ppp0070.J", value);
			}
		}

		[global::Android.Runtime.Register ("ppp007000700070p")]
		public static long Ppp007000700070p {
			get {
				return _members.StaticFields.GetInt64Value ("ppp007000700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("ppp007000700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("ppp0070p0070p")]
		public static long Ppp0070p0070p {
			get {
				return _members.StaticFields.GetInt64Value ("ppp0070p0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("ppp0070p0070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("ppp0070pp0070")]
		public static long Ppp0070pp0070 {
			get {
				return _members.StaticFields.GetInt64Value ("ppp0070pp0070.J");
			}
			set {
				_members.StaticFields.SetValue ("ppp0070pp0070.J", value);
			}
		}

		[global::Android.Runtime.Register ("pppp00700070p")]
		public static long Pppp00700070p {
			get {
				return _members.StaticFields.GetInt64Value ("pppp00700070p.J");
			}
			set {
				_members.StaticFields.SetValue ("pppp00700070p.J", value);
			}
		}

		[global::Android.Runtime.Register ("pppppp0070")]
		public static long Pppppp0070 {
			get {
				return _members.StaticFields.GetInt64Value ("pppppp0070.J");
			}
			set {
				_members.StaticFields.SetValue ("pppppp0070.J", value);
			}
		}

		/// <summary>
		/// Built once per type and bound to the Java class name; every field, method and
		/// constructor call in this class resolves through it, and it caches the lookups it
		/// performs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/odddood", typeof (Odddood));
		/// <summary>
		/// Raw JNI handle of the Java class; "new" hides the base class's member of the same name
		/// so callers get this class and not Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares this class handle and ThresholdType against the runtime type
			// to decide how to dispatch calls for C# subclasses.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected Odddood (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Odddood () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and the C# peer is being attached, so creating a second Java object is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = null;
				// Passing GetType() lets a C# subclass create an instance of its own Java type
				// rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance, because the Java constructor
				// call is made on this wrapper's object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the allocated object, which completes the
				// two-step create started above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("j006A006A006Aj006A006A006A", "(IJ)V", "")]
		public static unsafe void J006A006A006Aj006A006A006A (int p0, long p1)
		{
			const string __id = "j006A006A006Aj006A006A006A.(IJ)V";
			// Arguments fill the stack array in the order of the signature "(IJ)V": slot 0 holds
			// the int and slot 1 holds the long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("j006Ajj006A006A006A006A", "()I", "")]
		public static unsafe int J006Ajj006A006A006A006A ()
		{
			const string __id = "j006Ajj006A006A006A006A.()I";
			// A method without parameters passes a null argument pointer instead of an empty
			// array.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("jj006Aj006A006A006A006A", "()J", "")]
		public static unsafe long Jj006Aj006A006A006A006A ()
		{
			const string __id = "jj006Aj006A006A006A006A.()J";
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("jjjj006A006A006A006A", "(I)J", "")]
		public static unsafe long Jjjj006A006A006A006A (int p0)
		{
			const string __id = "jjjj006A006A006A006A.(I)J";
			// One slot holds the single int required by the "(I)J" signature; the Java long result
			// is returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}
	}
}
