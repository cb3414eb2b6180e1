/*
 * Flattens a JSON array of objects into one string dictionary, and serializes objects to JSON
 * text, mapping null to an empty string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace PeltaLio.Shared.Helpers
{
    public static class JsonHelpers
    {
        public static Dictionary<string, string> ToDictionary(string json)
        {
            // The input must be a JSON array; elements that are not objects are skipped.
            var jArray = JArray.Parse(json);
            var result = new Dictionary<string, string>();
            foreach (JObject jObject in jArray.Children<JObject>())
            {
                foreach (JProperty jProperty in jObject.Properties())
                {
                    string name = jProperty.Name;
                    string value = (string)jProperty.Value;
                    // Add throws when a property name repeats across objects, so keys must be
                    // unique over the whole array.
                    result.Add(name, value);
                }
            }

            return result;
        }

        public static string ToJsonString(this object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }

            return JsonConvert.SerializeObject(obj);
        }
    }
}
