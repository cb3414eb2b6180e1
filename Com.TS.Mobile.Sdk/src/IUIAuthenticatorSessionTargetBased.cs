/*
 * Adds a target-list setter to the base authenticator session, for Java sessions that are generic
 * over a response type and a target type.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/UIAuthenticatorSessionTargetBased", "", "Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTargetBasedInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"MResponseType extends com.ts.mobile.sdk.InputResponseType","TargetType extends com.ts.mobile.sdk.AuthenticatorTarget"})]
	public interface IUIAuthenticatorSessionTargetBased : IUIAuthenticatorSession {

		// TargetType, bounded by AuthenticatorTarget, has no C# type parameter, so this takes a
		// non-generic System.Collections.IList and the compiler does not check element types.
		[Register ("setAvailableTargets", "(Ljava/util/List;)V", "GetSetAvailableTargets_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTargetBasedInvoker, ObvaTix")]
		void SetAvailableTargets (global::System.Collections.IList p0);

	}
}
