/*
 * Extends the Xamarin.Forms IndicatorView with three bindable string properties, each defaulting
 * to an empty string, and a focus callback that other code assigns. SetAdaFocus only forwards its
 * flag to that callback, so it does nothing until the callback is set.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomIndicatorView : IndicatorView
    {
        /// <summary>
        /// Values live in the bindable property store rather than a field, so XAML bindings and
        /// styles can set them.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(
                propertyName: "CustomAutomationName",
                returnType: typeof(string),
                declaringType: typeof(CustomIndicatorView),
                defaultValue: string.Empty);

        public string CustomAutomationName
        {
            get => (string)GetValue(CustomAutomationNameProperty);
            set => SetValue(CustomAutomationNameProperty, value);
        }

        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(
                propertyName: "CustomHelpText",
                returnType: typeof(string),
                declaringType: typeof(CustomIndicatorView),
                defaultValue: string.Empty);

        public string CustomHelpText
        {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        public static readonly BindableProperty CustomAutomationIdProperty =
             BindableProperty.Create(
                 propertyName: "CustomAutomationId",
                 returnType: typeof(string),
                 declaringType: typeof(CustomIndicatorView),
                 defaultValue: string.Empty);

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        /// <summary>
        /// Outside code can only assign this callback. Within the shown code, only SetAdaFocus
        /// reads it.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        public void SetAdaFocus(bool delay = false)
        {
            // If no callback is set, the call is skipped. The delay flag is passed on unchanged.
            SetAdaFocusDelegate?.Invoke(delay);
        }
    }
}
