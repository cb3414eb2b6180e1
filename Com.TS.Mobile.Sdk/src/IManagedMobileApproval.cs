/*
 * Pairs an IMobileApproval with the MobileApprovalAction values available for it, in the same way
 * IManagedDevice pairs device info with its actions.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/ManagedMobileApproval", "", "Com.TS.Mobile.Sdk.IManagedMobileApprovalInvoker")]
    public interface IManagedMobileApproval : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        global::Com.TS.Mobile.Sdk.IMobileApproval Approval
        {
            [Register("getApproval", "()Lcom/ts/mobile/sdk/MobileApproval;", "GetGetApprovalHandler:Com.TS.Mobile.Sdk.IManagedMobileApprovalInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// The Java List from getAvailableActions is seen through IList, so its count and contents
        /// come from the Java side.
        /// </summary>
        System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.MobileApprovalAction> AvailableActions
        {
            [Register("getAvailableActions", "()Ljava/util/List;", "GetGetAvailableActionsHandler:Com.TS.Mobile.Sdk.IManagedMobileApprovalInvoker, ObvaTix")]
            get;
        }
    }
}
