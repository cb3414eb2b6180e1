/*
 * Declares the C# side of a Java callback interface whose six methods come in success and failure
 * pairs: initialization, supported-wallet lookup and card provisioning. Each callback gets the
 * IVisaPushProvisioningInterface that raised it as its first argument, so one implementation can
 * tell which instance is reporting. Each failure carries a VPError. Each success carries its own
 * response type: VPInitResponse, VPSupportedWalletResponse or VPCardProvisioningResponse. The
 * connectors name handlers on IVisaPushProvisioningListenerInvoker, the type through which Java
 * calls are routed to a C# implementation.
 */
using Android.Runtime;
using Com.Visa.MobileEnablement.PushProvisioning;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
    // Interface: VisaPushProvisioningListener
    // Java: com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningListener
    [Register("com/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningListener", "", "Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker")]
    public interface IVisaPushProvisioningListener : IJavaObject
    {
        // Methods
        [Register("cardProvisioningFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetCardProvisioningFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void CardProvisioningFailure(IVisaPushProvisioningInterface pushProvisioningInterface, VPError error);

        /// <summary>
        /// The success partner of CardProvisioningFailure. Its signature differs only in the second
        /// object type, VPCardProvisioningResponse instead of VPError.
        /// </summary>
        [Register("cardProvisioningSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPCardProvisioningResponse;)V", "GetCardProvisioningSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void CardProvisioningSuccess(IVisaPushProvisioningInterface pushProvisioningInterface, VPCardProvisioningResponse response);

        /// <summary>
        /// Same shape as the other failure callbacks: the interface reference, then a VPError, both
        /// passed as object references, with a void return.
        /// </summary>
        [Register("initializationFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetInitializationFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void InitializationFailure(IVisaPushProvisioningInterface pushProvisioningInterface, VPError error);

        /// <summary>
        /// Delivers a VPInitResponse, the only place in these two interfaces where that type
        /// appears.
        /// </summary>
        [Register("initializationSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPInitResponse;)V", "GetInitializationSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPInitResponse_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void InitializationSuccess(IVisaPushProvisioningInterface pushProvisioningInterface, VPInitResponse response);

        /// <summary>
        /// Registered separately from InitializationFailure although both share a signature, so
        /// each failure kind reaches its own C# method.
        /// </summary>
        [Register("supportedWalletFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetSupportedWalletFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void SupportedWalletFailure(IVisaPushProvisioningInterface pushProvisioningInterface, VPError error);

        /// <summary>
        /// Ends the last pair. The response arrives as a VPSupportedWalletResponse object
        /// reference, as the signature's second L...; entry shows.
        /// </summary>
        [Register("supportedWalletSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletResponse;)V", "GetSupportedWalletSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void SupportedWalletSuccess(IVisaPushProvisioningInterface pushProvisioningInterface, VPSupportedWalletResponse response);

    }
}
