/*
 * Key with two string values, Value and Value_ES.
 */
namespace PeltaLio.Shared.Models.Configuration
{
    public class PhraseProperty
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public string Value_ES { get; set; }
    }
}
