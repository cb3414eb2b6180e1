/*
 * Key and Value string pair on top of BaseModel.
 */
namespace PeltaLio.Shared.Models.Preferences
{
    public class Preference : BaseModel
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
