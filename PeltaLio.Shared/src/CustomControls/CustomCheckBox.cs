/*
 * Builds a checkbox from a 30 by 30 button inside a horizontal stack: the button's border shows
 * the box and its image shows the checkmark. Setting Checked or BorderColor runs a static
 * property-changed handler, which casts the bindable back to this control and updates the button.
 * A click only executes Command with a null parameter and never flips Checked, so the command's
 * owner must change the bound value; the TwoWay binding then carries it back into the checkmark.
 * The constructor creates the button before any handler can touch it.
 */
using PeltaLio.Shared.Styles.Theme1;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomCheckBox : StackLayout
    {
        /// <summary>
        /// Shared by all instances. _colors must stay declared before BorderColorProperty because
        /// static field initializers run in text order, and that property's default reads from it.
        /// </summary>
        protected static readonly AppStyles _styles = new AppStyles();
        protected static readonly Colors _colors = new Colors();
        public static readonly BindableProperty CheckedProperty =
            BindableProperty.Create("Checked", typeof(bool), typeof(CustomCheckBox), false, BindingMode.TwoWay, propertyChanged: CheckedChangedHandler);

        /// <summary>
        /// Xamarin.Forms raises propertyChanged only when a value differs from the current one, so
        /// the default color is never pushed to the button. Until BorderColor is set, the button
        /// keeps whatever its CheckBox style gives it.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomCheckBox), (Color)_colors["SecondaryColor"], BindingMode.TwoWay, propertyChanged: ColorChangedHandler);

        /// <summary>
        /// Read only when the button is clicked; while it is null, a click does nothing.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(CustomCheckBox), null, BindingMode.TwoWay);

        // The CustomCheckBox control did not originally have control to access the accessibility name or help text.
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName),
                                                                                       typeof(string),
                                                                                       typeof(CustomCheckBox),
                                                                                       string.Empty,
                                                                                       defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText),
                                                                               typeof(string),
                                                                               typeof(CustomCheckBox),
                                                                               string.Empty,
                                                                               defaultBindingMode: BindingMode.TwoWay);

        // Added accessibility id for UI testing
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomCheckBox),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);

        private static void ColorChangedHandler(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (CustomCheckBox)bindable;
            control.UpdateBorderColor((Color)newValue);
        }

        /// <summary>
        /// Like the border handler, this runs only on real changes, so a control left at the
        /// default false keeps the empty image set in CreateCheckBox.
        /// </summary>
        private static void CheckedChangedHandler(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (CustomCheckBox)bindable;
            control.UpdateCheckmark((bool)newValue);
        }

        private void UpdateBorderColor(Color borderColor)
        {
            _checkBox.BorderColor = borderColor;
        }

        private const string CHECKMARK_IMAGE = "checkmark.png";
        /// <summary>
        /// true names the checkmark.png file, which converts implicitly from string to an image
        /// source. false sets an empty string, so no checkmark file is named.
        /// </summary>
        private void UpdateCheckmark(bool currentVal)
        {
            _checkBox.ImageSource = currentVal ? CHECKMARK_IMAGE : string.Empty;
        }

        // A custom checkbox is a clear button with a border color around it.
        // An image is added to the button for the checkmark.
        private Button _checkBox;

        public CustomCheckBox()
        {
            this.Orientation = StackOrientation.Horizontal;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.Padding = new Thickness(10, 0);
            this.Spacing = 0;

            // create the child elements
            CreateCheckBox();

            RegisterEvents();
        }

        private void CreateCheckBox()
        {
            // Zero padding and a fixed 30 by 30 size keep the checkmark image inside the bordered
            // square; the CheckBox style is applied after these values.
            _checkBox = new Button
            {
                Padding = 0,
                ImageSource = string.Empty,
                HeightRequest = 30,
                WidthRequest = 30
            };

            // add the checkbox
            _checkBox.IsEnabled = true;
            _checkBox.Style = _styles["CheckBox"] as Style;
            this.Children.Add(_checkBox);
        }

        private void RegisterEvents()
        {
            // Subscribed once from the constructor and never removed; the button lives as long as
            // the control.
            this._checkBox.Clicked += new EventHandler(CheckBoxTap_Handler);
        }

        public bool Checked
        {
            get => (bool)GetValue(CheckedProperty);
            set => SetValue(CheckedProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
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

        public void CheckBoxTap_Handler(object sender, EventArgs e) => Command?.Execute(null);
    }
}
