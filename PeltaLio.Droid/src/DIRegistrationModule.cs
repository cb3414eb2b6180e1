/*
 * An Autofac module that maps the shared provider interfaces to their Android implementations.
 * Most providers are singletons for the container's life. The two token-related providers have no
 * lifetime set, so Autofac's default gives a new instance per resolve. The two biometric providers
 * are keyed by library and live per lifetime scope.
 */
using Autofac;
using PeltaLio.Droid.Platform;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Providers.AppRating;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.DepositPhotoProvider;

namespace PeltaLio.Droid
{
    public class DIRegistrationModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Runs the base module's loading before these registrations are added to the same
            // builder.
            base.Load(builder);

            //Obvetra
            builder.RegisterType<ObvetraProvider>().As<IObvetraProvider>();
            // With no lifetime call, each resolve of these two interfaces creates a fresh object.
            builder.RegisterType<ObvetraTokenProvider>().As<IObvetraTokenProvider>();
            // SingleInstance means every resolve shares one object, so any state these providers
            // hold is app-wide.
            builder.RegisterType<AlertProvider>().As<IAlertProvider>().SingleInstance();
            builder.RegisterType<LocalizationProvider>().As<ILocalizationProvider>().SingleInstance();
            builder.RegisterType<DeviceInfoProvider>().As<IDeviceInfoProvider>().SingleInstance();
            builder.RegisterType<ModalPageProvider>().As<IModalPageProvider>().SingleInstance();
            builder.RegisterType<NotificationProvider>().As<INotificationProvider>().SingleInstance();
            builder.RegisterType<CloseApplicationProvider>().As<ICloseApplication>().SingleInstance();
            // The risk-rating interface is served by SolviNiaProvider.
            builder.RegisterType<SolviNiaProvider>().As<IRiskRatingProvider>().SingleInstance();
            builder.RegisterType<OrientationProvider>().As<IOrientationProvider>().SingleInstance();
            builder.RegisterType<AppRatingProvider>().As<IAppRatingProvider>().SingleInstance();
            builder.RegisterType<DeeplinkProvider>().As<IDeeplinkProvider>().SingleInstance();
            //CustomerCare
            builder.RegisterType<LivePersonMessagingProvider>().As<IMessagingProvider>().SingleInstance();
            builder.RegisterType<DownloadProvider>().As<IDownloadProvider>().SingleInstance();
            builder.RegisterType<StorageProvider>().As<IStorageProvider>().SingleInstance();
            //BaseUrl
            builder.RegisterType<DeviceBaseUrlProvider>().As<IDeviceBaseUrlProvider>().SingleInstance();
            //Biometrics
            builder.RegisterType<Platform.Biometrics.CrossFingerPrintBiometricAuthProvider>().Keyed<IBiometricAuthProvider>(Shared.Enums.BiometricLibrary.CrossFingerPrint).InstancePerLifetimeScope();
            // AndroidX is registered both as the unkeyed default and under its key, while
            // CrossFingerPrint is only keyed. A plain resolve of IBiometricAuthProvider therefore
            // returns the AndroidX provider, and reaching CrossFingerPrint needs its key.
            builder.RegisterType<Platform.Biometrics.AndroidXBiometricAuthProvider>().As<IBiometricAuthProvider>().Keyed<IBiometricAuthProvider>(Shared.Enums.BiometricLibrary.AndroidX).InstancePerLifetimeScope();

            //MiSnap
            builder.RegisterType<MiSnapProvider>().As<IDepositPhotoProvider>().SingleInstance();
        }
    }
}
