using System;
using System.ComponentModel;
using System.Reflection;

namespace PeltaLio.Shared.CustomAttributes
{
    /// <summary>
    /// A Description read from a resource class's static string property at the time it is asked
    /// for, so it follows the current language; the key itself when the resource has no text.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly Type _resourceType;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resourceKey = resourceKey;
            _resourceType = resourceType;
        }

        public override string Description =>
            _resourceType.GetProperty(_resourceKey, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) as string ?? _resourceKey;
    }
}
