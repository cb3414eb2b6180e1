/*
 * Gives managed code access to a Java class, and each property or method uses the same steps.
 * Managed arguments become JNI values, the Java member is called by name and signature, and the
 * result is converted back to a managed object. The setters take a timeout, a retry count, or hash
 * strings and lists, and each returns a PelbeVexConnections, so calls can be chained before a
 * request method runs. Static int and string fields are read from and written to the Java class on
 * every access, with no caching. The nested Ujuujuu wraps a Java FutureTask subclass whose
 * constructor takes an enclosing PelbeVexConnections; Ppp00700070pp returns a list of them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevexconnections
{
    /// <java-name>com/quareren/solvinia/pelbevexconnections/PelbeVexConnections</java-name>
    [global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/PelbeVexConnections", DoNotGenerateAcw=true)]
    public sealed class PelbeVexConnections : global::Java.Lang.Object, global::Com.Quareren.Solvinia.ITMXModuleMetadataProviderInterface, global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterface {

        /// <summary>
        /// This is the managed wrapper over the Java PelbeVexConnections class, and every
        /// member forwards through this member table. The table is keyed by the JNI class name, so
        /// field and method lookups only resolve while that name matches the Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/PelbeVexConnections", typeof (PelbeVexConnections));

        /// <summary>
        /// Returns the JNI class handle that the member table resolved from the Java class name.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so inherited members are
        /// looked up on this Java class and not on java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Tells the base class which Java class this binding corresponds to, taken from the same
        /// member table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass: the managed type that the member table was
        /// built for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists and creates none. The transfer value says
        /// whether this wrapper takes over the reference or only borrows it. GetObject reaches this
        /// constructor when Java returns a PelbeVexConnections that has no managed peer yet.
        /// </summary>
        internal PelbeVexConnections (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each Register'd static property pairs the Java field name with a JNI type descriptor
		/// after the dot ('.I' means a Java int). The lookup fails if either part stops matching
		/// the Java class.
		/// </summary>
		[Register ("f006600660066f00660066")]
		public static int F006600660066f00660066 {
			get {
				// Reads the Java static field on every call, so a value changed from Java is seen
				// right away.
				return _members.StaticFields.GetInt32Value ("f006600660066f00660066.I");
			}

			set {
				// Writes straight into the Java class's static field, so Java code that reads the
				// field sees the new value.
				_members.StaticFields.SetValue ("f006600660066f00660066.I", value);
			}
		}

		[Register ("f0066ff006600660066")]
		public static int F0066ff006600660066 {
			get {
				// Same live read as F006600660066f00660066, against a different field name.
				return _members.StaticFields.GetInt32Value ("f0066ff006600660066.I");
			}

			set {
				_members.StaticFields.SetValue ("f0066ff006600660066.I", value);
			}
		}

		[Register ("ff0066f006600660066")]
		public static int Ff0066f006600660066 {
			get {
				// Same live read, different field.
				return _members.StaticFields.GetInt32Value ("ff0066f006600660066.I");
			}

			set {
				_members.StaticFields.SetValue ("ff0066f006600660066.I", value);
			}
		}

		[Register ("ffff006600660066")]
		public static int Ffff006600660066 {
			get {
				// Same live read, different field.
				return _members.StaticFields.GetInt32Value ("ffff006600660066.I");
			}

			set {
				_members.StaticFields.SetValue ("ffff006600660066.I", value);
			}
		}

		[Register ("g0067ggggg")]
		public static string G0067ggggg {
			get {
				// GetObjectValue returns a local reference to the Java string. TransferLocalRef
				// lets GetString copy the text and release that reference in one step.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("g0067ggggg.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				// Makes a Java string that exists only for this call.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					// The Java field holds its own reference to the string, so the local one can
					// be dropped afterwards.
					_members.StaticFields.SetValue ("g0067ggggg.Ljava/lang/String;", new JniObjectReference (jnivalue));
				} finally {
					// Runs even if SetValue throws, so the temporary local reference never leaks.
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/constructor[@name='PelbeVexConnections' and count(parameter)=0]"

		[Register (".ctor", "()V", "")]
		public unsafe PelbeVexConnections () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle is already set when the runtime is activating this object for a Java
			// instance that already exists. Making a second Java object then would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets a Java instance of its own
			// registered Java type, not of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so the managed peer is
				// already tied to the Java object when its constructor finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe string ModuleVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='getModuleVersion' and count(parameter)=0]"
			[Register ("getModuleVersion", "()Ljava/lang/String;", "")]
			get {
					// The Abstract form always dispatches virtually, so a Java subclass's override
					// runs. The returned local reference is handed to GetString, which copies the
					// text and releases it.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getModuleVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='cancelProfiling' and count(parameter)=0]"
		[Register ("cancelProfiling", "()V", "")]
		public unsafe void CancelProfiling ()
		{
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelProfiling.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='closeSocket' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("closeSocket", "(Ljava/lang/String;I)V", "")]
		public unsafe void CloseSocket (string p0, int p1)
		{
			// The string is converted first, outside the try, so the finally block has only a
			// created reference to release.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument block on the stack, so nothing has to be freed
				// after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jnistr0);
				// Ints go across by value, with no reference to manage.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("closeSocket.(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (jnistr0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='disableNonfatalLogs' and count(parameter)=0]"
		[Register ("disableNonfatalLogs", "()Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections DisableNonfatalLogs ()
		{
			// GetObject reuses the managed peer registered for the returned Java object, or builds
			// one through the internal constructor. So the result may be this same wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (_members.InstanceMethods.InvokeAbstractObjectMethod ("disableNonfatalLogs.()Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='f00660066f006600660066' and count(parameter)=0]"
		[Register ("f00660066f006600660066", "()I", "")]
		public static unsafe int F00660066f006600660066 ()
		{
			// Static methods are invoked on the class itself with no instance, so they can be
			// called before any PelbeVexConnections exists.
			return _members.StaticMethods.InvokeInt32Method ("f00660066f006600660066.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='fff0066006600660066' and count(parameter)=0]"
		[Register ("fff0066006600660066", "()I", "")]
		public static unsafe int Fff0066006600660066 ()
		{
			// Called on the class itself, with null in place of an argument array because there
			// are no parameters.
			return _members.StaticMethods.InvokeInt32Method ("fff0066006600660066.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='hsfpdm01' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hsfpdm01", "(Ljava/lang/String;)V", "")]
		public static unsafe void Hsfpdm01 (string p0)
		{
			// Same string handling as the instance methods, but dispatched through StaticMethods
			// with no instance.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jnistr0);
				// InvokeVoidMethod takes only the arguments; no instance reference is passed.
				_members.StaticMethods.InvokeVoidMethod ("hsfpdm01.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='httpRequest' and count(parameter)=5 and parameter[1][@type='com.quareren.solvinia.PelbeVexConnectionsInterface.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.quareren.solvinia.PelbeVexConnectionsInterface.QUAVITOCallback']]"
		[Register ("httpRequest", "(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "")]
		public unsafe void HttpRequest (global::Com.Quareren.Solvinia.PelbeVexConnectionsInterfaceHttpMethod p0, string p1, global::System.Collections.Generic.IDictionary<string, string> p2, byte[] p3, global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback p4)
		{
			// All three conversions happen before the try, so each temporary reference exists
			// before the finally block can release it.
			IntPtr jnistr1 = JNIEnv.NewString (p1);
			// Converts the managed dictionary into a local reference to a Java map.
			IntPtr local_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			// NewArray copies the managed bytes into a new Java byte array.
			IntPtr jnivalue3 = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Passes the handle the wrapper already owns and makes no new local reference, so
				// nothing is deleted for p0 afterwards. A null p0 becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (jnistr1);
				__args [2] = new JniArgumentValue (local_p2);
				__args [3] = new JniArgumentValue (jnivalue3);
				// The cast needs the callback to be a Java.Lang.Object. An implementation that is
				// not one fails here with InvalidCastException before Java is called.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("httpRequest.(Lcom/quareren/solvinia/PelbeVexConnectionsInterface$HttpMethod;Ljava/lang/String;Ljava/util/Map;[BLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr1);
				JNIEnv.DeleteLocalRef (local_p2);
				// Only a non-null p3 produced an array to copy back and release.
				if (p3 != null) {
					// Copies the Java array's contents back into p3, so any change Java made to
					// the bytes during the call also shows up in the caller's array.
					JNIEnv.CopyArray (jnivalue3, p3);
					JNIEnv.DeleteLocalRef (jnivalue3);
				}
				// Keeps the managed wrappers reachable until the call returns, so a collection
				// cannot free a handle that Java is still using.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='p00700070p0070pp' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("p00700070p0070pp", "(Ljava/lang/Runnable;)V", "")]
		public unsafe void P00700070p0070pp (global::Java.Lang.IRunnable p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The runnable goes by its existing handle. It must be a Java.Lang.Object, or the
				// cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("p00700070p0070pp.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Keeps p0 alive until Java has returned, because only its raw handle was passed.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='ppp00700070pp' and count(parameter)=0]"
		[Register ("ppp00700070pp", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections.Ujuujuu> Ppp00700070pp ()
		{
			// JavaList.FromJniHandle wraps the returned java.util.List instead of copying it.
			// Elements become Ujuujuu wrappers as they are read.
			return global::Android.Runtime.JavaList<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections.Ujuujuu>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("ppp00700070pp.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='resolveHostByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("resolveHostByName", "(Ljava/lang/String;)V", "")]
		public unsafe void ResolveHostByName (string p0)
		{
			// Same single-string pattern as CloseSocket, without the int.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jnistr0);
				// Virtual dispatch on this instance. Nothing comes back.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("resolveHostByName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='sendSocketRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='boolean'] and parameter[5][@type='com.quareren.solvinia.PelbeVexConnectionsInterface.QUAVITOCallback']]"
		[Register ("sendSocketRequest", "(Ljava/lang/String;I[BZLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", "")]
		public unsafe void SendSocketRequest (string p0, int p1, byte[] p2, bool p3, global::Com.Quareren.Solvinia.IPelbeVexConnectionsInterfaceQUAVITOCallback p4)
		{
			// The host string and the byte array are converted before the try, so both can be
			// released in the finally block.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			IntPtr jnivalue2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (jnistr0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (jnivalue2);
				// The managed bool becomes a JNI boolean.
				__args [3] = new JniArgumentValue (p3);
				// The callback goes by its existing handle, so only GC.KeepAlive protects it, with
				// no deletion afterwards.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("sendSocketRequest.(Ljava/lang/String;I[BZLcom/quareren/solvinia/PelbeVexConnectionsInterface$QUAVITOCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr0);
				// The copy-back makes any change Java made to the payload during the call visible
				// in p2.
				if (p2 != null) {
					JNIEnv.CopyArray (jnivalue2, p2);
					JNIEnv.DeleteLocalRef (jnivalue2);
				}
				// p0 is not kept alive because it was copied into a new Java string and is no
				// longer needed.
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setCertificateHashes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCertificateHashes", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetCertificateHashes (string p0)
		{
			// The string overload of SetCertificateHashes, which takes one string where the other
			// overload takes a list.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jnistr0);
				// The setters return a PelbeVexConnections, so configuration calls can be
				// chained. The result comes from Java and is wrapped by GetObject, which takes
				// over the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCertificateHashes.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's reference is freed here. The returned wrapper has already taken
				// over its own reference.
				JNIEnv.DeleteLocalRef (jnistr0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setCertificateHashes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setCertificateHashes", "(Ljava/util/List;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetCertificateHashes (global::System.Collections.Generic.IList<string> p0)
		{
			// Converts the managed list into a local reference to a Java list, which is deleted
			// after the call.
			IntPtr local_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCertificateHashes.(Ljava/util/List;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
				// Keeps p0 reachable until the call ends, because the converted reference passed
				// to Java may come from it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setConnectionTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setConnectionTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetConnectionTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			// There is no string or array to convert, so the finally block only keeps the TimeUnit
			// wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null TimeUnit reaches Java as null, and any null check happens on the Java
				// side.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setConnectionTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setRetryTimes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRetryTimes", "(I)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetRetryTimes (int p0)
		{
			// Only an int crosses, so no try/finally is needed: nothing is allocated that must be
			// released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRetryTimes.(I)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setSubjectPublicKeyInfoHashes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSubjectPublicKeyInfoHashes", "(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetSubjectPublicKeyInfoHashes (string p0)
		{
			// Same steps as the string overload of SetCertificateHashes, calling a different Java
			// method.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jnistr0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSubjectPublicKeyInfoHashes.(Ljava/lang/String;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='setSubjectPublicKeyInfoHashes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setSubjectPublicKeyInfoHashes", "(Ljava/util/List;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections SetSubjectPublicKeyInfoHashes (global::System.Collections.Generic.IList<string> p0)
		{
			// Same list conversion and release steps as the list overload of SetCertificateHashes.
			IntPtr local_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSubjectPublicKeyInfoHashes.(Ljava/util/List;)Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections']/method[@name='socketRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("socketRequest", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe void SocketRequest (string p0, int p1, string p2)
		{
			// Both strings are converted before the try, so both are released in the finally block
			// even if the call fails.
			IntPtr jnistr0 = JNIEnv.NewString (p0);
			IntPtr jnistr2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (jnistr0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (jnistr2);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("socketRequest.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (jnistr0);
				JNIEnv.DeleteLocalRef (jnistr2);
			}
		}
        #region Ujuujuu

        /// <java-name>com/quareren/solvinia/pelbevexconnections/PelbeVexConnections$ujuujuu</java-name>
        [global::Android.Runtime.Register ("com/quareren/solvinia/pelbevexconnections/PelbeVexConnections$ujuujuu", DoNotGenerateAcw=true)]
        public class Ujuujuu : global::Java.Util.Concurrent.FutureTask {

			/// <summary>
			/// The nested type needs its own member table because its fields and methods belong to
			/// the Java class for '$ujuujuu', not to the enclosing class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevexconnections/PelbeVexConnections$ujuujuu", typeof (PelbeVexConnections.Ujuujuu));

			/// <summary>
			/// An instance field of the Java object, typed as the enclosing class, read and written
			/// on every access.
			/// </summary>
			[global::Android.Runtime.Register ("gggg0067gg")]
			public global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections Gggg0067gg {
				get {
					const string __id = "gggg0067gg.Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;";
				
					// Instance field access needs this, so the value is read from this particular
					// Java object.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the field's current value, or reuses the peer already registered for
					// that Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "gggg0067gg.Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;";
				
					// Makes a local reference to value's Java object for the call. It is released
					// straight away, because the field keeps its own reference.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue (__id, this, new JniObjectReference (local_value)); } finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			/// <summary>
			/// Declared 'new' to hide the FutureTask base's class_ref, so code in this type gets
			/// the nested class's handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited FutureTask members at this nested class's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// The Java class this nested binding corresponds to, as ThresholdClass is for the
			/// outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The managed counterpart of ThresholdClass for the nested type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java instance. It is protected, so managed subclasses and runtime
			/// activation can use it.
			/// </summary>
			protected Ujuujuu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevexconnections']/class[@name='PelbeVexConnections.ujuujuu']/constructor[@name='PelbeVexConnections.ujuujuu' and count(parameter)=3 and parameter[1][@type='com.quareren.solvinia.pelbevexconnections.PelbeVexConnections'] and parameter[2][@type='java.lang.Runnable'] and parameter[3][@type='java.lang.Void']]"

			[Register (".ctor", "(Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;Ljava/lang/Runnable;Ljava/lang/Void;)V", "")]
			public unsafe Ujuujuu (global::Com.Quareren.Solvinia.Pelbevexconnections.PelbeVexConnections __self, global::Java.Lang.IRunnable p0, global::Java.Lang.Void p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The first JNI parameter is the enclosing PelbeVexConnections instance, so
				// the signature is built from the declaring type's JNI name. For this type it
				// reads
				// "(Lcom/quareren/solvinia/pelbevexconnections/PelbeVexConnections;Ljava/lang/Runnable;Ljava/lang/Void;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/Runnable;Ljava/lang/Void;)V";
				// The signature string is built even on this early-return path, where it goes
				// unused.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The enclosing instance is passed as the first constructor argument. A null
					// __self becomes a Java null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [2] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Passes the runtime type, so a managed subclass of Ujuujuu gets a Java
					// instance of its own type.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// As in the outer constructor, the handle is attached before
					// FinishCreateInstance completes construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// All three argument wrappers stay reachable until the Java constructor
					// returns, because only their raw handles were passed.
					GC.KeepAlive (__self);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
		
        }
        #endregion

	}
}
