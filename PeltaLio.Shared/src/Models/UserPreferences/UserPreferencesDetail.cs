namespace PeltaLio.Shared.Models.UserPreferences
{
    /// <summary>
    /// User preferences detail.
    /// </summary>
    public class UserPreferencesDetail
    {
        /// <summary>
        /// Gets or sets the preference.
        /// </summary>
        /// <value>The preference.</value>
        public Enums.UserPreferences Preference { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }
    }
}
