using System;
using Autofac;
using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared
{
    /// <summary>
    /// The app's dependency container, built and published by App.
    /// </summary>
    public static class AppContainer
    {
        public static IContainer Container { get; set; }

        public static int StatusBarHeight { get; set; }

        public static T Resolve<T>() => Container.Resolve<T>();

        public static T ResolveKeyed<T>(object key) => Container.ResolveKeyed<T>(key);

        public static BaseViewModel ResolveType(Type type) => (BaseViewModel)Container.Resolve(type);
    }
}
