/*
 * Gives managed code access to one Java class through JNI. Every property reads or writes a single
 * Java instance field, found by its name plus a JNI type descriptor. Every method forwards to the
 * Java method registered under the same name. Object values that cross the boundary become local
 * JNI references, which are deleted in finally blocks so they are released even when the Java side
 * throws. Each virtual method also has a cached delegate and a static n_ callback that let Java
 * calls reach a managed override. All lookups go through the one static _members table, keyed by
 * the same name-and-signature strings.
 */
using Android;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Quareren.Solvinia.Pelbevex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']"
	[global::Android.Runtime.Register ("com/quareren/solvinia/pelbevex/vvvvccc", DoNotGenerateAcw=true)]
	public class Vvvvccc : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064006400640064dd']"
		[Register ("d0064006400640064dd")]
		public int D0064006400640064dd {
			// Reads the Java int field on every access and keeps nothing on the managed side, so
			// two reads can differ if Java code wrote the field in between.
			get {
				// The ".I" after the field name is the JNI descriptor for int. If it does not
				// match the field's declared Java type, the lookup fails at runtime rather than at
				// compile time.
				return _members.InstanceFields.GetInt32Value ("d0064006400640064dd.I", this);
			}
			set {
				// Writes through to the Java object at once, so Java code reading the field sees
				// the new value.
				_members.InstanceFields.SetValue ("d0064006400640064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d006400640064d0064d']"
		[Register ("d006400640064d0064d")]
		public global::System.Collections.IList D006400640064d0064d {
			get {
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// JavaList wrapper, which becomes responsible for it. That is why this getter has
				// no DeleteLocalRef.
				return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue ("d006400640064d0064d.Ljava/util/List;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a Java list and returns a local reference to it,
				// which the field write below stores.
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d006400640064d0064d.Ljava/util/List;", this, new JniObjectReference (__dest));
				} finally {
					// Runs after the field holds its own reference to the list, so deleting this
					// local one does not free the list. Skipping it would leave one extra local
					// reference behind per assignment.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d006400640064ddd']"
		[Register ("d006400640064ddd")]
		public int D006400640064ddd {
			get {
				// Uses its own name-and-descriptor string; a typo in that string is only caught
				// when the property is first used.
				return _members.InstanceFields.GetInt32Value ("d006400640064ddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d006400640064ddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d00640064d00640064d']"
		[Register ("d00640064d00640064d")]
		public global::System.Collections.ICollection D00640064d00640064d {
			get {
				// The Java field is typed java.util.Set, and JavaSet exposes it as a non-generic
				// ICollection, so element types are not checked at compile time.
				return Android.Runtime.JavaSet.FromJniHandle(_members.InstanceFields.GetObjectValue ("d00640064d00640064d.Ljava/util/Set;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaSet.ToLocalJniHandle turns the managed collection into a Java Set reference
				// that the field write can store.
				var __dest = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d00640064d00640064d.Ljava/util/Set;", this, new JniObjectReference (__dest));
				} finally {
					// Released in finally, so an exception from SetValue does not leave the
					// reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d00640064d0064dd']"
		[Register ("d00640064d0064dd")]
		public int D00640064d0064dd {
			get {
				// The string key, not the property name, decides which Java field is touched.
				return _members.InstanceFields.GetInt32Value ("d00640064d0064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d00640064d0064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d00640064dd0064d']"
		[Register ("d00640064dd0064d")]
		public string D00640064dd0064d {
			get {
				// GetString copies the Java string's characters into a managed string. Because of
				// TransferLocalRef, it also deletes the local reference afterwards.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue ("d00640064dd0064d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string from the managed value. The field keeps its own
				// reference to it, so the local one can be deleted in the finally block.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("d00640064dd0064d.Ljava/lang/String;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d00640064dddd']"
		[Register ("d00640064dddd")]
		public int D00640064dddd {
			get {
				// The getter and setter use the same key string. If one is edited without the
				// other, they would read and write different fields.
				return _members.InstanceFields.GetInt32Value ("d00640064dddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d00640064dddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064d006400640064d']"
		[Register ("d0064d006400640064d")]
		public global::Java.Util.HashSet D0064d006400640064d {
			get {
				// Unlike the List and Set fields, this one comes back as a Java.Util.HashSet peer,
				// so callers use the Java HashSet API rather than a managed collection interface.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceFields.GetObjectValue ("d0064d006400640064d.Ljava/util/HashSet;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The general JNIEnv.ToLocalJniHandle is used because the value is already a Java
				// peer; it yields a new local reference to that same object.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d0064d006400640064d.Ljava/util/HashSet;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064d00640064dd']"
		[Register ("d0064d00640064dd")]
		public int D0064d00640064dd {
			get {
				// A field that Java has never assigned reads back as 0, since Java initialises int
				// fields to zero.
				return _members.InstanceFields.GetInt32Value ("d0064d00640064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d0064d00640064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064d0064d0064d']"
		[Register ("d0064d0064d0064d")]
		public string D0064d0064d0064d {
			get {
				// Each read builds a new managed string from the Java one, so reading in a tight
				// loop allocates every time.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue ("d0064d0064d0064d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("d0064d0064d0064d.Ljava/lang/String;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064d0064ddd']"
		[Register ("d0064d0064ddd")]
		public int D0064d0064ddd {
			get {
				// Java int and C# int are both signed 32-bit, so values pass unchanged in both
				// directions.
				return _members.InstanceFields.GetInt32Value ("d0064d0064ddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d0064d0064ddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064dd00640064d']"
		[Register ("d0064dd00640064d")]
		public global::System.Collections.IList D0064dd00640064d {
			get {
				// Assigning a different list through the setter replaces the field. Wrappers
				// returned by earlier reads still refer to the old Java list.
				return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue ("d0064dd00640064d.Ljava/util/List;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d0064dd00640064d.Ljava/util/List;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064dd0064dd']"
		[Register ("d0064dd0064dd")]
		public int D0064dd0064dd {
			get {
				return _members.InstanceFields.GetInt32Value ("d0064dd0064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d0064dd0064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064ddd0064d']"
		[Register ("d0064ddd0064d")]
		public int D0064ddd0064d {
			get {
				return _members.InstanceFields.GetInt32Value ("d0064ddd0064d.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("d0064ddd0064d.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='d0064ddddd']"
		[Register ("d0064ddddd")]
		public long D0064ddddd {
			get {
				// ".J" is the JNI descriptor for a 64-bit long, which matches C# long, so the full
				// range passes both ways without truncation.
				return _members.InstanceFields.GetInt64Value ("d0064ddddd.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("d0064ddddd.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd006400640064dd']"
		[Register ("dd006400640064dd")]
		public int Dd006400640064dd {
			get {
				// Read fresh from the Java object each time; there is no managed backing field.
				return _members.InstanceFields.GetInt32Value ("dd006400640064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dd006400640064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd00640064d0064d']"
		[Register ("dd00640064d0064d")]
		public string Dd00640064d0064d {
			get {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue ("dd00640064d0064d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed string passed in is not kept. Only the Java string made from it is
				// stored in the field.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dd00640064d0064d.Ljava/lang/String;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd00640064ddd']"
		[Register ("dd00640064ddd")]
		public int Dd00640064ddd {
			get {
				return _members.InstanceFields.GetInt32Value ("dd00640064ddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dd00640064ddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd0064d00640064d']"
		[Register ("dd0064d00640064d")]
		public global::System.Collections.ICollection Dd0064d00640064d {
			get {
				// The non-generic ICollection type has no Add method, so adding elements needs a
				// cast to the wrapper type or a call through the Java Set API.
				return Android.Runtime.JavaSet.FromJniHandle(_members.InstanceFields.GetObjectValue ("dd0064d00640064d.Ljava/util/Set;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dd0064d00640064d.Ljava/util/Set;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd0064d0064dd']"
		[Register ("dd0064d0064dd")]
		public int Dd0064d0064dd {
			get {
				return _members.InstanceFields.GetInt32Value ("dd0064d0064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dd0064d0064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd0064dd0064d']"
		[Register ("dd0064dd0064d")]
		public string Dd0064dd0064d {
			get {
				// GetString is the reverse of NewString: one copies Java characters out, the other
				// copies managed characters in.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue ("dd0064dd0064d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dd0064dd0064d.Ljava/lang/String;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dd0064dddd']"
		[Register ("dd0064dddd")]
		public int Dd0064dddd {
			get {
				return _members.InstanceFields.GetInt32Value ("dd0064dddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dd0064dddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='ddd006400640064d']"
		[Register ("ddd006400640064d")]
		public global::System.Collections.ICollection Ddd006400640064d {
			get {
				// Another Set field, read and written through JavaSet in the same way as the other
				// two.
				return Android.Runtime.JavaSet.FromJniHandle(_members.InstanceFields.GetObjectValue ("ddd006400640064d.Ljava/util/Set;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ddd006400640064d.Ljava/util/Set;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='ddd00640064dd']"
		[Register ("ddd00640064dd")]
		public int Ddd00640064dd {
			get {
				return _members.InstanceFields.GetInt32Value ("ddd00640064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ddd00640064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='ddd0064d0064d']"
		[Register ("ddd0064d0064d")]
		public string Ddd0064d0064d {
			get {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue ("ddd0064d0064d.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ddd0064d0064d.Ljava/lang/String;", this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='ddd0064ddd']"
		[Register ("ddd0064ddd")]
		public int Ddd0064ddd {
			get {
				return _members.InstanceFields.GetInt32Value ("ddd0064ddd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ddd0064ddd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dddd00640064d']"
		[Register ("dddd00640064d")]
		public global::System.Collections.IList Dddd00640064d {
			get {
				// Unlike the ICollection used for Set fields, IList has Add and an indexer, so
				// callers can edit the list through the returned wrapper.
				return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue ("dddd00640064d.Ljava/util/List;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dddd00640064d.Ljava/util/List;", this, new JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='dddd0064dd']"
		[Register ("dddd0064dd")]
		public int Dddd0064dd {
			get {
				return _members.InstanceFields.GetInt32Value ("dddd0064dd.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dddd0064dd.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='ddddd0064d']"
		[Register ("ddddd0064d")]
		public int Ddddd0064d {
			get {
				return _members.InstanceFields.GetInt32Value ("ddddd0064d.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ddddd0064d.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='x00780078x007800780078']"
		[Register ("x00780078x007800780078")]
		public bool X00780078x007800780078 {
			get {
				// ".Z" is the JNI descriptor for boolean, and GetBooleanValue maps the Java value
				// to a C# bool.
				return _members.InstanceFields.GetBooleanValue ("x00780078x007800780078.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("x00780078x007800780078.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='x0078x0078007800780078']"
		[Register ("x0078x0078007800780078")]
		public bool X0078x0078007800780078 {
			get {
				return _members.InstanceFields.GetBooleanValue ("x0078x0078007800780078.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("x0078x0078007800780078.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='xx00780078007800780078']"
		[Register ("xx00780078007800780078")]
		public long Xx00780078007800780078 {
			get {
				// A second long field, read with GetInt64Value and the ".J" descriptor, like the
				// one above.
				return _members.InstanceFields.GetInt64Value ("xx00780078007800780078.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("xx00780078007800780078.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/field[@name='xxx0078007800780078']"
		[Register ("xxx0078007800780078")]
		public bool Xxx0078007800780078 {
			get {
				return _members.InstanceFields.GetBooleanValue ("xxx0078007800780078.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("xxx0078007800780078.Z", this, value);
			}
		}
		/// <summary>
		/// The handle of the Java class object resolved by _members. It comes from the same class
		/// name string that every member call uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime the shared member table, so helpers in the base class use this
			// class's lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this marks the class as the boundary between Java and
			// managed dispatch when a managed subclass calls a virtual method.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped in this type. The transfer argument says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Vvvvccc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the Java class's internal name, with slashes. The string must name that class
		/// exactly, or every field and method access on this type fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/quareren/solvinia/pelbevex/vvvvccc", typeof (Vvvvccc));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/constructor[@name='vvvvccc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Vvvvccc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero only when a Java object was bound to this instance during
			// construction, as when Java creates the object itself. Returning early avoids making
			// a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Uses GetType() rather than a fixed type, so a managed subclass creates an instance
			// of its matching Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java ()V constructor, so
			// any callback into managed code during that constructor finds this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/method[@name='a00610061006100610061a0061' and count(parameter)=0]"
		[Register ("a00610061006100610061a0061", "()Z", "GetA00610061006100610061a0061Handler")]
		public virtual unsafe bool A00610061006100610061a0061 ()
		{
			// The virtual invoke helper uses the peer type to choose a virtual or non-virtual Java
			// call. This keeps a managed override that calls base from dispatching back into
			// itself.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("a00610061006100610061a0061.()Z", this, null);
		}

		static Delegate cb_a00610061006100610061a0061;
#pragma warning disable 0169
		static Delegate GetA00610061006100610061a0061Handler ()
		{
			// Created once and reused. The runtime asks for it through the handler name in the
			// Register attribute when it binds the native method for a managed subclass.
			if (cb_a00610061006100610061a0061 == null)
				cb_a00610061006100610061a0061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_A00610061006100610061a0061);
			return cb_a00610061006100610061a0061;
		}

		static bool n_A00610061006100610061a0061 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame. The
			// "!" asserts that a peer exists.
			global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override runs rather than only the Java body.
			return __this.A00610061006100610061a0061 ();
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/method[@name='a0061a006100610061a0061' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("a0061a006100610061a0061", "(Ljava/io/InputStream;)[B", "")]
		public static unsafe byte[] A0061a006100610061a0061 (global::System.IO.Stream p0)
		{
			// Wraps the managed Stream in a Java InputStream so the static Java method can read
			// from it.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// A one-slot argument buffer on the stack. It only has to live until the
				// synchronous call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a0061a006100610061a0061.(Ljava/io/InputStream;)[B", __args);
				// GetArray copies the returned Java byte array into a new managed byte[]. With
				// TransferLocalRef, it also releases the local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished, because during the call it
				// is referenced only through the Java adapter.
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/method[@name='a0061aaaa00610061' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("a0061aaaa00610061", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetA0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void A0061aaaa00610061 (global::System.IO.Stream p0, string p1, string p2)
		{
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order must match the descriptor: the InputStream first, then the two
				// Strings.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("a0061aaaa00610061.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p0 alive until the Java call returns, as in the static stream method
				// above.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_a0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetA0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_a0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_a0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_A0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_a0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_A0061aaaa00610061_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker is the reverse of InputStreamAdapter: it presents the incoming
			// Java InputStream as a managed Stream for the override.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The strings are copied into managed strings. DoNotTransfer leaves the argument
			// references to JNI, which frees them when the native call returns.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.A0061aaaa00610061 (p0, p1, p2);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/method[@name='aa0061006100610061a0061' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("aa0061006100610061a0061", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Aa0061006100610061a0061 (global::System.IO.Stream p0, string p1, string p2)
		{
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("aa0061006100610061a0061.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and frees its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// The three local references are freed before KeepAlive; releasing them does not
				// affect the managed stream.
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.quareren.solvinia.pelbevex']/class[@name='vvvvccc']/method[@name='aaaaaa00610061' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("aaaaaa00610061", "(Ljava/io/InputStream;)V", "GetAaaaaa00610061_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Aaaaaa00610061 (global::System.IO.Stream p0)
		{
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Any exception thrown by the Java method still passes through the finally block,
				// which frees native_p0.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("aaaaaa00610061.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_aaaaaa00610061_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAaaaaa00610061_Ljava_io_InputStream_Handler ()
		{
			if (cb_aaaaaa00610061_Ljava_io_InputStream_ == null)
				cb_aaaaaa00610061_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Aaaaaa00610061_Ljava_io_InputStream_);
			return cb_aaaaaa00610061_Ljava_io_InputStream_;
		}

		static void n_Aaaaaa00610061_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc __this = global::Java.Lang.Object.GetObject<global::Com.Quareren.Solvinia.Pelbevex.Vvvvccc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java stream without taking ownership of the reference, which stays with
			// the Java caller.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method, so a subclass override receives the wrapped
			// stream.
			__this.Aaaaaa00610061 (p0);
		}
#pragma warning restore 0169

	}
}
