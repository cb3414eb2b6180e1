using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Enums
{
    /// <summary>
    /// Reads an enum from its Description text (or member name when it has none) and writes it
    /// back the same way; text that matches no member reads as the given default.
    /// </summary>
    public class StringToEnumConverter : JsonConverter
    {
        private readonly object _defaultValue;

        public StringToEnumConverter(object defaultValue)
        {
            _defaultValue = defaultValue;
        }

        public override bool CanConvert(Type objectType) => objectType.IsEnum;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Integer)
            {
                return Enum.ToObject(objectType, reader.Value);
            }

            var text = reader.Value?.ToString();
            var field = objectType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => ((f.GetCustomAttribute(typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? f.Name) == text);
            return field?.GetValue(null) ?? _defaultValue;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            writer.WriteValue(((Enum)value).GetDescription());
    }
}
