using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections;

/// <java-name>com/quareren/solvinia/pelbevexconnections/ujjujuu</java-name>
[global::Android.Runtime.Register("com/quareren/solvinia/pelbevexconnections/ujjujuu", DoNotGenerateAcw = true)]
public partial class Ujjujuu : global::Java.Lang.Object
{
    // This is a JNI field using a generated property declaration
    // From Java field: 'g00670067006700670067g z'
    /// <java-name>g00670067006700670067g</java-name>
    [global::Android.Runtime.Register ("g00670067006700670067g")]
    public static bool G00670067006700670067g {
        get {
            return _members.StaticFields.GetBooleanValue("g00670067006700670067g.Z");
        }
        set {
            _members.StaticFields.SetValue("g00670067006700670067g.Z", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'g0067g006700670067g J'
    /// <java-name>g0067g006700670067g</java-name>
    [global::Android.Runtime.Register ("g0067g006700670067g")]
    public static long G0067g006700670067g {
        get {
            return _members.StaticFields.GetInt64Value("g0067g006700670067g.J");
        }
        set {
            _members.StaticFields.SetValue("g0067g006700670067g.J", value);
        }
    }

    [global::Android.Runtime.Register("g0067gggg0067")]
    public static global::Java.Lang.Object G0067gggg0067 {
        get {
            const string __id = "g0067gggg0067.Ljava/lang/Object;";
            // The local reference from GetObjectValue is handed over with TransferLocalRef, so
            // GetObject releases it and the caller must not. A null Java field gives a zero handle
            // and so a null result.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            const string __id = "g0067gggg0067.Ljava/lang/Object;";
            // A null value gives a zero handle, which stores Java null in the field.
            var native_value = JNIEnv.ToLocalJniHandle(value);
            try {
                _members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
            }
            finally {
                // The local reference is deleted in finally so it is released even when SetValue
                // throws; repeated sets would otherwise fill the JNI local reference table. The
                // Java field keeps its own reference to the object, so the value stays stored
                // after this delete.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'gg0067006700670067g J'
    /// <java-name>gg0067006700670067g</java-name>
    [global::Android.Runtime.Register ("gg0067006700670067g")]
    public static long Gg0067006700670067g {
        get {
            return _members.StaticFields.GetInt64Value("gg0067006700670067g.J");
        }
        set {
            _members.StaticFields.SetValue("gg0067006700670067g.J", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'gggggg0067 J'
    /// <java-name>gggggg0067</java-name>
    [global::Android.Runtime.Register ("gggggg0067")]
    public static long Gggggg0067 {
        get {
            return _members.StaticFields.GetInt64Value("gggggg0067.J");
        }
        set {
            _members.StaticFields.SetValue("gggggg0067.J", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'u00750075u0075uu I'
    /// <java-name>u00750075u0075uu</java-name>
    [global::Android.Runtime.Register ("u00750075u0075uu")]
    public static int U00750075u0075uu {
        get {
            return _members.StaticFields.GetInt32Value("u00750075u0075uu.I");
        }
        set {
            _members.StaticFields.SetValue("u00750075u0075uu.I", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'u0075u00750075uu I'
    /// <java-name>u0075u00750075uu</java-name>
    [global::Android.Runtime.Register ("u0075u00750075uu")]
    public static int U0075u00750075uu {
        get {
            return _members.StaticFields.GetInt32Value("u0075u00750075uu.I");
        }
        set {
            _members.StaticFields.SetValue("u0075u00750075uu.I", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'uu0075u0075uu I'
    /// <java-name>uu0075u0075uu</java-name>
    [global::Android.Runtime.Register ("uu0075u0075uu")]
    public static int Uu0075u0075uu {
        get {
            return _members.StaticFields.GetInt32Value("uu0075u0075uu.I");
        }
        set {
            _members.StaticFields.SetValue("uu0075u0075uu.I", value);
        }
    }

    // This is a JNI field using a generated property declaration
    // From Java field: 'uuuu0075uu I'
    /// <java-name>uuuu0075uu</java-name>
    [global::Android.Runtime.Register ("uuuu0075uu")]
    public static int Uuuu0075uu {
        get {
            return _members.StaticFields.GetInt32Value("uuuu0075uu.I");
        }
        set {
            _members.StaticFields.SetValue("uuuu0075uu.I", value);
        }
    }

    // This is a JNI method using a generated method declaration
    // From Java method: 'public p00700070pp0070p ()J'
    /// <java-name>p00700070pp0070p</java-name>
    [global::Android.Runtime.Register ("p00700070pp0070p", "()J", "")]
    public static unsafe long P00700070pp0070p () 
    {
        // Methods without parameters pass null instead of an argument array.
        return _members.StaticMethods.InvokeInt64Method ("p00700070pp0070p.()J", null);
    }

    // This is a JNI method using a generated method declaration
    // From Java method: 'public pp0070pp0070p (JI)J'
    /// <java-name>pp0070pp0070p</java-name>
    [global::Android.Runtime.Register ("pp0070pp0070p", "(JI)J", "")]
    public static unsafe long Pp0070pp0070p (long p0, int p1) 
    {
        // The arguments must be in signature order, so the long comes first and the int second, as
        // in (JI)J.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (p0);
        __args [1] = new JniArgumentValue (p1);
        return _members.StaticMethods.InvokeInt64Method ("pp0070pp0070p.(JI)J", __args);
    }

    // This is a JNI method using a generated method declaration
    // From Java method: 'public ppp0070p0070p ()I'
    /// <java-name>ppp0070p0070p</java-name>
    [global::Android.Runtime.Register ("ppp0070p0070p", "()I", "")]
    public static unsafe int Ppp0070p0070p () 
    {
        return _members.StaticMethods.InvokeInt32Method ("ppp0070p0070p.()I", null);
    }

    /// <java-name>u0075uu0075uu</java-name>
    [global::Android.Runtime.Register ("u0075uu0075uu", "()I", "")]
    public static unsafe int U0075uu0075uu () 
    {
        return _members.StaticMethods.InvokeInt32Method ("u0075uu0075uu.()I", null);
    }

    /// <java-name>uu007500750075uu</java-name>
    [global::Android.Runtime.Register ("uu007500750075uu", "()I", "")]
    public static unsafe int Uu007500750075uu () 
    {
        return _members.StaticMethods.InvokeInt32Method ("uu007500750075uu.()I", null);
    }

    /// <java-name>uuu00750075uu</java-name>
    [global::Android.Runtime.Register ("uuu00750075uu", "()I", "")]
    public static unsafe int Uuu00750075uu () 
    {
        return _members.StaticMethods.InvokeInt32Method ("uuu00750075uu.()I", null);
    }

    /// <summary>
    /// The class path must match the Register attribute on this type, because every field and
    /// method lookup resolves against it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/ujjujuu", typeof (Ujjujuu));

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    internal static IntPtr class_ref {
        get {
            // This handle belongs to _members; callers must not delete it.
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        // The runtime compares this with the object's actual type to tell a managed subclass apart
        // from this type when it dispatches calls.
        get { return _members.ManagedPeerType; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    // This is a JNI constructor
    // From Java constructor: 'public ujjujuu ()'
    /// <java-name>ujjujuu</java-name>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe Ujjujuu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If a handle is already present, a Java peer exists for this object, so making a second
        // one would leave it unreachable.
        if (Handle != IntPtr.Zero)
            return;
        // GetType() is passed so that a managed subclass gets an instance of its own Java type
        // rather than of ujjujuu.
        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        // The handle must be set before FinishCreateInstance, because that call runs the Java
        // constructor on this object.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    /// <summary>
    /// The runtime uses this constructor to wrap an existing Java object. The transfer argument
    /// says whether this wrapper takes ownership of javaReference.
    /// </summary>
    protected Ujjujuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
}
