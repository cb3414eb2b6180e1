using System;
using System.Reflection;
using System.Threading.Tasks;
using Autofac;
using Autofac.Core;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Redirects;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Views.SyvarenAuth;
using Xamarin.Forms;

namespace PeltaLio.Shared
{
    /// <summary>
    /// Builds the container (shared registrations, then the platform module), applies the theme
    /// and opens on the login page once the pre-login configuration has loaded.
    /// </summary>
    public class App : Xamarin.Forms.Application
    {
        public App(Autofac.Module platformModule)
        {
            var assembly = typeof(App).GetTypeInfo().Assembly;
            var builder = new ContainerBuilder();
            // Services and providers are stateless proxies or hold app-wide state, so one instance
            // each; the Mock* classes stand in for platform ones and are left to the platform module.
            builder.RegisterAssemblyTypes(assembly)
                .Where(t => ((t.Namespace ?? "").StartsWith("PeltaLio.Shared.Services") || (t.Namespace ?? "").StartsWith("PeltaLio.Shared.Providers"))
                            && (t.Name.EndsWith("Service") || t.Name.EndsWith("Provider") || t.Name.EndsWith("ProviderFactory"))
                            && !t.Name.StartsWith("Mock"))
                .AsSelf().AsImplementedInterfaces().SingleInstance();
            builder.RegisterType<Session>().As<ISession>().SingleInstance()
                .PropertiesAutowired(new DelegatePropertySelector(InjectProperty), true);
            builder.RegisterType<NotificationHelper>().SingleInstance();
            builder.RegisterAssemblyTypes(assembly).Where(t => t.IsSubclassOf(typeof(BaseViewModel)))
                .AsSelf().PropertiesAutowired(new DelegatePropertySelector(InjectProperty), true);
            builder.RegisterModule(platformModule);
            AppContainer.Container = builder.Build();

            Resources.MergedDictionaries.Add(new Colors());
            Resources.MergedDictionaries.Add(new Fonts());
            Resources.MergedDictionaries.Add(new AppStyles());
            var deviceInfoProvider = AppContainer.Resolve<IDeviceInfoProvider>();
            Resources.MergedDictionaries.Add(deviceInfoProvider.Idiom == Enums.DeviceIdiom.Tablet ? new AppLargeStyles()
                : deviceInfoProvider.DisplayWidth <= 360 ? new AppExtraSmallStyles() : (ResourceDictionary)new AppMediumStyles());

            AppContainer.Resolve<ISession>().Expired += (sender, e) =>
            {
                if (e.Logout)
                {
                    AppContainer.Resolve<ISyvarenProvider>().Logout((result, error) => { });
                }
                MainPage = new TransparentNavigationPage(new LoginPage(e.IsTimeout, e.Logout, e.IsForceLogOut, e.Alert));
            };
            AppContainer.Resolve<ISyvarenProvider>().Initialize(initialized => { });
            MainPage = new Views.SplashPage();
            _ = LoadPreLoginConfiguration();
        }

        public static bool IsFirstLaunch { get; set; }

        public static bool IsAppInBackground { get; set; }

        public int ScreenHeight { get; set; }

        public int ScreenWidth { get; set; }

        public Enums.DeviceIdiom FormFactor => AppContainer.Resolve<IDeviceInfoProvider>().Idiom;

        protected override void OnStart() => MessagingCenter.Send<object>(this, Messages.ApplicationOnStart.ToString());

        protected override void OnSleep() => MessagingCenter.Send<object>(this, Messages.ApplicationOnSleep.ToString());

        protected override void OnResume()
        {
            MessagingCenter.Send<object>(this, Messages.ApplicationOnResume.ToString());
            // Links queued by the platform while the app was away go to the redirection provider,
            // which subscribes when it is first resolved.
            if (AppContainer.Resolve<IDeeplinkProvider>().Deeplinks?.Count > 0)
            {
                AppContainer.Resolve<IRedirectionProvider>();
                MessagingCenter.Send<object>(this, Messages.DeeplinkReceived.ToString());
            }
        }

        private async Task LoadPreLoginConfiguration()
        {
            var configurationProvider = AppContainer.Resolve<IConfigurationProvider>();
            try
            {
                await configurationProvider.GetConfiguration(true);
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }

            AppContainer.Resolve<ISession>().PreLoginConfigFailed = !configurationProvider.ConfigurationsDidLoad;
            // Built once the feature flags its view models read have loaded, and before the messages it hears.
            var firstPage = new TransparentNavigationPage(new LoginPage(false));
            MessagingCenter.Send<object>(this, Messages.LoadConfigurationCompleted.ToString());
            MessagingCenter.Send<object>(this, Messages.ConfigurationLoaded.ToString());
            MainPage = firstPage;
        }

        /// <summary>
        /// Property injection fills only the settable provider and service properties (those of
        /// BaseViewModel and Session), never data properties.
        /// </summary>
        private static bool InjectProperty(PropertyInfo property, object instance) =>
            property.PropertyType.IsInterface && (property.PropertyType.Name.EndsWith("Provider") || property.PropertyType.Name.EndsWith("Service"));
    }
}
