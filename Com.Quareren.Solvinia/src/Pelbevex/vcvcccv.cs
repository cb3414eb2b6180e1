/*
 * Declares Java long constants plus the peer plumbing for their Java class; no methods are bound
 * here. Each value is a C# const, so it is compiled into any code that reads it, and a changed
 * value only reaches callers after they are rebuilt. Most values are single powers of two from 2
 * up to 2^59. A few combine others: 38 is binary 100110, the bits of 2, 4 and 32, and 12288 is
 * 4096 plus 8192.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Quareren.Solvinia.Pelbevex
{
    /// <summary>
    /// G006700670067g00670067 is bits 36 through 41 (68719476736 times 63) plus bit 56, and
    /// Gg00670067g00670067 is bits 33, 34 and 35 together. OptionAll has bits 1–8, 10–19, 21–29,
    /// 31–41, 49–51 and 53–59 set. It leaves out the single-bit constants 512, 1048576, 1073741824,
    /// 4398046511104, 8796093022208 and 281474976710656. Gggg006700670067 equals OptionAll with
    /// 1048576 and 1073741824 added, bits OptionAll has clear.
    /// </summary>
    [global::Android.Runtime.Register("com/quareren/solvinia/pelbevex/vcvcccv", DoNotGenerateAcw = true)]
    public class Vcvcccv : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067006700670067g']"
        [Register("g00670067006700670067g")]
        public const long G00670067006700670067g = (long)17179869184L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067006700670067g0067']"
        [Register("g0067006700670067g0067")]
        public const long G0067006700670067g0067 = (long)36028797018963968L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067006700670067gg']"
        [Register("g0067006700670067gg")]
        public const long G0067006700670067gg = (long)262144L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g006700670067g00670067']"
        [Register("g006700670067g00670067")]
        public const long G006700670067g00670067 = (long)72061923364962304L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g006700670067g0067g']"
        [Register("g006700670067g0067g")]
        public const long G006700670067g0067g = (long)67108864L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g006700670067gg0067']"
        [Register("g006700670067gg0067")]
        public const long G006700670067gg0067 = (long)4398046511104L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g006700670067ggg']"
        [Register("g006700670067ggg")]
        public const long G006700670067ggg = (long)1024L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067g00670067g']"
        [Register("g00670067g00670067g")]
        public const long G00670067g00670067g = (long)1073741824L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067g0067g0067']"
        [Register("g00670067g0067g0067")]
        public const long G00670067g0067g0067 = (long)1125899906842624L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067g0067gg']"
        [Register("g00670067g0067gg")]
        public const long G00670067g0067gg = (long)16384L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067gg00670067']"
        [Register("g00670067gg00670067")]
        public const long G00670067gg00670067 = (long)576460752303423488L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067gg0067g']"
        [Register("g00670067gg0067g")]
        public const long G00670067gg0067g = (long)4194304L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067ggg0067']"
        [Register("g00670067ggg0067")]
        public const long G00670067ggg0067 = (long)274877906944L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g00670067gggg']"
        [Register("g00670067gggg")]
        public const long G00670067gggg = (long)64L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g006700670067g']"
        [Register("g0067g006700670067g")]
        public const long G0067g006700670067g = (long)4294967296L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g00670067g0067']"
        [Register("g0067g00670067g0067")]
        public const long G0067g00670067g0067 = (long)9007199254740992L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g00670067gg']"
        [Register("g0067g00670067gg")]
        public const long G0067g00670067gg = (long)65536L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g0067g00670067']"
        [Register("g0067g0067g00670067")]
        public const long G0067g0067g00670067 = (long)38L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g0067g0067g']"
        [Register("g0067g0067g0067g")]
        public const long G0067g0067g0067g = (long)16777216L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g0067gg0067']"
        [Register("g0067g0067gg0067")]
        public const long G0067g0067gg0067 = (long)1099511627776L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067g0067ggg']"
        [Register("g0067g0067ggg")]
        public const long G0067g0067ggg = (long)256L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067gg00670067g']"
        [Register("g0067gg00670067g")]
        public const long G0067gg00670067g = (long)268435456L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067gg0067g0067']"
        [Register("g0067gg0067g0067")]
        public const long G0067gg0067g0067 = (long)281474976710656L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067gg0067gg']"
        [Register("g0067gg0067gg")]
        public const long G0067gg0067gg = (long)4096L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067ggg00670067']"
        [Register("g0067ggg00670067")]
        public const long G0067ggg00670067 = (long)144115188075855872L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067ggg0067g']"
        [Register("g0067ggg0067g")]
        public const long G0067ggg0067g = (long)1048576L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067gggg0067']"
        [Register("g0067gggg0067")]
        public const long G0067gggg0067 = (long)68719476736L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='g0067ggggg']"
        [Register("g0067ggggg")]
        public const long G0067ggggg = (long)16L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067006700670067g']"
        [Register("gg0067006700670067g")]
        public const long Gg0067006700670067g = (long)8589934592L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg006700670067g0067']"
        [Register("gg006700670067g0067")]
        public const long Gg006700670067g0067 = (long)18014398509481984L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg006700670067gg']"
        [Register("gg006700670067gg")]
        public const long Gg006700670067gg = (long)131072L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg00670067g00670067']"
        [Register("gg00670067g00670067")]
        public const long Gg00670067g00670067 = (long)60129542144L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg00670067g0067g']"
        [Register("gg00670067g0067g")]
        public const long Gg00670067g0067g = (long)33554432L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg00670067gg0067']"
        [Register("gg00670067gg0067")]
        public const long Gg00670067gg0067 = (long)2199023255552L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg00670067ggg']"
        [Register("gg00670067ggg")]
        public const long Gg00670067ggg = (long)512L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067g00670067g']"
        [Register("gg0067g00670067g")]
        public const long Gg0067g00670067g = (long)536870912L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067g0067g0067']"
        [Register("gg0067g0067g0067")]
        public const long Gg0067g0067g0067 = (long)562949953421312L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067g0067gg']"
        [Register("gg0067g0067gg")]
        public const long Gg0067g0067gg = (long)8192L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067gg00670067']"
        [Register("gg0067gg00670067")]
        public const long Gg0067gg00670067 = (long)288230376151711744L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067gg0067g']"
        [Register("gg0067gg0067g")]
        public const long Gg0067gg0067g = (long)2097152L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067ggg0067']"
        [Register("gg0067ggg0067")]
        public const long Gg0067ggg0067 = (long)137438953472L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gg0067gggg']"
        [Register("gg0067gggg")]
        public const long Gg0067gggg = (long)32L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg006700670067g']"
        [Register("ggg006700670067g")]
        public const long Ggg006700670067g = (long)2147483648L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg00670067g0067']"
        [Register("ggg00670067g0067")]
        public const long Ggg00670067g0067 = (long)2251799813685248L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg00670067gg']"
        [Register("ggg00670067gg")]
        public const long Ggg00670067gg = (long)32768L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg0067g00670067']"
        [Register("ggg0067g00670067")]
        public const long Ggg0067g00670067 = (long)12288L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg0067g0067g']"
        [Register("ggg0067g0067g")]
        public const long Ggg0067g0067g = (long)8388608L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg0067gg0067']"
        [Register("ggg0067gg0067")]
        public const long Ggg0067gg0067 = (long)549755813888L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggg0067ggg']"
        [Register("ggg0067ggg")]
        public const long Ggg0067ggg = (long)128L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gggg006700670067']"
        [Register("gggg006700670067")]
        public const long Gggg006700670067 = (long)1147859353072565758L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gggg00670067g']"
        [Register("gggg00670067g")]
        public const long Gggg00670067g = (long)134217728L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gggg0067g0067']"
        [Register("gggg0067g0067")]
        public const long Gggg0067g0067 = (long)8796093022208L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gggg0067gg']"
        [Register("gggg0067gg")]
        public const long Gggg0067gg = (long)2048L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggggg00670067']"
        [Register("ggggg00670067")]
        public const long Ggggg00670067 = (long)72057594037927936L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='ggggg0067g']"
        [Register("ggggg0067g")]
        public const long Ggggg0067g = (long)524288L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='gggggg0067']"
        [Register("gggggg0067")]
        public const long Gggggg0067 = (long)34359738368L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='j006Aj006A006A006A006A']"
        [Register("j006Aj006A006A006A006A")]
        public const long J006Aj006A006A006A006A = (long)4L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='jj006A006A006A006A006A']"
        [Register("jj006A006A006A006A006A")]
        public const long Jj006A006A006A006A006A = (long)8L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='jjj006A006A006A006A']"
        [Register("jjj006A006A006A006A")]
        public const long Jjj006A006A006A006A = (long)2L;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvcccv']/field[@name='OPTION_ALL']"
        [Register("OPTION_ALL")]
        public const long OptionAll = (long)1147859351997775358L;

        /// <summary>
        /// Even with no bound methods, the class handle is available from _members for code that
        /// needs this Java class's jclass.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base, which uses them to tell this exact type from a managed
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// The only constructor is protected and wraps an existing reference. Nothing here creates
        /// a Java instance, and none is needed to read the constants.
        /// </summary>
        protected Vcvcccv(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// The overridden properties and class_ref read from this table. Its JNI name must match
        /// the class's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/quareren/solvinia/pelbevex/vcvcccv", typeof(Vcvcccv));
    }
}
