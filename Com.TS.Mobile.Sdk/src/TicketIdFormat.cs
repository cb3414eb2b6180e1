/*
 * Binds a Java enum as a sealed managed peer that exposes two members. The Alphanumeric and Qr
 * properties, valueOf and values all call the Java class through the shared _members table, and
 * the references they return are wrapped as TicketIdFormat instances. Nothing is cached on the
 * managed side, so each access crosses into the JVM.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using IntPtr = System.IntPtr;

namespace Com.TS.Mobile.Sdk
{
	[Register("com/ts/mobile/sdk/TicketIdFormat", DoNotGenerateAcw = true)]
	public sealed class TicketIdFormat : Enum
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/ts/mobile/sdk/TicketIdFormat", typeof(TicketIdFormat));

		[Register("Alphanumeric")]
		public static TicketIdFormat Alphanumeric => GetObject<TicketIdFormat>(((JniPeerMembers)_members).StaticFields.GetObjectValue("Alphanumeric.Lcom/ts/mobile/sdk/TicketIdFormat;").Handle, (JniHandleOwnership)1);

		[Register("Qr")]
		public static TicketIdFormat Qr => GetObject<TicketIdFormat>(((JniPeerMembers)_members).StaticFields.GetObjectValue("Qr.Lcom/ts/mobile/sdk/TicketIdFormat;").Handle, (JniHandleOwnership)1);

		internal static IntPtr class_ref => ((JniPeerMembers)_members).JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType identify the bound Java class and its managed type,
		/// which the interop layer uses when it looks up members.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => ((JniPeerMembers)_members).JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => ((JniPeerMembers)_members).ManagedPeerType;

		internal TicketIdFormat(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/TicketIdFormat;", "")]
		public unsafe static TicketIdFormat ValueOf(Integer enumInt)
		{
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue((!(enumInt != null)) ? IntPtr.Zero : ((Object)enumInt).Handle);
				JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/Integer;)Lcom/ts/mobile/sdk/TicketIdFormat;", ptr);
				return GetObject<TicketIdFormat>(jniObjectReference.Handle, (JniHandleOwnership)1);
			}
			finally
			{
				global::System.GC.KeepAlive(enumInt);
			}
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/TicketIdFormat;", "")]
		public unsafe static TicketIdFormat ValueOf(string name)
		{
			// Creates a Java string local reference for the argument; the finally block deletes it
			// even when the call throws.
			IntPtr intPtr = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
				ptr[0] = new JniArgumentValue(intPtr);
				JniObjectReference jniObjectReference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/ts/mobile/sdk/TicketIdFormat;", ptr);
				// Ownership value 1 (TransferLocalRef) hands the returned local reference to
				// GetObject, which releases it after wrapping.
				return GetObject<TicketIdFormat>(jniObjectReference.Handle, (JniHandleOwnership)1);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		[Register("values", "()[Lcom/ts/mobile/sdk/TicketIdFormat;", "")]
		public unsafe static TicketIdFormat[] Values()
		{
			// values() returns a Java array; GetArray converts it into a managed TicketIdFormat
			// array and takes over the local reference.
			return (TicketIdFormat[])(object)JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/ts/mobile/sdk/TicketIdFormat;", null).Handle, (JniHandleOwnership)1, typeof(TicketIdFormat));
		}
	}
}
