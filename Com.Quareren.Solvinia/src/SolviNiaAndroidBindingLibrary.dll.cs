/*
 * Declares managed interfaces that mirror Java interfaces, so .NET for Android code can call Java
 * objects of these types or implement them. Each Register attribute pairs a Java name and JNI
 * signature with a connector string naming an invoker type and handler getter in the
 * SolviNiaAndroidBindingLibrary assembly, which the runtime uses to route calls across the Java
 * boundary. IJavaPeerable ties each instance to a Java peer, and IDisposable releases it.
 */
using System;

namespace Com.Quareren.Solvinia {

	/// <summary>
	/// Java nested type PelbeVexConnectionsInterface$QUAVITOCallback; the third Register argument
	/// names the invoker type used to wrap Java instances that arrive as this interface.
	/// </summary>
	[Android.Runtime.Register ("com/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback", "", "Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallbackInvoker")]
	public interface IPelbeVexConnectionsInterfaceQUAVITOCallback : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature takes a response-code object and a java.io.InputStream and returns Z
		/// (boolean), which the binding surfaces as System.IO.Stream and bool.
		/// </summary>
		[global::Android.Runtime.Register ("onComplete", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;Ljava/io/InputStream;)Z", "GetOnComplete_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_Handler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallbackInvoker, SolviNiaAndroidBindingLibrary")]
		bool OnComplete (global::Com.Quareren.Solvinia.PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode p0, global::System.IO.Stream p1);
	}
	[Android.Runtime.Register ("com/quareren/solvinia/PelbeVexHandle", "", "Com.Quareren.Solvinia.IPelbeVexHandleInvoker")]
	public interface IPelbeVexHandle : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		string SessionID {
			// The attribute sits on the getter because Java exposes getSessionID as a method
			// returning a java.lang.String.
			[global::Android.Runtime.Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:Com.Quareren.Solvinia.IPelbeVexHandleInvoker, SolviNiaAndroidBindingLibrary")] get;
		}

		/// <summary>
		/// "()V" marks a Java method with no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Quareren.Solvinia.IPelbeVexHandleInvoker, SolviNiaAndroidBindingLibrary")]
		void Cancel ();

		[global::Android.Runtime.Register ("sendBehavioSecData", "()V", "GetSendBehavioSecDataHandler:Com.Quareren.Solvinia.IPelbeVexHandleInvoker, SolviNiaAndroidBindingLibrary")]
		void SendBehavioSecData ();
	}

	/// <summary>
	/// The C# name differs from the Java name, and the connector strings name types as plain text,
	/// so renaming this interface means updating those strings to match.
	/// </summary>
	[Android.Runtime.Register ("com/quareren/solvinia/QUAVITOScanEndNotifier", "", "Com.Quareren.Solvinia.ITMXScanEndNotifierInvoker")]
	public interface ITMXScanEndNotifier : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("complete", "()V", "GetCompleteHandler:Com.Quareren.Solvinia.ITMXScanEndNotifierInvoker, SolviNiaAndroidBindingLibrary")]
		void Complete ();
	}
}

namespace Com.Quareren.Solvinia.Pelbevex {

	[Android.Runtime.Register ("com/quareren/solvinia/pelbevex/oododdo", "", "Com.Quareren.Solvinia.Pelbevex.IOododdoInvoker")]
	public interface IOododdo : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		bool IsConnected {
			// "()Z" is a Java boolean getter, bound here as a read-only property.
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Quareren.Solvinia.Pelbevex.IOododdoInvoker, SolviNiaAndroidBindingLibrary")] get;
		}

		/// <summary>
		/// Takes an android.content.Context, passed from Android.Content.Context, and returns
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("fetchVPNInfo", "(Landroid/content/Context;)V", "GetFetchVPNInfo_Landroid_content_Context_Handler:Com.Quareren.Solvinia.Pelbevex.IOododdoInvoker, SolviNiaAndroidBindingLibrary")]
		void FetchVPNInfo (global::Android.Content.Context p0);
	}
}
