/*
 * Extends the target-based session with TOTP input: a challenge object and a list of target
 * devices.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/UIAuthenticatorSessionTotp", "", "Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTotpInvoker")]
	public interface IUIAuthenticatorSessionTotp : IUIAuthenticatorSessionTargetBased {

		[Register ("setChallenge", "(Lcom/ts/mobile/sdk/TotpChallenge;)V", "GetSetChallenge_Lcom_ts_mobile_sdk_TotpChallenge_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTotpInvoker, ObvaTix")]
		void SetChallenge (TotpChallenge p0);

		/// <summary>
		/// Target devices arrive as a typed IList&lt;ITotpTarget&gt;, separate from the untyped
		/// list taken by the inherited SetAvailableTargets.
		/// </summary>
		[Register ("setTargetDevices", "(Ljava/util/List;)V", "GetSetTargetDevices_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionTotpInvoker, ObvaTix")]
		void SetTargetDevices (IList<ITotpTarget> p0);

	}
}
