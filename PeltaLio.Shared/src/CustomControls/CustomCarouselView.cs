/*
 * Extends the carousel with three string bindable properties for an accessibility name, help text
 * and a test id, plus a focus hook. Each property defaults to an empty string and binds two-way by
 * default. The control only stores these values and does not apply them itself. Focus works by
 * assigning an Action<bool> to SetAdaFocusDelegate and later calling SetAdaFocus, which passes its
 * flag to that action.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomCarouselView : CarouselView
    {
        //The CarouselView control did not originally have control to access the accessibility name or help text.
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName),
                                                                                       typeof(string),
                                                                                       typeof(CustomCarouselView),
                                                                                       string.Empty,
                                                                                       defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Same pattern as the name property: an empty string by default, and TwoWay so a change
        /// made on the control flows back to a bound source.
        /// </summary>
        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText),
                                                                               typeof(string),
                                                                               typeof(CustomCarouselView),
                                                                               string.Empty,
                                                                               defaultBindingMode: BindingMode.TwoWay);

        // Added accessibility id for UI testing
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomCarouselView),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// CLR wrapper over the bindable property; reads and writes go through GetValue and
        /// SetValue so bindings and styles see every change.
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


        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        /// <summary>
        /// Gets or sets the delegate for setting ADA focus.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Sets ADA focus.
        /// </summary>
        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing while no delegate has been assigned. The delegate's getter is private,
            // so this method is the only way to run it, and delay is passed through unchanged.
            this.SetAdaFocusDelegate?.Invoke(delay);
        }

    }
}
