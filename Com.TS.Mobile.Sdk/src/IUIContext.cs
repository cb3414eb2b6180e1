/*
 * Binds a Java UI context interface with three lookups that pass Java strings and lists across
 * JNI. One formats a string with a list of string arguments, one maps a single string to a string,
 * and one maps a list of strings to an IUIStyle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.TS.Mobile.Sdk {
	[Register ("com/ts/mobile/sdk/UIContext", "", "Com.TS.Mobile.Sdk.IUIContextInvoker")]
	public interface IUIContext : IJavaObject, IDisposable, IJavaPeerable {

		[Register ("formatString", "(Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "GetFormatString_Ljava_lang_String_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIContextInvoker, ObvaTix")]
		string FormatString (string p0, IList<string> p1);

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IUIContextInvoker, ObvaTix")]
		string GetString (string p0);

		/// <summary>
		/// Takes a list of strings rather than one, and returns the Java UIStyle wrapped as
		/// IUIStyle.
		/// </summary>
		[Register ("getStyle", "(Ljava/util/List;)Lcom/ts/mobile/sdk/UIStyle;", "GetGetStyle_Ljava_util_List_Handler:Com.TS.Mobile.Sdk.IUIContextInvoker, ObvaTix")]
		IUIStyle GetStyle (IList<string> p0);

	}
}
