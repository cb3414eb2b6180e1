using System;
using Android.Runtime;

namespace Com.Visa.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']"
	[Register ("com/visa/mobileEnablement/pushProvisioning/VPTokenDetailsListener", "", "Com.Visa.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker")]
	public partial interface IVPTokenDetailsListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsFailure' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("getTokenDetailsFailure", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPError;)V", "GetGetTokenDetailsFailure_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPError_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void GetTokenDetailsFailure (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface, global::Com.Visa.MobileEnablement.PushProvisioning.VPError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.visa.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsSuccess' and count(parameter)=2 and parameter[1][@type='com.visa.mobileEnablement.pushProvisioning.VisaPushProvisioningInterface'] and parameter[2][@type='com.visa.mobileEnablement.pushProvisioning.VPTokenDetailsResponse']]"
		[Register ("getTokenDetailsSuccess", "(Lcom/visa/mobileEnablement/pushProvisioning/VisaPushProvisioningInterface;Lcom/visa/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;)V", "GetGetTokenDetailsSuccess_Lcom_visa_mobileEnablement_pushProvisioning_VisaPushProvisioningInterface_Lcom_visa_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_Handler:Com.Visa.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, VisaBindingLibrary.Android.VisaPushProvisioning")]
		void GetTokenDetailsSuccess (global::Com.Visa.MobileEnablement.PushProvisioning.IVisaPushProvisioningInterface pushProvisioningInterface, global::Com.Visa.MobileEnablement.PushProvisioning.VPTokenDetailsResponse response);
	}
}
