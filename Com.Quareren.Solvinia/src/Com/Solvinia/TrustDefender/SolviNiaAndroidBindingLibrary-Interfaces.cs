using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Solvinia.TrustDefender
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IInternalService']"
	[Register ("com/solvinia/TrustDefender/IInternalService", "", "Com.Solvinia.TrustDefender.IInternalServiceInvoker")]
	public interface IInternalService : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IInternalService']/method[@name='getResults' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("getResults", "(Ljava/util/List;)Ljava/util/List;", "GetGetResults_Ljava_util_List_Handler:Com.Solvinia.TrustDefender.IInternalServiceInvoker, SolviNiaAndroidBindingLibrary")]
		global::System.Collections.Generic.IList<string> GetResults (global::System.Collections.Generic.IList<string> p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXEndNotifier']"
	[Register ("com/solvinia/TrustDefender/QUAVITOEndNotifier", "", "Com.Solvinia.TrustDefender.ITMXEndNotifierInvoker")]
	public interface ITMXEndNotifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXEndNotifier']/method[@name='complete' and count(parameter)=1 and parameter[1][@type='com.solvinia.TrustDefender.PelbeVexHandle.Result']]"
		[Register ("complete", "(Lcom/solvinia/TrustDefender/PelbeVexHandle$Result;)V", "GetComplete_Lcom_solvinia_TrustDefender_PelbeVexHandle_Result_Handler:Com.Solvinia.TrustDefender.ITMXEndNotifierInvoker, SolviNiaAndroidBindingLibrary")]
		void Complete (global::Com.Solvinia.TrustDefender.PelbeVexHandleResult p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXModuleInitializerInterface']"
	[Register ("com/solvinia/TrustDefender/QUAVITOModuleInitializerInterface", "", "Com.Solvinia.TrustDefender.ITMXModuleInitializerInterfaceInvoker")]
	public interface ITMXModuleInitializerInterface : global::Com.Solvinia.TrustDefender.ITMXModuleMetadataProviderInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXModuleInitializerInterface']/method[@name='getNativeLibName' and count(parameter)=0]"
		string NativeLibName {
			// The Java getter getNativeLibName is bound as a read-only property, so its Register
			// attribute sits on get rather than on the property. The third argument names the
			// handler method, the invoker type and the assembly SolviNiaAndroidBindingLibrary.
			// If the assembly is renamed, a managed class implementing this interface can no
			// longer be registered with Java. ITMXModuleInitializerInterface extends
			// ITMXModuleMetadataProviderInterface, so an implementer must also supply
			// ModuleVersion. Initialize returns an untyped Android.Util.Pair, so callers cast
			// First and Second themselves.
			[Register ("getNativeLibName", "()Ljava/lang/String;", "GetGetNativeLibNameHandler:Com.Solvinia.TrustDefender.ITMXModuleInitializerInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXModuleInitializerInterface']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()Landroid/util/Pair;", "GetInitializeHandler:Com.Solvinia.TrustDefender.ITMXModuleInitializerInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		global::Android.Util.Pair Initialize ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXModuleMetadataProviderInterface']"
	[Register ("com/solvinia/TrustDefender/QUAVITOModuleMetadataProviderInterface", "", "Com.Solvinia.TrustDefender.ITMXModuleMetadataProviderInterfaceInvoker")]
	public interface ITMXModuleMetadataProviderInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXModuleMetadataProviderInterface']/method[@name='getModuleVersion' and count(parameter)=0]"
		string ModuleVersion {
			// This getter's handler is named on ITMXModuleMetadataProviderInterfaceInvoker, not on
			// the initializer's invoker. It is therefore found through this declaring interface,
			// even for a class that lists only ITMXModuleInitializerInterface. The handler name in
			// the string must match a static method on that invoker, or registration fails at run
			// time.
			[Register ("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler:Com.Solvinia.TrustDefender.ITMXModuleMetadataProviderInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface']"
	[Register ("com/solvinia/TrustDefender/PelbeVexConnectionsInterface", "", "Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceInvoker")]
	public interface IPelbeVexConnectionsInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface']/method[@name='cancelProfiling' and count(parameter)=0]"
		[Register ("cancelProfiling", "()V", "GetCancelProfilingHandler:Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void CancelProfiling ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface']/method[@name='httpRequest' and count(parameter)=5 and parameter[1][@type='com.solvinia.TrustDefender.PelbeVexConnectionsInterface.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map<java.lang.String, java.lang.String>'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.solvinia.TrustDefender.PelbeVexConnectionsInterface.QUAVITOCallback']]"
		[Register ("httpRequest", "(Lcom/solvinia/TrustDefender/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/solvinia/TrustDefender/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "GetHttpRequest_Lcom_solvinia_TrustDefender_PelbeVexConnectionsInterface_HttpMethod_Ljava_lang_String_Ljava_util_Map_arrayBLcom_solvinia_TrustDefender_PelbeVexConnectionsInterface_QUAVITOCallback_Handler:Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void HttpRequest (global::Com.Solvinia.TrustDefender.PelbeVexConnectionsInterfaceHttpMethod p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, byte[] p3, global::Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceQUAVITOCallback p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface']/method[@name='resolveHostByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("resolveHostByName", "(Ljava/lang/String;)V", "GetResolveHostByName_Ljava_lang_String_Handler:Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void ResolveHostByName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface']/method[@name='socketRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("socketRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSocketRequest_Ljava_lang_String_ILjava_lang_String_Handler:Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void SocketRequest (string p0, int p1, string p2);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface.QUAVITOCallback']"
	[Register ("com/solvinia/TrustDefender/PelbeVexConnectionsInterface$QUAVITOCallback", "", "Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceQUAVITOCallbackInvoker")]
	public interface IPelbeVexConnectionsInterfaceQUAVITOCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexConnectionsInterface.QUAVITOCallback']/method[@name='onComplete' and count(parameter)=2 and parameter[1][@type='com.solvinia.TrustDefender.PelbeVexConnectionsInterface.QUAVITOHttpResponseCode'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("onComplete", "(Lcom/solvinia/TrustDefender/PelbeVexConnectionsInterface$QUAVITOHttpResponseCode;Ljava/io/InputStream;)Z", "GetOnComplete_Lcom_solvinia_TrustDefender_PelbeVexConnectionsInterface_QUAVITOHttpResponseCode_Ljava_io_InputStream_Handler:Com.Solvinia.TrustDefender.IPelbeVexConnectionsInterfaceQUAVITOCallbackInvoker, SolviNiaAndroidBindingLibrary")]
		bool OnComplete (global::Com.Solvinia.TrustDefender.PelbeVexConnectionsInterfaceQUAVITOHttpResponseCode p0, global::System.IO.Stream p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexHandle']"
	[Register ("com/solvinia/TrustDefender/PelbeVexHandle", "", "Com.Solvinia.TrustDefender.IPelbeVexHandleInvoker")]
	public interface IPelbeVexHandle : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexHandle']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Solvinia.TrustDefender.IPelbeVexHandleInvoker, SolviNiaAndroidBindingLibrary")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='IPelbeVexHandle']/method[@name='getSessionID' and count(parameter)=0]"
		string SessionID {
			// getSessionID is bound as a read-only property. As with Cancel, the handler is looked
			// up by the name given here on IPelbeVexHandleInvoker, so the Java name, the JNI
			// signature and the handler name must change together.
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler:Com.Solvinia.TrustDefender.IPelbeVexHandleInvoker, SolviNiaAndroidBindingLibrary")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXScanEndNotifier']"
	[Register ("com/solvinia/TrustDefender/QUAVITOScanEndNotifier", "", "Com.Solvinia.TrustDefender.ITMXScanEndNotifierInvoker")]
	public interface ITMXScanEndNotifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvinia.TrustDefender']/interface[@name='ITMXScanEndNotifier']/method[@name='complete' and count(parameter)=0]"
		[Register ("complete", "()V", "GetCompleteHandler:Com.Solvinia.TrustDefender.ITMXScanEndNotifierInvoker, SolviNiaAndroidBindingLibrary")]
		void Complete ();
	}

}
