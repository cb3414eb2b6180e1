using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/ooddood", DoNotGenerateAcw=true)]
	public class Ooddood : global::Java.Lang.Object
	{
		/// <summary>
		/// Every field read or write, constructor call and static method call goes through this
		/// table, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/ooddood", typeof (Ooddood));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/field[@name='p0070007000700070pp']"
		[Register ("p0070007000700070pp")]
		public static long P0070007000700070pp {
			get {
				// A fresh JNI read each time, so two reads in a row can differ if Java code writes
				// the field between them.
				return _members.StaticFields.GetInt64Value ("p0070007000700070pp.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070007000700070pp.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/field[@name='p0070ppp0070p']"
		[Register ("p0070ppp0070p")]
		public static long P0070ppp0070p {
			get {
				return _members.StaticFields.GetInt64Value ("p0070ppp0070p.J");
			}
			set {
				_members.StaticFields.SetValue ("p0070ppp0070p.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/field[@name='pp007000700070pp']"
		[Register ("pp007000700070pp")]
		public static long Pp007000700070pp {
			get {
				return _members.StaticFields.GetInt64Value ("pp007000700070pp.J");
			}
			set {
				_members.StaticFields.SetValue ("pp007000700070pp.J", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/field[@name='pp0070pp0070p']"
		[Register ("pp0070pp0070p")]
		public static global::Java.Lang.Object Pp0070pp0070p {
			get {
				// The field read returns a local reference, which GetObject takes over and wraps,
				// so the getter leaves nothing to free.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticFields.GetObjectValue ("pp0070pp0070p.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is turned into a local reference just for the write. The finally block
				// deletes it so it does not leak, even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("pp0070pp0070p.Ljava/lang/Object;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/field[@name='ppppp0070p']"
		[Register ("ppppp0070p")]
		public static bool Ppppp0070p {
			get {
				// Z is the JNI descriptor for a Java boolean, read here as a managed bool.
				return _members.StaticFields.GetBooleanValue ("ppppp0070p.Z");
			}
			set {
				_members.StaticFields.SetValue ("ppppp0070p.Z", value);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so that it returns ooddood's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java object; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected Ooddood (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/constructor[@name='ooddood' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Ooddood ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			// null stands for an empty argument list, which matches "()V". GetType() lets a
			// managed subclass create its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/method[@name='j006Aj006Aj006A006A006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("j006Aj006Aj006A006A006A", "()J", "")]
		public static unsafe long J006Aj006Aj006A006A006A ()
		{
			const string __id = "j006Aj006Aj006A006A006A.()J";
			// A static call with no arguments; the value comes straight back from Java as a long.
			return _members.StaticMethods.InvokeInt64Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/method[@name='jj006A006Aj006A006A006A' and count(parameter)=0]"
		[global::Android.Runtime.Register ("jj006A006Aj006A006A006A", "()I", "")]
		public static unsafe int Jj006A006Aj006A006A006A ()
		{
			const string __id = "jj006A006Aj006A006A006A.()I";
			return _members.StaticMethods.InvokeInt32Method (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='ooddood']/method[@name='jjj006Aj006A006A006A' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("jjj006Aj006A006A006A", "(JI)J", "")]
		public static unsafe long Jjj006Aj006A006A006A (long p0, int p1)
		{
			const string __id = "jjj006Aj006A006A006A.(JI)J";
			// The arguments must stay in the order of the signature "(JI)J": long first, then int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeInt64Method (__id, __args);
		}
	}
}
