/*
 * Holds one settable static ISdk, which Messaging.Send uses as its message sender.
 */
using Caldeza;
using TalreRex.Helpers;
using TalreRex.Enums;

using Xamarin.Forms;
using Newtonsoft.Json;

namespace Caldeza
{
    public class Sdk 
    {
        public static ISdk Instance { get; set; }
    }
}
