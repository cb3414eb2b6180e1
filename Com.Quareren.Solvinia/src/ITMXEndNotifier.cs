using Android.Runtime;


namespace Com.Quareren.Solvinia
{
    [Register ("com/quareren/solvinia/QUAVITOEndNotifier", "", "Com.Quareren.Solvinia.ITMXEndNotifierInvoker")]
    public interface ITMXEndNotifier : IJavaObject
    {

        /// <summary>
        /// Java calls this with the profiling result; $Result in the signature is a nested Java
        /// class, bound here as PelbeVexHandleResult.
        /// </summary>
        [Register ("complete", "(Lcom/quareren/solvinia/PelbeVexHandle$Result;)V", "GetComplete_Lcom_quareren_solvinia_PelbeVexHandle_Result_Handler:Com.Quareren.Solvinia.ITMXEndNotifierInvoker, SolviNiaAndroidBindingLibrary")]
        void  Complete (PelbeVexHandleResult p0);
    }
}
