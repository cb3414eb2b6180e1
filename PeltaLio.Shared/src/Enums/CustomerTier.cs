/*
 * Customer tiers. StringEnumConverter together with EnumMember makes Json.NET read and write them
 * as "01", "02" and "03" rather than as member names.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace PeltaLio.Shared.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CustomerTier
    {
        [EnumMember(Value = "01")]
        Mass,
        [EnumMember(Value = "02")]
        PriorityBanking,
        [EnumMember(Value = "03")]
        PrivateWealth
    }
}
