/*
 * A tappable image with a caption whose bindable properties push their values into named child
 * views. On a tap it runs a command with the caption text and sets up a message subscription that
 * can return accessibility focus to the tapped button. Each string property's propertyChanged
 * callback calls its CLR setter, which stores the value in a backing field and copies it onto the
 * child. That way bindings and direct assignment both reach the children, while the getters read
 * the fields rather than the bindable store.
 */
using System;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabeledImage : ContentView
    {
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(LabeledImage), null, BindingMode.TwoWay);

        /// <summary>
        /// Besides feeding the caption label, this value is the parameter passed to TapCommand in
        /// OnTapped.
        /// </summary>
        private string _labelText;

        public string LoadingImage
        {
            get => _loadingImage;
            set
            {
                _loadingImage = value;
                loadingImage.Source = value;
            }
        }

        public string LabelText
        {
            get => _labelText;
            set
            {
                _labelText = value;
                customImageLabel.Text = value;
            }
        }

        public string CustomAutomationName
        {
            get => _customAutomationName;
            set
            {
                _customAutomationName = value;
                customLabeledImage.CustomAutomationName = value;

                // Sets the platform accessibility name as well as the custom property on the
                // child, so both carry the same text.
                AutomationProperties.SetName(customLabeledImage, value);
            }
        }

        public string CustomAutomationId
        {
            get => _customAutomationId;
            set
            {
                _customAutomationId = value;
                customLabeledImage.CustomAutomationId = value;
            }
        }

        /// <summary>
        /// Has no backing field or bindable property: it reads and writes the label's FontSize
        /// directly.
        /// </summary>
        public double LabelFontSize
        {
            get => customImageLabel.FontSize;
            set
            {
                customImageLabel.FontSize = value;
            }
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        private string _loadingImage;

        private string _customAutomationName;

        private string _customAutomationId;

        /// <summary>
        /// Holds the element from the most recent tap; it is read later, when the focus message
        /// arrives.
        /// </summary>
        VisualElement selectedElement;

        public LabeledImage()
        {
            InitializeComponent();
        }

        public static readonly BindableProperty LoadingImageProperty =
            BindableProperty.Create(nameof(LoadingImage), typeof(string), typeof(LabeledImage), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((LabeledImage)bindable).LoadingImage = (string)newValue);

        public static readonly BindableProperty LabelTextProperty =
            BindableProperty.Create(nameof(LabelText), typeof(string), typeof(LabeledImage), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((LabeledImage)bindable).LabelText = (string)newValue);

        /// <summary>
        /// The string.Empty default never triggers the callback, so the child keeps its own value
        /// until a different string is set.
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(
            nameof(CustomAutomationName),
            typeof(string), typeof(LabeledImage), string.Empty,
            BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((LabeledImage)bindable).CustomAutomationName = (string)newValue);

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
            typeof(string), typeof(LabeledImage), string.Empty,
            BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((LabeledImage)bindable).CustomAutomationId = (string)newValue);

        private void OnTapped(object sender, EventArgs e)
        {
            // A call with a null sender or null event args does nothing: no subscription is made
            // and no command runs.
            if (sender != null && e != null)
            {
                selectedElement = sender as CustomButton;
                // Subscribing before the command executes means a message sent synchronously while
                // the command runs is already received; the subscription is registered with this
                // control as the subscriber.
                MessagingCenter.Subscribe<Object>(this, Messages.InfoQuickLinkAdaFocused.ToString(), senderObj =>
                {
                    FocusSelectedQuickLink();
                });
                // Passes the caption text, so a caption of "Help" executes the command with
                // "Help"; a null command is skipped.
                TapCommand?.Execute(_labelText);
            }
        }

        void FocusSelectedQuickLink()
        {
            var selectedButton = selectedElement as CustomButton;
            // If the tapped sender was not a CustomButton, selectedElement is null and nothing
            // receives focus.
            selectedButton?.SetAdaFocus(true);
        }
    }
}
