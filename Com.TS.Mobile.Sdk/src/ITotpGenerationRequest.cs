/*
 * Describes a TOTP generation request as four read-write properties. Each getter and setter is
 * bound to its own Java method, so setting a property writes into the Java object rather than a C#
 * field. Challenge, GeneratorName and UserId are strings, and UserHandleType is a Java reference
 * type.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/TotpGenerationRequest", "", "Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker")]
    public interface ITotpGenerationRequest : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string Challenge
        {
            [Register("getChallenge", "()Ljava/lang/String;", "GetGetChallengeHandler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            get;
            // The setter descriptor (Ljava/lang/String;)V means one java.lang.String argument and
            // no return value. Every property here pairs a get and a set Register attribute this
            // way.
            [Register("setChallenge", "(Ljava/lang/String;)V", "GetSetChallenge_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            set;
        }

        string GeneratorName
        {
            [Register("getGeneratorName", "()Ljava/lang/String;", "GetGetGeneratorNameHandler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            get;
            [Register("setGeneratorName", "(Ljava/lang/String;)V", "GetSetGeneratorName_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            set;
        }

        /// <summary>
        /// UserHandleType is an object reference per its descriptor, so null can be assigned by
        /// type, unlike a C# enum.
        /// </summary>
        global::Com.TS.Mobile.Sdk.UserHandleType UserHandleType
        {
            [Register("getUserHandleType", "()Lcom/ts/mobile/sdk/UserHandleType;", "GetGetUserHandleTypeHandler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            get;
            [Register("setUserHandleType", "(Lcom/ts/mobile/sdk/UserHandleType;)V", "GetSetUserHandleType_Lcom_ts_mobile_sdk_UserHandleType_Handler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            set;
        }

        /// <summary>
        /// Reading this after setting it goes through getUserId, so the value seen is whatever the
        /// Java object returns.
        /// </summary>
        string UserId
        {
            [Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            get;
            [Register("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler:Com.TS.Mobile.Sdk.ITotpGenerationRequestInvoker, ObvaTix")]
            set;
        }
    }
}
