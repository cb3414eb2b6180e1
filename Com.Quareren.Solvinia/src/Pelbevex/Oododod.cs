/*
 * Wraps the sealed Java class com/quareren/solvinia/pelbevex/oododod, which extends Oooodod. It
 * exposes four static int fields, three static int methods and four instance methods that override
 * Oooodod members. Field accessors read and write the Java statics over JNI on every access. The
 * instance overrides call the Java implementation through InvokeAbstract* calls and have no n_
 * callback, and the class is sealed, so Java always runs its own code for them and never a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oododod", DoNotGenerateAcw=true)]
	public sealed class Oododod : global::Com.Quareren.Solvinia.Pelbevex.Oooodod
	{
		/// <summary>
		/// The table through which every field and method id below is looked up, keyed by the JNI
		/// class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/oododod", typeof (Oododod));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/field[@name='q00710071qqqq0071']"
		[Register ("q00710071qqqq0071")]
		public static int Q00710071qqqq0071 {
			get {
				return _members.StaticFields.GetInt32Value ("q00710071qqqq0071.I");
			}
			set {
				_members.StaticFields.SetValue ("q00710071qqqq0071.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/field[@name='q0071q0071qqq0071']"
		[Register ("q0071q0071qqq0071")]
		public static int Q0071q0071qqq0071 {
			get {
				return _members.StaticFields.GetInt32Value ("q0071q0071qqq0071.I");
			}
			set {
				_members.StaticFields.SetValue ("q0071q0071qqq0071.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/field[@name='qq00710071qqq0071']"
		[Register ("qq00710071qqq0071")]
		public static int Qq00710071qqq0071 {
			get {
				return _members.StaticFields.GetInt32Value ("qq00710071qqq0071.I");
			}
			set {
				_members.StaticFields.SetValue ("qq00710071qqq0071.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/field[@name='qqq0071qqq0071']"
		[Register ("qqq0071qqq0071")]
		public static int Qqq0071qqq0071 {
			get {
				return _members.StaticFields.GetInt32Value ("qqq0071qqq0071.I");
			}
			set {
				_members.StaticFields.SetValue ("qqq0071qqq0071.I", value);
			}
		}

		/// <summary>
		/// Hides the base class_ref so that it returns oododod's own Java class, not Oooodod's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base classes this sealed type's member table.
			get { return _members; }
		}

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
		/// Internal, so only this assembly can wrap an existing Java oododod object; transfer sets
		/// who owns the reference.
		/// </summary>
		internal Oododod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/constructor[@name='oododod' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Oododod ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if this peer already has a Java object, so a second one is never created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the no-argument "()V" constructor. The handle is set
			// before FinishCreateInstance so the peer is bound first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='j006A006Aj006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("j006A006Aj006A006A006A006A", "(I)I", "")]
		public override unsafe int J006A006Aj006A006A006A006A (int p0)
		{
			const string __id = "j006A006Aj006A006A006A006A.(I)I";
			// The int argument is placed on the stack to match the "(I)I" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeAbstract dispatches virtually on the Java object, so the Java class's own
			// implementation of this abstract method runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='j006Aj006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("j006Aj006A006A006A006A006A", "(I)I", "")]
		public override unsafe int J006Aj006A006A006A006A006A (int p0)
		{
			const string __id = "j006Aj006A006A006A006A006A.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same path as the method above: it has the same "(I)I" shape but a different Java
			// method id.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='jj006A006A006A006A006A006A' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("jj006A006A006A006A006A006A", "(I)Z", "")]
		public override unsafe bool Jj006A006A006A006A006A006A (int p0)
		{
			// Z in "(I)Z" makes the Java return a boolean, read with InvokeAbstractBooleanMethod.
			const string __id = "jj006A006A006A006A006A006A.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='jjj006A006A006A006A006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("jjj006A006A006A006A006A", "()I", "")]
		public override unsafe int Jjj006A006A006A006A006A ()
		{
			const string __id = "jjj006A006A006A006A006A.()I";
			// Takes no arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='q007100710071qqq0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("q007100710071qqq0071", "()I", "")]
		public static unsafe int Q007100710071qqq0071 ()
		{
			const string __id = "q007100710071qqq0071.()I";
			// A static call on the oododod class itself; no instance or handle is involved.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='q0071qq0071qq0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("q0071qq0071qq0071", "()I", "")]
		public static unsafe int Q0071qq0071qq0071 ()
		{
			const string __id = "q0071qq0071qq0071.()I";
			// Another static call with no arguments that returns a Java int.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='oododod']/method[@name='qqqq0071qq0071' and count(parameter)=0]"
		[global::Android.Runtime.Register ("qqqq0071qq0071", "()I", "")]
		public static unsafe int Qqqq0071qq0071 ()
		{
			const string __id = "qqqq0071qq0071.()I";
			// Works the same way as the two static calls above, keyed by its own method id.
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}
	}
}
