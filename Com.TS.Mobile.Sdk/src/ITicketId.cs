/*
 * Holds a ticket identifier as three read-only values from Java: its TicketIdFormat, the value
 * string and an alternative representation string.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/TicketId", "", "Com.TS.Mobile.Sdk.ITicketIdInvoker")]
    public interface ITicketId : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// TicketIdFormat is a Java reference type per its descriptor, not a C# enum, so the value
        /// is an object reference.
        /// </summary>
        global::Com.TS.Mobile.Sdk.TicketIdFormat Format
        {
            [Register("getFormat", "()Lcom/ts/mobile/sdk/TicketIdFormat;", "GetGetFormatHandler:Com.TS.Mobile.Sdk.ITicketIdInvoker, ObvaTix")]
            get;
        }

        string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Com.TS.Mobile.Sdk.ITicketIdInvoker, ObvaTix")]
            get;
        }

        string ValueAltRepresentation
        {
            [Register("getValueAltRepresentation", "()Ljava/lang/String;", "GetGetValueAltRepresentationHandler:Com.TS.Mobile.Sdk.ITicketIdInvoker, ObvaTix")]
            get;
        }
    }
}
