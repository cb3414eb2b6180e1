/*
 * Declares the C# side of the Java interface com/ts/mobile/sdk/ApprovalManagementSessionServices,
 * a session that exposes a UI context and acts on IManagedMobileApproval items. Approve, Deny and
 * RequestRefreshApprovals do not return their outcome directly. Each returns a PromiseFuture, and
 * the caller reads the result later through Get or AddListener on that object. Approve also takes
 * an IDictionary<string, Java.Lang.Object>, which crosses to Java as a java.util.Map.
 * FinishSession is the only member with a void signature. Each member's Register attribute pairs
 * it with a Java method name and JNI signature that must match the Java interface exactly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {

	/// <summary>
	/// The third Register argument names IApprovalManagementSessionServicesInvoker, the type the
	/// runtime uses to wrap a Java object that implements this interface when such an object
	/// reaches C#. The signature argument is empty because a type has no signature.
	/// </summary>
	[Register ("com/ts/mobile/sdk/ApprovalManagementSessionServices", "", "Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker")]
	public interface IApprovalManagementSessionServices : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Only a getter is bound, to getUiContext with signature ()Lcom/ts/mobile/sdk/UIContext;,
		/// meaning no arguments and one object reference returned.
		/// </summary>
		IUIContext UiContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']/method[@name='getUiContext' and count(parameter)=0]"
			[Register ("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler:Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker, SyvarenAndroidCore")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']/method[@name='approve' and count(parameter)=2 and parameter[1][@type='com.ts.mobile.sdk.ManagedMobileApproval'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("approve", "(Lcom/ts/mobile/sdk/ManagedMobileApproval;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetApprove_Lcom_ts_mobile_sdk_ManagedMobileApproval_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture Approve (global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']/method[@name='deny' and count(parameter)=1 and parameter[1][@type='com.ts.mobile.sdk.ManagedMobileApproval']]"
		[Register ("deny", "(Lcom/ts/mobile/sdk/ManagedMobileApproval;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetDeny_Lcom_ts_mobile_sdk_ManagedMobileApproval_Handler:Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture Deny (global::Com.TS.Mobile.Sdk.IManagedMobileApproval p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']/method[@name='finishSession' and count(parameter)=0]"
		[Register ("finishSession", "()V", "GetFinishSessionHandler:Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker, SyvarenAndroidCore")]
		void FinishSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='ApprovalManagementSessionServices']/method[@name='requestRefreshApprovals' and count(parameter)=0]"
		[Register ("requestRefreshApprovals", "()Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetRequestRefreshApprovalsHandler:Com.TS.Mobile.Sdk.IApprovalManagementSessionServicesInvoker, SyvarenAndroidCore")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture RequestRefreshApprovals ();

	}
}
