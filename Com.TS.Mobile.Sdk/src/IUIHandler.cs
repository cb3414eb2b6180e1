using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>UIHandler is a class which provides methods for delegation of UI functions for the SDK to perform and for handling native UI menu selections. UIHandler implementations are proxies to things like native UI implementations, custom client UI implementations, or things like test automation harnesses. For each authentication iteration, UIHandler implementations must set up a new set of UI sessions.</para>
	/// <para>In addition to the stated responsibilities, the UIHandler implementations must:</para>
	/// <para>- Provide capability to make UI updates on an applicable thread</para>
	/// <para>- Provide capability to declare activity for foregrounding as necessary</para>
	/// <para>Additionally, local notification emulations and implementations must separate themselves from UI session presentation or alternatively be encapsulated in native UI session constructs.</para>
	/// </summary>
	/// <remarks>
	/// <para>UIHandler is a class which provides methods for delegation of UI functions for the SDK to perform and for handling native UI menu selections. UIHandler implementations are proxies to things like native UI implementations, custom client UI implementations, or things like test automation harnesses. For each authentication iteration, UIHandler implementations must set up a new set of UI sessions.</para>
	/// <para>In addition to the stated responsibilities, the UIHandler implementations must:</para>
	/// <para>- Provide capability to make UI updates on an applicable thread</para>
	/// <para>- Provide capability to declare activity for foregrounding as necessary</para>
	/// <para>Additionally, local notification emulations and implementations must separate themselves from UI session presentation or alternatively be encapsulated in native UI session constructs.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UIHandler", "", "Com.TS.Mobile.Sdk.IUIHandlerInvoker")]
	public interface IUIHandler : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// <para>PolicyAction can call this update the UI to reflect the end of a policy action.</para>
		/// </summary>
		/// <param name="error">error or null if the policy action finished without an error.</param>
		/// <param name="action">the policy action which has ended.</param>
		/// <param name="info">information from the policy action.</param>
		/// 
		/// <java-name>
		/// controlFlowActionEnded
		/// </java-name>
		[global::Android.Runtime.Register ("controlFlowActionEnded", "(Lcom/ts/mobile/sdk/AuthenticationError;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetControlFlowActionEnded_Lcom_ts_mobile_sdk_AuthenticationError_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void ControlFlowActionEnded (global::Com.TS.Mobile.Sdk.AuthenticationError? error, global::Com.TS.Mobile.Sdk.IPolicyAction action , global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can call this update to the UI to reflect the beginning of a policy action.</para>
		/// </summary>
		/// <param name="action">the policy action which formally began.</param>
		/// <param name="info">information from the policy action.</param>
		/// 
		/// <java-name>
		/// controlFlowActionStarting
		/// </java-name>
		[global::Android.Runtime.Register ("controlFlowActionStarting", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetControlFlowActionStarting_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void ControlFlowActionStarting (global::Com.TS.Mobile.Sdk.IPolicyAction action , global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can assume that by the time this method is called that it is either a safe time to perform UI calls from a background thread or it has already updated the UI to signal cancellation. Either way, the PolicyAction must not attempt to update the UI after this function has been called.</para>
		/// </summary>
		/// <param name="info">information from the policy action.</param>
		/// 
		/// <java-name>
		/// controlFlowCancelled
		/// </java-name>
		[global::Android.Runtime.Register ("controlFlowCancelled", "(Ljava/util/Map;)V", "GetControlFlowCancelled_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void ControlFlowCancelled (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can call this update the UI to reflect the end of a policy's control flow.</para>
		/// </summary>
		/// <param name="error">error or null if the policy control flow finished without an error.</param>
		/// <param name="info">information from the policy which has completed</param>
		/// 
		/// <java-name>
		/// controlFlowEnded
		/// </java-name>
		[global::Android.Runtime.Register ("controlFlowEnded", "(Lcom/ts/mobile/sdk/AuthenticationError;Ljava/util/Map;)V", "GetControlFlowEnded_Lcom_ts_mobile_sdk_AuthenticationError_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void ControlFlowEnded (global::Com.TS.Mobile.Sdk.AuthenticationError? error, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can call this update the UI to reflect the beginning of a policy's control flow.</para>
		/// </summary>
		/// <param name="info">information from the policy which has begun</param>
		/// 
		/// <java-name>
		/// controlFlowStarting
		/// </java-name>
		[global::Android.Runtime.Register ("controlFlowStarting", "(Ljava/util/Map;)V", "GetControlFlowStarting_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void ControlFlowStarting (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Respond with an appropriate control option for cancellation request.</para>
		/// </summary>
		/// <param name="options">the control options available.</param>
		/// <param name="session">the authenticator session.</param>
		/// <returns>the promise representing the result of selecting a control option.</returns>
		/// 
		/// <java-name>
		/// controlOptionForCancellationRequestInSession
		/// </java-name>
		[global::Android.Runtime.Register ("controlOptionForCancellationRequestInSession", "(Ljava/util/List;Lcom/ts/mobile/sdk/UIAuthenticatorSession;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetControlOptionForCancellationRequestInSession_Ljava_util_List_Lcom_ts_mobile_sdk_UIAuthenticatorSession_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture ControlOptionForCancellationRequestInSession (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.ControlRequestType> options, global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession session);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIApprovalsSession for the given windowId.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <returns>an instance of UIApprovalsSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createApprovalsSession
		/// </java-name>
		[global::Android.Runtime.Register ("createApprovalsSession", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UIApprovalsSession;", "GetCreateApprovalsSession_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIApprovalsSession? CreateApprovalsSession (string? windowId);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticationConfigurationSession for the given windowId.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <returns>an instance of UIAuthenticationConfigurationSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createAuthenticationConfigurationSession
		/// </java-name>
		[global::Android.Runtime.Register ("createAuthenticationConfigurationSession", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticationConfigurationSession;", "GetCreateAuthenticationConfigurationSession_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticationConfigurationSession? CreateAuthenticationConfigurationSession (string? windowId);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for the device biometrics.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createDeviceBiometricsAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createDeviceBiometricsAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreateDeviceBiometricsAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreateDeviceBiometricsAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIDeviceManagementSession for the given windowId.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <returns>an instance of UIDeviceManagementSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createDeviceManagementSession
		/// </java-name>
		[global::Android.Runtime.Register ("createDeviceManagementSession", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/UIDeviceManagementSession;", "GetCreateDeviceManagementSession_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIDeviceManagementSession? CreateDeviceManagementSession (string? windowId);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIMultiInputAuthenticationSession for face authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIMultiInputAuthenticationSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createFaceAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createFaceAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIMultiInputAuthenticationSession;", "GetCreateFaceAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIMultiInputAuthenticationSession? CreateFaceAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for the FIDO2 protocol.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the guid identifier of the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createFido2AuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createFido2AuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreateFido2AuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreateFido2AuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for device fingerprint.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createFingerprintAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createFingerprintAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreateFingerprintAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreateFingerprintAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of FingerprintPromptController for the given authenticator session.</para>
		/// </summary>
		/// <param name="session">an authenticator session instance of UIAuthenticatorSession that fingerprint-related UI prompts should be able to send responses to.</param>
		/// <returns>an instance of FingerprintPromptController for the appropriate mechanism set up to handle the prompts, nil in case the UI prompts should be ignored.</returns>
		/// 
		/// <java-name>
		/// createFingerprintPromptController
		/// </java-name>
		[global::Android.Runtime.Register ("createFingerprintPromptController", "(Lcom/ts/mobile/sdk/UIAuthenticatorSession;)Lcom/ts/mobile/sdk/FingerprintPromptController;", "GetCreateFingerprintPromptController_Lcom_ts_mobile_sdk_UIAuthenticatorSession_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IFingerprintPromptController? CreateFingerprintPromptController (global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? session);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIFormSession for a received data payload.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="jsonObject">the parsed JSON object JSONObject from which to render form data.</param>
		/// <returns>an instance of UIFormSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createFormSession
		/// </java-name>
		[global::Android.Runtime.Register ("createFormSession", "(Ljava/lang/String;Lorg/json/JSONObject;)Lcom/ts/mobile/sdk/UIFormSession;", "GetCreateFormSession_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIFormSession? CreateFormSession (string? windowId, global::Org.Json.JSONObject? jsonObject);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSessionMobileApprove for the given windowId.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <param name="replyKey">the identifier key for the message authentication code signing on the client side.</param>
		/// <returns>an instance of UIAuthenticatorSessionMobileApprove for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createMobileApproveAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createMobileApproveAuthSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSessionMobileApprove;", "GetCreateMobileApproveAuthSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSessionMobileApprove? CreateMobileApproveAuthSession (string? windowId, string guid, string replyKey);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for the device native face authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createNativeFaceAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createNativeFaceAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreateNativeFaceAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreateNativeFaceAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSessionOtp for OTP authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the guid identifier of the associated authenticator.</param>
		/// <param name="options">the optional authentication targets to which delivery may be requested.</param>
		/// <param name="otpTarget">the selected authentication target to which delivery will be requested.</param>
		/// <returns>an instance of UIAuthenticatorSessionOtp for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createOtpAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createOtpAuthSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lcom/ts/mobile/sdk/OtpTarget;)Lcom/ts/mobile/sdk/UIAuthenticatorSessionOtp;", "GetCreateOtpAuthSession_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Lcom_ts_mobile_sdk_OtpTarget_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSessionOtp? CreateOtpAuthSession (string? windowId, string guid, global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IOtpTarget>? options, global::Com.TS.Mobile.Sdk.IOtpTarget otpTarget);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for password authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createPasswordAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createPasswordAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreatePasswordAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreatePasswordAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for pattern authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the guid identifier of the associated authenticator.</param>
		/// <param name="minGridSize">the optional minimum requirement for the pattern grid.</param>
		/// <param name="maxGridSize">the optional maximum requirement for the pattern grid.</param>
		/// <returns>an instance of UIAuthenticatorSession for the mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createPatternAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createPatternAuthSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreatePatternAuthSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreatePatternAuthSession (string? windowId, string guid, global::Java.Lang.Integer? minGridSize, global::Java.Lang.Integer? maxGridSize);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSession for PIN authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <param name="modulusLength">the length of RSA modulus specific to the authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createPinAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createPinAuthSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreatePinAuthSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreatePinAuthSession (string? windowId, string guid, global::Java.Lang.Integer? modulusLength);
		/// <summary>
		/// <para>Setup and prepare a new instance of a UIAuthenticatorSession for a placeholder authenticator without a specific class.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="policyUUID">the policy UUID identifier.</param>
		/// <param name="authenticatorType">the authenticator type string identifier.</param>
		/// <param name="authenticatorTypeDisplayName">the authenticator type display name string.</param>
		/// <param name="authenticatorDisplayName">the authenticator display name string.</param>
		/// <param name="authenticatorGuid">the authenticator GUID identifier string.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createPlaceholderAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createPlaceholderAuthSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSession;", "GetCreatePlaceholderAuthSession_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? CreatePlaceholderAuthSession (string? windowId, string policyUUID, string authenticatorType, string authenticatorTypeDisplayName, string? authenticatorDisplayName, string? authenticatorGuid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIPromotionSession with the given action.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="action">the promotion action which the session may respond to with directions for advancing the process.</param>
		/// 
		/// <java-name>
		/// createRegistrationPromotionSession
		/// </java-name>
		[global::Android.Runtime.Register ("createRegistrationPromotionSession", "(Ljava/lang/String;Lcom/ts/mobile/sdk/PolicyAction;)Lcom/ts/mobile/sdk/UIPromotionSession;", "GetCreateRegistrationPromotionSession_Ljava_lang_String_Lcom_ts_mobile_sdk_PolicyAction_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIPromotionSession? CreateRegistrationPromotionSession (string? windowId, global::Com.TS.Mobile.Sdk.IPolicyAction action);
		/// <summary>
		/// <para>Setup and present a new instance of ScanQrSession for scanning of QR codes.</para>
		/// </summary>
		/// <param name="action">the policy action which the session may respond to with QR scan results.</param>
		/// <param name="info">options which are provided by the policy.</param>
		/// <returns>an instance of ScanQrSession for presenting the result of the QR code scan.</returns>
		/// 
		/// <java-name>
		/// createScanQrSession
		/// </java-name>
		[global::Android.Runtime.Register ("createScanQrSession", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/ScanQrSession;", "GetCreateScanQrSession_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IScanQrSession? CreateScanQrSession (global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIMultiInputAuthenticationSession for answering of security questions.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createSecurityQuestionAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createSecurityQuestionAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIMultiInputAuthenticationSession;", "GetCreateSecurityQuestionAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIMultiInputAuthenticationSession? CreateSecurityQuestionAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UITicketWaitSession with the given action.</para>
		/// </summary>
		/// <param name="action">the wait action which the session may respond to with lower-latency directions for advancing the process.</param>
		/// <param name="info">options which are provided by the policy.</param>
		/// <returns>an instance of UITicketWaitSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createTicketWaitSession
		/// </java-name>
		[global::Android.Runtime.Register ("createTicketWaitSession", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/UITicketWaitSession;", "GetCreateTicketWaitSession_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUITicketWaitSession? CreateTicketWaitSession (global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIAuthenticatorSessionTotp for TOTP authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIAuthenticatorSessionTotp for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createTotpAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createTotpAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIAuthenticatorSessionTotp;", "GetCreateTotpAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTotp? CreateTotpAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UITotpGenerationSession for TOTP generation.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UITotpGenerationSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createTotpGenerationSession
		/// </java-name>
		[global::Android.Runtime.Register ("createTotpGenerationSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UITotpGenerationSession;", "GetCreateTotpGenerationSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUITotpGenerationSession? CreateTotpGenerationSession (string? windowId, string guid);
		/// <summary>
		/// <para>Setup and prepare a new instance of UIMultiInputAuthenticationSession for VMR voice authentication.</para>
		/// </summary>
		/// <param name="windowId">the identifier for the window for the UI session, may be optional/nil.</param>
		/// <param name="guid">the identifier guid for the associated authenticator.</param>
		/// <returns>an instance of UIMultiInputAuthenticationSession for the appropriate mechanism set up to handle the session, nil in case the UI session should be ignored.</returns>
		/// 
		/// <java-name>
		/// createVoiceAuthSession
		/// </java-name>
		[global::Android.Runtime.Register ("createVoiceAuthSession", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/UIMultiInputAuthenticationSession;", "GetCreateVoiceAuthSession_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.IUIMultiInputAuthenticationSession? CreateVoiceAuthSession (string? windowId, string guid);
		/// <summary>
		/// <para>PolicyAction can call this when in the scenario when its own invocation of the startActivityIndicator method was weighted.</para>
		/// </summary>
		/// <param name="action">the policy action which did direct a reason to start an activity indicator.</param>
		/// <param name="info">information from the policy which has begun</param>
		/// 
		/// <java-name>
		/// endActivityIndicator
		/// </java-name>
		[global::Android.Runtime.Register ("endActivityIndicator", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetEndActivityIndicator_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void EndActivityIndicator (global::Com.TS.Mobile.Sdk.IPolicyAction action , global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Prompt for continuation.</para>
		/// </summary>
		/// <param name="title">the title for the confirmation input prompt.</param>
		/// <param name="input">the input to echo back for confirmation from the user, truncated if too long to fit.</param>
		/// <param name="approvalType">the type of response input, optional if the input is nil.</param>
		/// <param name="supplementalText">the supplemental text shown adjacent to the input and close to the approval buttons.</param>
		/// <param name="action">the policy action awaiting the selection response.</param>
		/// <param name="info">the optional policy data for the confirmation prompt.</param>
		/// <returns>the promise representing the result of the continuation response.</returns>
		/// 
		/// <java-name>
		/// getConfirmationInput
		/// </java-name>
		[global::Android.Runtime.Register ("getConfirmationInput", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetGetConfirmationInput_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? GetConfirmationInput (string? title, string? input, string? approvalType, string? supplementalText, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Prompt for an information response.</para>
		/// </summary>
		/// <param name="title">the title for the information response prompt.</param>
		/// <param name="subtitle">the optional subtitle for the information response prompt.</param>
		/// <param name="supplementalText">the supplemental text as context for the information for the response.</param>
		/// <param name="action">the policy action awaiting the selection response.</param>
		/// <param name="info">the optional policy data for the information response prompt.</param>
		/// <returns>the promise representing the result of the information response selection.</returns>
		/// 
		/// <java-name>
		/// getInformationResponse
		/// </java-name>
		[global::Android.Runtime.Register ("getInformationResponse", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetGetInformationResponse_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? GetInformationResponse (string? title, string subtitle, string? supplementalText, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Prompt for a device unregistration approval influenced by a local authenticator.</para>
		/// </summary>
		/// <param name="authenticator">the local authenticator hosting the preserved object.</param>
		/// <param name="action">the policy action awaiting the selection response.</param>
		/// <param name="info">the optional policy data for the prompt.</param>
		/// <returns>the promise representing the result of the unregistration response.</returns>
		/// 
		/// <java-name>
		/// handleAuthenticatorUnregistration
		/// </java-name>
		[global::Android.Runtime.Register ("handleAuthenticatorUnregistration", "(Lcom/ts/mobile/sdk/AuthenticatorDescription;Ljava/lang/Boolean;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetHandleAuthenticatorUnregistration_Lcom_ts_mobile_sdk_AuthenticatorDescription_Ljava_lang_Boolean_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? HandleAuthenticatorUnregistration (global::Com.TS.Mobile.Sdk.IAuthenticatorDescription? authenticator, global::Java.Lang.Boolean? preButtonAction, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Handle a redirect pending from a policy session.</para>
		/// </summary>
		/// <param name="type">the redirect type</param>
		/// <param name="url">the redirect URL, optional.</param>
		/// <param name="message">the redirect human-readable message, optional.</param>
		/// <param name="data">the redirect data, optional.</param>
		/// <param name="info">the optional policy data specific to the redirect.</param>
		/// <returns>the promise representing the result of the redirection response.</returns>
		/// 
		/// <java-name>
		/// handlePolicyRedirect
		/// </java-name>
		[global::Android.Runtime.Register ("handlePolicyRedirect", "(Lcom/ts/mobile/sdk/RedirectType;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetHandlePolicyRedirect_Lcom_ts_mobile_sdk_RedirectType_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? HandlePolicyRedirect (global::Com.TS.Mobile.Sdk.RedirectType type, string? url, string? message, global::Org.Json.JSONObject? data, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Handle a rejection from a policy session.</para>
		/// </summary>
		/// <param name="reasonCode">the rejection reason code String.</param>
		/// <param name="reason">the rejection human-readable reason, optional.</param>
		/// <param name="suggestion">the rejection human-readable suggestion, optional.</param>
		/// <param name="data">the rejection data, optional.</param>
		/// <param name="action">the policy action awaiting the response.</param>
		/// <param name="info">the optional policy data specific to the rejection.</param>
		/// <returns>the promise representing the result of the rejection response.</returns>
		/// 
		/// <java-name>
		/// handlePolicyRejection
		/// </java-name>
		[global::Android.Runtime.Register ("handlePolicyRejection", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetHandlePolicyRejection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? HandlePolicyRejection (string reasonCode, string? reason, string? suggestion, global::Org.Json.JSONObject? data, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Handle the case of device locally hosted authenticator removal due to invalidation.</para>
		/// </summary>
		/// <param name="authenticator">the hosting local authenticator.</param>
		/// <param name="info">the optional policy data specific to the invalidation.</param>
		/// <returns>the promise representing select the select an policy action fallback asynchronously.</returns>
		/// 
		/// <java-name>
		/// localAuthenticatorInvalidated
		/// </java-name>
		[global::Android.Runtime.Register ("localAuthenticatorInvalidated", "(Lcom/ts/mobile/sdk/AuthenticatorDescription;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetLocalAuthenticatorInvalidated_Lcom_ts_mobile_sdk_AuthenticatorDescription_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? LocalAuthenticatorInvalidated (global::Com.TS.Mobile.Sdk.IAuthenticatorDescription? authenticator, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Setup and prepare undefined policy-related JSON content.</para>
		/// </summary>
		/// <param name="jsonObject">the JSONObject to present.</param>
		/// <param name="action">the policy action to act upon.</param>
		/// <param name="info">the optional policy data associated with the policy which has begun</param>
		/// 
		/// <java-name>
		/// processJsonData
		/// </java-name>
		[global::Android.Runtime.Register ("processJsonData", "(Lorg/json/JSONObject;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetProcessJsonData_Lorg_json_JSONObject_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? ProcessJsonData (global::Org.Json.JSONObject jsonObject, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Respond with an appropriate authentication option selection from the given list of authentication mechanisms.</para>
		/// </summary>
		/// <param name="options">the set of options from which one will be selected.</param>
		/// <param name="action">the policy action awaiting the selection response.</param>
		/// <param name="info">the optional policy data for the option selection.</param>
		/// <returns>the promise representing the result of the selection.</returns>
		/// 
		/// <java-name>
		/// selectAuthenticator
		/// </java-name>
		[global::Android.Runtime.Register ("selectAuthenticator", "(Ljava/util/List;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSelectAuthenticator_Ljava_util_List_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? SelectAuthenticator (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IAuthenticationOption> options, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Respond with an appropriate authenticator fallback action interactive action, if any.</para>
		/// </summary>
		/// <param name="fallbackActions">the set of fallback actions from which to present options.</param>
		/// <param name="authenticatorDescription">the description of the authenticator of a failed iteration.</param>
		/// <param name="session">the session of the UI.</param>
		/// <param name="action">the policy action awaiting the selection.</param>
		/// <param name="info">the optional policy data for the fallback action selection.</param>
		/// <returns>the promise representing the selection of a policy action fallback asynchronously.</returns>
		/// 
		/// <java-name>
		/// selectAuthenticatorFallbackAction
		/// </java-name>
		[global::Android.Runtime.Register ("selectAuthenticatorFallbackAction", "(Ljava/util/List;Lcom/ts/mobile/sdk/AuthenticatorDescription;Lcom/ts/mobile/sdk/UIAuthenticatorSession;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSelectAuthenticatorFallbackAction_Ljava_util_List_Lcom_ts_mobile_sdk_AuthenticatorDescription_Lcom_ts_mobile_sdk_UIAuthenticatorSession_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture? SelectAuthenticatorFallbackAction (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.AuthenticatorFallbackAction> fallbackActions, global::Com.TS.Mobile.Sdk.IAuthenticatorDescription authenticatorDescription, global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession? session, global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>Determine whether to include disabled authenticators in the menu for the given window.</para>
		/// </summary>
		/// <param name="action">the policy action awaiting the selection response.</param>
		/// <param name="info">the optional policy data for the authenticator selection.</param>
		/// <returns>true if disabled authenticators should be presented in the options under a header section.</returns>
		/// 
		/// <java-name>
		/// shouldIncludeDisabledAuthenticatorsInMenu
		/// </java-name>
		[global::Android.Runtime.Register ("shouldIncludeDisabledAuthenticatorsInMenu", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)Ljava/lang/Boolean;", "GetShouldIncludeDisabledAuthenticatorsInMenu_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		global::Java.Lang.Boolean? ShouldIncludeDisabledAuthenticatorsInMenu (global::Com.TS.Mobile.Sdk.IPolicyAction action, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can call this when the UI should activate an activity with the specified intent.</para>
		/// <para>NOTE: Where applicable, implementations may attempt to look up the activity to start an activity for result in the new versioning scheme for Android see https://developer.android.com/about/versions/11/behavior-changes-11#package-visibility</para>
		/// </summary>
		/// <param name="intent">the configured android Intent</param>
		/// <param name="reason">the reason for starting the activity, see enumeration.</param>
		/// <param name="action">the policy action which is calling.</param>
		/// <param name="info">information from the policy action.</param>
		/// 
		/// <java-name>
		/// startActivity
		/// </java-name>
		[global::Android.Runtime.Register ("startActivity", "(Landroid/content/Intent;Lcom/ts/mobile/sdk/StartActivityReason;Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartActivity_Landroid_content_Intent_Lcom_ts_mobile_sdk_StartActivityReason_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void StartActivity (global::Android.Content.Intent? intent, global::Com.TS.Mobile.Sdk.StartActivityReason reason, global::Com.TS.Mobile.Sdk.IPolicyAction action , global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
		/// <summary>
		/// <para>PolicyAction can call this to the UI to present an activity indicator because it is only now that a response is expected after an action would otherwise equate to a no-op.</para>
		/// </summary>
		/// <param name="action">the policy action which is calling.</param>
		/// <param name="info">information from the policy which has begun</param>
		/// 
		/// <java-name>
		/// startActivityIndicator
		/// </java-name>
		[global::Android.Runtime.Register ("startActivityIndicator", "(Lcom/ts/mobile/sdk/PolicyAction;Ljava/util/Map;)V", "GetStartActivityIndicator_Lcom_ts_mobile_sdk_PolicyAction_Ljava_util_Map_Handler:Com.TS.Mobile.Sdk.IUIHandlerInvoker, ObvaTix")]
		void StartActivityIndicator (global::Com.TS.Mobile.Sdk.IPolicyAction action , global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info);
	}
}
