using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// Label with accessibility metadata that platform code reads, plus a way to move screen reader
    /// focus onto it after a delay.
    /// </summary>
    public class CustomLabel : Label
    {
        public static readonly BindableProperty IsHeaderProperty = BindableProperty.Create(nameof(IsHeader), typeof(bool), typeof(CustomLabel), false, BindingMode.OneWay);

        /// <summary>
        /// If true, this label will be treated as a header
        /// </summary>
        public bool IsHeader
        {
            get { return (bool)GetValue(IsHeaderProperty); }
            set { SetValue(IsHeaderProperty, value); }
        }

        /// <summary>
        /// Focus fires only on a change to true. Setting it again while already true raises no
        /// change, so it must go back to false before it can focus again. TwoWay lets platform code
        /// write it back.
        /// </summary>
        public static readonly BindableProperty AdaFocusProperty = BindableProperty.Create(nameof(AdaFocus), typeof(bool), typeof(CustomLabel), false, BindingMode.TwoWay, propertyChanged: AdaFocusChanged);

        /// <summary>
        /// Setting this property will cause the ADA Focus to be set on this label on any platform.
        /// Note that if the QuickAdaFocus property is set, this will set focus in 200 milliseconds, 
        /// otherwise a delay of 2 seconds will be in effect
        /// </summary>
        public bool AdaFocus
        {
            get { return (bool)GetValue(AdaFocusProperty); }
            set { SetValue(AdaFocusProperty, value); }
        }

        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomLabel), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomAutomationName
        /// </summary>
        public string CustomAutomationName
        {
            get { return (string)GetValue(CustomAutomationNameProperty); }
            set { SetValue(CustomAutomationNameProperty, value); }
        }

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomLabel), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomHelpText
        /// </summary>
        public string CustomHelpText
        {
            get { return (string)GetValue(CustomHelpTextProperty); }
            set { SetValue(CustomHelpTextProperty, value); }
        }

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomLabel), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the CustomAutomationId
        /// </summary>
        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        /// <summary>
        /// This is read at the moment AdaFocus turns true, so it must already be set by then.
        /// Setting it later does not change a focus that is already pending.
        /// </summary>
        public static readonly BindableProperty QuickAdaFocusProperty = BindableProperty.Create(nameof(QuickAdaFocus), typeof(bool), typeof(CustomLabel), false, BindingMode.TwoWay);

        /// <summary>
        /// Gets/Sets the QuickAdaFocus. If set, the delay before triggering ADA focus due to changing the AdaFocus property will be quicker, 200 ms vs 2000
        /// </summary>
        public bool QuickAdaFocus
        {
            get { return (bool)GetValue(QuickAdaFocusProperty); }
            set { SetValue(QuickAdaFocusProperty, value); }
        }

        public static readonly BindableProperty ContentDescriptionEnabledProperty = BindableProperty.Create(nameof(ContentDescriptionEnabled), typeof(bool), typeof(CustomLabel), false, BindingMode.OneWay);

        /// <summary>
        /// Gets/Sets the ContentDescriptionEnabled
        /// </summary>
        public bool ContentDescriptionEnabled
        {
            get { return (bool)GetValue(ContentDescriptionEnabledProperty); }
            set { SetValue(ContentDescriptionEnabledProperty, value); }
        }

        /// <summary>
        /// This delegate will be set by the platform-specific code and will 
        /// cause the label to raise a screen reader ADA announcement on the underlying platform 
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Helper function to set ADA focus on this label
        /// </summary>
        /// <param name="delay"></param>
        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing until platform code assigns the delegate, so calls made before then are
            // dropped.
            SetAdaFocusDelegate?.Invoke(delay);
        }

        private static void AdaFocusChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Clearing the property to false does nothing, and so does a value that is not a bool.
            if (bindable is CustomLabel customLabel && newValue is bool adaFocusSet && adaFocusSet)
            {
                // When the AdaFocus property is set, 
                // calling the SetAdaFocus delegate which will raise an ADA announcement/focus behavior, 
                // but the delay seems to be needed to make it work consistently
                Task.Delay(customLabel.QuickAdaFocus ? 200 : 2000).ContinueWith(t => Device.BeginInvokeOnMainThread(() => customLabel.SetAdaFocus()));
            }
        }
    }
}
