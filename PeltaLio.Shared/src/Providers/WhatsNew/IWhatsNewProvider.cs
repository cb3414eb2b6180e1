/*
 * Decides whether What's New should show, at app level and for the user, and converts the
 * user-shown status to a string. It also reads the AppShowWhatsNew content and updates the stored
 * preference.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models.WhatsNew;

namespace PeltaLio.Shared.Providers.WhatsNew
{
    public interface IWhatsNewProvider
    {
        Task<bool> ShouldShowWhatsNew();
        bool UserShownWhatsNew();
        string ConvertUserShowWhatsNewToString(string userShownStatus);
        AppShowWhatsNew GetWhatsNew();
        Task<bool> ShouldShowUserWhatsNew();
        Task UpdatePreference();

    }
}
