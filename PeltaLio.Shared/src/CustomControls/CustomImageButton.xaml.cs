/*
 * Drives a tile built in XAML that shows an icon, two lines of text and a frame, and that reacts
 * to taps. A tap anywhere on the view raises Clicked and then runs Command with CommandParam, but
 * only while IsVisibleFrame is true. UpdateInnerControls copies the bindable values into the named
 * XAML children. It also builds the spoken label from both text lines and two resource strings.
 * OnParentSet additionally sets the width of the inner stack from the scaled screen width, so
 * tiles on narrow phones shrink to share a row.
 */
using System;
using System.Windows.Input;
using PeltaLio.Shared.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public partial class CustomImageButton : ContentView
    {
        public CustomImageButton()
        {
            InitializeComponent();

            // The recognizer sits on the whole ContentView, so taps on the icon, the text or empty
            // space all count.
            GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // While the frame is hidden, a tap neither raises Clicked nor runs Command.
                    if (IsVisibleFrame)
                    {
                        // Clicked is raised before the command and regardless of CanExecute; only
                        // Command is gated by CanExecute(CommandParam).
                        Clicked?.Invoke(this, EventArgs.Empty);

                        if (Command != null && Command.CanExecute(CommandParam))
                        {
                            Command.Execute(CommandParam);
                        }
                    }
                }),
            });
        }

        /// <summary>
        /// Threshold on the scaled (device-independent) screen width; phones at or below it get a
        /// computed tile width.
        /// </summary>
        private const int CustomWidth = 414;
        /// <summary>
        /// The fixed tile width; this value plus 4 is also the margin subtracted before the
        /// narrow-phone width is split into thirds.
        /// </summary>
        private const int CustomWidhtRequest = 96;

        public event EventHandler Clicked;

        public static readonly BindableProperty CustomTileTextLine1Property =
            BindableProperty.Create(nameof(CustomTileTextLine1), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CustomTileTextLine2Property =
            BindableProperty.Create(nameof(CustomTileTextLine2), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CommandParamProperty =
            BindableProperty.Create(nameof(CommandParam), typeof(object), typeof(CustomImageButton), null, BindingMode.OneWay);

        public static readonly BindableProperty ButtonImageProperty =
            BindableProperty.Create(nameof(ButtonImage), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomImageButton), null, BindingMode.OneWay);

        /// <summary>
        /// Registered under the name IsVisibleFrame, which is the name OnPropertyChanged compares
        /// against; the default true leaves a new tile visible and tappable.
        /// </summary>
        public static readonly BindableProperty FrameVisibility =
            BindableProperty.Create(nameof(IsVisibleFrame), typeof(bool), typeof(CustomImageButton), true, BindingMode.TwoWay);

        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(nameof(CustomAutomationName), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(nameof(CustomHelpText), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(CustomImageButton), string.Empty, BindingMode.TwoWay);

        public bool IsVisibleFrame
        {
            get => (bool)GetValue(FrameVisibility);
            set => SetValue(FrameVisibility, value);
        }

        public string CustomTileTextLine1
        {
            get => (string)GetValue(CustomTileTextLine1Property);
            set => SetValue(CustomTileTextLine1Property, value);
        }

        public string CustomTileTextLine2
        {
            get => (string)GetValue(CustomTileTextLine2Property);
            set => SetValue(CustomTileTextLine2Property, value);
        }

        public string ButtonImage
        {
            get => (string)GetValue(ButtonImageProperty);
            set => SetValue(ButtonImageProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParam
        {
            get => GetValue(CommandParamProperty);
            set => SetValue(CommandParamProperty, value);
        }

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

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Before a parent is set, changes are skipped, because OnParentSet copies every value
            // once on attach; Command and CommandParam are not listed because the tap handler
            // reads them at tap time.
            if (Parent != null
                && (propertyName == nameof(ButtonImage)
                    || propertyName == nameof(CustomTileTextLine1)
                    || propertyName == nameof(CustomTileTextLine2)
                    || propertyName == nameof(IsVisibleFrame)))
            {
                UpdateInnerControls();
            }
        }

        /// <summary>
        /// Texts, image, spoken label and visibility are copied here when the view gets a
        /// parent, and again whenever one of those bindable values changes while attached.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();

            UpdateInnerControls();

            // Example: a phone 375 wide gets (375 - 100) / 3 = 91.67; one 414 wide gets 104.67; a
            // wider phone or any tablet or desktop gets 96. The arithmetic is in double because
            // Width is a double.
            if (Device.Idiom == TargetIdiom.Phone && Device.Info.ScaledScreenSize.Width <= CustomWidth)
            {
                stack.WidthRequest = (Device.Info.ScaledScreenSize.Width - (CustomWidhtRequest + 4)) / 3;
            }
            else
            {
                stack.WidthRequest = CustomWidhtRequest;
            }
        }

        private void UpdateInnerControls()
        {
            btnIcon.Source = ButtonImage;
            btnTextLine1.Text = CustomTileTextLine1;
            btnTextLine2.Text = CustomTileTextLine2;

            // Upper-cases the first character and lower-cases the rest using the current culture,
            // so "MY ACCOUNT" becomes "My account"; a null or empty first line gives an empty
            // string.
            var firstLine = string.IsNullOrEmpty(CustomTileTextLine1)
                ? string.Empty
                : CustomTileTextLine1[0].ToString().ToUpper() + CustomTileTextLine1.Substring(1).ToLower();

            // Joins the parts with single spaces even when a part is empty, so an empty second
            // line leaves two spaces in a row. The same string is set as the frame's automation
            // name and as its CustomAutomationName.
            AutomationProperties.SetName(myFrame, firstLine + " " + CustomTileTextLine2 + " " + AppResources.AdaButton + " " + AppResources.DoubleTapToActivate);
            myFrame.CustomAutomationName = firstLine + " " + CustomTileTextLine2 + " " + AppResources.AdaButton + " " + AppResources.DoubleTapToActivate;
            // Hiding the frame here works together with the IsVisibleFrame check in the tap
            // handler, so a hidden tile neither shows nor responds.
            myFrame.IsVisible = IsVisibleFrame;
        }
    }
}
