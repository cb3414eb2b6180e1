using System;
using System.Windows.Input;

using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// CustomImageThumbnailView ContentView
    /// </summary>
    public partial class CustomImageThumbnailView : ContentView
    {
        /// <summary>
        /// LoadingImage BindableProperty
        /// </summary>
        public static readonly BindableProperty LoadingImageProperty =
            BindableProperty.Create(nameof(LoadingImage),
                typeof(string),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                LoadingImageSourceChanged);

        /// <summary>
        /// Image BindableProperty
        /// </summary>
        public static readonly BindableProperty ImageProperty =
            BindableProperty.Create(nameof(Image),
                typeof(ImageSource),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                ImageSourceChanged);

        /// <summary>
        /// NotFoundImage BindableProperty
        /// </summary>
        public static readonly BindableProperty NotFoundImageProperty =
            BindableProperty.Create(nameof(NotFoundImage),
                typeof(string),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                NotFoundImageSourceChanged);

        /// <summary>
        /// OverlayImage BindableProperty
        /// </summary>
        public static readonly BindableProperty OverlayImageProperty =
            BindableProperty.Create(nameof(OverlayImage),
                typeof(string),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                OverlayImageSourceChanged);

        /// <summary>
        /// TapCommand BindableProperty
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand),
                typeof(ICommand),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                TapCommandChanged);

        /// <summary>
        /// DisplayImageNotFound BindableProperty
        /// </summary>
        public static readonly BindableProperty DisplayImageNotFoundProperty =
            BindableProperty.Create(nameof(DisplayImageNotFound),
                typeof(bool),
                typeof(CustomImageThumbnailView),
                null,
                BindingMode.TwoWay,
                null,
                ShowImageNotFoundPropertyChanged);

        /// <summary>
        /// CustomAutomationName BindableProperty
        /// </summary>
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create(nameof(CustomAutomationName),
                typeof(string),
                typeof(CustomImageThumbnailView),
                string.Empty,
                BindingMode.TwoWay);

        /// <summary>
        /// CustomHelpText BindableProperty
        /// </summary>
        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create(nameof(CustomHelpText),
                typeof(string),
                typeof(CustomImageThumbnailView),
                string.Empty,
                BindingMode.TwoWay);

        /// <summary>
        /// CustomAutomationId BindableProperty
        /// </summary>
        public static readonly BindableProperty CustomAutomationIdProperty =
             BindableProperty.Create(nameof(CustomAutomationId),
                 typeof(string),
                 typeof(CustomImageThumbnailView),
                 string.Empty,
                 BindingMode.TwoWay);

        /// <summary>
        /// Tap command
        /// </summary>
        private ICommand tapCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomImageThumbnailView" /> class.
        /// </summary>
        public CustomImageThumbnailView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the source for the loading image
        /// </summary>
        public string LoadingImage
        {
            get => (string)GetValue(LoadingImageProperty);
            set => SetValue(LoadingImageProperty, value);
        }

        /// <summary>
        /// Gets or sets the source for the thumbnail image
        /// </summary>
        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        /// <summary>
        /// Gets or sets the source for the image not found image
        /// </summary>
        public string NotFoundImage
        {
            get => (string)GetValue(NotFoundImageProperty);
            set => SetValue(NotFoundImageProperty, value);
        }

        /// <summary>
        /// Gets or sets the source for the overlay image
        /// </summary>
        public string OverlayImage
        {
            get => (string)GetValue(OverlayImageProperty);
            set => SetValue(OverlayImageProperty, value);
        }

        /// <summary>
        /// Gets or sets the tap command
        /// </summary>
        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets true if the image not found image source should be displayed
        /// </summary>
        public bool DisplayImageNotFound
        {
            get => (bool)GetValue(DisplayImageNotFoundProperty);
            set => SetValue(DisplayImageNotFoundProperty, value);
        }

        /// <summary>
        /// gets or sets the screen reader automation name
        /// </summary>
        public string CustomAutomationName
        {
            // Like the image properties above, these three are backed by the BindableProperty,
            // so bindings to them reach this getter and setter.
            get => (string)GetValue(CustomAutomationNameProperty);
            set => SetValue(CustomAutomationNameProperty, value);
        }

        /// <summary>
        /// Gets or sets the help text for this control
        /// </summary>
        public string CustomHelpText
        {
            get => (string)GetValue(CustomHelpTextProperty);
            set => SetValue(CustomHelpTextProperty, value);
        }

        /// <summary>
        /// gets or sets the screen reader automation id
        /// </summary>
        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        /// <summary>
        /// Gets or sets the delegate that sets the ADA focus
        /// </summary>
        public Action<bool> SetAdaFocusDelegate
        {
            private get;
            set;
        }

        /// <summary>
        /// Displays the image not found image when DisplayImageNotFound changes
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        private static void ShowImageNotFoundPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // Changing DisplayImageNotFound to true shows the not-found picture; setting it
                // false shows the thumbnail again when one is set.
                if (newValue is bool show && show)
                {
                    customView.ShowImageNotFound();
                }
                else if (customView.Image != null)
                {
                    customView.ShowImageWithOverlay(customView.Image);
                }
            }
        }

        /// <summary>
        /// Sets the loading image source when changed
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the LoadingImageSource</param>
        /// <param name="newValue">The new value of the LoadingImageSource</param>
        private static void LoadingImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // A null or non-string value leaves the current loading picture and visibility
                // untouched; only a string switches the view into the loading state.
                if (newValue is string source)
                {
                    customView.ShowLoading(source);
                }
            }
        }

        /// <summary>
        /// Sets the thumbnail image source when changed
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        private static void ImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // Any value that is not an ImageSource, including null, switches to the not-found
                // state, so clearing Image hides the thumbnail rather than leaving the old one on
                // screen.
                if (newValue is ImageSource source)
                {
                    customView.ShowImageWithOverlay(source);
                }
                else
                {
                    customView.ShowImageNotFound();
                }
            }
        }

        /// <summary>
        /// Sets the overlay image source when changed
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        private static void OverlayImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // A null value is ignored, so the overlay keeps its previous source; the overlay
                // cannot be cleared through this property.
                if (newValue is string source)
                {
                    customView.overlayImage.Source = source;
                }
            }
        }

        /// <summary>
        /// Sets the not found image source when changed
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        private static void NotFoundImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // As with the overlay, a null value keeps the previous not-found source in place.
                if (newValue is string source)
                {
                    customView.notFoundImage.Source = source;
                }
            }
        }

        /// <summary>
        /// Sets the tap command when changed
        /// </summary>
        /// <param name="bindable">The bindable object calling this method</param>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        private static void TapCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomImageThumbnailView customView)
            {
                // A null command is ignored, so the field keeps the last non-null command and taps
                // keep running it after the binding is cleared.
                if (newValue is ICommand command)
                {
                    customView.tapCommand = command;
                }
            }
        }

        /// <summary>
        /// Displays the loading image
        /// </summary>
        /// <param name="source">The source for the loading image</param>
        private void ShowLoading(string source)
        {
            // Exactly one of the loading picture, not-found picture and image frame is visible
            // after each of the Show methods; the overlay is shown only together with the image
            // frame.
            this.loadingImage.Source = source;
            this.loadingImage.IsVisible = true;
            this.notFoundImage.IsVisible = false;
            this.imageFrame.IsVisible = false;
            this.overlay.IsVisible = false;
        }

        /// <summary>
        /// Displays the image with the overlay image
        /// </summary>
        /// <param name="source">The source for the image to display</param>
        private void ShowImageWithOverlay(ImageSource source)
        {
            // Sets the source before making the frame visible so the frame never appears with a
            // stale image.
            this.image.Source = source;
            this.imageFrame.IsVisible = true;
            this.notFoundImage.IsVisible = false;
            this.loadingImage.IsVisible = false;
            this.overlay.IsVisible = true;
        }

        /// <summary>
        /// Displays the image not found source
        /// </summary>
        private void ShowImageNotFound()
        {
            // Leaves image.Source as it was, so OnTapped can still see a non-null source here and
            // relies on the visibility check.
            this.imageFrame.IsVisible = false;
            this.notFoundImage.IsVisible = true;
            this.loadingImage.IsVisible = false;
            this.overlay.IsVisible = false;
        }

        /// <summary>
        /// Sets the adaFocus property
        /// </summary>
        /// <param name="delay">True to add a delay before setting the ADA focus</param>
        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing when no delegate has been assigned; the getter is private so only this
            // method can invoke it.
            this.SetAdaFocusDelegate?.Invoke(delay);
        }

        /// <summary>
        /// Calls the command parameter if this element is tapped
        /// </summary>
        /// <param name="sender">The sender calling this method</param>
        /// <param name="e">Additional event args</param>
        void OnTapped(object sender, EventArgs e)
        {
            // Checks image.IsVisible, not imageFrame.IsVisible; the Show methods only toggle the
            // frame, so this condition depends on image itself staying visible inside it.
            if (this.image.Source != null && this.image.IsVisible)
            {
                // Executes the field set by TapCommandChanged with no parameter and without
                // consulting CanExecute.
                this.tapCommand?.Execute(null);
            }
        }
    }
}
