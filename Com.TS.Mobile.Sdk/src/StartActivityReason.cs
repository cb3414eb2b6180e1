/*
 * Exposes a Java enum to managed code as a sealed peer class. The member property and the values
 * and valueOf lookups all call into the Java class through the shared _members table, and each
 * Java reference that comes back is wrapped as a StartActivityReason. Nothing is cached on the
 * managed side, so every read goes to the JVM.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using IntPtr = System.IntPtr;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Java wrapper type
	/// is produced for it.
	/// </summary>
	[Register("com/ts/mobile/sdk/StartActivityReason", DoNotGenerateAcw = true)]
	public sealed class StartActivityReason : Enum
	{
		/// <summary>
		/// Keyed by the JNI class name; every static field read and method call below resolves
		/// through this table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/StartActivityReason", typeof(StartActivityReason));

		/// <summary>
		/// Reads the Java static field on each access. The field key is the name plus its JNI type
		/// signature, and ownership value 1 (TransferLocalRef) lets GetObject take over and release
		/// the local reference.
		/// </summary>
		[Register("FidoAuthentication")]
		public static StartActivityReason FidoAuthentication => GetObject<StartActivityReason>(((JniPeerMembers)_members).StaticFields.GetObjectValue("FidoAuthentication.Lcom/ts/mobile/sdk/StartActivityReason;").Handle, (JniHandleOwnership)1);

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

		internal StartActivityReason(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/StartActivityReason;", "")]
		public unsafe static StartActivityReason ValueOf(Integer enumInt)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				// A null Integer is passed as a null JNI reference, so Handle is never read on a
				// null object.
				ptr[0] = new JniArgumentValue((!(enumInt != null)) ? IntPtr.Zero : ((Object)enumInt).Handle);
				JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/StartActivityReason;", ptr);
				return GetObject<StartActivityReason>(jniObjectReference.Handle, (JniHandleOwnership)1);
			}
			finally
			{
				// Keeps the managed peer alive until the call returns, so its Java handle stays
				// valid during the JNI call.
				global::System.GC.KeepAlive(enumInt);
			}
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/StartActivityReason;", "")]
		public unsafe static StartActivityReason ValueOf(string name)
		{
			IntPtr intPtr = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(intPtr);
				JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/StartActivityReason;", ptr);
				return GetObject<StartActivityReason>(jniObjectReference.Handle, (JniHandleOwnership)1);
			}
			finally
			{
				// The Java string is a local reference created just for this call; it is deleted
				// even when the call throws.
				JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		[Register("values", "()[Lcom/ts/mobile/sdk/StartActivityReason;", "")]
		public unsafe static StartActivityReason[] Values()
		{
			return (StartActivityReason[])(object)JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ts/mobile/sdk/StartActivityReason;", null).Handle, (JniHandleOwnership)1, typeof(StartActivityReason));
		}
	}
}
