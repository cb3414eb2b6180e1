/*
 * Exposes a Java options class to managed code through JNI. C# can read two Java static fields,
 * construct the Java object and call its methods, each forwarded by name and JNI signature through
 * the shared _members lookup. Most setters send one argument and return a PelbeVexOptions wrapper
 * for the Java result, so calls can be chained. Each virtual method is paired with a cached
 * delegate getter and a static n_ callback; the Register attribute names the getter, so a call
 * arriving from Java on a managed subclass reaches the C# override. Argument references created
 * here are released in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Quareren.Solvinia
{
	/// <summary>
	/// Register maps this type to the Java class at that path. DoNotGenerateAcw tells the build not
	/// to create a Java wrapper class for this type, because the Java class it maps to already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/quareren/solvinia/PelbeVexOptions", DoNotGenerateAcw=true)]
	public class PelbeVexOptions : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static int field on every access through a JNI lookup keyed by field name
		/// and the type descriptor "I". Nothing is cached on the managed side, so a value changed
		/// on the Java side shows up at the next read.
		/// </summary>
		[global::Android.Runtime.Register ("v0076vv0076vv")]
		public static int V0076vv0076vv {
			get {
				return _members.StaticFields.GetInt32Value ("v0076vv0076vv.I");
			}
		}

		[global::Android.Runtime.Register ("vvvv0076vv")]
		public static string Vvvv0076vv {
			get {
				// The field comes back as a Java object reference. GetString with TransferLocalRef
				// copies it into a managed string and takes ownership of that local reference, so
				// no reference is left behind after each read.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("vvvv0076vv.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the two properties above, this is a C# const and is never read from Java. Its
		/// value, 2147483647 (int.MaxValue), is copied into calling assemblies when they compile,
		/// so they keep the old value until rebuilt if the Java side changes.
		/// </summary>
		[global::Android.Runtime.Register ("vv0076v0076vv")]
		public const int Vv0076v0076vv = (int) 2147483647;

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the same _members table every call
		/// here uses. It is internal, so other types in this assembly can reach the class without a
		/// second lookup by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the member table of this class. It is hidden from
			// the debugger and editor because it only serves the JNI plumbing.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and which
			// managed type this wrapper represents. Both are read from _members, so they always
			// agree with the class path registered above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the objects the
		/// setters below return. The transfer value says whether the new wrapper takes ownership of
		/// javaReference or only borrows it.
		/// </summary>
		protected PelbeVexOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for all Java members of this class. Every field read, constructor
		/// call and method call here names its member through it by name and JNI signature, and it
		/// caches the resolved IDs. The managed type passed in lets it tell this class apart from
		/// managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/PelbeVexOptions", typeof (PelbeVexOptions));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PelbeVexOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The base constructor is given no handle, but Handle can already be non-zero when
			// this body runs. In that case the object is already bound to a Java instance and
			// creating a second one would leave it orphaned, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

				JniObjectReference o;
				// StartCreateInstance is passed GetType() so that a managed subclass gets an
				// instance of its own generated Java class rather than of PelbeVexOptions. The
				// handle is attached before FinishCreateInstance runs the Java constructor, so any
				// callback made from inside that constructor finds this managed peer.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the marshalling delegate of DisableBehavioSec. It starts null and is filled on
		/// the first request from the getter below, then kept for the life of the process.
		/// </summary>
		static Delegate? cb_disableBehavioSec;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute of DisableBehavioSec rather than called
		/// directly. It wraps n_DisableBehavioSec with JNINativeWrapper the first time and returns
		/// the same delegate after that. Each later getter, cache and n_ callback trio in this
		/// class follows the same pattern.
		/// </summary>
		static Delegate GetDisableBehavioSecHandler ()
		{
			if (cb_disableBehavioSec == null)
				cb_disableBehavioSec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableBehavioSec);
			return cb_disableBehavioSec;
		}

		/// <summary>
		/// Runs when Java calls the method on an object whose managed peer overrides it. The
		/// incoming this handle is only borrowed (DoNotTransfer) because Java still owns it. The
		/// managed virtual is called and its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_DisableBehavioSec (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DisableBehavioSec ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("disableBehavioSec", "()Lcom/quareren/solvinia/PelbeVexOptions;", "GetDisableBehavioSecHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? DisableBehavioSec ()
		{
			// Dispatches virtually, so an override in a Java subclass runs. TransferLocalRef hands
			// the returned reference to the wrapper, which then owns and releases it. If Java
			// returns null, the result is null.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod ("disableBehavioSec.()Lcom/quareren/solvinia/PelbeVexOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_j006A006A006A006Ajjj;
#pragma warning disable 0169
		static Delegate GetJ006A006A006A006AjjjHandler ()
		{
			if (cb_j006A006A006A006Ajjj == null)
				cb_j006A006A006A006Ajjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_J006A006A006A006Ajjj);
			return cb_j006A006A006A006Ajjj;
		}

		static IntPtr n_J006A006A006A006Ajjj (IntPtr jnienv, IntPtr native__this)
		{
			// A managed collection returned by an override must become a Java Set reference before
			// Java can use it. ToLocalJniHandle produces that reference as the return value.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.J006A006A006A006Ajjj ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("j006A006A006A006Ajjj", "()Ljava/util/Set;", "GetJ006A006A006A006AjjjHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? J006A006A006A006Ajjj ()
		{
			// The Java Set is wrapped as a JavaSet<string> that owns the returned local reference
			// and is presented as ICollection<string>. Reads go to the Java set through JNI.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("j006A006A006A006Ajjj.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_j006A006Aj006Ajjj;
#pragma warning disable 0169
		static Delegate GetJ006A006Aj006AjjjHandler ()
		{
			if (cb_j006A006Aj006Ajjj == null)
				cb_j006A006Aj006Ajjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_J006A006Aj006Ajjj);
			return cb_j006A006Aj006Ajjj;
		}

		static int n_J006A006Aj006Ajjj (IntPtr jnienv, IntPtr native__this)
		{
			// A primitive result needs no handle conversion, so the int from the managed override
			// goes back to Java as is.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.J006A006Aj006Ajjj ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("j006A006Aj006Ajjj", "()I", "GetJ006A006Aj006AjjjHandler")]
		public virtual unsafe int J006A006Aj006Ajjj ()
		{
			// InvokeVirtualInt32Method returns the Java int directly, with no reference to release
			// afterwards.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("j006A006Aj006Ajjj.()I", this, null);
		}

		static Delegate? cb_j006Aj006A006Ajjj;
#pragma warning disable 0169
		static Delegate GetJ006Aj006A006AjjjHandler ()
		{
			if (cb_j006Aj006A006Ajjj == null)
				cb_j006Aj006A006Ajjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_J006Aj006A006Ajjj);
			return cb_j006Aj006A006Ajjj;
		}

		static IntPtr n_J006Aj006A006Ajjj (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.J006Aj006A006Ajjj ());
		}
#pragma warning restore 0169

		/// <summary>
		/// In the JNI descriptor, the $ separates the outer class oodoooo from its nested class
		/// GenericLocation. This matches the nested managed type Oodoooo.GenericLocation used as
		/// the return type.
		/// </summary>
		[global::Android.Runtime.Register ("j006Aj006A006Ajjj", "()Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;", "GetJ006Aj006A006AjjjHandler")]
		public virtual unsafe global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation? J006Aj006A006Ajjj ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Oodoooo.GenericLocation> (_members.InstanceMethods.InvokeVirtualObjectMethod ("j006Aj006A006Ajjj.()Lcom/quareren/solvinia/pelbevex/oodoooo$GenericLocation;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_j006Ajjj006Ajj;
#pragma warning disable 0169
		static Delegate GetJ006Ajjj006AjjHandler ()
		{
			if (cb_j006Ajjj006Ajj == null)
				cb_j006Ajjj006Ajj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_J006Ajjj006Ajj);
			return cb_j006Ajjj006Ajj;
		}

		static IntPtr n_J006Ajjj006Ajj (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.J006Ajjj006Ajj ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("j006Ajjj006Ajj", "()Landroid/app/Activity;", "GetJ006Ajjj006AjjHandler")]
		public virtual unsafe global::Android.App.Activity? J006Ajjj006Ajj ()
		{
			// GetObject returns the managed Activity peer already bound to that Java object if
			// there is one. Otherwise it creates a wrapper that owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (_members.InstanceMethods.InvokeVirtualObjectMethod ("j006Ajjj006Ajj.()Landroid/app/Activity;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_jj006A006A006Ajjj;
#pragma warning disable 0169
		static Delegate GetJj006A006A006AjjjHandler ()
		{
			if (cb_jj006A006A006Ajjj == null)
				cb_jj006A006A006Ajjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Jj006A006A006Ajjj);
			return cb_jj006A006A006Ajjj;
		}

		static IntPtr n_Jj006A006A006Ajjj (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the override's managed string into a new Java string. That local
			// reference is what Java receives as the return value.
			return JNIEnv.NewString ( global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Jj006A006A006Ajjj ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("jj006A006A006Ajjj", "()Ljava/lang/String;", "GetJj006A006A006AjjjHandler")]
		public virtual unsafe string? Jj006A006A006Ajjj ()
		{
			// GetString copies the Java string into a managed string and releases the returned
			// local reference through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("jj006A006A006Ajjj.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_jj006Ajj006Ajj;
#pragma warning disable 0169
		static Delegate GetJj006Ajj006AjjHandler ()
		{
			if (cb_jj006Ajj006Ajj == null)
				cb_jj006Ajj006Ajj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Jj006Ajj006Ajj);
			return cb_jj006Ajj006Ajj;
		}

		static bool n_Jj006Ajj006Ajj (IntPtr jnienv, IntPtr native__this)
		{
			// A managed bool is returned straight to Java as a JNI boolean, matching the Z
			// descriptor.
			return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Jj006Ajj006Ajj ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("jj006Ajj006Ajj", "()Z", "GetJj006Ajj006AjjHandler")]
		public virtual unsafe bool Jj006Ajj006Ajj ()
		{
			// InvokeVirtualBooleanMethod converts the JNI boolean result to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("jj006Ajj006Ajj.()Z", this, null);
		}

		static Delegate? cb_jjj006A006Ajjj;
#pragma warning disable 0169
		static Delegate GetJjj006A006AjjjHandler ()
		{
			if (cb_jjj006A006Ajjj == null)
				cb_jjj006A006Ajjj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Jjj006A006Ajjj);
			return cb_jjj006A006Ajjj;
		}

		static IntPtr n_Jjj006A006Ajjj (IntPtr jnienv, IntPtr native__this)
		{
			// The managed list from an override is turned into a Java List reference for Java to
			// use as the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Jjj006A006Ajjj ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("jjj006A006Ajjj", "()Ljava/util/List;", "GetJjj006A006AjjjHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? Jjj006A006Ajjj ()
		{
			// The Java List is wrapped as a JavaList<string> that owns the returned local
			// reference. Reads and writes through IList<string> act on the Java list rather than
			// on a managed copy.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("jjj006A006Ajjj.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_jjjjj006Ajj;
#pragma warning disable 0169
		static Delegate GetJjjjj006AjjHandler ()
		{
			if (cb_jjjjj006Ajj == null)
				cb_jjjjj006Ajj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Jjjjj006Ajj);
			return cb_jjjjj006Ajj;
		}

		static IntPtr n_Jjjjj006Ajj (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Jjjjj006Ajj ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("jjjjj006Ajj", "()Ljava/util/Set;", "GetJjjjj006AjjHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? Jjjjj006Ajj ()
		{
			// This is the same wrapping as J006A006A006A006Ajjj, but for a second Set-returning
			// Java method with its own name.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("jjjjj006Ajj.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setBehavioSecDuration_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetBehavioSecDuration_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setBehavioSecDuration_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setBehavioSecDuration_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetBehavioSecDuration_ILjava_util_concurrent_TimeUnit_);
			return cb_setBehavioSecDuration_ILjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetBehavioSecDuration_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TimeUnit argument is borrowed like the receiver, because Java keeps ownership
			// for the length of the callback.
			global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.SetBehavioSecDuration (p0, p1));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setBehavioSecDuration", "(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetBehavioSecDuration_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetBehavioSecDuration (int p0, global::Java.Util.Concurrent.TimeUnit? p1)
		{
			// For example, SetBehavioSecDuration(30, TimeUnit.Seconds) puts the int 30 and the
			// TimeUnit handle into a two-slot argument array and calls the Java setter with the
			// full descriptor held in __id.
			const string __id = "setBehavioSecDuration.(ILjava/util/concurrent/TimeUnit;)Lcom/quareren/solvinia/PelbeVexOptions;";
			try {
				// The array has one slot per Java parameter, in signature order: the int first,
				// then the TimeUnit. It lives on this method's stack, so it stays valid only for
				// the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null TimeUnit is passed to Java as a null reference. Otherwise the wrapper's
				// existing handle is passed as is, so no new reference is made and nothing has to
				// be deleted afterwards.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the TimeUnit wrapper reachable until the Java call returns. Without it,
				// the garbage collector could finalize the wrapper and release its handle while
				// Java is still reading the argument.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setCustomAttributes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCustomAttributes_Ljava_util_List_Handler ()
		{
			if (cb_setCustomAttributes_Ljava_util_List_ == null)
				cb_setCustomAttributes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCustomAttributes_Ljava_util_List_);
			return cb_setCustomAttributes_Ljava_util_List_;
		}

		static IntPtr n_SetCustomAttributes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer wraps the incoming Java list without taking ownership, because that
			// reference belongs to the JNI caller's frame.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetCustomAttributes (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setCustomAttributes", "(Ljava/util/List;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetCustomAttributes_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetCustomAttributes (global::System.Collections.Generic.IList<string>? p0)
		{
			const string __id = "setCustomAttributes.(Ljava/util/List;)Lcom/quareren/solvinia/PelbeVexOptions;";
			// The managed list is turned into a Java list reference before the call. Because that
			// reference is created here, the finally block deletes it whether or not the Java call
			// throws. Skipping the delete would let repeated calls fill the JNI local reference
			// table.
			var native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The managed list is also kept reachable until the call ends, so anything backing
				// native_p0 is not collected while Java reads it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setLocation_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Location is borrowed and not owned, so the wrapper leaves the caller's reference
			// alone.
			global::Android.Locations.Location? p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetLocation (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLocation", "(Landroid/location/Location;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetLocation (global::Android.Locations.Location? p0)
		{
			const string __id = "setLocation.(Landroid/location/Location;)Lcom/quareren/solvinia/PelbeVexOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the TimeUnit setter, the Location's own handle is passed directly, or
				// null if p0 is null. No local reference is created, so only KeepAlive is needed
				// in finally.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setSessionID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionID_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionID_Ljava_lang_String_ == null)
				cb_setSessionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSessionID_Ljava_lang_String_);
			return cb_setSessionID_Ljava_lang_String_;
		}

		static IntPtr n_SetSessionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the borrowed Java string into a managed one without releasing the
			// caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetSessionID (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSessionID", "(Ljava/lang/String;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetSessionID_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetSessionID (string? p0)
		{
			const string __id = "setSessionID.(Ljava/lang/String;)Lcom/quareren/solvinia/PelbeVexOptions;";
			// A new Java string is created from p0 for the call and deleted in finally. No
			// KeepAlive is needed because the Java string is a separate copy that does not depend
			// on the managed string staying alive.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_Handler ()
		{
			if (cb_setQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_ == null)
				cb_setQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_);
			return cb_setQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_;
		}

		static IntPtr n_SetQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java Set is wrapped as ICollection<string> without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.ICollection<string>? p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetQUAVITOBehavioSecIncludedActivities (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setQUAVITOBehavioSecIncludedActivities", "(Ljava/util/Set;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetQUAVITOBehavioSecIncludedActivities_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetQUAVITOBehavioSecIncludedActivities (global::System.Collections.Generic.ICollection<string>? p0)
		{
			const string __id = "setQUAVITOBehavioSecIncludedActivities.(Ljava/util/Set;)Lcom/quareren/solvinia/PelbeVexOptions;";
			// The managed collection is turned into a Java Set reference that this method owns.
			// The finally block deletes that reference and keeps p0 reachable until the call has
			// returned.
			var native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setQUAVITOBehavioSecMaskedFields_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetQUAVITOBehavioSecMaskedFields_Ljava_util_Set_Handler ()
		{
			if (cb_setQUAVITOBehavioSecMaskedFields_Ljava_util_Set_ == null)
				cb_setQUAVITOBehavioSecMaskedFields_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetQUAVITOBehavioSecMaskedFields_Ljava_util_Set_);
			return cb_setQUAVITOBehavioSecMaskedFields_Ljava_util_Set_;
		}

		static IntPtr n_SetQUAVITOBehavioSecMaskedFields_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<string>? p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetQUAVITOBehavioSecMaskedFields (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setQUAVITOBehavioSecMaskedFields", "(Ljava/util/Set;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetQUAVITOBehavioSecMaskedFields_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetQUAVITOBehavioSecMaskedFields (global::System.Collections.Generic.ICollection<string>? p0)
		{
			const string __id = "setQUAVITOBehavioSecMaskedFields.(Ljava/util/Set;)Lcom/quareren/solvinia/PelbeVexOptions;";
			// This setter follows the same steps as SetQUAVITOBehavioSecIncludedActivities. Only
			// the Java method name differs, so both setters send the collection the same way.
			var native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_ == null)
				cb_setQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_);
			return cb_setQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_;
		}

		static IntPtr n_SetQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.PelbeVexOptions __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Activity reference from Java is borrowed. GetObject reuses the managed peer
			// already bound to it if one exists.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.SetQUAVITOBehavioSecRunningActivity (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setQUAVITOBehavioSecRunningActivity", "(Landroid/app/Activity;)Lcom/quareren/solvinia/PelbeVexOptions;", "GetSetQUAVITOBehavioSecRunningActivity_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Com.Quareren.Solvinia.PelbeVexOptions? SetQUAVITOBehavioSecRunningActivity (global::Android.App.Activity? p0)
		{
			const string __id = "setQUAVITOBehavioSecRunningActivity.(Landroid/app/Activity;)Lcom/quareren/solvinia/PelbeVexOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Activity's existing handle is passed without a new reference, and a null
				// Activity reaches Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.PelbeVexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Activity wrapper alive until Java returns, so its handle cannot be
				// released by finalization during the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
