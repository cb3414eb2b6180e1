/*
 * Declares reading the user's preferences and sending an UpdatePreferences object; the update
 * returns only a BaseModel, not the updated preferences.
 */
using PeltaLio.Shared.Models.Preferences;
using PeltaLio.Shared.Models;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.UserPreferences;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IPreferencesService
    {
        public Task<UserPreferences> GetPreferences();
        public Task<BaseModel> UpdatePreferences(UpdatePreferences updatePreferences);
    }
}
