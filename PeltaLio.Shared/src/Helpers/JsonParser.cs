using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Helpers
{
    public static class JsonParser
    {
        /// <summary>
        /// Reads a JSON file embedded in this assembly, found by its file name.
        /// </summary>
        public static T ReadFromJson<T>(string embeddedFileName)
        {
            var assembly = typeof(JsonParser).GetTypeInfo().Assembly;
            var resourceName = assembly.GetManifestResourceNames().First(n => n.EndsWith("." + embeddedFileName));
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resourceName)))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }
    }
}
