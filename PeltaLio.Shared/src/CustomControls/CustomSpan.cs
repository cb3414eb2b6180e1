/*
 * Span that carries three string bindable properties for an automation name, help text and an
 * automation id, each empty by default and bound two-way by default. The span itself reads none of
 * them; they only hold values for other code to consume.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomSpan : Span
    {
        /// <summary>
        /// Registered with CustomSpan as owner; the getter casts straight to string, so it yields
        /// empty unless a value, possibly null, has been set.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomSpan), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomAutomationName
        /// </summary>
        public string CustomAutomationName
        {
            get { return (string)GetValue(CustomAutomationNameProperty); }
            set { SetValue(CustomAutomationNameProperty, value); }
        }

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomSpan), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomHelpText
        /// </summary>
        public string CustomHelpText
        {
            get { return (string)GetValue(CustomHelpTextProperty); }
            set { SetValue(CustomHelpTextProperty, value); }
        }

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomSpan), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomAutomationId
        /// </summary>
        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }
    }
}
