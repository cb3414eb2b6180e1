/*
 * Exposes read-only appearance values from a Java style object to .NET code. Each getter is bound
 * to a Java getter through its name and JNI signature in the Register attribute, and calls are
 * routed through the named invoker type. Every value is nullable, so callers must handle each one
 * being absent.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
	/// <summary>
	/// <para>UIStyle is a protocol which defines suitable appearance parameters by which applicable UI elements may be styled by</para>
	/// </summary>
	/// <remarks>
	/// <para>UIStyle is a protocol which defines suitable appearance parameters by which applicable UI elements may be styled by</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/ts/mobile/sdk/UIStyle", "", "Com.TS.Mobile.Sdk.IUIStyleInvoker")]
	public interface IUIStyle : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Colors come back as ITSColor wrappers rather than platform color ints, and may be null.
		/// </summary>
		global::Com.TS.Mobile.Sdk.ITSColor? BackgroundColor {
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/ts/mobile/sdk/TSColor;", "GetGetBackgroundColorHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		/// <summary>
		/// A boxed Java Boolean, so null is a third state apart from true and false; check it
		/// before unboxing.
		/// </summary>
		global::Java.Lang.Boolean? FontBold {
			[global::Android.Runtime.Register ("getFontBold", "()Ljava/lang/Boolean;", "GetGetFontBoldHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		string? FontName {
			[global::Android.Runtime.Register ("getFontName", "()Ljava/lang/String;", "GetGetFontNameHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		/// <summary>
		/// A boxed Java Integer that may be null; read its int value only after a null check.
		/// </summary>
		global::Java.Lang.Integer? FontSize {
			[global::Android.Runtime.Register ("getFontSize", "()Ljava/lang/Integer;", "GetGetFontSizeHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		global::Com.TS.Mobile.Sdk.ITSColor? IconColor {
			[global::Android.Runtime.Register ("getIconColor", "()Lcom/ts/mobile/sdk/TSColor;", "GetGetIconColorHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		/// <summary>
		/// Returned as a plain string; nothing here parses or checks it as a URL.
		/// </summary>
		string? ImageUrl {
			[global::Android.Runtime.Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		global::Com.TS.Mobile.Sdk.ITSColor? LineColor {
			[global::Android.Runtime.Register ("getLineColor", "()Lcom/ts/mobile/sdk/TSColor;", "GetGetLineColorHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		/// <summary>
		/// Boxed Boolean like FontBold, so a null result is separate from false.
		/// </summary>
		global::Java.Lang.Boolean? MaskInput {
			[global::Android.Runtime.Register ("getMaskInput", "()Ljava/lang/Boolean;", "GetGetMaskInputHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}

		global::Com.TS.Mobile.Sdk.ITSColor? TintColor {
			[global::Android.Runtime.Register ("getTintColor", "()Lcom/ts/mobile/sdk/TSColor;", "GetGetTintColorHandler:Com.TS.Mobile.Sdk.IUIStyleInvoker, ObvaTix")] get;
		}
	}
}
