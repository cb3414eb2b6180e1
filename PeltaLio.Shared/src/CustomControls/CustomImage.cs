/*
 * Extends an image with bindable accessibility and automation values, a focus request and a tap
 * command. Setting AdaFocus to true calls SetAdaFocus, which only forwards to SetAdaFocusDelegate,
 * so the focus request does nothing until that delegate is assigned. Setting ClickCommand attaches
 * one tap recognizer that fades the image out and back in, then runs the command. The field
 * _clickTapGestureRecognizer holds that recognizer between command changes.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomImage : Image
    {
        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomImage), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty IsHeaderProperty =
            BindableProperty.Create(nameof(IsHeader), typeof(bool), typeof(CustomImage), false, BindingMode.OneWay);

        public static readonly BindableProperty CustomAutomationNameProperty =
        BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomImage), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CustomHelpTextProperty =
        BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomImage), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Xamarin.Forms runs the propertyChanged callback only when the stored value actually
        /// changes, so a second focus request needs AdaFocus to go back to false and then to true
        /// again.
        /// </summary>
        public static readonly BindableProperty AdaFocusProperty =
        BindableProperty.Create(nameof(AdaFocus), typeof(bool), typeof(CustomImage), false, BindingMode.TwoWay, propertyChanged: AdaFocusChanged);

        public static readonly BindableProperty AccessibilityElementsHiddenProperty =
        BindableProperty.Create(nameof(AccessibilityElementsHidden), typeof(bool), typeof(CustomImage), false, BindingMode.TwoWay);

        /// <summary>
        /// The callback replaces the tap recognizer each time this value changes, including when
        /// the value is cleared to null.
        /// </summary>
        public static readonly BindableProperty ClickCommandProperty =
        BindableProperty.Create(nameof(ClickCommand), typeof(ICommand), typeof(CustomImage), null, BindingMode.TwoWay, propertyChanged: OnClickCommandChanged);

        /// <summary>
        /// Anyone can assign this delegate, but only SetAdaFocus reads it because the getter is
        /// private; while it is unassigned, focus requests are dropped without error.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Only the recognizer added for ClickCommand is stored here, so removing it leaves any
        /// other recognizers in GestureRecognizers untouched.
        /// </summary>
        private TapGestureRecognizer _clickTapGestureRecognizer;

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        public bool IsHeader
        {
            get { return (bool)GetValue(IsHeaderProperty); }
            set { SetValue(IsHeaderProperty, value); }
        }

        public bool AdaFocus
        {
            get { return (bool)GetValue(AdaFocusProperty); }
            set { SetValue(AdaFocusProperty, value); }
        }

        public bool AccessibilityElementsHidden
        {
            get { return (bool)GetValue(AccessibilityElementsHiddenProperty); }
            set { SetValue(AccessibilityElementsHiddenProperty, value); }
        }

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

        public ICommand ClickCommand
        {
            get { return (ICommand)GetValue(ClickCommandProperty); }
            set { SetValue(ClickCommandProperty, value); }
        }

        /// <summary>
        /// The delay flag is passed through unchanged; its meaning lies with whatever delegate was
        /// assigned.
        /// </summary>
        public void SetAdaFocus(bool delay = false)
        {
            SetAdaFocusDelegate?.Invoke(delay);
        }

        private static void AdaFocusChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // False or non-bool values are ignored, so clearing AdaFocus never takes focus away.
            if (bindable is CustomImage customImage && newValue is bool b && b)
            {
                customImage.SetAdaFocus();
            }
        }

        /// <summary>
        /// Each time the command changes, the tap recognizer added for the previous command is
        /// removed, and a new one is added for a non-null command, so one tap runs only the
        /// current command. Setting null leaves no tap recognizer from this property.
        /// </summary>
        private static void OnClickCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImage image)
            {
                if (image._clickTapGestureRecognizer != null)
                {
                    image.GestureRecognizers.Remove(image._clickTapGestureRecognizer);
                    image._clickTapGestureRecognizer = null;
                }

                if (newValue is ICommand command)
                {
                    var tapGestureRecognizer = new TapGestureRecognizer();

                    // The handler captures the command that was set at this moment; a later change
                    // swaps the whole recognizer instead of reading ClickCommand again.
                    tapGestureRecognizer.Tapped += async (sender, e) =>
                    {
                        // Each fade lasts 250 ms, down to opacity 0.3 and back to 1, so the
                        // command starts about 500 ms after the tap.
                        await image.FadeTo(0.3, 250);
                        await image.FadeTo(1, 250);

                        // The command runs with a null parameter and without a CanExecute check,
                        // after both fades have finished.
                        command?.Execute(null);
                    };

                    image.GestureRecognizers.Add(tapGestureRecognizer);
                    image._clickTapGestureRecognizer = tapGestureRecognizer;
                }
            }
        }
    }
}
