/*
 * Keeps app settings as text keyed by AppSettingName in a static dictionary, built in two layers:
 * public fields of Constants whose names match an AppSettingName, then entries saved in
 * local_app_settings.json under local application data. The constructor runs Refresh, which
 * rebuilds both layers. Update overlays a batch in memory and saves it. GetSetting converts the
 * stored text to the requested type. The value passed to that conversion as defaultValue is the
 * matching constant, or its Spanish text when the resource culture is Spanish.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers
{
    public class AppSettingsProvider : IAppSettingsProvider
    {
        /// <summary>
        /// Static, so all instances share one map, and a Refresh on any instance resets it for all
        /// of them.
        /// </summary>
        private static Dictionary<AppSettingName, string> _appSettings = new Dictionary<AppSettingName, string>();

        /// <summary>
        /// Rebuilt on each Refresh; Value_ES is filled only from the saved file, because constant
        /// fields supply Value alone.
        /// </summary>
        private List<AppSetting> _constantValues;

        private const string _fileName = "local_app_settings.json";
        private readonly string _filePath;
        private readonly IFileSystemProvider _fileSystemProvider;

        public AppSettingsProvider(IFileSystemProvider fileSystemProvider)
        {
            _fileSystemProvider = fileSystemProvider;

            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _fileName);

            Refresh();
        }

        public T GetSetting<T>(AppSettingName appSettingName)
        {
            // Expects the name to have both a constant entry and a dictionary entry. Only the
            // two-letter code is compared, so any Spanish region picks Value_ES.
            var defaultValue = AppResources.Culture?.TwoLetterISOLanguageName == "es"
                ? _constantValues.FirstOrDefault(c => c.Name == appSettingName).Value_ES.Convert(default(T))
                : _constantValues.FirstOrDefault(c => c.Name == appSettingName).Value.Convert(default(T));

            return _appSettings[appSettingName].Convert(defaultValue);
        }

        public void Refresh()
        {
            _constantValues = RetrieveFromConstantValues();

            foreach (var item in _constantValues)
            {
                _appSettings[item.Name] = item.Value;
            }

            // Saved entries are applied after the constants, so they win: a constant of "3" and a
            // saved "5" leave "5".
            var localAppSettings = RetrieveFromLocalFileSystem();

            foreach (var setting in localAppSettings)
            {
                // A saved setting with no matching constant sets only its stored value.
                var constantValue = _constantValues.FirstOrDefault(x => x.Name == setting.Name);
                if (constantValue != null)
                {
                    constantValue.Value_ES = setting.Value_ES;
                }
                _appSettings[setting.Name] = setting.Value;
            }
        }

        /// <summary>
        /// A null or empty batch changes nothing and leaves the file alone. Otherwise the file is
        /// overwritten with this batch only, and its Value_ES entries reach the constants only at
        /// the next Refresh.
        /// </summary>
        public void Update(List<AppSetting> appSettings)
        {
            if (!appSettings.IsNullOrEmpty())
            {
                foreach (var setting in appSettings)
                {
                    _appSettings[setting.Name] = setting.Value;
                }

                StoreInLocalFileSystem(appSettings);
            }
        }

        private void StoreInLocalFileSystem(List<AppSetting> appSettings)
        {
            // Names are written as their GetDescription text; with no file system provider nothing
            // is written.
            _fileSystemProvider?.WriteAllText(_filePath, JsonConvert.SerializeObject(appSettings
                                                                                     .Select(x => new { Name = x.Name.GetDescription(), value = x.Value, value_es = x.Value_ES })
                                                                                     .ToList(), Formatting.Indented));
        }

        private List<AppSetting> RetrieveFromConstantValues()
        {
            // These values can be overridden if they are included as part of the app settings configuration endpoint.
            var appSettings = new List<AppSetting>();

            // GetFields returns public fields only. GetValue(default) reads them with no instance,
            // and a field whose name does not parse as an AppSettingName is skipped.
            foreach (FieldInfo f in typeof(Constants).GetFields())
            {
                if (Enum.TryParse<AppSettingName>(f.Name, out AppSettingName appSettingName))
                {
                    appSettings.Add(new AppSetting { Name = appSettingName, Value = Convert.ToString(f.GetValue(default)) });
                }
            }

            return appSettings;
        }

        private List<AppSetting> RetrieveFromLocalFileSystem()
        {
            // A missing file or no provider gives an empty list, and so does a file holding JSON
            // null. Entries that come back as NotFound are dropped.
            return _fileSystemProvider?.Exists(_filePath) != true ? new List<AppSetting>()
                   : (JsonConvert.DeserializeObject<List<AppSetting>>(_fileSystemProvider.ReadAllText(_filePath)) ?? new List<AppSetting>()).Where(e => e.Name != AppSettingName.NotFound).ToList();
        }
    }
}
