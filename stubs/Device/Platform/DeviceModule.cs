// Stands in for 013's DIRegistrationModule: binds the shared provider interfaces to the stand-in phone's implementations.
using Autofac;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Localization;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Security;
using System.Globalization;

namespace PeltaLio.Device.Platform
{
    public class DeviceModule : Autofac.Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            builder.RegisterType<ObvetraProvider>().As<IObvetraProvider>();
            builder.RegisterType<ObvetraTokenProvider>().As<IObvetraTokenProvider>();
            builder.RegisterType<AlertProvider>().As<IAlertProvider>().SingleInstance();
            builder.RegisterType<MockLocalizationProvider>().As<ILocalizationProvider>().SingleInstance()
                .OnActivating(e => e.Instance.SetLocale(CultureInfo.CurrentCulture));
            builder.RegisterType<DeviceInfoProvider>().As<IDeviceInfoProvider>().SingleInstance();
            builder.RegisterType<ModalPageProvider>().As<IModalPageProvider>().SingleInstance();
            builder.RegisterType<NotificationProvider>().As<INotificationProvider>().SingleInstance();
            builder.RegisterType<CloseApplicationProvider>().As<ICloseApplication>().SingleInstance();
            builder.RegisterType<RiskRatingProvider>().As<IRiskRatingProvider>().SingleInstance();
            builder.RegisterType<OrientationProvider>().As<IOrientationProvider>().SingleInstance();
            builder.RegisterType<AppRatingProvider>().As<Shared.Providers.AppRating.IAppRatingProvider>().SingleInstance();
            builder.RegisterType<DeeplinkProvider>().As<IDeeplinkProvider>().SingleInstance();
            builder.RegisterType<MessagingProvider>().As<IMessagingProvider>().SingleInstance();
            builder.RegisterType<DownloadProvider>().As<IDownloadProvider>().SingleInstance();
            builder.RegisterType<StorageProvider>().As<IStorageProvider>().SingleInstance();
            builder.RegisterType<DeviceBaseUrlProvider>().As<IDeviceBaseUrlProvider>().SingleInstance();
            builder.RegisterType<BiometricAuthProvider>().As<IBiometricAuthProvider>()
                .Keyed<IBiometricAuthProvider>(BiometricLibrary.CrossFingerPrint).Keyed<IBiometricAuthProvider>(BiometricLibrary.AndroidX).InstancePerLifetimeScope();
            builder.RegisterType<MockDepositPhotoProvider>().As<IDepositPhotoProvider>().SingleInstance();
        }
    }
}
