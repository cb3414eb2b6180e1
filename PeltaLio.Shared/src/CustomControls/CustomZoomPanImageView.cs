/*
 * A view holding one Image that can be zoomed by pinch or double tap and dragged while zoomed in.
 * Size changes of the view and of its parent are recorded, and once all four dimensions are known,
 * TransformImage computes a fitting scale per device idiom and platform. On phones that scale also
 * becomes MinimumScale, the floor that pinch and tap return to. Panning moves the inner image,
 * while zoom sets the Scale of the whole view, and ResetView clears the pan after each zoom step
 * and measure pass. Dispose must be called to unhook the size handlers.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    ///<summary>
    ///Custom pan gesture recognizer handling, iPhones and iPads
    ///</summary>
    public class CustomZoomPanImageView : ContentView
    {
        public static readonly BindableProperty CustomAutomationNameProperty =
            BindableProperty.Create (
                propertyName: "CustomAutomationName",
                returnType: typeof(string),
                declaringType: typeof(CustomZoomPanImageView),
                defaultValue: string.Empty);

        public static readonly BindableProperty CustomHelpTextProperty =
            BindableProperty.Create (
                propertyName: "CustomHelpText",
                returnType: typeof(string),
                declaringType: typeof(CustomZoomPanImageView),
                defaultValue: string.Empty);

        public static readonly BindableProperty CustomAutomationIdProperty =
            BindableProperty.Create (
                propertyName: "CustomAutomationId",
                returnType: typeof(string),
                declaringType: typeof(CustomZoomPanImageView),
                defaultValue: string.Empty);

        public static readonly BindableProperty ImageProperty =
            BindableProperty.Create (
                propertyName: "Image",
                returnType: typeof(ImageSource),
                declaringType: typeof(CustomZoomPanImageView),
                propertyChanged: ImageSourceChanged);

        /// <summary>
        /// Only a bindable slot; the notifications below are raised through the plain
        /// ImageSizeChanged event, not through this property.
        /// </summary>
        public static readonly BindableProperty ImageSizeChangedProperty =
            BindableProperty.Create (
                propertyName: "ImageSizeChanged",
                returnType: typeof(EventHandler),
                declaringType: typeof(CustomZoomPanImageView));

        public static readonly BindableProperty ImageScaleChangedProperty =
            BindableProperty.Create (
                propertyName: "ImageScaleChanged",
                returnType: typeof(EventHandler),
                declaringType: typeof(CustomZoomPanImageView));

        private Image image;
        private PanGestureRecognizer pan;
        /// <summary>
        /// startScale is the scale taken when a pinch starts, lastScale is the last accepted pinch
        /// value, and the offsets hold the pan translation saved when the last pan completed.
        /// </summary>
        private double startScale, lastScale, xOffset, yOffset;
        /// <summary>
        /// With MinimumScale 1 and MaximumScale 4, a pinch is clamped to 0.85 to 4.6, but the later
        /// cap keeps it at 4 or less, so only the downward overshoot survives until the pinch
        /// completes.
        /// </summary>
        private const double OVERSHOOT = 0.15;
        private const double HEIGHT_PERCENTAGE = 0.6834d;
        private const double IPHONE_IMAGE_LEFT_MARGIN = 40;

        /// <summary>
        /// -1 means not yet measured; TransformImage waits until all four current sizes are
        /// positive, and the Previous values stop repeated events with unchanged sizes from
        /// transforming again.
        /// </summary>
        private double viewWidth = -1;
        private double viewHeight = -1;
        private double parentHeight = -1;
        private double parentWidth = -1;
        private double viewWidthPrevious = -1;
        private double viewHeightPrevious = -1;
        private double parentHeightPrevious = -1;
        private double parentWidthPrevious = -1;

        public event EventHandler ImageSizeChanged;
        public event EventHandler ImageScaleChanged;

        /// <summary>
        /// Starts at 1 but is overwritten on phones by the fitted scale from TransformImage.
        /// </summary>
        public double MinimumScale { get; set; }
        public double MaximumScale { get; }
        public ImageSource Image
        {
            get { return (ImageSource)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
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

        /// <summary>
        /// Write-only from outside; SetAdaFocus forwards its argument to whatever is stored here.
        /// </summary>
        public Action<bool> SetAdaFocusDelegate { private get; set; }

        public CustomZoomPanImageView()
        {
            MinimumScale = 1;
            MaximumScale = 4;

            // Pinch Gesture (Two-finger)
            PinchGestureRecognizer pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            // Pan Gesture (Scroll)
            pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            // Outside Android, panning only becomes possible once a double tap or a completed
            // pinch adds the recognizer.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                GestureRecognizers.Add(pan);
            }

            // Tap Gesture (Double tap)
            TapGestureRecognizer tap = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
            tap.Tapped += OnTapped;
            GestureRecognizers.Add(tap);

            image = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            // ResetView writes Content.TranslationX and Content.TranslationY, so Content must be
            // assigned before that call.
            Content = image;

            ResetView();
        }

        /// <summary>
        /// Null sources are ignored; the parent's size is tracked here if a View parent already
        /// exists, otherwise once the parent is set.
        /// </summary>
        private static void ImageSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomZoomPanImageView customZoomPanImageView && newValue is ImageSource imageSource)
            {
                customZoomPanImageView.image.Source = imageSource;
                customZoomPanImageView.SizeChanged += customZoomPanImageView.ViewSizeChanged;
                if (customZoomPanImageView.Parent is View parentView)
                {
                    // If there is no View parent yet, OnParentSet subscribes later, provided Image
                    // is set by then.
                    parentView.SizeChanged += customZoomPanImageView.ParentSizeChanged;
                }
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Image != null && Parent is View parentView)
            {
                // Removing before adding keeps a repeated parent set from subscribing the handler
                // twice.
                parentView.SizeChanged -= ParentSizeChanged;
                parentView.SizeChanged += ParentSizeChanged;
            }
        }

        private void ViewSizeChanged(object sender, EventArgs e)
        {
            if(sender is CustomZoomPanImageView customZoomPanImageView)
            {
                viewWidth = Width;
                viewHeight = Height;
                // Only an actual change in width or height triggers a new transform.
                if (viewWidthPrevious != viewWidth ||
                    viewHeightPrevious != viewHeight)
                {
                    viewWidthPrevious = viewWidth;
                    viewHeightPrevious = viewHeight;
                    TransformImage();
                }
            }
        }

        private void ParentSizeChanged(object sender, EventArgs e)
        {
            if (sender is View senderView)
            {
                parentHeight = senderView.Height;
                parentWidth = senderView.Width;
                if (parentWidthPrevious != parentWidth ||
                    parentHeightPrevious != parentHeight)
                {
                    parentHeightPrevious = parentHeight;
                    parentWidthPrevious = parentWidth;
                    TransformImage();
                }
            }
        }

        private void TransformImage()
        {
            // Until the view and its parent both have a positive size, no scale is computed.
            if (parentHeight > 0 &&
                parentWidth > 0 &&
                viewWidth > 0 &&
                viewHeight > 0)
            {
                if (Device.Idiom == TargetIdiom.Phone)
                {
                    double zoomValue;
                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        //For iOS, take the maximum value for height
                        zoomValue = ((App)Application.Current).ScreenHeight * HEIGHT_PERCENTAGE / viewWidth;
                        if (zoomValue <= MaximumScale && zoomValue > 0)
                        {
                            Scale = zoomValue;
                            // The fitted scale also becomes the zoom-out floor, so pinch and
                            // double tap return to this fit rather than to 1.
                            MinimumScale = Scale = zoomValue;
                            ImageSizeChanged?.Invoke(this, EventArgs.Empty);
                        }
                        // The margin and early return apply even when the computed scale was
                        // rejected; the Android branch below is skipped.
                        image.Margin = new Thickness(IPHONE_IMAGE_LEFT_MARGIN, 0, 0, 0);
                        return;
                    }

                    //For android, take the minimum value of the height and the width
                    zoomValue = Math.Min(parentHeight / viewWidth, parentWidth / viewHeight);
                    if (zoomValue <= MaximumScale && zoomValue > 0)
                    {
                        Scale = zoomValue;
                        MinimumScale = Scale = zoomValue;
                    }
                }
                else if (Device.Idiom == TargetIdiom.Tablet)
                {
                    // A 1000 x 800 parent around a 500 x 400 view gives min(2, 2) = 2, which is
                    // accepted; on tablets the value only gates the layout changes below, and
                    // Scale is left alone.
                    double zoomValue = Math.Min(parentHeight / viewHeight, parentWidth / viewWidth);
                    if (zoomValue <= MaximumScale && zoomValue > 0)
                    {
                        image.VerticalOptions = LayoutOptions.StartAndExpand;
                        if (Parent is View senderView)
                        {
                            senderView.VerticalOptions = LayoutOptions.StartAndExpand;
                        }
                        Rotation = 0;
                        Padding = new Thickness(0, 0, 0, 1);
                        VerticalOptions = LayoutOptions.StartAndExpand;
                        if (DeviceInfo.Platform == DevicePlatform.Android)
                        {
                            //vertical align centered for Android
                            image.VerticalOptions = LayoutOptions.CenterAndExpand;
                            VerticalOptions = LayoutOptions.CenterAndExpand;
                        }
                        ImageSizeChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Every measure pass clears the pan offset and anchors but keeps the current scale.
        /// </summary>
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            ResetView();
            return base.OnMeasure(widthConstraint, heightConstraint);
        }

        // Double tap toggles between the minimum and the maximum scale
        void OnTapped(object sender, EventArgs e)
        {
            // Zoomed in: drop panning and return to the floor. Otherwise: enable panning and zoom
            // to MaximumScale around the centre.
            if (Scale > MinimumScale)
            {
                if (GestureRecognizers.Contains(pan))
                {
                    GestureRecognizers.Remove(pan);
                }

                Scale = MinimumScale;
                // Animates this view's own translation, while ResetView below clears the
                // translation of the inner image.
                this.TranslateTo(0, 0, 250, Easing.CubicInOut);
            }
            else
            {
                if (!GestureRecognizers.Contains(pan))
                {
                    GestureRecognizers.Add(pan);
                }

                AnchorX = AnchorY = 0.5;
                Scale = MaximumScale;
            }
            ResetView();
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                ImageScaleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // Only pan if the image is zoomed in beyond the minimum scale

            if (Scale > MinimumScale)
            {
                switch (e.StatusType)
                {
                    case GestureStatus.Running:
                        // TotalX counts from the start of this gesture, so the saved offset is
                        // added: an offset of 30 plus a drag of 20 places the image at 50.
                        Content.TranslationX = e.TotalX + xOffset;
                        Content.TranslationY = e.TotalY + yOffset;
                        break;

                    case GestureStatus.Completed:
                        xOffset = Content.TranslationX;
                        yOffset = Content.TranslationY;
                        break;
                }
            }
        }

        void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    // Reads the inner image's scale, which this class never changes, while the
                    // view's own Scale is what the pinch updates.
                    startScale = Content.Scale;
                    AnchorX = 0.5;
                    AnchorY = 0.5;
                    lastScale = e.Scale;
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        ImageScaleChanged?.Invoke(this, e);
                    }
                    break;
                case GestureStatus.Running:
                    // Ignore invalid or abrupt scale changes
                    if (e.Scale < 0 ||
                        Math.Abs(lastScale - e.Scale) > (lastScale * 1.3 - lastScale))
                    {
                        return;
                    }
                    lastScale = e.Scale;

                    // update the scale value but be adjusting the start
                    var scale = Scale + ((e.Scale - 1) * startScale);

                    // If you want a bounce zoom then you need to allow it
                    scale = Clamp(scale, MinimumScale * (1 - OVERSHOOT), MaximumScale * (1 + OVERSHOOT));

                    if (scale > MaximumScale)
                    {
                        scale = MaximumScale;
                    }

                    Scale = scale;
                    break;

                case GestureStatus.Completed:
                    // The recognizer is added first so that any scale above the floor can be
                    // panned; at or below the floor it is removed again.
                    if (!GestureRecognizers.Contains(pan))
                    {
                        GestureRecognizers.Add(pan);
                    }

                    if (Scale > MaximumScale)
                        Scale = MaximumScale;
                    else if (Scale <= MinimumScale)
                    {
                        if (GestureRecognizers.Contains(pan))
                        {
                            GestureRecognizers.Remove(pan);
                        }

                        Scale = MinimumScale;
                    }

                    // Pan offsets and anchors are cleared after every pinch, so the image
                    // re-centres at its new scale.
                    ResetView();

                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        ImageScaleChanged?.Invoke(this, EventArgs.Empty);
                    }

                    break;
            }
        }

        public void SetAdaFocus(bool delay = false)
        {
            // Does nothing if no delegate has been assigned.
            SetAdaFocusDelegate?.Invoke(delay);
        }

        /// <summary>
        /// Reset view anchoring, and position, keeping the zoom level
        /// </summary>
        void ResetView()
        {
            // Reset the translation
            Content.TranslationX = 0;
            Content.TranslationY = 0;
            xOffset = 0;
            yOffset = 0;

            // reset the anchoring to the middle of the screen
            AnchorX = 0.5;
            AnchorY = 0.5;

            startScale = MinimumScale;
        }

        /// <summary>
        /// Generic helper method clamp to a range
        /// </summary>
        T Clamp<T>(T value, T minimum, T maximum) where T : IComparable
        {
            if (value.CompareTo(minimum) < 0)
                return minimum;

            return value.CompareTo(maximum) > 0 ? maximum : value;
        }

        /// <summary>
        /// Unhooks from the current parent only; a parent that was replaced earlier keeps its
        /// subscription.
        /// </summary>
        public void Dispose()
        {
            SizeChanged -= ViewSizeChanged;
            if (Parent is View parentView)
            {
                parentView.SizeChanged -= ParentSizeChanged;
            }
        }
    }
}
