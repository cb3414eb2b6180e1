/*
 * Provides the Android implementation of IAdobeAnalytics and registers it with the Xamarin.Forms
 * dependency service. It wraps the Adobe Mobile SDK (ACPCore and its extensions).
 * InitializeAnalytics is the set-up step: it configures the core, registers the Identity,
 * Lifecycle, Signal and Analytics extensions, and starts the core. A completion callback then
 * applies the Launch app ID. TrackAction and TrackState run their SDK call on the thread pool and
 * report any exception to App Center instead of rethrowing it.
 */
using Com.Adobe.Marketing.Mobile;
using PeltaLio.Shared;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static PeltaLio.Shared.Providers.Analytics.IAdobeAnalytics;

[assembly: Xamarin.Forms.Dependency(typeof(PeltaLio.Droid.Platform.Analytics.AdobeAnalytics))]
namespace PeltaLio.Droid.Platform.Analytics
{
    public class AdobeAnalytics : IAdobeAnalytics
    {
        private readonly IFeatureFlagsProvider _configurationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        public AdobeAnalytics()
        {
            // The constructor resolves both providers from AppContainer, so the container must be
            // able to resolve them whenever the dependency service first creates this class.
            _configurationProvider = AppContainer.Resolve<IFeatureFlagsProvider >();
            _appSettingsProvider = AppContainer.Resolve<IAppSettingsProvider>();
        }
        public void InitializeAnalytics()
        {
            try
            {
                ACPCore.SetWrapperType(WrapperType.Xamarin);

                ACPCore.LogLevel = LoggingMode.Error;

                // The application context is cast to Android.App.Application and handed to the
                // core before any extension is registered or the core is started.
                ACPCore.Application = (Android.App.Application)Android.App.Application.Context;

                // Extensions are registered before ACPCore.Start so that the started core includes
                // them.
                ACPIdentity.RegisterExtension();
                ACPLifecycle.RegisterExtension();
                ACPSignal.RegisterExtension();
                ACPAnalytics.RegisterExtension();
                // Start completes asynchronously, and the app ID is applied only inside
                // CoreStartCompletionCallback. Tracking calls made before then are handled by the
                // SDK, not by this class.
                ACPCore.Start(new CoreStartCompletionCallback());
            }
            catch (Exception ex)
            {
                // Any failure during set-up is reported to App Center and swallowed, so the app
                // keeps running without analytics.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        public async Task TrackAction(string message, Dictionary<string, string> contextData, string category)
        {
            try
            {
                // Task.Run moves the SDK call off the caller's thread. An exception thrown inside
                // it surfaces at this await and is caught below. The category parameter is not
                // passed to the SDK.
                await Task.Run(() =>
                {
                    ACPCore.TrackAction(message, contextData);
                });
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        public async Task TrackState(string message, Dictionary<string, string> contextData, string category)
        {
            try
            {
                await Task.Run(() =>
                {
                    ACPCore.TrackState(message, contextData);
                });
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Joins the Analytics and Core extension versions with "|", Analytics first.
        /// </summary>
        public string GetExtensionVersion() =>
            ACPAnalytics.ExtensionVersion() + "|" + ACPCore.ExtensionVersion();

        public void GetExperienceCloudId() 
        {
            // The ID is delivered later through AdobeStringCallback.Call rather than returned, so
            // this method gives the caller nothing.
            ACPIdentity.GetExperienceCloudId(new AdobeStringCallback());
        }

        public delegate void GetExperienceCloudIdCallback(string cloudId);
    }    

    class CoreStartCompletionCallback : Java.Lang.Object, IAdobeCallback
    {
        public void Call(Java.Lang.Object callback)
        {
            // Runs once the core has started, applying the Launch app ID. The callback argument is
            // not read.
            ACPCore.ConfigureWithAppID("YOUR_ADOBE_LAUNCH_APP_ID");
        }
    }

    class AdobeStringCallback : Java.Lang.Object, IAdobeCallback
    {
        public void Call(Java.Lang.Object stringContent)
        {
        }
    }
    }
