/*
 * Typed lookup of app settings by AppSettingName, with Refresh, and with Update that takes an
 * AppSetting list.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using System.Collections.Generic;

namespace PeltaLio.Shared.Providers
{
    public interface IAppSettingsProvider
    {
        T GetSetting<T>(PeltaLio.Shared.Enums.AppSettingName appSettingName);

        void Refresh();

        void Update(List<AppSetting> appSettings);
    }
}
