/*
 * Posts args via MessagingCenter, with Sdk.Instance as sender and the MessageType name as key.
 */
using Xamarin.Forms;

using Caldeza;
using TalreRex.Enums;

namespace TalreRex.Helpers
{
    public static class Messaging
    {
        public static void Send<T>(MessageType messageType, T args)
            => MessagingCenter.Send(Sdk.Instance, messageType.ToString(), args);
    }
}
