/*
 * Image file types labeled by lowercase extension; TIF and TIFF are separate members, and PNG is
 * the value given to the JSON converter.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PeltaLio.Shared.Enums
{
    [JsonConverter(typeof(StringToEnumConverter), ImageMediaType.PNG)]
    public enum ImageMediaType
    {
        [Description("png")]
        PNG,

        [Description("jpg")]
        JPG,

        [Description("tif")]
        TIF,

        [Description("tiff")]
        TIFF
    }
}
