/*
 * Turns a XAML text value into an app setting, parsing it as an AppSettingName and returning the
 * stored setting. If no setting is stored, it returns the enum's description instead.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;


namespace PeltaLio.Shared.Views.MarkupExtensions
{
	[ContentProperty(nameof(Text))]
	public class AppSettingExtension : IMarkupExtension
	{
        private IAppSettingsProvider _appSettingsProvider;

        public AppSettingExtension() { }
		public AppSettingExtension(IAppSettingsProvider appSettingsProvider)
		{
			_appSettingsProvider = appSettingsProvider;
		}

        public string Text { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// When built by XAML through the parameterless constructor, no provider is injected,
			// so one is created over the file system and refreshed before its first read.
			if (_appSettingsProvider == null)
			{
				_appSettingsProvider = new AppSettingsProvider(new FileSystemProvider());
                _appSettingsProvider.Refresh();
			}

			var appSettingName = Text.GetEnum<AppSettingName>(true);
			var value = _appSettingsProvider.GetSetting<string>(appSettingName);
            // A missing setting falls back to the enum description, so the markup always gets
            // text.
            value = value ?? appSettingName.GetDescription();
            return value;
		}
	}
}
