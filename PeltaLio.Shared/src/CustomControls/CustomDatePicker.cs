/*
 * Extends the date picker with bindable settings for a style name and a done-button flag that
 * defaults to true. It also adds accessibility name, help text and test id strings that default to
 * empty. The class keeps and exposes these values but acts on none of them. Its focus hook differs
 * from the other controls: SetAdaFocusDelegate is a plain EventHandler with a public getter, and
 * no method here invokes it, so code holding the control must read and raise it.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomDatePicker : DatePicker
    {
        /// <summary>
        /// Gets or sets the name of the style type.
        /// </summary>
        public static readonly BindableProperty StyleNameProperty =
            BindableProperty.Create(nameof(StyleName), typeof(string), typeof(CustomDatePicker), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// A name string only; setting it does not change the picker's Style property in this
        /// class.
        /// </summary>
        public string StyleName
        {
            get { return (string)GetValue(StyleNameProperty); }
            set { SetValue(StyleNameProperty, value); }
        }

        /// <summary>
        /// Gets or sets the HasDoneButton.
        /// </summary>
        public static readonly BindableProperty HasDoneButtonProperty =
            BindableProperty.Create(nameof(HasDoneButton), typeof(bool), typeof(TextEntry), true);

        /// <summary>
        /// Defaults to true, so callers that want no done button must set it to false explicitly.
        /// </summary>
        public bool HasDoneButton
        {
            get { return (bool)GetValue(HasDoneButtonProperty); }
            set { SetValue(HasDoneButtonProperty, value); }
        }

        // The DatePicker control did not originally have control to access the accessibility name or help text.
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName),
                                                                                       typeof(string),
                                                                                       typeof(CustomDatePicker),
                                                                                       string.Empty,
                                                                                       defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Empty by default and TwoWay, matching the name and id properties registered next to it.
        /// </summary>
        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText),
                                                                               typeof(string),
                                                                               typeof(CustomDatePicker),
                                                                               string.Empty,
                                                                               defaultBindingMode: BindingMode.TwoWay);

        // Added accessibility id for UI testing
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomDatePicker),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Wrapper over the bindable property, so values set in XAML or code go through the binding
        /// system.
        /// </summary>
        public string CustomAutomationName
        {
            get { return (string)GetValue(CustomAutomationNameProperty); }
            set { SetValue(CustomAutomationNameProperty, value); }
        }

        public string CustomHelpText
        {
            get { return (string)GetValue(CustomHelpTextProperty); }
            set { SetValue(CustomHelpTextProperty, value); }
        }


        /// <summary>
        /// Stored apart from the built-in AutomationId; setting one leaves the other unchanged.
        /// </summary>
        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        /// <summary>
        /// Gets or sets the delegate for setting ADA focus.
        /// </summary>
        public System.EventHandler SetAdaFocusDelegate { get; set; }
    }
}
