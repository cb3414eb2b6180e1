/*
 * Extends the Xamarin.Forms Entry with bindable settings for two style names, a done button, a
 * border and three custom accessibility strings, plus one plain delegate property. Every bindable
 * value is read and written through GetValue and SetValue, which lets XAML, styles and bindings
 * set it, whereas SetAdaFocusDelegate is a normal property outside binding. The class keeps these
 * values without acting on them. TextEditor declares the same members with the same defaults on
 * top of Editor.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class TextEntry : Entry
    {
        /// <summary>
        /// The empty-string default means an unset style name reads as string.Empty, never null;
        /// TwoWay sends changes made on the control back to the source.
        /// </summary>
        public static readonly BindableProperty StyleNameProperty = BindableProperty.Create(
            nameof(StyleName),
            typeof(string),
            typeof(TextEntry),
            string.Empty,
            BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderStyleNameProperty = BindableProperty.Create(
            nameof(PlaceholderStyleName),
            typeof(string),
            typeof(TextEntry),
            string.Empty,
            BindingMode.TwoWay);

        /// <summary>
        /// Defaults to true, unlike HasBorder, so an entry with nothing set for it reports true.
        /// </summary>
        public static readonly BindableProperty HasDoneButtonProperty = BindableProperty.Create(
            nameof(HasDoneButton),
            typeof(bool),
            typeof(TextEntry),
            true,
            BindingMode.TwoWay);

        /// <summary>
        /// No binding mode is passed, so BindableProperty.Create applies OneWay; each of these
        /// three strings starts as string.Empty.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(
            nameof(CustomAutomationName),
            typeof(string),
            typeof(TextEntry),
            string.Empty);

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(
            nameof(CustomHelpText),
            typeof(string),
            typeof(TextEntry),
            string.Empty);

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(
            nameof(CustomAutomationId),
            typeof(string),
            typeof(TextEntry),
            string.Empty);

        /// <summary>
        /// Starts false and, with no mode given, binds one way.
        /// </summary>
        public static readonly BindableProperty HasBorderProperty = BindableProperty.Create(
            nameof(HasBorder),
            typeof(bool),
            typeof(TextEntry),
            false);

        #region Properties

        /// <summary>
        /// The casts on GetValue rely on the registered defaults, which keep the bool properties
        /// from being read back as null.
        /// </summary>
        public string StyleName
        {
            get { return (string)GetValue(StyleNameProperty); }
            set { SetValue(StyleNameProperty, value); }
        }

        public string PlaceholderStyleName
        {
            get { return (string)GetValue(PlaceholderStyleNameProperty); }
            set { SetValue(PlaceholderStyleNameProperty, value); }
        }

        public bool HasDoneButton
        {
            get { return (bool)GetValue(HasDoneButtonProperty); }
            set { SetValue(HasDoneButtonProperty, value); }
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

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        public bool HasBorder
        {
            get { return (bool)GetValue(HasBorderProperty); }
            set { SetValue(HasBorderProperty, value); }
        }

        /// <summary>
        /// Holds an EventHandler in an ordinary auto-property, so it takes no part in binding and
        /// is null until something assigns it.
        /// </summary>
        public EventHandler SetAdaFocusDelegate { get; set; }
        #endregion
    }
}
