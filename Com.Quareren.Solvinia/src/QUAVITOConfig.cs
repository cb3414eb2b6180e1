/*
 * Wraps a Java configuration object so .NET code can call its methods and read its static fields,
 * and so Java can reach managed overrides of those methods. Every call goes through the one static
 * table _members, which resolves Java method and field IDs from "name.descriptor" strings against
 * com/quareren/solvinia/QUAVITOConfig. Each bound Java method has four parts: a public virtual
 * wrapper that marshals arguments and invokes Java, a static n_ callback that Java enters when a
 * managed subclass overrides it, a Get...Handler method, and a cb_ field caching that callback's
 * delegate. Most setters return a QUAVITOConfig so calls can be chained, the getters return int,
 * long, bool, string or wrapper objects, and four static properties read Java static fields.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Quareren.Solvinia
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia']/class[@name='QUAVITOConfig']"
    [global::Android.Runtime.Register("com/quareren/solvinia/QUAVITOConfig", DoNotGenerateAcw = true)]
    public class QUAVITOConfig : global::Java.Lang.Object
    {

        /// <summary>
        /// This returns the JNI class handle of com/quareren/solvinia/QUAVITOConfig taken from
        /// _members. Instance and static access in this class resolves against that one class.
        /// </summary>
        internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so member lookups made
		/// through the base resolve against com/quareren/solvinia/QUAVITOConfig and not against
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance shares the same static table. No per-object state lives in the
			// wrapper apart from the Java handle held by the base class.
			get { return _members; }
		}

		/// <summary>
		/// Names the Java class at which this binding level stops. The runtime compares an
		/// instance's type with ThresholdType to tell a plain QUAVITOConfig from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref. Both are read from _members, so they cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(QUAVITOConfig) as registered in _members, not this.GetType(). For a
		/// subclass instance the two therefore differ.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// If this returned the runtime type, every instance would look like the base class and
			// the subclass check would never match.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// from a setter. transfer tells the base whether the wrapper takes over javaReference or
		/// only copies it, so callers must pass the ownership that matches how they obtained the
		/// reference.
		/// </summary>
		protected QUAVITOConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
        }

		/// <summary>
		/// The Java descriptor "()V" means no arguments and a void return. It is also the key under
		/// which the constructor's method ID is cached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe QUAVITOConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same string is passed to both StartCreateInstance and FinishCreateInstance, so
			// both steps refer to one Java constructor.
			const string __id = "()V";

			// The handle is already set when the runtime is building a managed peer for an object
			// that Java constructed itself. Creating a second Java object here would leave this
			// wrapper bound to the wrong instance, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The empty finally holds no cleanup. Any exception from the JNI calls reaches the
			// caller with the handle possibly unset.
			try {
				// The runtime type is passed, not typeof(QUAVITOConfig). A managed subclass therefore
				// gets an instance of its own Java wrapper class, so Java calls to its overrides
				// land in the managed code.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to the
				// wrapper, which swaps it for a lasting reference. The local reference must not be
				// freed separately afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// When the runtime type is exactly QUAVITOConfig, StartCreateInstance has already
				// run the constructor and this step only completes registration. For a subclass
				// the object was only allocated, and here the ()V constructor runs. It comes after
				// SetHandle so that any callback Java makes during construction finds this
				// wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

        /// <summary>
        /// Stays null until the runtime asks for the handler, which happens only when a managed
        /// subclass overriding A006100610061a006100610061 is registered with Java. The static field
        /// also keeps the delegate reachable while Java holds the native entry point.
        /// </summary>
        static Delegate cb_a006100610061a006100610061;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by name, the third argument of the Register attribute on
		/// A006100610061a006100610061, to get the delegate it binds to the Java native method.
		/// </summary>
		static Delegate GetA006100610061a006100610061Handler ()
		{
			// Built on first request and reused afterwards. _JniMarshal_PP_J takes the JNI
			// environment and the object handle and returns a long, matching descriptor ()J.
			if (cb_a006100610061a006100610061 == null)
				cb_a006100610061a006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A006100610061a006100610061);
			return cb_a006100610061a006100610061;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides the method. jnienv and
		/// native__this are borrowed from the calling Java frame and stay owned by it.
		/// </summary>
		static long n_A006100610061a006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the local reference to this object belongs to the Java
			// caller's frame. GetObject returns the existing managed peer for that Java object.
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call runs the subclass override. If that override calls base, the
			// wrapper below invokes the Java method again, and the runtime dispatches it
			// non-virtually, so control does not come back here.
			return __this.A006100610061a006100610061 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The three arguments map the method to its Java name, its JNI descriptor and its handler
		/// method. "()J" means no parameters and a long result.
		/// </summary>
		[Register ("a006100610061a006100610061", "()J", "GetA006100610061a006100610061Handler")]
		public virtual unsafe long A006100610061a006100610061 ()
		{
			// The text must match the Java name and descriptor exactly. A mismatch is found only
			// at the first call, when the method ID lookup fails.
			const string __id = "a006100610061a006100610061.()J";
			try {
				// The method ID is resolved and cached in _members on first use. For an instance
				// whose type is a managed subclass, the call goes non-virtually to this class's
				// Java method, so a subclass override that calls base does not loop.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a00610061a0061006100610061;
#pragma warning disable 0169
		static Delegate GetA00610061a0061006100610061Handler ()
		{
			// Same lazy pattern as the other handlers. A first request made at the same moment on
			// two threads can build two delegates, and the last one written is the one kept.
			if (cb_a00610061a0061006100610061 == null)
				cb_a00610061a0061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_A00610061a0061006100610061);
			return cb_a00610061a0061006100610061;
		}

		/// <summary>
		/// The long comes straight back from the managed method. Java primitives need no handle
		/// conversion on the way out.
		/// </summary>
		static long n_A00610061a0061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.A00610061a0061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("a00610061a0061006100610061", "()J", "GetA00610061a0061006100610061Handler")]
		public virtual unsafe long A00610061a0061006100610061 ()
		{
			const string __id = "a00610061a0061006100610061.()J";
			try {
				// The returned long is the Java jlong value with no scaling or conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a00610061aa006100610061;
#pragma warning disable 0169
		static Delegate GetA00610061aa006100610061Handler ()
		{
			if (cb_a00610061aa006100610061 == null)
				cb_a00610061aa006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_A00610061aa006100610061);
			return cb_a00610061aa006100610061;
		}

		/// <summary>
		/// A managed bool is marshalled back to Java as a jboolean.
		/// </summary>
		static bool n_A00610061aa006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.A00610061aa006100610061 ();
		}
#pragma warning restore 0169

		[Register ("a00610061aa006100610061", "()Z", "GetA00610061aa006100610061Handler")]
		public virtual unsafe bool A00610061aa006100610061 ()
		{
			const string __id = "a00610061aa006100610061.()Z";
			try {
				// Booleans use InvokeVirtualBooleanMethod, so the Java boolean arrives as a .NET
				// bool without any numeric check here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a0061a00610061006100610061;
#pragma warning disable 0169
		static Delegate GetA0061a00610061006100610061Handler ()
		{
			if (cb_a0061a00610061006100610061 == null)
				cb_a0061a00610061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_A0061a00610061006100610061);
			return cb_a0061a00610061006100610061;
		}

		static int n_A0061a00610061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.A0061a00610061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("a0061a00610061006100610061", "()I", "GetA0061a00610061006100610061Handler")]
		public virtual unsafe int A0061a00610061006100610061 ()
		{
			const string __id = "a0061a00610061006100610061.()I";
			try {
				// The result is the Java int unchanged, so it covers the full range from
				// int.MinValue to int.MaxValue.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a0061a0061a006100610061;
#pragma warning disable 0169
		static Delegate GetA0061a0061a006100610061Handler ()
		{
			if (cb_a0061a0061a006100610061 == null)
				cb_a0061a0061a006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_A0061a0061a006100610061);
			return cb_a0061a0061a006100610061;
		}

		static bool n_A0061a0061a006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.A0061a0061a006100610061 ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Like A00610061aa006100610061, this reads a boolean with no arguments. Only the Java
		/// method name differs.
		/// </summary>
		[Register ("a0061a0061a006100610061", "()Z", "GetA0061a0061a006100610061Handler")]
		public virtual unsafe bool A0061a0061a006100610061 ()
		{
			const string __id = "a0061a0061a006100610061.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a0061aa0061006100610061;
#pragma warning disable 0169
		static Delegate GetA0061aa0061006100610061Handler ()
		{
			if (cb_a0061aa0061006100610061 == null)
				cb_a0061aa0061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_A0061aa0061006100610061);
			return cb_a0061aa0061006100610061;
		}

		static int n_A0061aa0061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.A0061aa0061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("a0061aa0061006100610061", "()I", "GetA0061aa0061006100610061Handler")]
		public virtual unsafe int A0061aa0061006100610061 ()
		{
			const string __id = "a0061aa0061006100610061.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_a0061aaa006100610061;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L marks an object result. A string is returned to Java as a reference
		/// handle, not as a primitive.
		/// </summary>
		static Delegate GetA0061aaa006100610061Handler ()
		{
			if (cb_a0061aaa006100610061 == null)
				cb_a0061aaa006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_A0061aaa006100610061);
			return cb_a0061aaa006100610061;
		}

		/// <summary>
		/// Strings returned to Java travel as handles, not as .NET strings.
		/// </summary>
		static IntPtr n_A0061aaa006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference that becomes the callback's return value. A null string gives a zero
			// handle, which Java sees as null.
			return JNIEnv.NewString (__this.A0061aaa006100610061 ());
		}
#pragma warning restore 0169

		[Register ("a0061aaa006100610061", "()Ljava/lang/String;", "GetA0061aaa006100610061Handler")]
		public virtual unsafe string A0061aaa006100610061 ()
		{
			const string __id = "a0061aaa006100610061.()Ljava/lang/String;";
			try {
				// For String results the invoke returns a JNI object reference that the next line
				// must release.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a .NET string and, through
				// TransferLocalRef, deletes the local reference. A null Java result gives a zero
				// handle and the method returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_aa006100610061006100610061;
#pragma warning disable 0169
		static Delegate GetAa006100610061006100610061Handler ()
		{
			if (cb_aa006100610061006100610061 == null)
				cb_aa006100610061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Aa006100610061006100610061);
			return cb_aa006100610061006100610061;
		}

		static int n_Aa006100610061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aa006100610061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("aa006100610061006100610061", "()I", "GetAa006100610061006100610061Handler")]
		public virtual unsafe int Aa006100610061006100610061 ()
		{
			const string __id = "aa006100610061006100610061.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_aa00610061a006100610061;
#pragma warning disable 0169
		static Delegate GetAa00610061a006100610061Handler ()
		{
			if (cb_aa00610061a006100610061 == null)
				cb_aa00610061a006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Aa00610061a006100610061);
			return cb_aa00610061a006100610061;
		}

		static IntPtr n_Aa00610061a006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Aa00610061a006100610061 ());
		}
#pragma warning restore 0169

		[Register ("aa00610061a006100610061", "()Ljava/lang/String;", "GetAa00610061a006100610061Handler")]
		public virtual unsafe string Aa00610061a006100610061 ()
		{
			const string __id = "aa00610061a006100610061.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each call produces a new .NET string. Two calls on the same Java value therefore
				// give equal but separate strings.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_aa0061a0061006100610061;
#pragma warning disable 0169
		static Delegate GetAa0061a0061006100610061Handler ()
		{
			if (cb_aa0061a0061006100610061 == null)
				cb_aa0061a0061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Aa0061a0061006100610061);
			return cb_aa0061a0061006100610061;
		}

		static long n_Aa0061a0061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aa0061a0061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("aa0061a0061006100610061", "()J", "GetAa0061a0061006100610061Handler")]
		public virtual unsafe long Aa0061a0061006100610061 ()
		{
			const string __id = "aa0061a0061006100610061.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_aa0061aa006100610061;
#pragma warning disable 0169
		static Delegate GetAa0061aa006100610061Handler ()
		{
			if (cb_aa0061aa006100610061 == null)
				cb_aa0061aa006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Aa0061aa006100610061);
			return cb_aa0061aa006100610061;
		}

		static IntPtr n_Aa0061aa006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Uurruur returned by the
			// override. A null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Aa0061aa006100610061 ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor names the Java class com/quareren/solvinia/pelbevex/uurruur. The managed
		/// return type is its binding, Uurruur.
		/// </summary>
		[Register ("aa0061aa006100610061", "()Lcom/quareren/solvinia/pelbevex/uurruur;", "GetAa0061aa006100610061Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Uurruur Aa0061aa006100610061 ()
		{
			const string __id = "aa0061aa006100610061.()Lcom/quareren/solvinia/pelbevex/uurruur;";
			try {
				// The object result arrives as a local reference owned by this method until the
				// next line takes it over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If a wrapper for that Java object already exists it is reused and the local
				// reference released. Otherwise a new wrapper takes ownership of it. A zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Uurruur> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_aaa00610061006100610061;
#pragma warning disable 0169
		static Delegate GetAaa00610061006100610061Handler ()
		{
			if (cb_aaa00610061006100610061 == null)
				cb_aaa00610061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Aaa00610061006100610061);
			return cb_aaa00610061006100610061;
		}

		static IntPtr n_Aaa00610061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string marshalling as n_A0061aaa006100610061: a new Java string for non-null, a
			// zero handle for null.
			return JNIEnv.NewString (__this.Aaa00610061006100610061 ());
		}
#pragma warning restore 0169

		[Register ("aaa00610061006100610061", "()Ljava/lang/String;", "GetAaa00610061006100610061Handler")]
		public virtual unsafe string Aaa00610061006100610061 ()
		{
			const string __id = "aaa00610061006100610061.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_aaa0061a006100610061;
#pragma warning disable 0169
		static Delegate GetAaa0061a006100610061Handler ()
		{
			if (cb_aaa0061a006100610061 == null)
				cb_aaa0061a006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Aaa0061a006100610061);
			return cb_aaa0061a006100610061;
		}

		static bool n_Aaa0061a006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aaa0061a006100610061 ();
		}
#pragma warning restore 0169

		[Register ("aaa0061a006100610061", "()Z", "GetAaa0061a006100610061Handler")]
		public virtual unsafe bool Aaa0061a006100610061 ()
		{
			const string __id = "aaa0061a006100610061.()Z";
			try {
				// As with the other boolean getters, the method ID is looked up once per process
				// and then reused from the cache in _members.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_aaaa0061006100610061;
#pragma warning disable 0169
		static Delegate GetAaaa0061006100610061Handler ()
		{
			if (cb_aaaa0061006100610061 == null)
				cb_aaaa0061006100610061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Aaaa0061006100610061);
			return cb_aaaa0061006100610061;
		}

		static int n_Aaaa0061006100610061 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aaaa0061006100610061 ();
		}
#pragma warning restore 0169

		[Register ("aaaa0061006100610061", "()I", "GetAaaa0061006100610061Handler")]
		public virtual unsafe int Aaaa0061006100610061 ()
		{
			const string __id = "aaaa0061006100610061.()I";
			try {
				// Last of the unnamed int getters. It returns whatever the Java method computes on
				// each call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_disableInitPackageScanTimeLimit;
#pragma warning disable 0169
		static Delegate GetDisableInitPackageScanTimeLimitHandler ()
		{
			if (cb_disableInitPackageScanTimeLimit == null)
				cb_disableInitPackageScanTimeLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableInitPackageScanTimeLimit);
			return cb_disableInitPackageScanTimeLimit;
		}

		static IntPtr n_DisableInitPackageScanTimeLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the override returns this, Java receives a reference to the same object it called
			// on, which keeps chaining intact on the Java side.
			return JNIEnv.ToLocalJniHandle (__this.DisableInitPackageScanTimeLimit ());
		}
#pragma warning restore 0169

        /// <summary>
        /// The setters return a QUAVITOConfig so calls can be chained. When the Java method returns the
        /// same object, the lookup yields this existing wrapper rather than a second one.
        /// </summary>
        [Register ("disableInitPackageScanTimeLimit", "()Lcom/quareren/solvinia/QUAVITOConfig;", "GetDisableInitPackageScanTimeLimitHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig DisableInitPackageScanTimeLimit ()
		{
			const string __id = "disableInitPackageScanTimeLimit.()Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        /// <summary>
        /// Same pattern as the other chaining setters, with no arguments; only the Java method
        /// called differs.
        /// </summary>
        static Delegate cb_disableNonfatalLogs;
#pragma warning disable 0169
		static Delegate GetDisableNonfatalLogsHandler ()
		{
			if (cb_disableNonfatalLogs == null)
				cb_disableNonfatalLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableNonfatalLogs);
			return cb_disableNonfatalLogs;
		}

		static IntPtr n_DisableNonfatalLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisableNonfatalLogs ());
		}
#pragma warning restore 0169

		[Register ("disableNonfatalLogs", "()Lcom/quareren/solvinia/QUAVITOConfig;", "GetDisableNonfatalLogsHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig DisableNonfatalLogs ()
		{
			const string __id = "disableNonfatalLogs.()Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        /// <summary>
        /// The _J suffix marks one long parameter. _JniMarshal_PPJ_L takes environment, object, a
        /// long, and returns an object handle.
        /// </summary>
        static Delegate cb_disableOption_J;
#pragma warning disable 0169
		static Delegate GetDisableOption_JHandler ()
		{
			if (cb_disableOption_J == null)
				cb_disableOption_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_DisableOption_J);
			return cb_disableOption_J;
		}

		/// <summary>
		/// p0 arrives as a plain 64-bit value and needs no conversion before the managed call.
		/// </summary>
		static IntPtr n_DisableOption_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisableOption (p0));
		}
#pragma warning restore 0169

		[Register ("disableOption", "(J)Lcom/quareren/solvinia/QUAVITOConfig;", "GetDisableOption_JHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig DisableOption (long p0)
		{
			const string __id = "disableOption.(J)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				// One slot on the stack per call. It lives only until the method returns, which is
				// as long as the Java call needs it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long constructor fills the jlong field that descriptor J expects. An int
				// argument from C# is widened first, so DisableOption(4) sends 4L.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_disablePackageScanTimeLimit;
#pragma warning disable 0169
		static Delegate GetDisablePackageScanTimeLimitHandler ()
		{
			if (cb_disablePackageScanTimeLimit == null)
				cb_disablePackageScanTimeLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisablePackageScanTimeLimit);
			return cb_disablePackageScanTimeLimit;
		}

		static IntPtr n_DisablePackageScanTimeLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisablePackageScanTimeLimit ());
		}
#pragma warning restore 0169

		[Register ("disablePackageScanTimeLimit", "()Lcom/quareren/solvinia/QUAVITOConfig;", "GetDisablePackageScanTimeLimitHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig DisablePackageScanTimeLimit ()
		{
			const string __id = "disablePackageScanTimeLimit.()Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        /// <summary>
        /// Same shape as DisableOption: one long in and the config object back.
        /// </summary>
        static Delegate cb_enableOption_J;
#pragma warning disable 0169
		static Delegate GetEnableOption_JHandler ()
		{
			if (cb_enableOption_J == null)
				cb_enableOption_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_EnableOption_J);
			return cb_enableOption_J;
		}

		static IntPtr n_EnableOption_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableOption (p0));
		}
#pragma warning restore 0169

		[Register ("enableOption", "(J)Lcom/quareren/solvinia/QUAVITOConfig;", "GetEnableOption_JHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig EnableOption (long p0)
		{
			const string __id = "enableOption.(J)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// EnableOption and DisableOption marshal their argument identically. Only the Java
				// method they reach differs.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_j006A006Ajjjjj;
#pragma warning disable 0169
		static Delegate GetJ006A006AjjjjjHandler ()
		{
			if (cb_j006A006Ajjjjj == null)
				cb_j006A006Ajjjjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_J006A006Ajjjjj);
			return cb_j006A006Ajjjjj;
		}

		/// <summary>
		/// Returns the override's bool to Java as a jboolean.
		/// </summary>
		static bool n_J006A006Ajjjjj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.J006A006Ajjjjj ();
		}
#pragma warning restore 0169

		[Register ("j006A006Ajjjjj", "()Z", "GetJ006A006AjjjjjHandler")]
		public virtual unsafe bool J006A006Ajjjjj ()
		{
			const string __id = "j006A006Ajjjjj.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
            }
        }

        static Delegate cb_j006Ajjjjjj;
#pragma warning disable 0169
		static Delegate GetJ006AjjjjjjHandler ()
		{
			if (cb_j006Ajjjjjj == null)
				cb_j006Ajjjjjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_J006Ajjjjjj);
			return cb_j006Ajjjjjj;
		}

		static IntPtr n_J006Ajjjjjj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface result is handed back as a new local reference, or a zero handle for
			// null.
			return JNIEnv.ToLocalJniHandle (__this.J006Ajjjjjj ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor uses the Java interface name. The managed return type is the bound
		/// interface, so callers get an IPelbeVexConnectionsInterface, not a concrete class.
		/// </summary>
		[Register ("j006Ajjjjjj", "()Lcom/quareren/solvinia/PelbeVexConnectionsInterface;", "GetJ006AjjjjjjHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface J006Ajjjjjj ()
		{
			const string __id = "j006Ajjjjjj.()Lcom/quareren/solvinia/PelbeVexConnectionsInterface;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If the Java object has no managed peer yet, GetObject creates one of a type that
				// implements IPelbeVexConnectionsInterface. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_jj006Ajjjjj;
#pragma warning disable 0169
		static Delegate GetJj006AjjjjjHandler ()
		{
			if (cb_jj006Ajjjjj == null)
				cb_jj006Ajjjjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Jj006Ajjjjj);
			return cb_jj006Ajjjjj;
		}

		static int n_Jj006Ajjjjj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Another int getter with no arguments, returned to Java unchanged.
			return __this.Jj006Ajjjjj ();
		}
#pragma warning restore 0169

		[Register ("jj006Ajjjjj", "()I", "GetJj006AjjjjjHandler")]
		public virtual unsafe int Jj006Ajjjjj ()
		{
			const string __id = "jj006Ajjjjj.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
            }
        }

        /// <summary>
        /// _Z marks one boolean parameter. _JniMarshal_PPZ_L takes environment, object and a bool,
        /// and returns an object handle.
        /// </summary>
        static Delegate cb_setAdvertisingIdCollection_Z;
#pragma warning disable 0169
		static Delegate GetSetAdvertisingIdCollection_ZHandler ()
		{
			if (cb_setAdvertisingIdCollection_Z == null)
				cb_setAdvertisingIdCollection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAdvertisingIdCollection_Z);
			return cb_setAdvertisingIdCollection_Z;
		}

		/// <summary>
		/// p0 arrives already converted from jboolean to bool.
		/// </summary>
		static IntPtr n_SetAdvertisingIdCollection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAdvertisingIdCollection (p0));
		}
#pragma warning restore 0169

		[Register ("setAdvertisingIdCollection", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetAdvertisingIdCollection_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetAdvertisingIdCollection (bool p0)
		{
			const string __id = "setAdvertisingIdCollection.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool constructor stores the value as a jboolean, matching Z in the
				// descriptor.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setApiKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetApiKey_Ljava_lang_String_Handler ()
		{
			if (cb_setApiKey_Ljava_lang_String_ == null)
				cb_setApiKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetApiKey_Ljava_lang_String_);
			return cb_setApiKey_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string passed in. It stays owned by the Java caller, so this
		/// method never frees it.
		/// </summary>
		static IntPtr n_SetApiKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without releasing native_p0. A null Java
			// string becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetApiKey (p0));
		}
#pragma warning restore 0169

		[Register ("setApiKey", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetApiKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetApiKey (string p0)
		{
			const string __id = "setApiKey.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;";
			// Created before the try, so a failure here leaves nothing to free. A null p0 yields a
			// zero handle, and Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether the call returns or throws. Without it
				// each call would keep a local reference until the thread returns to Java, and
				// JNI's local reference table has limited capacity.
				JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		static IntPtr n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is looked up by handle without taking ownership, since Java owns
			// native_p0.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetContext (p0));
		}
#pragma warning restore 0169

		[Register ("setContext", "(Landroid/content/Context;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetContext (global::Android.Content.Context p0)
		{
			const string __id = "setContext.(Landroid/content/Context;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context becomes a zero handle, so Java receives null and no exception is
				// raised on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it and release the handle stored in __args[0] while
				// Java is still using it.
				global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_setDisableAppHashing_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableAppHashing_ZHandler ()
		{
			if (cb_setDisableAppHashing_Z == null)
				cb_setDisableAppHashing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableAppHashing_Z);
			return cb_setDisableAppHashing_Z;
		}

		static IntPtr n_SetDisableAppHashing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other boolean setters, this returns to Java whatever config object the
			// override returns.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableAppHashing (p0));
		}
#pragma warning restore 0169

		[Register ("setDisableAppHashing", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetDisableAppHashing_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetDisableAppHashing (bool p0)
		{
			const string __id = "setDisableAppHashing.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setDisableAuthenticationModule_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableAuthenticationModule_ZHandler ()
		{
			if (cb_setDisableAuthenticationModule_Z == null)
				cb_setDisableAuthenticationModule_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableAuthenticationModule_Z);
			return cb_setDisableAuthenticationModule_Z;
		}

		static IntPtr n_SetDisableAuthenticationModule_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same marshalling as SetDisableAppHashing: one jboolean in, the config object back.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableAuthenticationModule (p0));
		}
#pragma warning restore 0169

		[Register ("setDisableAuthenticationModule", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetDisableAuthenticationModule_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetDisableAuthenticationModule (bool p0)
		{
			const string __id = "setDisableAuthenticationModule.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setDisableInitPackageScan_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableInitPackageScan_ZHandler ()
		{
			if (cb_setDisableInitPackageScan_Z == null)
				cb_setDisableInitPackageScan_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableInitPackageScan_Z);
			return cb_setDisableInitPackageScan_Z;
		}

		static IntPtr n_SetDisableInitPackageScan_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern: the override's result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableInitPackageScan (p0));
		}
#pragma warning restore 0169

		[Register ("setDisableInitPackageScan", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetDisableInitPackageScan_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetDisableInitPackageScan (bool p0)
		{
			const string __id = "setDisableInitPackageScan.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setDisableLocSerOnBatteryLow_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableLocSerOnBatteryLow_ZHandler ()
		{
			if (cb_setDisableLocSerOnBatteryLow_Z == null)
				cb_setDisableLocSerOnBatteryLow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableLocSerOnBatteryLow_Z);
			return cb_setDisableLocSerOnBatteryLow_Z;
		}

		static IntPtr n_SetDisableLocSerOnBatteryLow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same boolean-setter callback pattern.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableLocSerOnBatteryLow (p0));
		}
#pragma warning restore 0169

		[Register ("setDisableLocSerOnBatteryLow", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetDisableLocSerOnBatteryLow_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetDisableLocSerOnBatteryLow (bool p0)
		{
			const string __id = "setDisableLocSerOnBatteryLow.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setDisableProfilePackageScan_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableProfilePackageScan_ZHandler ()
		{
			if (cb_setDisableProfilePackageScan_Z == null)
				cb_setDisableProfilePackageScan_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDisableProfilePackageScan_Z);
			return cb_setDisableProfilePackageScan_Z;
		}

		static IntPtr n_SetDisableProfilePackageScan_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same boolean-setter callback pattern.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableProfilePackageScan (p0));
		}
#pragma warning restore 0169

		[Register ("setDisableProfilePackageScan", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetDisableProfilePackageScan_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetDisableProfilePackageScan (bool p0)
		{
			const string __id = "setDisableProfilePackageScan.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setFPServer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFPServer_Ljava_lang_String_Handler ()
		{
			if (cb_setFPServer_Ljava_lang_String_ == null)
				cb_setFPServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFPServer_Ljava_lang_String_);
			return cb_setFPServer_Ljava_lang_String_;
		}

		static IntPtr n_SetFPServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The server string is copied without freeing native_p0, which stays owned by the Java
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFPServer (p0));
		}
#pragma warning restore 0169

		[Register ("setFPServer", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetFPServer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetFPServer (string p0)
		{
			const string __id = "setFPServer.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;";
			// Same temporary Java string handling as SetApiKey: null becomes a zero handle, and
			// the string is freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string on every path, as in SetApiKey.
				JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// _JLjava_util_concurrent_TimeUnit_ marks a long followed by a TimeUnit.
        /// _JniMarshal_PPJL_L carries both after the environment and object handles.
        /// </summary>
        static Delegate cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_SetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_);
			return cb_setHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java TimeUnit handle to its managed wrapper without taking ownership.
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetHighPowerUpdateTime (p0, p1));
		}
#pragma warning restore 0169

		[Register ("setHighPowerUpdateTime", "(JLjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetHighPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetHighPowerUpdateTime (long p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setHighPowerUpdateTime.(JLjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				// Two slots, filled in descriptor order J then L. SetHighPowerUpdateTime(5,
				// TimeUnit.Minutes) sends args[0] = 5L and args[1] = the handle of Java's MINUTES
				// constant.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null TimeUnit is sent as a zero handle, so the Java method receives null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the TimeUnit needs KeepAlive. The long in slot 0 is a copied value, not a
				// handle.
				global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_);
			return cb_setInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetInitPackageScanTimeLimit (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor starts with I, not J, so the amount is limited to the int range, unlike
		/// the high and low power update times, which take a long.
		/// </summary>
		[Register ("setInitPackageScanTimeLimit", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetInitPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetInitPackageScanTimeLimit (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setInitPackageScanTimeLimit.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// SetInitPackageScanTimeLimit(10, TimeUnit.Seconds) puts the int 10 here and the
				// Seconds handle in slot 1.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setLocationAccuracy_I;
#pragma warning disable 0169
		static Delegate GetSetLocationAccuracy_IHandler ()
		{
			if (cb_setLocationAccuracy_I == null)
				cb_setLocationAccuracy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLocationAccuracy_I);
			return cb_setLocationAccuracy_I;
		}

		static IntPtr n_SetLocationAccuracy_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int accuracy arrives and is passed to the override unchanged.
			return JNIEnv.ToLocalJniHandle (__this.SetLocationAccuracy (p0));
		}
#pragma warning restore 0169

		[Register ("setLocationAccuracy", "(I)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetLocationAccuracy_IHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetLocationAccuracy (int p0)
		{
			const string __id = "setLocationAccuracy.(I)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes through unchanged. Any check on its range can only happen in Java.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_SetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_);
			return cb_setLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLowPowerUpdateTime (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a long amount, the same as SetHighPowerUpdateTime, and differs from it only in the
		/// Java method called.
		/// </summary>
		[Register ("setLowPowerUpdateTime", "(JLjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetLowPowerUpdateTime_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetLowPowerUpdateTime (long p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setLowPowerUpdateTime.(JLjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setOrgId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrgId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrgId_Ljava_lang_String_ == null)
				cb_setOrgId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrgId_Ljava_lang_String_);
			return cb_setOrgId_Ljava_lang_String_;
		}

		static IntPtr n_SetOrgId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The organisation id is copied without freeing native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOrgId (p0));
		}
#pragma warning restore 0169

		[Register ("setOrgId", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetOrgId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetOrgId (string p0)
		{
			const string __id = "setOrgId.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOConfig;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the other string setters.
				JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_);
			return cb_setPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPackageScanTimeLimit (p0, p1));
		}
#pragma warning restore 0169

		[Register ("setPackageScanTimeLimit", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetPackageScanTimeLimit_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetPackageScanTimeLimit (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setPackageScanTimeLimit.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As with every setter, the result wrapper is found or made through GetObject and
				// may be this same instance.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive covers the TimeUnit handle used in slot 1.
				global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetProfileTimeout_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetProfileTimeout_ILjava_util_concurrent_TimeUnit_);
			return cb_setProfileTimeout_ILjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetProfileTimeout_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetProfileTimeout (p0, p1));
		}
#pragma warning restore 0169

		[Register ("setProfileTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetProfileTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetProfileTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setProfileTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method decides how p0 and p1 combine. The wrapper only forwards them in
				// descriptor order.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_;
#pragma warning disable 0169
		static Delegate GetSetProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Handler ()
		{
			if (cb_setProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_ == null)
				cb_setProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_);
			return cb_setProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_;
		}

		static IntPtr n_SetProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java object is wrapped as the bound interface without taking over native_p0.
			global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetProfilingConnections (p0));
		}
#pragma warning restore 0169

		[Register ("setProfilingConnections", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetProfilingConnections_Lcom_quareren_solvinia_PelbeVexConnectionsInterface_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetProfilingConnections (global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface p0)
		{
			const string __id = "setProfilingConnections.(Lcom/quareren/solvinia/PelbeVexConnectionsInterface;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface reference is cast to Java.Lang.Object to get its handle, so any
				// implementation passed in must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException. A null argument becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the implementation reachable so the handle in __args[0] stays valid during
				// the Java call.
				global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_setRegisterForLocationServices_Z;
#pragma warning disable 0169
		static Delegate GetSetRegisterForLocationServices_ZHandler ()
		{
			if (cb_setRegisterForLocationServices_Z == null)
				cb_setRegisterForLocationServices_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetRegisterForLocationServices_Z);
			return cb_setRegisterForLocationServices_Z;
		}

		static IntPtr n_SetRegisterForLocationServices_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRegisterForLocationServices (p0));
		}
#pragma warning restore 0169

		[Register ("setRegisterForLocationServices", "(Z)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetRegisterForLocationServices_ZHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetRegisterForLocationServices (bool p0)
		{
			const string __id = "setRegisterForLocationServices.(Z)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is sent as a jboolean. The config object returned is unwrapped the same
				// way as in the other setters.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_);
			return cb_setScreenOffTimeout_ILjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.QUAVITOConfig __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetScreenOffTimeout (p0, p1));
		}
#pragma warning restore 0169

		[Register ("setScreenOffTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;", "GetSetScreenOffTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.QUAVITOConfig SetScreenOffTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			const string __id = "setScreenOffTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/QUAVITOConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Same null handling for the TimeUnit as the other time setters.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
            }
        }

		/// <summary>
		/// Built once, when the type is first initialised. Every property and method uses it,
		/// including class_ref. It caches the method and field IDs keyed by the "name.descriptor"
		/// strings used throughout.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/QUAVITOConfig", typeof (QUAVITOConfig));
		/// <summary>
		/// Read from the Java static field on every get, with no managed cache, so a value changed
		/// on the Java side is seen by the next read.
		/// </summary>
		[Register ("d00640064ddd0064")]
		public static string D00640064ddd0064 {
			// GetObjectValue returns a local reference that GetString copies and then frees. A
			// null Java field gives null.
			get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("d00640064ddd0064.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		[Register ("d0064dddd0064")]
		public static int D0064dddd0064 {
			get { return _members.StaticFields.GetInt32Value ("d0064dddd0064.I"); }
		}
		[Register ("dd0064ddd0064")]
		public static int Dd0064ddd0064 {
			// Same as D0064dddd0064: a fresh JNI read of an int static field on each access.
			get { return _members.StaticFields.GetInt32Value ("dd0064ddd0064.I"); }
		}
		[Register ("dddddd0064")]
		public static int Dddddd0064 {
			// No setter is bound, so managed code can only read this field.
			get { return _members.StaticFields.GetInt32Value ("dddddd0064.I"); }
		}
	}
}
