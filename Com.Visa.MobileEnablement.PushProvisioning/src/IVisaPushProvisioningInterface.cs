/*
 * Declares the C# view of a Java push-provisioning interface so that managed code can call it
 * through JNI. Each member's Register attribute gives three things: the Java name, the JNI
 * signature, and a connector string. The connector names a handler on
 * IVisaPushProvisioningInterfaceInvoker in the VisaBindingLibrary.Android.VisaPushProvisioning
 * assembly, which the runtime uses to wire the call. Every method returns void, so no result comes
 * back as a return value. Three methods take a listener argument on each call. The others leave
 * the Listener property, typed IVisaPushProvisioningListener, as the only callback path visible
 * here.
 */
using Android.Runtime;
using Com.Visa.MobileEnablement.PushProvisioning;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
    // Interface: VisaPushProvisioningInterface
    // Java: com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface
    [Register("com/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface", "", "Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker")]
    public interface IVisaPushProvisioningInterface : IJavaObject
    {
        // Properties
        IVisaPushProvisioningListener Listener
        {
            // Only a getter is declared, bound to getListener with signature ()L...; (no
            // arguments, object result), so the listener cannot be replaced through this
            // interface.
            [Register("getListener", "()Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningListener;", "GetGetListenerHandler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
            get;
        }

        // Methods
        [Register("getSupportedWallets", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletRequest;)V", "GetGetSupportedWallets_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void GetSupportedWallets(VPSupportedWalletRequest request);

        /// <summary>
        /// In the signature each L...; entry is one object parameter, in order, and the final V is
        /// a void return. The request-then-listener order here must match it exactly, or the JNI
        /// lookup by name and signature fails.
        /// </summary>
        [Register("getTokenDetails", "(Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsListener;)V", "GetGetTokenDetails_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsListener_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void GetTokenDetails(VPTokenDetailsRequest request, IVPTokenDetailsListener listener);

        /// <summary>
        /// Signature ()V means no arguments and no return value, so any outcome of this call can
        /// only reach the caller through a callback.
        /// </summary>
        [Register("initialize", "()V", "GetInitializeHandler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void Initialize();

        /// <summary>
        /// The wallet code is passed as a VPSupportedWalletCode object reference, as the L...;
        /// entry in the signature shows, not as a primitive value.
        /// </summary>
        [Register("setupWallet", "(Lcom/visa/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V", "GetSetupWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPSupportedWalletCode_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void SetupWallet(VPSupportedWalletCode walletCode);

        /// <summary>
        /// The Android Context comes first to match the Landroid/content/Context; entry that opens
        /// the signature. It is the only member here that takes a Context.
        /// </summary>
        [Register("startCardProvisioning", "(Landroid/content/Context;Lcom/visa/mobileEnablement/pushProvisioning/VPCardProvisioningRequest;)V", "GetStartCardProvisioning_Landroid_content_Context_Lcom_visa_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void StartCardProvisioning(Android.Content.Context context, VPCardProvisioningRequest request);

        /// <summary>
        /// Like GetTokenDetails and VerifyWallet, this takes its listener on each call rather than
        /// relying on the Listener property.
        /// </summary>
        [Register("updateTokenStatus", "(Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener;)V", "GetUpdateTokenStatus_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void UpdateTokenStatus(VPUpdateTokenStatusRequest request, IVPUpdateTokenStatusListener listener);

        /// <summary>
        /// The connector string repeats the parameter types from the signature, with slashes and
        /// semicolons replaced by underscores. Changing a parameter type therefore means editing
        /// both strings together.
        /// </summary>
        [Register("verifyWallet", "(Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletListener;)V", "GetVerifyWallet_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletListener_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterfaceInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
        void VerifyWallet(VPVerifyWalletRequest request, IVPVerifyWalletListener listener);
    }
}
