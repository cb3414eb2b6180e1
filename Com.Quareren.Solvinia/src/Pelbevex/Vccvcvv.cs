/*
 * Exposes a Java subclass of Oodoood with a public no-argument constructor and two static methods,
 * each taking an Android Location. Both methods pack the location's handle, or zero for null, into
 * a single JNI argument and call the Java static method named by their key. One returns a boxed
 * Java Float and the other a boolean. The member table keyed on the Java class name serves every
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvcvv", DoNotGenerateAcw=true)]
	public class Vccvcvv : global::Com.Quareren.Solvinia.Pelbevex.Oodoood {
		/// <summary>
		/// Handle of this Java class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base type this class's member table in place of the one for Oodoood.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of this class, reported to the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for this class, reported to the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so subclasses and the runtime can wrap an existing Java reference.
		/// </summary>
		protected Vccvcvv (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvv']/constructor[@name='vccvcvv' and count(parameter)=0]"
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Vccvcvv () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, for example when a subclass
			// constructor has run first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The class is not sealed, so the runtime type passed here may be a subclass; the
				// order of the three calls must stay start, bind, finish.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared member table for all calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvcvv", typeof (Vccvcvv));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvv']/method[@name='q0071q0071007100710071' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("q0071q0071007100710071", "(Landroid/location/Location;)Ljava/lang/Float;", "")]
		public static unsafe global::Java.Lang.Float Q0071q0071007100710071 (global::Android.Locations.Location p0)
		{
			// A null location is passed to Java as a null reference, not rejected in managed code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("q0071q0071007100710071.(Landroid/location/Location;)Ljava/lang/Float;", __args);
				// The result is a boxed Java Float and can be null when the Java method returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Location peer alive until the JNI call ends, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vccvcvv']/method[@name='qq00710071007100710071' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("qq00710071007100710071", "(Landroid/location/Location;)Z", "")]
		public static unsafe bool Qq00710071007100710071 (global::Android.Locations.Location p0)
		{
			// Same argument marshalling as the Float method above, but the call returns a
			// primitive boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("qq00710071007100710071.(Landroid/location/Location;)Z", __args);
				return __rm;
			} finally {
				// Keeps the Location peer alive until the call has returned.
				GC.KeepAlive (p0);
			}
		}

	}
}
