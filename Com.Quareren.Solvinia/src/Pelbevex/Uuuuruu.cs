/*
 * Binds a Java class whose instance methods are called from C# through the shared _members table,
 * with dispatch on the Java object's own class. The public constructor creates the Java object and
 * attaches it to this managed peer, and every later method call relies on that handle. Each method
 * turns its managed arguments into JNI values: new local references for strings and byte arrays,
 * and existing handles for Java objects. It then calls Java, wraps any returned object as a
 * managed peer, and releases its own references in finally. Byte arrays are copied back after the
 * call, so changes Java makes to them reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia.Pelbevex {
	[Register ("com/quareren/solvinia/pelbevex/uuuuruu", DoNotGenerateAcw=true)]
	public sealed class Uuuuruu : global::Com.Quareren.Solvinia.Pelbevex.Vccccvv {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object of this class that already exists; because it
		/// is internal, other assemblies get instances only from the public constructor or from
		/// returned references.
		/// </summary>
		internal Uuuuruu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Names the Java class for every call in this file and is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/pelbevex/uuuuruu", typeof (Uuuuruu));

		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public unsafe Uuuuruu (global::Java.Lang.Object p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base receives a zero handle. A nonzero Handle here means a Java object is
			// already attached to this peer, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1_);
				// Creates the Java object for the runtime type of this through the (Object,
				// String) constructor signature; a null p0 is passed as a Java null.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;)V", (((object) this).GetType ()), __args);
				// The handle is set before FinishCreateInstance so the peer holds its Java object
				// before construction completes; TransferLocalRef makes the peer own that
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
				// Keeps p0 reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("k006B006B006Bk006Bk", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;", "")]
		public unsafe global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult K006B006B006Bk006Bk (string p0)
		{
			const string __id = "k006B006B006Bk006Bk.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;";
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// InvokeAbstractObjectMethod dispatches on the Java object's own class, so an
				// override in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject gives a managed peer for the returned reference and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		[Register ("k006B006Bkk006Bk", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Lcom/quareren/solvinia/pelbevex/vcvvvcc;", "")]
		public unsafe global::Com.Quareren.Solvinia.Pelbevex.Vcvvvcc K006B006Bkk006Bk (string p0, string p1, global::Android.Content.Context p2)
		{
			const string __id = "k006B006Bkk006Bk.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Lcom/quareren/solvinia/pelbevex/vcvvvcc;";
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The Context is cast to Java.Lang.Object to read its JNI handle; null is sent as
				// a Java null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vcvvvcc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("k006Bkk006B006Bk", "(Landroid/content/Context;Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthMethod;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLcom/quareren/solvinia/QUAVITOStrongAuth$StrongAuthCallback;ZLjava/security/PrivateKey;J)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;", "")]
		public unsafe global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult K006Bkk006B006Bk (global::Android.Content.Context p0, global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthMethod p1, string p2, string p3, string p4, byte[] p5, global::Com.Quareren.Solvinia.QUAVITOStrongAuth.IStrongAuthCallback p6, bool p7, global::Java.Security.IPrivateKey p8, long p9)
		{
			const string __id = "k006Bkk006B006Bk.(Landroid/content/Context;Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthMethod;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLcom/quareren/solvinia/QUAVITOStrongAuth$StrongAuthCallback;ZLjava/security/PrivateKey;J)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;";
			var p2_ = JNIEnv.NewString (p2);
			var p3_ = JNIEnv.NewString (p3);
			var p4_ = JNIEnv.NewString (p4);
			// NewArray copies the managed bytes into a new Java byte array; a null p5 gets no Java
			// array, and that case is checked in finally.
			var p5_ = JNIEnv.NewArray (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// AuthMethod and the interface arguments below are cast to Java.Lang.Object to
				// reach a handle; an implementation that is not a Java.Lang.Object makes the cast
				// throw before Java is called.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3_);
				__args [4] = new JniArgumentValue (p4_);
				__args [5] = new JniArgumentValue (p5_);
				__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// bool and long go into their slots as the JNI primitives Z and J, so no reference
				// is created or freed for them.
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				__args [9] = new JniArgumentValue (p9);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p2_);
				JNIEnv.DeleteLocalRef (p3_);
				JNIEnv.DeleteLocalRef (p4_);
				// With p5 null there is no Java array to copy back or delete. Otherwise CopyArray
				// writes the Java array back into p5, so if Java fills a 4-byte array, the
				// caller's 4 bytes hold the new values.
				if (p5 != null) {
					JNIEnv.CopyArray (p5_, p5);
					JNIEnv.DeleteLocalRef (p5_);
				}
				// Keeps each object-backed argument alive until Java returns; the strings were
				// already turned into references of their own.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p8);
			}
		}

		[Register ("kk006B006Bk006Bk", "()Z", "")]
		public unsafe bool Kk006B006Bk006Bk ()
		{
			const string __id = "kk006B006Bk006Bk.()Z";
			try {
				// Signature ()Z: no arguments, and the boolean result comes straight from the JNI
				// call.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("kkk006Bk006Bk", "(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;", "")]
		public unsafe global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult Kkk006Bk006Bk (string p0)
		{
			const string __id = "kkk006Bk006Bk.(Ljava/lang/String;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;";
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		[Register ("kkkk006B006Bk", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLcom/quareren/solvinia/QUAVITOStrongAuth$StrongAuthCallback;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;", "")]
		public unsafe global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult Kkkk006B006Bk (global::Android.Content.Context p0, string p1, string p2, string p3, byte[] p4, global::Com.Quareren.Solvinia.QUAVITOStrongAuth.IStrongAuthCallback p5)
		{
			const string __id = "kkkk006B006Bk.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLcom/quareren/solvinia/QUAVITOStrongAuth$StrongAuthCallback;)Lcom/quareren/solvinia/QUAVITOStrongAuth$AuthParamResult;";
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			var p3_ = JNIEnv.NewString (p3);
			// Same array handling as the ten-argument method: the bytes are copied in here, then
			// copied back and deleted in finally when p4 is non-null.
			var p4_ = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3_);
				__args [4] = new JniArgumentValue (p4_);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.QUAVITOStrongAuth.AuthParamResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
				JNIEnv.DeleteLocalRef (p2_);
				JNIEnv.DeleteLocalRef (p3_);
				// Because this sits in finally, the copy-back also runs when the Java call throws.
				if (p4 != null) {
					JNIEnv.CopyArray (p4_, p4);
					JNIEnv.DeleteLocalRef (p4_);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

	}
}
