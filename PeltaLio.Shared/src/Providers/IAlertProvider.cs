/*
 * User-facing alerts and toasts. The DisplayAlertAsync overloads differ in what they return:
 * nothing for one button, a bool for accept or cancel, and a string for a button dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers
{
    public interface IAlertProvider
    {
        Task DisplayAlertAsync(string title, string message, string acceptButtonText);

        Task<bool> DisplayAlertAsync(string title, string message, string acceptButtonText, string cancelButtonText);

        void DisplayToast(string message);

        Task ShowAlert(string message);

        void DisplayCustomToast(string message);

        /// <summary>
        /// blockOutsideTouchClose defaults to false when the caller leaves it out.
        /// </summary>
        Task<string> DisplayAlertAsync(string title, string message, Dictionary<string, bool> buttons, bool blockOutsideTouchClose = false);
    }
}
