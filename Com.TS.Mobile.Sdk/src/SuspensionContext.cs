/*
 * Binds an abstract Java class so managed code can subclass it, and exposes one of its static
 * String fields as a read/write property. The parameterless constructor creates the Java-side
 * object only when the managed peer has no handle yet.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using IntPtr = System.IntPtr;

namespace Com.TS.Mobile.Sdk
{
	[Register("com/ts/mobile/sdk/SuspensionContext", DoNotGenerateAcw = true)]
	public abstract class SuspensionContext : Object
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/SuspensionContext", typeof(SuspensionContext));

		[Register("__tarsusInterfaceName")]
		public static string TarsusInterfaceName
		{
			get
			{
				// Converts the Java String field to a managed string and takes ownership of the
				// local reference.
				return JNIEnv.GetString(((JniPeerMembers)_members).StaticFields.GetObjectValue("__tarsusInterfaceName.Ljava/lang/String;").Handle, (JniHandleOwnership)1);
			}
			set
			{
				IntPtr intPtr = JNIEnv.NewString(value);
				try
				{
					((JniPeerMembers)_members).StaticFields.SetValue("__tarsusInterfaceName.Ljava/lang/String;", new JniObjectReference(intPtr));
				}
				finally
				{
					// Once stored, the Java field holds its own reference to the string, so the
					// local reference can be released.
					JNIEnv.DeleteLocalRef(intPtr);
				}
			}
		}

		internal static IntPtr class_ref => ((JniPeerMembers)_members).JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => ((JniPeerMembers)_members).JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => ((JniPeerMembers)_members).ManagedPeerType;

		protected SuspensionContext(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe SuspensionContext()
			: base(IntPtr.Zero, (JniHandleOwnership)0)
		{
			// A non-zero handle means the peer is already bound to an existing Java object, so no
			// second object is created.
			if (!(((Object)this).Handle != IntPtr.Zero))
			{
				// GetType() lets a managed subclass be created as its own Java type. The handle is
				// set before FinishCreateInstance runs the Java constructor, so that call targets
				// this peer.
				JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(val.Handle, (JniHandleOwnership)1);
				_members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)(object)this, null);
			}
		}
	}
}
