/*
 * Reads the Binding attached to a bindable property by reflecting into Xamarin.Forms internals. It
 * calls the non-public GetContext method, then reads the Binding field of the context object that
 * method returns.
 */
using System.Reflection;
using Xamarin.Forms;

namespace PeltaLio.Shared.Extensions
{
    public static class BindingObjectExtensions
    {
        #region Reflection Members

        private static FieldInfo _bindablePropertyContextBindingFieldInfo;

        /// <summary>
        /// Looked up once when the type loads. If GetContext does not exist this is null, and
        /// GetBinding then throws on Invoke.
        /// </summary>
        private static MethodInfo _bindablePropertyGetContextMethodInfo =
            typeof(BindableObject).GetMethod("GetContext", BindingFlags.NonPublic | BindingFlags.Instance);

        #endregion Reflection Members

        #region Public Method

        public static Binding GetBinding(this BindableObject bindableObject, BindableProperty bindableProperty)
        {
            var context = _bindablePropertyGetContextMethodInfo.Invoke(bindableObject, new[] { bindableProperty });

            // A null context returns null before the cached field is touched.
            if (context == null) return null;

            var contextType = context.GetType();

            // The field is cached from the first context type seen and reused on later calls.
            _bindablePropertyContextBindingFieldInfo =
                _bindablePropertyContextBindingFieldInfo ?? contextType.GetField("Binding");

            return (Binding)_bindablePropertyContextBindingFieldInfo.GetValue(context);
        }

        #endregion Public Method
    }
}
