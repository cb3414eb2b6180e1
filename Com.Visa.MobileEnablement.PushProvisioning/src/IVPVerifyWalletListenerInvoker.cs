using System;
using Android.Runtime;

namespace Com.Visa.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPVerifyWalletListener']"
	[Register ("com/visa/mobileEnablement/pushProvisioning/VPVerifyWalletListener", "", "Com.Visa.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker")]
	public partial interface IVPVerifyWalletListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPVerifyWalletListener']/method[@name='verifyWalletFailure' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("verifyWalletFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetVerifyWalletFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void VerifyWalletFailure (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface, global::Com.Visa.MobileEnablement.PushProvisioning.VPError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPVerifyWalletListener']/method[@name='verifyWalletSuccess' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPVerifyWalletResponse']]"
		[Register ("verifyWalletSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPVerifyWalletResponse;)V", "GetVerifyWalletSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void VerifyWalletSuccess (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface, global::Com.Visa.MobileEnablement.PushProvisioning.VPVerifyWalletResponse response);
	}
}
