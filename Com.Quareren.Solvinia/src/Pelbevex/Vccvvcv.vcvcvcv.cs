using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex
{
	public partial class Vccvvcv {

		/// <summary>
		/// The Java name joins outer and nested class with '$', as the JVM names nested classes.
		/// DoNotGenerateAcw is set because the Java class already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vccvvcv$vcvcvcv", DoNotGenerateAcw=true)]
		public class Vcvcvcv : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vccvvcv$vcvcvcv", typeof (global::Com.Quareren.Solvinia.Pelbevex.Vccvvcv.Vcvcvcv));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Only the runtime's wrapping constructor exists, so instances come only from existing
			/// Java references.
			/// </summary>
			protected Vcvcvcv (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
