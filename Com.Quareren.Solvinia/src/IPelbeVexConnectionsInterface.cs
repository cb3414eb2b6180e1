/*
 * Binds a Java networking interface so Java can call app-supplied managed code for profiling
 * traffic. The Register attribute on each member pairs the Java method name with its JNI
 * signature, and the connector string names a handler getter on the invoker type. Through that
 * handler, a Java call reaches the managed implementation. Every signature ends in V (void), so
 * results come back only through a callback argument where one exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Quareren.Solvinia
{
	/// <summary>
	/// Lets profiling traffic run through app-supplied networking. Java calls these methods, and
	/// methods taking a QUAVITOCallback report their outcome through it, not a return value.
	/// </summary>
	[Register ("com/quareren/solvinia/PelbeVexConnectionsInterface", "", "Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker")]
	public interface IPelbeVexConnectionsInterface : IJavaObject {
		/// <summary>
		/// The JNI signature ()V means no arguments and no return value.
		/// </summary>
		[Register ("cancelProfiling", "()V", "GetCancelProfilingHandler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void CancelProfiling ();
		/// <summary>
		/// (Ljava/lang/String;I)V means a Java String followed by a 32-bit int, so p1 is a managed
		/// int.
		/// </summary>
		[Register ("closeSocket", "(Ljava/lang/String;I)V", "GetCloseSocket_Ljava_lang_String_IHandler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void CloseSocket (string p0, int p1);
		/// <summary>
		/// Signature order maps p0 to the nested HttpMethod type, p1 to a String, p2 from
		/// java.util.Map to a string dictionary, p3 to a byte array and p4 to the callback that
		/// carries the response.
		/// </summary>
		[Register ("httpRequest", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "GetHttpRequest_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_HttpMethod_Ljava_lang_String_Ljava_util_Map_arrayBLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_Handler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void HttpRequest (PelbeVexConnectionsInterfaceHttpMethod p0, string p1, IDictionary<string,string> p2, byte[] p3, IPelbeVexConnectionsInterfaceQUAVITOCallback p4);
		[Register ("resolveHostByName", "(Ljava/lang/String;)V", "GetResolveHostByName_Ljava_lang_String_Handler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void ResolveHostByName (string p0);
		[Register ("sendSocketRequest", "(Ljava/lang/String;I[BZLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "GetSendSocketRequest_Ljava_lang_String_IarrayBZLcom_quareren_solvinia_PelbeVexConnectionsInterface_QUAVITOCallback_Handler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void SendSocketRequest (string p0, int p1, byte[] p2, bool p3, IPelbeVexConnectionsInterfaceQUAVITOCallback p4);
		/// <summary>
		/// Unlike SendSocketRequest, this takes a second String in place of a byte payload and
		/// flag, and it has no callback.
		/// </summary>
		[Register ("socketRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSocketRequest_Ljava_lang_String_ILjava_lang_String_Handler:Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
		void SocketRequest (string p0, int p1, string p2);
	}
}
