/*
 * Lists the devices registered for this user, moves the current device to the top and sets each
 * row's display and screen-reader text, adding a placeholder row when the list is empty. The
 * commands remove a device or, when the current device is missing, offer to register it.
 * Registration state is kept under the storage key IsDeviceRegistered: RegisterDevice sets it to
 * true, removal and the missing-device check set it to false, and IsDeviceRegistered reads it.
 * HasRegisteredDevice tells whether Devices holds real entries or only the placeholder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Devices;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Device = PeltaLio.Shared.Models.Devices.Device;

namespace PeltaLio.Shared.ViewModels.Settings
{
    public class DevicesViewModel : BaseViewModel
    {
        private readonly IDevicesService _devicesService;
        private readonly ILanguageProvider _languageProvider;
        private readonly IStorageProvider _storageProvider;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IAlertProvider _alertProvider;
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// Can hold a single placeholder Device that has only a Nickname; HasRegisteredDevice tells
        /// that case apart from real entries.
        /// </summary>
        private ObservableCollection<Device> _devices;
        private bool _hasRegisteredDevice;

        public DevicesViewModel(
            IDevicesService devicesService,
            IDeviceInfoProvider deviceInfoProvider,
            ILanguageProvider languageProvider,
            IStorageProvider storageProvider,
            IAlertProvider alertProvider,
            ICryptoProvider cryptoProvider,
            ISession session) : base(session)
        {
            _devicesService = devicesService;
            _deviceInfoProvider = deviceInfoProvider;
            _languageProvider = languageProvider;
            _storageProvider = storageProvider;
            _alertProvider = alertProvider;
            _cryptoProvider = cryptoProvider;

            PageTitle = _languageProvider["DevicesPageTitle"];
            // The remove command takes the tapped Device as its parameter.
            RemoveDeviceCommand = CreateRelayCommandAsync<Device>(RemoveDevice);
            CheckDeviceRegistration = CreateCommandAsync(CheckRegisterDevice);
        }

        public ObservableCollection<Device> Devices
        {
            get => _devices;
            set => SetProperty(ref _devices, value);
        }

        public bool HasRegisteredDevice
        {
            get => _hasRegisteredDevice;
            set => SetProperty(ref _hasRegisteredDevice, value);
        }

        public ICommand RemoveDeviceCommand { get; private set; }

        public ICommand CheckDeviceRegistration { get; private set; }

        public override async Task<Models.Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            DevicesList devices = null;
            await InvokeMethod(async () =>
            {
                // This device's udid is sent as the identity token for the lookup.
                var identityToken = _deviceInfoProvider.Udid;
                devices = await _devicesService.GetDevices(identityToken);
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|settings|manage devices", "settings");
                return devices;
            });
            // Position of the current device in the list, or -1 if it is absent. If several
            // entries share its udid, the last one wins.
            var currentIndex = -1;
            // Comparing against a null Count yields false, so a missing list skips the loop.
            for (var i = 0; i < (devices?.DeviceList?.Count); i++)
            {
                var device = devices.DeviceList[i];

                if (device?.Udid == _deviceInfoProvider.Udid)
                {
                    currentIndex = i;
                }

                // A nickname that is empty or only whitespace falls back to this phone's model
                // plus the first six characters of the listed udid: model X and udid abcdef123
                // give "X abcdef". A null nickname stays null.
                var deviceNickname = device.Nickname?.Trim() == string.Empty
                                   ? _deviceInfoProvider.DeviceModel + " " + device.Udid?.Substring(0, 6)
                                   : device.Nickname;

                // The remove button's screen-reader text is the display name followed by the
                // localized remove label.
                device.RemoveButtonAda = deviceNickname + " " + _languageProvider["Devices_RemoveDevice"];
                device.DisplayText = deviceNickname;
            }
             
            if (currentIndex != -1)
            {
                // Moves the current device to the top and shifts the earlier entries down by one:
                // index 2 in [A,B,C] gives [C,A,B].
                devices.DeviceList.Move(currentIndex, 0);
            }

            Devices = devices?.DeviceList;

            // HasRegisteredDevice is set to false first because AddNoRegisteredDeviceRow adds the
            // placeholder only when that flag is false.
            if (Devices?.Count == 0)
            {
                HasRegisteredDevice = false;
                this.AddNoRegisteredDeviceRow();
            }
            else
            {
                HasRegisteredDevice = true;
            }

            await Task.CompletedTask;
         
            
            return null;
        }

        private async Task<Models.Alert> CheckRegisterDevice()
        {
            // Runs only when the list is loaded and no entry matches this device's udid. A null
            // Devices gives null rather than false and skips the prompt.
            if (Devices?.Any(device => device.Udid == _deviceInfoProvider.Udid) == false)
            {
                // Resetting the stored flag makes RegisterDevice attempt registration, since it
                // skips when IsDeviceRegistered is true and forceRegistration is false.
                if (_storageProvider.ContainsKey("IsDeviceRegistered"))
                {
                    _storageProvider.Set("IsDeviceRegistered", false);
                }

                if (await _alertProvider.DisplayAlertAsync(string.Empty,
                    _languageProvider["ManageDeviceAddDeviceMessage"], _languageProvider["Register_Button"],_languageProvider["Alert_Cancel"] ))
                {
                    // Success is judged by the stored flag read afterwards, not by a return value;
                    // a missing push token also leaves the flag false.
                    await this.RegisterDevice(_languageProvider["DeviceRegistrationErrorKey"], forceRegistration: false);
                    if (!IsDeviceRegistered())
                    {
                        await _alertProvider.DisplayAlertAsync(
                            _languageProvider["Error_Title"],
                            _languageProvider["DeviceRegistrationErrorKey"],
                            _languageProvider["Error_ButtonText_Ok"]);
                    }
                   else
                   {
                        // Clears the placeholder row before the real device is added.
                        if (!HasRegisteredDevice)
                        {
                            Devices.Clear();
                        }

                        Devices.Insert(0, new Models.Devices.Device
                        {
                            Udid = _deviceInfoProvider.Udid,
                            IsChecked = false,
                            IsNotMyDeviceFlag = false,
                            IsNotMyDeviceId = null,
                            Nickname = _deviceInfoProvider.DeviceName,
                            DisplayText = _deviceInfoProvider.DeviceName

                        });

                        HasRegisteredDevice = true;
                   }

                }


            }

            // The placeholder is added only if HasRegisteredDevice is still false.
            if (Devices?.Count == 0)
            {
                this.AddNoRegisteredDeviceRow();
            }

            return null;
        }


        private async Task RemoveDevice(Device device)
        {
            // A device flagged as belonging to another user is not removed; the alert shows the
            // stored other-user id instead.
            if (device.IsNotMyDeviceFlag)
            {
                await _alertProvider.DisplayAlertAsync(string.Empty,
                    string.Format(_languageProvider["RemoveDevice_DifferentUserMessageFormat"],
                        device.IsNotMyDeviceId),
                    _languageProvider["Ok_Button"]);
                return;
            }

            if (await _alertProvider.DisplayAlertAsync(_languageProvider["RemoveDevice_Title"],
                string.Format(_languageProvider["RemoveDevice_MessageFormat"], device.Nickname), _languageProvider["Devices_RemoveDevice"],_languageProvider["Alert_Cancel"]))
            {
                // The service's bool is wrapped in a BaseModel as its IsSuccessful value.
                await InvokeMethod(async () =>
                {
                    var removed = await _devicesService.RemoveDevice(device.Udid);
                    return new BaseModel {IsSuccessful = removed};
                }, _languageProvider["GetDevicesErrorMessageKey"]);

                // The row is removed from the list after InvokeMethod returns. Single throws if no
                // entry, or more than one, has this udid.
                Devices?.Remove(Devices.Single(d => d.Udid == device.Udid));
                HasRegisteredDevice = Devices?.Count > 0;
                // Adds the placeholder only when the last real device has been removed.
                this.AddNoRegisteredDeviceRow();

                // Removing this phone clears the stored flag, so a later CheckRegisterDevice or
                // RegisterDevice call registers it again.
                if (device.Udid == _deviceInfoProvider.Udid)
                {
                    _storageProvider.Set("IsDeviceRegistered", false);
                }
            }
        }

        private void AddNoRegisteredDeviceRow()
        {
            if (!HasRegisteredDevice)
            {
                Devices.Add(new Models.Devices.Device{Nickname = _languageProvider["NoDevice_RegisteredMessage"]});
            }
        }
       

        /// <summary>
        /// With no error message, failures stay quiet: suppressError is passed to InvokeMethod and
        /// service exceptions are swallowed. With a message, ServiceException and
        /// ServiceUnavailableException are rethrown.
        /// </summary>
        public async Task RegisterDevice(string errorMessage = null,bool forceRegistration = false)
        {
            bool suppressError = string.IsNullOrEmpty(errorMessage);

            if (forceRegistration || !IsDeviceRegistered())
            {
                var pushNotificationToken = _storageProvider.ContainsKey("PushNotificationToken")
                    ? _storageProvider.Get<string>("PushNotificationToken")
                    : null;

                // Without a stored push token nothing is sent and the flag stays unchanged.
                if (string.IsNullOrEmpty(pushNotificationToken))
                {
                     return;
                }

                RegisterDevice result = null;
                try
                {
                    await InvokeMethod(async () =>
                    {
                        // The rooted state is sent encrypted, as the lowercase text "true" or
                        // "false".
                        result = await _devicesService.RegisterDevice(
                            pushNotificationToken,
                            _deviceInfoProvider.Udid,
                            _deviceInfoProvider.DeviceName,
                            _deviceInfoProvider.DeviceType,
                            _deviceInfoProvider.DeviceCategory,
                            _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                            _deviceInfoProvider.DeviceOsVersion,
                            _deviceInfoProvider.UserAgent,
                            _deviceInfoProvider.AppVersion,
                            _deviceInfoProvider.OsName,
                            _deviceInfoProvider.IsGcm);

                        return result;
                    }, errorMessage, suppressError);

                    // The call must succeed and report a true registration status before the flag
                    // is stored.
                    if (result.IsSuccessful && result.RegistrationStatus)
                    {
                        _storageProvider.Set("IsDeviceRegistered", true);
                    }
                }
                catch (Exception e) when (e is Exceptions.ServiceException
                    || e is Exceptions.ServiceUnavailableException)
                {
                    if (!suppressError)
                    {
                        throw;
                    }
                }   
            }
        }

        /// <summary>
        /// A missing key counts as not registered.
        /// </summary>
        public bool IsDeviceRegistered()
        {
            return _storageProvider.ContainsKey("IsDeviceRegistered")
               && _storageProvider.Get<bool>("IsDeviceRegistered");
        }
    }
}
