/*
 * Groups a title, a text and an ITicketId, each read from a Java getter; TicketId leads on to the
 * format and value strings declared by ITicketId.
 */
using System;
using Android.Runtime;

namespace Com.TS.Mobile.Sdk
{
    [Register("com/ts/mobile/sdk/TicketWaitingInformation", "", "Com.TS.Mobile.Sdk.ITicketWaitingInformationInvoker")]
    public interface ITicketWaitingInformation : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        string Text
        {
            [Register("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.TS.Mobile.Sdk.ITicketWaitingInformationInvoker, ObvaTix")]
            get;
        }

        global::Com.TS.Mobile.Sdk.ITicketId TicketId
        {
            [Register("getTicketId", "()Lcom/ts/mobile/sdk/TicketId;", "GetGetTicketIdHandler:Com.TS.Mobile.Sdk.ITicketWaitingInformationInvoker, ObvaTix")]
            get;
        }

        string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.TS.Mobile.Sdk.ITicketWaitingInformationInvoker, ObvaTix")]
            get;
        }
    }
}
