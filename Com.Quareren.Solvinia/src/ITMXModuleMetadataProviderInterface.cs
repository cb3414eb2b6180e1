/*
 * Binds a Java interface with a single read-only string property. The Java getter getModuleVersion
 * is exposed as the property's get accessor and routed through the handler getter named on the
 * invoker.
 */
using System;
using Android.Runtime;


namespace Com.Quareren.Solvinia
{
    [Register ("com/quareren/solvinia/QUAVITOModuleMetadataProviderInterface", "", "Com.Quareren.Solvinia.ITMXModuleMetadataProviderInterfaceInvoker")]
    public interface ITMXModuleMetadataProviderInterface : IJavaObject
    {

		string ModuleVersion
	    {
            [Register("getModuleVersion", "()Ljava/lang/String;", "GetGetModuleVersionHandler:Com.Quareren.Solvinia.ITMXModuleMetadataProviderInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
            get;
        }
    }
}
