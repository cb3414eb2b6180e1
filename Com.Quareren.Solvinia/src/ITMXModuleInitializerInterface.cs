/*
 * Binds a Java interface that extends the module metadata provider. Any implementer must also
 * supply the module version, alongside a native library name and an initialize step.
 */
using System;
using Android.Runtime;
using Android.Util;

namespace Com.Quareren.Solvinia
{
    [Register ("com/quareren/solvinia/QUAVITOModuleInitializerInterface", "", "Com.Quareren.Solvinia.ITMXModuleInitializerInterfaceInvoker")]
    public interface ITMXModuleInitializerInterface : ITMXModuleMetadataProviderInterface, IJavaObject
    {

        string NativeLibName
        {
            // The Java getter getNativeLibName is bound as the get accessor of this read-only
            // property.
            [Register ("getNativeLibName", "()Ljava/lang/String;", "GetGetNativeLibNameHandler:Com.Quareren.Solvinia.ITMXModuleInitializerInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
            get;
        }

        [Register ("initialize", "()Landroid/util/Pair;", "GetInitializeHandler:Com.Quareren.Solvinia.ITMXModuleInitializerInterfaceInvoker, SolviNiaAndroidBindingLibrary")]
        global::Android.Util.Pair Initialize ();
    }
}
