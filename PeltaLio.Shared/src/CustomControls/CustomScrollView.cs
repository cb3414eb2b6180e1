/*
 * ScrollView subclass adding a string CustomAutomationId bindable property, so an identifier can
 * be bound from XAML or code.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomScrollView: ScrollView
    {
        /// <summary>
        /// The default is an empty string, not null; bindings that give no explicit mode are
        /// two-way.
        /// </summary>
        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(
                propertyName: nameof(CustomAutomationId),
                returnType: typeof(string),
                declaringType: typeof(CustomScrollView),
                defaultValue: string.Empty,
                defaultBindingMode: BindingMode.TwoWay);

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }
    }
}
