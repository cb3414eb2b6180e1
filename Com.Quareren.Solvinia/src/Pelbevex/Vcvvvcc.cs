/*
 * Binds the Java class vcvvvcc. Its seven String instance fields are exposed as read-write managed
 * string properties. Each property looks up its JNI field ID on first use through class_ref and
 * keeps it in a static. After that, it reads or writes the field on this object's Handle,
 * converting between Java and .NET strings. The public constructor creates a new Java instance
 * with the no-argument constructor, and Aaaaa0061a0061 calls an instance method that returns an
 * Ururrrr wrapper. The class is sealed, so no managed subclass can change how these fields or
 * calls behave.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vcvvvcc", DoNotGenerateAcw=true)]
	public sealed class Vcvvvcc : global::Java.Lang.Object {

		/// <summary>
		/// Cached field ID, where zero means it has not been looked up yet. Field IDs belong to the
		/// class, not to an object, so one static serves every instance.
		/// </summary>
		static IntPtr xxxxxx0078_jfieldId;
		[global::Android.Runtime.Register ("xxxxxx0078")]
		public string Xxxxxx0078 {
			get {
				// The lookup happens on the first get or set. A wrong field name or signature
				// fails here, at run time.
				if (xxxxxx0078_jfieldId == IntPtr.Zero)
					xxxxxx0078_jfieldId = JNIEnv.GetFieldID (class_ref, "xxxxxx0078", "Ljava/lang/String;");
				// Reads the field on this object's own Handle, so the instance must already be
				// bound to a Java object.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xxxxxx0078_jfieldId);
				// TransferLocalRef lets GetString release the local reference returned by
				// GetObjectField once the text has been copied.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xxxxxx0078_jfieldId == IntPtr.Zero)
					xxxxxx0078_jfieldId = JNIEnv.GetFieldID (class_ref, "xxxxxx0078", "Ljava/lang/String;");
				// Each set makes a new local Java string. The field keeps its own reference to it,
				// so the local reference can be deleted right after SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, xxxxxx0078_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The static's name differs from the Java field name it caches. Only the string passed to
		/// GetFieldID decides which field is read.
		/// </summary>
		static IntPtr xxxx00780078_jfieldId;
		[global::Android.Runtime.Register ("x00780078x00780078x")]
		public string X00780078x00780078x {
			get {
				if (xxxx00780078_jfieldId == IntPtr.Zero)
					xxxx00780078_jfieldId = JNIEnv.GetFieldID (class_ref, "x00780078x00780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xxxx00780078_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xxxx00780078_jfieldId == IntPtr.Zero)
					xxxx00780078_jfieldId = JNIEnv.GetFieldID (class_ref, "x00780078x00780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, xxxx00780078_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// As with the other fields, the get and set accessors must use the same Java name and
		/// signature, or they will touch different fields.
		/// </summary>
		static IntPtr xxx00780078x_jfieldId;
		[global::Android.Runtime.Register ("xxx007800780078x")]
		public string Xxx007800780078x {
			get {
				if (xxx00780078x_jfieldId == IntPtr.Zero)
					xxx00780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xxx007800780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xxx00780078x_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xxx00780078x_jfieldId == IntPtr.Zero)
					xxx00780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xxx007800780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, xxx00780078x_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This property reads and writes the Java field xx0078x00780078x, whose ID is cached in
		/// xx0078x0078x_jfieldId.
		/// </summary>
		static IntPtr xx0078x0078x_jfieldId;
		[global::Android.Runtime.Register ("xx0078x00780078x")]
		public string Xx0078x00780078x {
			get {
				if (xx0078x0078x_jfieldId == IntPtr.Zero)
					xx0078x0078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xx0078x00780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xx0078x0078x_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xx0078x0078x_jfieldId == IntPtr.Zero)
					xx0078x0078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xx0078x00780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, xx0078x0078x_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This static is named like the Java field used by the property above, but it caches the
		/// ID of xx0078007800780078x. Keep each static paired with its own property when editing.
		/// </summary>
		static IntPtr xx0078x00780078x_jfieldId;
		[global::Android.Runtime.Register ("xx0078007800780078x")]
		public string Xx0078007800780078x {
			get {
				if (xx0078x00780078x_jfieldId == IntPtr.Zero)
					xx0078x00780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xx0078007800780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xx0078x00780078x_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xx0078x00780078x_jfieldId == IntPtr.Zero)
					xx0078x00780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "xx0078007800780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, xx0078x00780078x_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same lazy lookup as above. The static starts at zero and is filled on the first access
		/// from either accessor.
		/// </summary>
		static IntPtr x0078x0078x0078x_jfieldId;
		[global::Android.Runtime.Register ("x0078x007800780078x")]
		public string X0078x007800780078x {
			get {
				if (x0078x0078x0078x_jfieldId == IntPtr.Zero)
					x0078x0078x0078x_jfieldId = JNIEnv.GetFieldID (class_ref, "x0078x007800780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, x0078x0078x0078x_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (x0078x0078x0078x_jfieldId == IntPtr.Zero)
					x0078x0078x0078x_jfieldId = JNIEnv.GetFieldID (class_ref, "x0078x007800780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, x0078x0078x0078x_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The last of the seven string fields. Like the rest, it is read and written directly on
		/// the Java object, with no managed copy kept.
		/// </summary>
		static IntPtr x00780078007800780078x_jfieldId;
		[global::Android.Runtime.Register ("x00780078007800780078x")]
		public string X00780078007800780078x {
			get {
				if (x00780078007800780078x_jfieldId == IntPtr.Zero)
					x00780078007800780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "x00780078007800780078x", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, x00780078007800780078x_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (x00780078007800780078x_jfieldId == IntPtr.Zero)
					x00780078007800780078x_jfieldId = JNIEnv.GetFieldID (class_ref, "x00780078007800780078x", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, x00780078007800780078x_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Every property above passes this handle to GetFieldID, so every field ID is resolved
		/// against this Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code builds instances only through the public no-argument
		/// constructor.
		/// </summary>
		internal Vcvvvcc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/quareren/solvinia/pelbevex/vcvvvcc", typeof (Vcvvvcc));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvcc']/constructor[@name='vcvvvcc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vcvvvcc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object while activating this peer, no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are needed, so null is passed to both StartCreateInstance and
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vcvvvcc']/method[@name='aaaaa0061a0061' and count(parameter)=0]"
		[Register ("aaaaa0061a0061", "()Lcom/quareren/solvinia/pelbevex/ururrrr;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevex.Ururrrr Aaaaa0061a0061 ()
		{
			const string __id = "aaaaa0061a0061.()Lcom/quareren/solvinia/pelbevex/ururrrr;";
			// Dispatches on the Java object with no arguments. Because the class is sealed, this
			// call does not need the virtual-or-non-virtual choice that an overridable member
			// would.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject takes the returned local reference and maps it to an Ururrrr wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Ururrrr> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
