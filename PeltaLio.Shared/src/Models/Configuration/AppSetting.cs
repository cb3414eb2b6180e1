/*
 * One named setting, keyed by AppSettingName, with two string values, Value and Value_ES.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Configuration
{
    public class AppSetting
    {
        public AppSettingName Name { get; set; }

        public string Value { get; set; }

        public string Value_ES { get; set; }
    }
}
