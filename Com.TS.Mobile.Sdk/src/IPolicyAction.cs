/*
 * Describes a policy action as read-only values from Java: an action type string, an alternative
 * label, a pseudo-action flag, a UI context and a list of escape options. EscapeOptionById looks
 * up one option by string by calling the Java method directly, not by searching EscapeOptions in
 * C#.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/PolicyAction", "", "Com.TS.Mobile.Sdk.IPolicyActionInvoker")]
    public interface IPolicyAction : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string ActionType
        {
            [Register("getActionType", "()Ljava/lang/String;", "GetGetActionTypeHandler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
            get;
        }

        string AltLabel
        {
            [Register("getAltLabel", "()Ljava/lang/String;", "GetGetAltLabelHandler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
            get;
        }

        System.Collections.Generic.IList<global::Com.TS.Mobile.Sdk.IActionEscapeOption> EscapeOptions
        {
            [Register("getEscapeOptions", "()Ljava/util/List;", "GetGetEscapeOptionsHandler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// This is a boxed java.lang.Boolean, so it can be null by type and needs a null check
        /// before unboxing.
        /// </summary>
        global::Java.Lang.Boolean IsPseudoAction
        {
            [Register("getIsPseudoAction", "()Ljava/lang/Boolean;", "GetGetIsPseudoActionHandler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
            get;
        }

        global::Com.TS.Mobile.Sdk.IUIContext UiContext
        {
            [Register("getUiContext", "()Lcom/ts/mobile/sdk/UIContext;", "GetGetUiContextHandler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
            get;
        }

        /// <summary>
        /// Takes a java.lang.String and returns an IActionEscapeOption from the Java side; the Java
        /// implementation decides the result for an unknown id.
        /// </summary>
        [Register("escapeOptionById", "(Ljava/lang/String;)Lcom/ts/mobile/sdk/ActionEscapeOption;", "GetEscapeOptionById_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.IPolicyActionInvoker, ObvaTix")]
        global::Com.TS.Mobile.Sdk.IActionEscapeOption EscapeOptionById (string p0);
    }
}
