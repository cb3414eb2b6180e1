using System.Collections.Generic;

namespace PeltaLio.Shared.Models.UserPreferences
{
    /// <summary>
    /// User preferences.
    /// </summary>
    public class UserPreferences : BaseModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.UserPreferences.UserPreferences"/> class.
        /// </summary>
        public UserPreferences()
        {
            // Starts with an empty list so callers can add items without a null check.
            UserPreferencesDetail = new List<UserPreferencesDetail>();
        }
        /// <summary>
        /// Gets or sets the user preferences detail.
        /// </summary>
        /// <value>The user preferences detail.</value>
        public IList<UserPreferencesDetail> UserPreferencesDetail { get; set; }
    }
}
