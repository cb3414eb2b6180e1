/*
 * Newtonsoft's StringEnumConverter writes these values as member names such as "MessageUs", not as
 * their Description labels.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PageName
    {
        [Description("Contact and Support")]
        ContactAndSupport,
        
        [Description("Message Us")]
        MessageUs
    }
}
