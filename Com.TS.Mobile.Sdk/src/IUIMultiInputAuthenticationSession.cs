using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>UIMultiInputAuthenticationSession is an extension to UIAuthenticatorSession which allows for multi-form input. Some use cases include face authentication, voice authentication, and riskScore protocols. This is analogous with the UIMultiInputAuthenticationSessionDisplayable in the Objective-C UIKit implementation. In that implementation, the setInputStep serves as the java display method, supplanting the Objective-C method.</para>
	/// </summary>
	/// <remarks>
	/// <para>UIMultiInputAuthenticationSession is an extension to UIAuthenticatorSession which allows for multi-form input. Some use cases include face authentication, voice authentication, and riskScore protocols. This is analogous with the [UIMultiInputAuthenticationSessionDisplayable](ios/Doxygen/html/protocol_u_i_multi_input_authentication_session_displayable__p-p.html) in the Objective-C UIKit implementation. In that implementation, the [UIMultiInputAuthenticationSessionDisplayable setInputStep](ios/Doxygen/html/protocol_u_i_multi_input_authentication_session_displayable__p-p.html#a816609e82f52aa51a2e8bfc3e86f4527) serves as the java display method, supplanting the Objective-C method.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UIMultiInputAuthenticationSession", "", "Com.TS.Mobile.Sdk.IUIMultiInputAuthenticationSessionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"aResponseType extends com.ts.mobile.sdk.InputResponseType", "StepType extends com.ts.mobile.sdk.MultiInputStepDescription"})]
	public interface IUIMultiInputAuthenticationSession : global::Com.TS.Mobile.Sdk.IUIAuthenticatorSession
	{
		/// <summary>
		/// <para>Updates the input via the session implementation to update the input at the specified step after the step has changed. NOTE: If the previousResult is nil, and the step identifier is equal to the current step identifier, this indicates only that a new error message should be set instead.</para>
		/// </summary>
		/// <param name="previousStepIdentifier">the previous step identifier at which to update the input.</param>
		/// <param name="currentStepIdentifier">the current step identifier, if any, at which to update the input next.</param>
		/// <param name="nextStepInput">the next step input in the list object; and can be either InputResponse or ListSelectResponse depending on the step</param>
		/// 
		/// <java-name>
		/// setInputStep
		/// </java-name>
		[global::Android.Runtime.Register ("setInputStep", "(Ljava/lang/Integer;Ljava/lang/Integer;Lcom/ts/mobile/sdk/MultiInputStepDescription;)V", "GetSetInputStep_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ts_mobile_sdk_MultiInputStepDescription_Handler:Com.TS.Mobile.Sdk.IUIMultiInputAuthenticationSessionInvoker, ObvaTix")]
		void SetInputStep (global::Java.Lang.Integer? previousStepIdentifier, global::Java.Lang.Integer? currentStepIdentifier, global::Java.Lang.Object nextStepInput);
	}
}
