/*
 * Extends the Xamarin.Forms Editor with bindable settings for two style names, a done button, a
 * border and three custom accessibility strings, plus one plain delegate property. Each bindable
 * value goes through GetValue and SetValue, so it can be set from XAML, styles or bindings, while
 * SetAdaFocusDelegate is an ordinary auto-property outside that system. The class stores these
 * values and acts on none of them. TextEntry declares the same members with the same defaults on
 * top of Entry.
 */
using System;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class TextEditor : Editor
    {
        /// <summary>
        /// Defaults to string.Empty rather than null, and binds TwoWay, so a change made on the
        /// control is pushed back to the bound source.
        /// </summary>
        public static readonly BindableProperty StyleNameProperty = BindableProperty.Create(
            nameof(StyleName),
            typeof(string),
            typeof(TextEditor),
            string.Empty,
            BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderStyleNameProperty = BindableProperty.Create(
            nameof(PlaceholderStyleName),
            typeof(string),
            typeof(TextEditor),
            string.Empty,
            BindingMode.TwoWay);

        /// <summary>
        /// This is the only setting that defaults to true, so an editor with no binding or style
        /// for it reports true.
        /// </summary>
        public static readonly BindableProperty HasDoneButtonProperty = BindableProperty.Create(
            nameof(HasDoneButton),
            typeof(bool),
            typeof(TextEditor),
            true,
            BindingMode.TwoWay);

        /// <summary>
        /// The three accessibility strings are created without a binding mode, which for
        /// BindableProperty.Create means OneWay, and each starts as string.Empty.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(
            nameof(CustomAutomationName),
            typeof(string),
            typeof(TextEditor),
            string.Empty);

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(
            nameof(CustomHelpText),
            typeof(string),
            typeof(TextEditor),
            string.Empty);

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(
            nameof(CustomAutomationId),
            typeof(string),
            typeof(TextEditor),
            string.Empty);

        /// <summary>
        /// Defaults to false and, like the accessibility strings, binds only from source to
        /// control.
        /// </summary>
        public static readonly BindableProperty HasBorderProperty = BindableProperty.Create(
            nameof(HasBorder),
            typeof(bool),
            typeof(TextEditor),
            false);

        #region Properties

        /// <summary>
        /// Each wrapper casts the object from GetValue to the declared type; the registered
        /// defaults keep the bool casts from failing on a property that was never set.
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
        /// An auto-property rather than a BindableProperty, so it cannot be bound or styled and
        /// stays null until code assigns it.
        /// </summary>
        public EventHandler SetAdaFocusDelegate { get; set; }
        #endregion
    }
}
