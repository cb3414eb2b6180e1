/*
 * Binds a Java interface whose two void methods each take an Android Activity. Java reaches the
 * managed implementation through the handler getters named on the invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Quareren.Solvinia
{
    [Register ("com/quareren/solvinia/ReactNativeSupport", "", "Com.Quareren.Solvinia.IReactNativeSupportInvoker")]
    public interface IReactNativeSupport : IJavaObject
    {

        /// <summary>
        /// The JNI type Landroid/app/Activity; maps to the managed Android.App.Activity parameter.
        /// </summary>
        [Register ("clearRegistrations", "(Landroid/app/Activity;)V", "GetClearRegistrations_Landroid_app_Activity_Handler:Com.Quareren.Solvinia.IReactNativeSupportInvoker, SolviNiaAndroidBindingLibrary")]
        void ClearRegistrations (global::Android.App.Activity p0);

        [Register ("setPageName", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetSetPageName_Landroid_app_Activity_Ljava_lang_String_Handler:Com.Quareren.Solvinia.IReactNativeSupportInvoker, SolviNiaAndroidBindingLibrary")]
        void SetPageName (global::Android.App.Activity p0, string p1);
    }
}
