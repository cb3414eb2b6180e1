/*
 * Shows the what's-new carousel in a dialog and manages screen-reader focus and layout as the
 * dialog appears and resizes. Swiping back moves accessibility focus to the indicator, while
 * appearing and resizing give the close button focus after a two-second delay. Each size
 * allocation rebuilds the grid's columns and padding for a phone, a narrow tablet or a wide
 * tablet. On iOS tablets it also reloads the carousel items from the view model after a real size
 * change.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.ViewModels.WhatsNew;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.WhatsNew
{
    public partial class WhatsNewPage : BaseDialog
    {
        private readonly WhatsNewViewModel _model;
        /// <summary>
        /// Last carousel position. It starts at 0, which the focus rules treat as being on the
        /// first item.
        /// </summary>
        private int _previousPosition;
        /// <summary>
        /// Size from the last completed allocation. It stays 0 until the first allocation finishes,
        /// so the reload and focus steps never run on the first layout.
        /// </summary>
        private double _width;
        private double _height;
        /// <summary>
        /// Size seen by the previous allocation. It is set before the focus delay, so a later
        /// allocation sees it even while that delay is still pending.
        /// </summary>
        private double _previousWidth;
        private double _previousHeight;
        
        public WhatsNewPage()
        {
            InitializeComponent();
            _model = AppContainer.Resolve<WhatsNewViewModel>();
        }

        public void PositionChangedEvent(object sender, EventArgs args)
        {
            var carousel = sender as CarouselView;

            // A lower new position means a backward swipe, which sends accessibility focus to the
            // indicator view.
            if (_previousPosition > carousel.Position)
            {
                IndicatorViewCarousel?.SetAdaFocus(true);
            }
            _previousPosition = carousel.Position;
        }

        async internal override void OnAppearing()
        {
            base.OnAppearing();
            WhatsNewCarousel.IsVisible = true;

            // On the first item, or on every Android appearance, the close button gets
            // accessibility focus 2 seconds later, set on the main thread.
            if (_previousPosition == 0 || Device.RuntimePlatform == "Android")
            {
                await Task.Delay(2000).ContinueWith(t =>
                {
                    Device.BeginInvokeOnMainThread(() => CloseWhatsNewButton?.SetAdaFocus(false));
                });
            }
        }
        async protected override void OnSizeAllocated(double width, double height)
        {
            if (width >= 0 || height >= 0)
            {
                base.OnSizeAllocated(width, height);

                var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
                var screenWidth = mainDisplayInfo.Width / mainDisplayInfo.Density;

                // Screens wider than 720 device-independent units on tablets get a fixed 660-unit
                // center column; other devices size the center column to its content, with equal
                // star columns on both sides.
                if (Device.Idiom == TargetIdiom.Tablet && screenWidth != 0 && screenWidth > 720)
                {
                    this.ContentGrid.ColumnDefinitions = new ColumnDefinitionCollection()
                    {
                        new ColumnDefinition {Width = GridLength.Star},
                        new ColumnDefinition {Width = 660},
                        new ColumnDefinition {Width = GridLength.Star}
                    };
                }
                else
                {
                    this.ContentGrid.ColumnDefinitions = new ColumnDefinitionCollection()
                    {
                        new ColumnDefinition {Width = GridLength.Star},
                        new ColumnDefinition {Width = GridLength.Auto},
                        new ColumnDefinition {Width = GridLength.Star}
                    };
                }
                // Phones get 25,50,25,15. Tablets whose main page is wider than 720 get no side
                // padding, with a top of 98 on Android or 100 elsewhere. Narrower tablets get side
                // padding of 40 on Android or 50 elsewhere. If Application.Current is null, the
                // lifted comparison is false and the narrower tablet padding is used.
                ContentGrid.Padding = (Device.Idiom != TargetIdiom.Tablet) ? new Thickness(25, 50, 25, 15) : 
                    (Application.Current?.MainPage.Width > 720) ? Device.RuntimePlatform == "Android" ? new Thickness(0, 98, 0, 20) : new Thickness(0, 100, 0, 0) : 
                    Device.RuntimePlatform == "Android" ? new Thickness(40, 98, 40, 20) : new Thickness(50, 100, 50, 0);

                // On iOS tablets, a size change after the first layout re-initializes the view
                // model and reassigns the carousel items.
                if (Device.RuntimePlatform == "iOS" && Device.Idiom == TargetIdiom.Tablet && _width > 0 && _height > 0 && (_previousWidth != width || _previousHeight != height))
                {
                    await _model.InitializeAsync(null);
                    this.WhatsNewCarousel.ItemsSource = this._model.WhatsNewItemSource;
                }
                _previousWidth = width;
                _previousHeight = height;

                // Repeats the delayed close-button focus from OnAppearing, but only when the size
                // actually changed after the first layout.
                if ((_previousPosition == 0 || Device.RuntimePlatform == "Android") && _width > 0 && _height > 0 && (_width != width || _height != height))
                {
                    await Task.Delay(2000).ContinueWith(t =>
                    {
                        Device.BeginInvokeOnMainThread(() => CloseWhatsNewButton?.SetAdaFocus(false));
                    });
                }
                // Set only after the awaits above, so an allocation arriving during the 2-second
                // delay still compares against the older size.
                _width = width;
                _height = height;
            }
        }
    }
}
