/*
 * Extends the target-based session with one more Java callback, so an implementer also gets
 * SetAvailableTargets and every IUIAuthenticatorSession member.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/UIAuthenticatorSessionMobileApprove", "", "Com.TS.Mobile.Sdk.IUIAuthenticatorSessionMobileApproveInvoker")]
	public interface IUIAuthenticatorSessionMobileApprove : IUIAuthenticatorSessionTargetBased {

		/// <summary>
		/// Passes the IMobileApproveTarget list and the IMobileApproveOtp together, in the order
		/// the JNI signature fixes.
		/// </summary>
		[Register ("setCreatedApprovalInfo", "(Ljava/util/List;Lcom/ts/mobile/sdk/MobileApproveOtp;)V", "GetSetCreatedApprovalInfo_Ljava_util_List_Lcom_ts_mobile_sdk_MobileApproveOtp_Handler:Com.TS.Mobile.Sdk.IUIAuthenticatorSessionMobileApproveInvoker, ObvaTix")]
		void SetCreatedApprovalInfo (IList<IMobileApproveTarget> p0, IMobileApproveOtp p1);

	}
}
