using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.TS.Mobile.Sdk;
using Java.Lang;
using Org.Json;

namespace Com.TS.Mobile.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIApprovalsSession']"
	[Register ("com/ts/mobile/sdk/UIApprovalsSession", "", "Com.TS.Mobile.Sdk.IUIApprovalsSessionInvoker")]
	public partial interface IUIApprovalsSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIApprovalsSession']/method[@name='endSession' and count(parameter)=0]"
		[Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIApprovalsSessionInvoker, ObvaTix")]
		void EndSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIApprovalsSession']/method[@name='setSessionApprovalsList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.ts.mobile.sdk.ManagedMobileApproval&gt;']]"
		[Register ("setSessionApprovalsList", "(Ljava/util/List;)V", "GetSetSessionApprovalsList_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIApprovalsSessionInvoker, ObvaTix")]
		void SetSessionApprovalsList (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IManagedMobileApproval> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ts.mobile.sdk']/interface[@name='UIApprovalsSession']/method[@name='startSession' and count(parameter)=3 and parameter[1][@type='com.ts.mobile.sdk.ApprovalManagementSessionServices'] and parameter[2][@type='com.ts.mobile.sdk.PolicyAction'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("startSession", "(Lcom/ts/mobile/sdk/ApprovalManagementSessionServices;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartSession_Lcom_ts_mobile_sdk_ApprovalManagementSessionServices_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIApprovalsSessionInvoker, ObvaTix")]
		void StartSession (global::Com.TS.Mobile.Sdk.IApprovalManagementSessionServices p0, global::Com.TS.Mobile.Sdk.IPolicyAction p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2);

	}
}
