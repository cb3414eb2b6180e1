/*
 * Extends Button with three string bindable properties, each defaulting to an empty string and
 * binding one way, plus a focus hook that forwards a delay flag to an externally assigned
 * delegate.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomButton : Button
    {
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomButton), string.Empty, BindingMode.OneWay);
        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomButton), string.Empty, BindingMode.OneWay);
        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomButton), string.Empty, BindingMode.OneWay);

        public string CustomAutomationName
        {
            get => (string)GetValue(CustomAutomationNameProperty);
            set => SetValue(CustomAutomationNameProperty, value);
        }

        public string CustomHelpText
        {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        /// <summary>
        /// The getter is private, so outside code can only assign the delegate; SetAdaFocus does
        /// nothing while it is unset because of the null-conditional invoke.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        public void SetAdaFocus(bool delay = false) => SetAdaFocusDelegate?.Invoke(delay);
    }
}
