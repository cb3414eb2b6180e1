/*
 * Exposes a Java class's static fields and static methods to managed code. Each static property
 * reads or writes its Java field through _members, using a "name.signature" key in which J means
 * long, Z means boolean and Ljava/lang/Object; means an object reference. Nothing is cached on the
 * managed side, so every get and set is a live JNI access, and changes made from Java are seen at
 * once. The two static methods call Java directly with no arguments. The default constructor
 * creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Quareren.Solvinia.Pelbevex
{
    [Android.Runtime.Register("com/quareren/solvinia/pelbevex/ooodood", DoNotGenerateAcw = true)]
    public class Ooodood : Java.Lang.Object
    {
        static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/quareren/solvinia/pelbevex/ooodood", typeof(Com.Quareren.Solvinia.Pelbevex.Ooodood));

        [Android.Runtime.Register("pppp0070pp")]
        public static long Pppp0070pp
        {
            // J is the JNI code for a 64-bit long, which is why the getter reads it with
            // GetInt64Value.
            get { return _members.StaticFields.GetInt64Value("pppp0070pp.J"); }
            set { _members.StaticFields.SetValue("pppp0070pp.J", value); }
        }
        
        [Android.Runtime.Register("p0070pp0070pp")]
        public static global::Java.Lang.Object P0070pp0070pp
        {
            // GetObjectValue returns a local reference. TransferLocalRef hands that reference to
            // the wrapper, which then releases it.
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.StaticFields.GetObjectValue("p0070pp0070pp.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                // ToLocalJniHandle creates a temporary local reference, and the finally block
                // deletes it even when SetValue throws, so repeated sets do not fill the JNI local
                // reference table.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("p0070pp0070pp.Ljava/lang/Object;", new Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }
        [Android.Runtime.Register("p0070p0070ppp")]
        public static long P0070p0070ppp
        {
            get { return _members.StaticFields.GetInt64Value("p0070p0070ppp.J"); }
            set { _members.StaticFields.SetValue("p0070p0070ppp.J", value); }
        }
        
        [Android.Runtime.Register("pp00700070ppp")]
        public static long Pp00700070ppp
        {
            get { return _members.StaticFields.GetInt64Value("pp00700070ppp.J"); }
            set { _members.StaticFields.SetValue("pp00700070ppp.J", value); }
        }
        
        [Android.Runtime.Register("p007000700070ppp")]
        public static bool P007000700070ppp
        {
            // Z is the JNI code for boolean.
            get { return _members.StaticFields.GetBooleanValue("p007000700070ppp.Z"); }
            set { _members.StaticFields.SetValue("p007000700070ppp.Z", value); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference.
        /// </summary>
        protected Ooodood(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Ooodood() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The same early return applies as in other bound constructors: an existing handle
            // means the Java object already exists.
            if (Handle != IntPtr.Zero)
                return;

            var o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Android.Runtime.Register("j006Ajjj006A006A006A", "()J", "")]
        public static unsafe long J006Ajjj006A006A006A()
        {
            // The arguments are null because ()J takes no parameters, and the J in the signature
            // means the Java method returns a 64-bit long.
            return _members.StaticMethods.InvokeInt64Method("j006Ajjj006A006A006A.()J", null);
        }

        [Android.Runtime.Register("jjjjj006A006A006A", "()I", "")]
        public static unsafe int Jjjjj006A006A006A()
        {
            return _members.StaticMethods.InvokeInt32Method("jjjjj006A006A006A.()I", null);
        }

    }
}
