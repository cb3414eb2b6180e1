/*
 * Abstract class mapped to the Java PolicyAction type; its internal constructor limits subclassing
 * to this assembly.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk {
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/PolicyAction", DoNotGenerateAcw=true)]
	public abstract class PolicyAction : global::Java.Lang.Object {
		internal PolicyAction () : base ()
		{
		}
	}
}
