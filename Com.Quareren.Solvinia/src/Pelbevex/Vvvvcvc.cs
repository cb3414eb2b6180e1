/*
 * Wraps a Java class that has one static, parameterless method and returns that method's Java
 * result as a managed Vcvvcvc peer. The class has no public constructor. It is used through that
 * static call, or when the runtime wraps an existing instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex {
    
    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type, because the
    /// Java class already exists.
    /// </summary>
    [Register("com/quareren/solvinia/pelbevex/vvvvcvc", DoNotGenerateAcw = true)]
    public class Vvvvcvc : global::Java.Lang.Object
    {
        [Register("a0061aa00610061aa", "()Lcom/quareren/solvinia/pelbevex/vcvvcvc;", "")]
        public static unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc A0061aa00610061aa()
        {
            // Passes null arguments because the Java method takes none. GetObject wraps the
            // returned local reference in a peer of the declared type and takes ownership of it.
            return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvcvc>(_members.StaticMethods.InvokeObjectMethod("a0061aa00610061aa.()Lcom/quareren/solvinia/pelbevex/vcvvcvc;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        
        
        #region Internal implementation details
        /// <summary>
        /// The new modifier hides the inherited class_ref, so this type reports its own Java class.
        /// </summary>
        internal static new System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        
        protected Vvvvcvc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Built from the Java class name; every lookup in this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/vvvvcvc", typeof(Vvvvcvc));
        #endregion
    }
}
