/*
 * A Button subclass that declares bindable properties for alignment, underlining, wrapping,
 * automation and accessibility data. None of them has a change callback, so the class only stores
 * these values for other code to read and does not act on them itself. Its one behavior is
 * SetAdaFocus, which runs whatever action was last assigned to SetAdaFocusDelegate.
 */
using System;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class LinkButton : Button
    {
        /// <summary>
        /// Defaults to centered; OneWay, so values flow only from a bound source to this button.
        /// </summary>
        public static readonly BindableProperty ContentAlignmentProperty =
           BindableProperty.Create(nameof(ContentAlignment), typeof(TextAlignment),typeof(LinkButton), TextAlignment.Center, BindingMode.OneWay);

        public TextAlignment ContentAlignment 
        { 
            get => (TextAlignment)GetValue(ContentAlignmentProperty); 
            set => SetValue(ContentAlignmentProperty, value); 
        }

        /// <summary>
        /// TwoWay with a string.Empty default, so an unset name reads as empty rather than null,
        /// and changes made on the control flow back to a bound source.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(
            nameof(CustomAutomationName),
            typeof(string), typeof(LinkButton), string.Empty,
            BindingMode.TwoWay);

        public string CustomAutomationName
        {
            get => (string)GetValue(CustomAutomationNameProperty);
            set
            {
                SetValue(CustomAutomationNameProperty, value);
            }
        }

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText),
            typeof(string), typeof(LinkButton), string.Empty,
            BindingMode.TwoWay);

        public string CustomHelpText
        {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        /// <summary>
        /// Off by default; OneWay like the other layout flags.
        /// </summary>
        public static readonly BindableProperty UnderlinedProperty = BindableProperty.Create(nameof(Underlined),
            typeof(bool), typeof(LinkButton), false,
            BindingMode.OneWay);

        public bool Underlined
        {
            get => (bool)GetValue(UnderlinedProperty);
            set => SetValue(UnderlinedProperty, value);
        }

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
            typeof(string), typeof(LinkButton), string.Empty,
            BindingMode.TwoWay);

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        public static readonly BindableProperty WordWrapProperty = BindableProperty.Create( nameof(WordWrap),
            typeof(bool), typeof(CustomButton), false,
            BindingMode.OneWay);

        public bool WordWrap
        {
            get => (bool)GetValue(WordWrapProperty);
            set => SetValue(WordWrapProperty, value);
        }

        /// <summary>
        /// Defaults to false, so multi-line text is not asked to center unless set.
        /// </summary>
        public static readonly BindableProperty CenterMultipleLinesProperty = BindableProperty.Create(nameof(CenterMultipleLines),
           typeof(bool), typeof(LinkButton), false,
           BindingMode.OneWay);

        public bool CenterMultipleLines
        {
            get => (bool)GetValue(CenterMultipleLinesProperty);
            set => SetValue(CenterMultipleLinesProperty, value);
        }


        /// <summary>
        /// AccessibilityRole and AccessibilityTraits are separate stores of the same enum, both
        /// defaulting to Button, and setting one does not change the other.
        /// </summary>
        public static readonly BindableProperty AccessibilityRoleProperty = BindableProperty.Create(nameof(AccessibilityRole), typeof(AccessibilityTraits), typeof(LinkButton),
           AccessibilityTraits.Button, BindingMode.OneWay);

        public AccessibilityTraits AccessibilityRole
        {
            get => (AccessibilityTraits)GetValue(AccessibilityRoleProperty);
            set => SetValue(AccessibilityRoleProperty, value);
        }

        public static readonly BindableProperty AccessibilityTraitsProperty = BindableProperty.Create(nameof(AccessibilityTraits), typeof(AccessibilityTraits), typeof(CustomButton),
            AccessibilityTraits.Button, BindingMode.OneWay);

        public AccessibilityTraits AccessibilityTraits
        {
            get => (AccessibilityTraits)GetValue(AccessibilityTraitsProperty);
            set => SetValue(AccessibilityTraitsProperty, value);
        }

        /// <summary>
        /// The getter is private, so outside code can only assign. It cannot use += from outside,
        /// and each assignment replaces the previous action.
        /// </summary>
        public Action SetAdaFocusDelegate { private get; set; }

        public void SetAdaFocus()
        {
            // When no action has been assigned, the call does nothing.
            SetAdaFocusDelegate?.Invoke();
        }
    }
}
