/*
 * Shows a confirmation alert either through the Xamarin.Forms page dialog or by assigning an Alert
 * model to the view model's Alert property. The native page dialog is used only when the session
 * is alive, the device category is "iOS" and the OS major version parses to a number below 13.
 * Every other case sets the Alert property, including a non-iOS device, an ended session and a
 * version that cannot be parsed.
 */
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Shared.Extensions
{
    public static class AlertExtensions
    {
        public static async Task DisplayAlert(this BaseViewModel currentViewModel
            , IDeviceInfoProvider deviceInfoProvider
            , string title, string message, string accept
            , string cancel, bool isSessionAlive, Action acceptAction)
        {
            // android and Ios 12 do not have a timeout like Ios >= 13
            // big alert reloads the settings page if app times out
            // here we are converting back to a normal alert for Ios < 13
            // normal alerts do not get timed out
            if (isSessionAlive && deviceInfoProvider.DeviceCategory == "iOS")
            {
                // The major version is the text before the first dot, so "12.4.1" gives 12 and
                // picks the native dialog, while "13.0" gives 13. A null version makes the whole
                // chain null, so TryParse fails and the view-model alert is used.
                var res = short.TryParse(deviceInfoProvider.DeviceOsVersion?.Split('.').FirstOrDefault(), out var osVersion);
                if (res && osVersion < 13)
                {
                    // DisplayAlert returns true only for the accept button, so acceptAction runs
                    // then and cancelling does nothing.
                    if (await Application.Current.MainPage.DisplayAlert(title, message, accept, cancel))
                    {
                        acceptAction?.Invoke();
                    }
                }
                else
                {
                    // The accept action is stored on the model instead of being awaited here, so
                    // this method returns without waiting for the user's choice.
                    var alert = new Alert()
                    {
                        Title = title,
                        Message = message,
                        AcceptButtonText = accept,
                        CancelButtonText = cancel,
                        ResponseAction = acceptAction
                    };

                    currentViewModel.Alert = alert;
                }
            }
            else
            {
                var alert = new Alert()
                {
                    Title = title,
                    Message = message,
                    AcceptButtonText = accept,
                    CancelButtonText = cancel,
                    ResponseAction = acceptAction
                };

                currentViewModel.Alert = alert;
            }
        }
    }
}
