using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>UIPromotionSession manages an interactive session for promotion to an authenticator. Common use cases would include prompting for a credential enrollment and the response with the result.</para>
	/// <para>In addition, transaction approval may be sought.</para>
	/// </summary>
	/// <remarks>
	/// <para>UIPromotionSession manages an interactive session for promotion to an authenticator. Common use cases would include prompting for a credential enrollment and the response with the result.</para>
	/// <para>In addition, transaction approval may be sought.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UIPromotionSession", "", "Com.TS.Mobile.Sdk.IUIPromotionSessionInvoker")]
	public interface IUIPromotionSession : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// <para>Ends the registration promotion session. This method should be implemented so as to be callable on any thread. If the status is not successful, and the particular session is programmed to test all enrolled authenticator instances, then when done with the current session instance, the next authenticator instance may be tried. It is the responsibility of the method implementation to release all resources, particularly in the case where the UIHandler fails to supply the UIAuthenticatorSession instance.</para>
		/// </summary>
		/// 
		/// <java-name>
		/// endSession
		/// </java-name>
		[global::Android.Runtime.Register ("endSession", "()V", "GetEndSessionHandler:Com.TS.Mobile.Sdk.IUIPromotionSessionInvoker, ObvaTix")]
		void EndSession ();
		/// <summary>
		/// <para>Prompt for a registration promotion introduction.</para>
		/// </summary>
		/// <param name="authenticatorType">the authenticator type string identifier.</param>
		/// <param name="authenticatorTypeDisplayName">the authenticator type display name string.</param>
		/// <param name="authenticatorDisplayName">the authenticator display name string.</param>
		/// <param name="supplementalText">the supplemental text as extra context.</param>
		/// <returns>the promise representing the result of the specified authenticator promotion response.</returns>
		/// 
		/// <java-name>
		/// promptIntroduction
		/// </java-name>
		[global::Android.Runtime.Register ("promptIntroduction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetPromptIntroduction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIPromotionSessionInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture PromptIntroduction (string authenticatorType, string authenticatorTypeDisplayName, string authenticatorDisplayName, string? supplementalText);
		/// <summary>
		/// <para>Setup and prepare the authenticators to promote.</para>
		/// </summary>
		/// <param name="status">the promotion action status for the authenticators to promote.</param>
		/// <returns>the promise representing the result of the authenticator promotion preparation.</returns>
		/// 
		/// <java-name>
		/// setPromotedAuthenticators
		/// </java-name>
		[global::Android.Runtime.Register ("setPromotedAuthenticators", "(Ljava/util/List;)Lcom/ts/mobile/sdk/util/PromiseFuture;", "GetSetPromotedAuthenticators_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIPromotionSessionInvoker, ObvaTix")]
		global::Com.TS.Mobile.Sdk.Util.PromiseFuture SetPromotedAuthenticators (global::System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IAuthenticatorDescription> status);
		/// <summary>
		/// <para>Start to execute the policy action promoting to an authenticator. This method should be implemented so as to be callable on any thread.</para>
		/// </summary>
		/// <param name="info">the policy data.</param>
		/// <param name="policyAction">the policy action which the session is validating.</param>
		/// 
		/// <java-name>
		/// startSession
		/// </java-name>
		[global::Android.Runtime.Register ("startSession", "(Ljava/util/Map;Lcom/ts/mobile/sdk/PolicyAction;)V", "GetStartSession_Ljava_util_Map_Lcom_ts_mobile_sdk_PolicyAction_Handler:Com.TS.Mobile.Sdk.IUIPromotionSessionInvoker, ObvaTix")]
		void StartSession (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? info, global::Com.TS.Mobile.Sdk.IPolicyAction policyAction);
	}
}
