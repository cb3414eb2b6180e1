using System;
using Android.Runtime;

namespace Com.Visa.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']"
	[Register ("com/visa/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener", "", "Com.Visa.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker")]
	public partial interface IVPUpdateTokenStatusListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusFailure' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("updateTokenStatusFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetUpdateTokenStatusFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void UpdateTokenStatusFailure (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface, global::Com.Visa.MobileEnablement.PushProvisioning.VPError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface']]"
		[Register ("updateTokenStatusSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;)V", "GetUpdateTokenStatusSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void UpdateTokenStatusSuccess (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface);
	}
}
