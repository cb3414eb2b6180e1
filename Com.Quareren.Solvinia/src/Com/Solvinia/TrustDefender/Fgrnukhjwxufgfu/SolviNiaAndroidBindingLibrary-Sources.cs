/*
 * Binds three Java classes so managed code can call them and, through subclasses, implement them.
 * Calls from C# pack their arguments into a JniArgumentValue buffer and invoke the Java member
 * through a static JniPeerMembers instance, which is keyed by the JNI class name and holds the
 * member lookups for its type. Calls from Java arrive at a static n_ method. Its delegate is
 * created lazily by a handler method that a Register attribute names. It finds the managed peer
 * for the Java object and calls the C# override. Yyyypp is abstract, and YyyyppInvoker gives Java
 * instances of it a concrete wrapper whose overrides call back into Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyppp']"
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyppp", DoNotGenerateAcw=true)]
	public class Yyyppp : global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Pypppp {

		/// <summary>
		/// Holds the delegate for Java-to-managed calls. It stays null until the handler below
		/// first runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_byy007900790079y0079_Ljava_lang_String_C;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyppp']/method[@name='byy007900790079y0079' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char']]"
		[Register ("byy007900790079y0079", "(Ljava/lang/String;C)Ljava/lang/String;", "GetByy007900790079y0079_Ljava_lang_String_CHandler")]
		public unsafe override string Byy007900790079y0079 (string p0, char p1)
		{
			// Creates a JNI local reference for p0. The finally block deletes it whether the Java
			// call returns or throws, so repeated calls do not use up local reference slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The buffer has one slot per parameter, in the order of the descriptor (String,
				// char). A change to the signature needs both the slot count and the descriptor
				// string changed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The key is the Java method name, a dot, then the JNI descriptor. It must match
				// the Java method exactly or the member lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("byy007900790079y0079.(Ljava/lang/String;C)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler named in the Register attribute above Byy007900790079y0079. It is reached
		/// through that name rather than called from C#, so renaming it requires changing the
		/// attribute too.
		/// </summary>
		static Delegate GetByy007900790079y0079_Ljava_lang_String_CHandler ()
		{
			if (cb_byy007900790079y0079_Ljava_lang_String_C == null)
				cb_byy007900790079y0079_Ljava_lang_String_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_Byy007900790079y0079_Ljava_lang_String_C);
			return cb_byy007900790079y0079_Ljava_lang_String_C;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass. Both handles belong to the JNI caller,
		/// hence DoNotTransfer. The override's result goes back to Java as a new local string
		/// reference.
		/// </summary>
		static IntPtr n_Byy007900790079y0079_Ljava_lang_String_C (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyppp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Byy007900790079y0079 (p0, p1));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyppp']/constructor[@name='yyyppp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Yyyppp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the object is being wrapped around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() passes the runtime type, so a managed subclass creates its own
				// registered Java class. The three calls must keep this order: SetHandle adopts
				// the new reference before FinishCreateInstance receives this.
				JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
			}
		}
		/// <summary>
		/// Hides the base class's class_ref so that code in this class gets the handle of yyyppp
		/// instead of the parent's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the member lookups for yyyppp. The JNI name must equal the one in the class's
		/// Register attribute, since every field, method and constructor access in Yyyyppp resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyppp", typeof (Yyyppp));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding JniPeerMembers makes the inherited binding machinery resolve members
			// against yyyppp rather than against the base type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle of yyyppp, the same value class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass, reporting Yyyppp as the managed type that matches that
			// class.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when wrapping a Java reference that already exists. The transfer value decides
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected Yyyppp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']"
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp", DoNotGenerateAcw=true)]
	public abstract class Yyyypp : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='b0079007900790079yy0079']"
		[Register ("b0079007900790079yy0079")]
		public static global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp B0079007900790079yy0079 {
			get {
				// Each read fetches the static Java field again and wraps the result, so a change
				// on the Java side is seen on the next access. TransferLocalRef releases the local
				// reference after wrapping.
				const string __id = "b0079007900790079yy0079.Lcom/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='b0079y00790079yy0079']"
		[Register ("b0079y00790079yy0079")]
		public static global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp B0079y00790079yy0079 {
			get {
				// Same pattern as B0079007900790079yy0079, for a different static field of type
				// yyyypp.
				const string __id = "b0079y00790079yy0079.Lcom/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/field[@name='by007900790079yy0079']"
		[Register ("by007900790079yy0079")]
		public static global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp By007900790079yy0079 {
			get {
				// Same pattern again; only the field name differs.
				const string __id = "by007900790079yy0079.Lcom/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for B007900790079yy00790079, filled on the first call of its handler.
		/// </summary>
		static Delegate cb_b007900790079yy00790079_I;
#pragma warning disable 0169
		static Delegate GetB007900790079yy00790079_IHandler ()
		{
			if (cb_b007900790079yy00790079_I == null)
				cb_b007900790079yy00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_B007900790079yy00790079_I);
			return cb_b007900790079yy00790079_I;
		}

		/// <summary>
		/// Finds the managed peer for the calling Java object and dispatches to its override of the
		/// abstract method, so a subclass must implement it.
		/// </summary>
		static int n_B007900790079yy00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.B007900790079yy00790079 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b007900790079yy00790079", "(I)I", "GetB007900790079yy00790079_IHandler")]
		public abstract int B007900790079yy00790079 (int p0);

		/// <summary>
		/// Delegate cache for the parameterless B0079yy0079y00790079.
		/// </summary>
		static Delegate cb_b0079yy0079y00790079;
#pragma warning disable 0169
		static Delegate GetB0079yy0079y00790079Handler ()
		{
			if (cb_b0079yy0079y00790079 == null)
				cb_b0079yy0079y00790079 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_B0079yy0079y00790079);
			return cb_b0079yy0079y00790079;
		}

		static int n_B0079yy0079y00790079 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.B0079yy0079y00790079 ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[Register ("b0079yy0079y00790079", "()I", "GetB0079yy0079y00790079Handler")]
		public abstract int B0079yy0079y00790079 ();

		/// <summary>
		/// Delegate cache for By00790079yy00790079, which takes one int.
		/// </summary>
		static Delegate cb_by00790079yy00790079_I;
#pragma warning disable 0169
		static Delegate GetBy00790079yy00790079_IHandler ()
		{
			if (cb_by00790079yy00790079_I == null)
				cb_by00790079yy00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_By00790079yy00790079_I);
			return cb_by00790079yy00790079_I;
		}

		static int n_By00790079yy00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.By00790079yy00790079 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by00790079yy00790079", "(I)I", "GetBy00790079yy00790079_IHandler")]
		public abstract int By00790079yy00790079 (int p0);

		/// <summary>
		/// Delegate cache for the only abstract method here that returns a Java boolean.
		/// </summary>
		static Delegate cb_by0079y0079y00790079_I;
#pragma warning disable 0169
		static Delegate GetBy0079y0079y00790079_IHandler ()
		{
			if (cb_by0079y0079y00790079_I == null)
				cb_by0079y0079y00790079_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_By0079y0079y00790079_I);
			return cb_by0079y0079y00790079_I;
		}

		/// <summary>
		/// The managed bool result maps to the Z in the (I)Z descriptor.
		/// </summary>
		static bool n_By0079y0079y00790079_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.By0079y0079y00790079 (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by0079y0079y00790079", "(I)Z", "GetBy0079y0079y00790079_IHandler")]
		public abstract bool By0079y0079y00790079 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='byyy0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("byyy0079y00790079", "(I)Lcom/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp;", "")]
		public static unsafe global::Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp Byyy0079y00790079 (int p0)
		{
			// Static factory that passes one int to the Java static method. It wraps the returned
			// object, releasing the local reference after wrapping.
			const string __id = "byyy0079y00790079.(I)Lcom/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Solvinia.TrustDefender.Fgrnukhjwxufgfu.Yyyypp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/constructor[@name='yyyypp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Yyyypp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because Yyyypp is abstract, this constructor runs only from a subclass, so GetType()
			// names that subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same creation order as in Yyyppp. The handle from StartCreateInstance must be
				// set before FinishCreateInstance.
				JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
			}
		}
		/// <summary>
		/// Gives code in this class the Java class handle of yyyypp.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed to the same JNI name as the Register attribute on Yyyypp. The static fields, the
		/// static factory and the constructor all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp", typeof (Yyyypp));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used to wrap an existing Java reference, for example by YyyyppInvoker.
		/// </summary>
		protected Yyyypp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Registered under the same Java class as Yyyypp, but only to supply a concrete type for
	/// wrapping Java objects of that abstract class.
	/// </summary>
	[global::Android.Runtime.Register ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp", DoNotGenerateAcw=true)]
	internal class YyyyppInvoker : Yyyypp {

		/// <summary>
		/// Only wraps existing references. There is no parameterless constructor, so it never
		/// creates Java objects itself.
		/// </summary>
		public YyyyppInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate members instance, tied to the invoker type but to the same Java class, so
		/// that lookups done for the invoker report YyyyppInvoker as their managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solvinia/TrustDefender/fgrnukhjwxufgfu/yyyypp", typeof (YyyyppInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b007900790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("b007900790079yy00790079", "(I)I", "GetB007900790079yy00790079_IHandler")]
		public override unsafe int B007900790079yy00790079 (int p0)
		{
			const string __id = "b007900790079yy00790079.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the implementation supplied by the wrapped Java object's class, returning its
			// int unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='b0079yy0079y00790079' and count(parameter)=0]"
		[Register ("b0079yy0079y00790079", "()I", "GetB0079yy0079y00790079Handler")]
		public override unsafe int B0079yy0079y00790079 ()
		{
			// No arguments, so null is passed in place of an argument buffer.
			const string __id = "b0079yy0079y00790079.()I";

			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by00790079yy00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by00790079yy00790079", "(I)I", "GetBy00790079yy00790079_IHandler")]
		public override unsafe int By00790079yy00790079 (int p0)
		{
			const string __id = "by00790079yy00790079.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender.fgrnukhjwxufgfu']/class[@name='yyyypp']/method[@name='by0079y0079y00790079' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("by0079y0079y00790079", "(I)Z", "GetBy0079y0079y00790079_IHandler")]
		public override unsafe bool By0079y0079y00790079 (int p0)
		{
			// The (I)Z descriptor requires the Boolean invoke call below rather than the Int32
			// one.
			const string __id = "by0079y0079y00790079.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java method's boolean result as a managed bool.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}
	}

}
