/*
 * Extends the Forms ImageButton with three bindable string properties defaulting to an empty
 * string, plus a hook for moving focus. Focus requests go through SetAdaFocus to whatever delegate
 * has been assigned, so the button itself holds no focus logic.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomIconButton : ImageButton
    {
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(
                propertyName: "CustomAutomationName",
                returnType: typeof(string),
                declaringType: typeof(CustomIconButton),
                defaultValue: string.Empty);

        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(
                propertyName: "CustomHelpText",
                returnType: typeof(string),
                declaringType: typeof(CustomIconButton),
                defaultValue: string.Empty);

        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(
                propertyName: "CustomAutomationId",
                returnType: typeof(string),
                declaringType: typeof(CustomIconButton),
                defaultValue: string.Empty);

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
        /// The getter is private, so outside code can assign the delegate but only this class can
        /// read or call it.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Does nothing when no delegate has been assigned; otherwise it passes delay through
        /// unchanged, so calling SetAdaFocus() with no argument sends false.
        /// </summary>
        public void SetAdaFocus(bool delay = false)
        {
            SetAdaFocusDelegate?.Invoke(delay);
        }
    }
}
