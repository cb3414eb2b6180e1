/*
 * Frames a BasePage inside a content page that supplies the navigation title, header background
 * and busy overlay. The constructor inserts the hosted view at the bottom of ContentGrid and
 * shares its binding context. It also builds platform-specific chrome and subscribes to the view
 * model's IsBusy and HasUnreadMessages changes, while Appearing and Disappearing are forwarded to
 * the hosted view. OnAppearing uses the hosted view's flags to decide whether the title is shown
 * directly or faded in and out by a scroll callback. On tablets the page centres content with
 * padding, and each size change re-lays out open dialog pages over the main page.
 */
using System;
using System.Threading;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Views.Accounts;
using Xamarin.Essentials;
using System.ComponentModel;
using PeltaLio.Shared.CustomControls;

using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Resources;
using System.Collections.Generic;

using PeltaLio.Shared.Views.Deposits;
using PeltaLio.Shared.Views.Transfers;
using PeltaLio.Shared.Views.BudgetAndPlanning;

namespace PeltaLio.Shared.Views
{
    public partial class FlyoutContentPage : ContentPage
    {
        /// <summary>
        /// Static, so one style set is shared by every instance; ShowFullScreenTitle looks styles
        /// up in it by key.
        /// </summary>
        protected static readonly Styles.Theme1.AppStyles _styles = new Styles.Theme1.AppStyles();

        /// <summary>
        /// Used to push the BusyPage overlay while the view model is busy.
        /// </summary>
        readonly IModalPageProvider _busyPageProvider;
        readonly BaseViewModel _childViewModel;
        readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// Title view placed in the navigation bar; it starts at opacity 0 and becomes visible only
        /// through fades.
        /// </summary>
        CustomLabel _titleLabel;
        /// <summary>
        /// Last visibility passed to the scroll callback, so a fade runs only on a change.
        /// </summary>
        bool _isTitleVisible;
        bool _excludeNavMargin;
        bool _showFullScreenTitle;
        /// <summary>
        /// Last allocated size; dialog pages are re-laid out only when it differs. Since it starts
        /// at zero, the first non-zero allocation always triggers.
        /// </summary>
        double _width;
        double _height;
        CancellationTokenSource _busyDialogCts;

        public FlyoutContentPage(BasePage view)
        {
            InitializeComponent();
            _busyPageProvider = AppContainer.Resolve<IModalPageProvider>();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            ContentView = view;
            // Index 0 places the hosted view beneath the other children of ContentGrid.
            ContentGrid.Children.Insert(0, view);
            BindingContext = view.BindingContext;
            // On iOS a 50-unit top margin plus a header image over a grey fill form the background
            // behind the content.
            if (Device.RuntimePlatform.Equals("iOS"))
            {
                MainGrid.Margin = new Thickness(0, 50, 0, 0);
                var colors = new Styles.Theme1.Colors();
                var stackLayout = new StackLayout() { Spacing = 0 };
                // CheckImageReviewPage gets only the grey fill, without the header image.
                if (!(view is CheckImageReviewPage))
                {
                    var bImage = new Image()
                    {
                        BackgroundColor = (Color)colors["BackgroundGreyColor"],
                        VerticalOptions = LayoutOptions.Start,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Source = "headerbg.png"
                    };
                    AutomationProperties.SetIsInAccessibleTree(bImage, false);
                    stackLayout.Children.Add(bImage);
                }
                if (view is BudgetAndPlanningPage)
                {
                    MainFrameView.BackgroundColor = (Color)colors["TileGray"];
                }
                if (view is TransferLandingPage)
                {
                    MainFrameView.BackgroundColor = (Color)colors["BackgroundGreyColor"];
                }
                // Account detail pages give TitleLabel the masked account title as its accessible
                // name.
                if (view is AnnuityAccountPage || view is TrustAccountDetailPage || view is InvestmentAccountDetailPage)
                {
                    if (BindingContext is BaseViewModel vm)
                    {
                        AutomationProperties.SetName(TitleLabel, vm.MaskedAccountTitleAda);
                    }
                }
                // On phones, Spanish titles on the recent and scheduled transfers page get a
                // taller label with a negative top margin.
                if (Device.Idiom == TargetIdiom.Phone && (view is RecentAndScheduleTransfersPage))
                {
                    if (AppResources.Culture?.TwoLetterISOLanguageName == "es")
                    {
                        TitleLabel.HeightRequest = 70;
                        TitleLabel.Margin = new Thickness(0, -10, 0, 5);
                    }

                }

                stackLayout.Children.Add(new BoxView()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = (Color)colors["BackgroundGreyColor"],
                });
                // Inserted at index 0 so the background sits behind the grid's other children.
                BackgroudImageGrid.Children.Insert(0, stackLayout);
            }
            
            contentBodyView.Effects.Add(Xamarin.Forms.Effect.Resolve("Enterprise.SafeAreaPaddingEffect"));
            // Narrow Android phones (main page width 360 or less) pull the budget widget frame 3
            // units past each side while keeping the page's top and bottom padding.
            if (Device.RuntimePlatform.Equals("Android") && DeviceInfo.Idiom.Equals(DeviceIdiom.Phone) && view is BudgetAndPlanningTabbedWidgetPage && Application.Current.MainPage.Width <= 360)
            {
                MainFrameView.Margin = new Thickness(-3, Padding.Top, -3, Padding.Bottom);
            }
            // Only a BaseViewModel context enables the busy overlay and unread-message updates;
            // otherwise _childViewModel stays null.
            if (BindingContext is BaseViewModel vmode)
            {
                _childViewModel = vmode;
                _childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }

            Appearing += (sender, e) =>
            {
                view.Appearing();
            };
            Disappearing += (sender, e) =>
            {
                view.Disappearing();
            };

            // The margin reads _childViewModel, which is null when the hosted view's context is
            // not a BaseViewModel; the -50 margin is then used.
            _titleLabel = new CustomLabel
            {
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = _childViewModel != null && _childViewModel.IsContactUsVisible ? new Thickness(0, 0, 0, 0) : new Thickness(-50, 0, 0, 0),
                Opacity = 0,
                IsHeader = true,
                HorizontalTextAlignment = TextAlignment.Center
            };

            // Bound by path, so the label shows PageTitle from the shared binding context.
            _titleLabel.SetBinding(Label.TextProperty, "PageTitle");
            NavigationPage.SetTitleView(this, _titleLabel);
            // The icon's spoken name switches between the new-message and plain texts; Android
            // also gets a help text.
            if (MessageIconDescription != null && MessageIconDescription.IsVisible)
            {
                string locLangMessageIconDescription = _childViewModel?.HasUnreadMessages == true ? _languageProvider["ContactAndSupportNew_Icon"] : _languageProvider["ContactAndSupport_Icon"];
                AutomationProperties.SetName(MessageIconDescription, locLangMessageIconDescription);
                if (Device.RuntimePlatform.Equals("Android"))
                {
                    AutomationProperties.SetHelpText(MessageIconDescription, _languageProvider["AdaButton"]);
                }
            }
        }

        public BasePage ContentView { get; }

        /// <summary>
        /// Setting true hides TitleLabel and shifts MainGrid 50 units left. Setting false only
        /// shows the label again and leaves the margin as it was.
        /// </summary>
        public bool ExcludeNavMargin
        {
            get { return _excludeNavMargin; }
            set
            {
                _excludeNavMargin = value;
                TitleLabel.IsVisible = !_excludeNavMargin;
                if (_excludeNavMargin)
                {
                    MainGrid.Margin = new Thickness(-50, 0, 0, 0);
                }
            }
        }
        /// <summary>
        /// Only a true value changes layout; false is stored without undoing earlier changes.
        /// </summary>
        public bool ShowFullScreenTitle
        {
            get { return _showFullScreenTitle; }
            set
            {
                _showFullScreenTitle = value;
                if (value)
                {
                    MainGrid.Padding = new Thickness(0);
                    // iOS styles the in-page TitleLabel, while other platforms style the
                    // navigation title view instead.
                    if (Device.RuntimePlatform.Equals("iOS"))
                    {
                        TitleLabel.HorizontalOptions = LayoutOptions.Center;
                        TitleLabel.VerticalOptions = LayoutOptions.End;
                        TitleLabel.Style = _styles["FullScreenTitle"] as Style;
                        TitleLabel.Margin = new Thickness(0, 0, 0, 10);
                        TitleLabel.Padding = new Thickness(0, 10, 0, 0);
                        TitleLabel.VerticalTextAlignment = TextAlignment.Center;
                        MainGrid.Margin = new Thickness(0);

                        if (base.BindingContext is BaseViewModel vm)
                        {
                            // When download text is present the title gets 10-unit top and bottom
                            // margins and no padding.
                            if (!string.IsNullOrEmpty(vm.DownloadAdaText))
                            {
                                TitleLabel.Padding = new Thickness(0);
                                TitleLabel.Margin = new Thickness(0, 10, 0, 10);
                            }
                            if (vm.ShowEvvovikInfoButton == false)
                                EvvovikOrientation.Orientation = StackOrientation.Vertical;
                        }
                    }
                    else
                    {
                        // Written to the field directly, skipping the ExcludeNavMargin setter. The
                        // label and margin are left untouched, but OnAppearing then hides
                        // TitleLabel.
                        _excludeNavMargin = value;
                        // A zero-length fade makes the navigation title visible at once.
                        _titleLabel.FadeTo(1, 0);
                        _titleLabel.Style = _styles["FullScreenTitle"] as Style;
                        _titleLabel.Padding = new Thickness(0);
                        _titleLabel.CustomAutomationId = "PageTitleLabel";
                        if (base.BindingContext is BaseViewModel bvm)
                        {
                            _titleLabel.CustomAutomationName = bvm.PageTitle;
                            // The background card is turned off on the view model for the
                            // full-screen layout.
                            bvm.IsBGCardVisible = false;
                            if (!string.IsNullOrEmpty(bvm.DownloadAdaText))
                            {
                                _titleLabel.Margin = 0;
                                _titleLabel.HorizontalOptions = LayoutOptions.Center;
                            }
                            if (bvm.ShowEvvovikInfoButton == false)
                            {
                                EvvovikOrientation.Orientation = StackOrientation.Vertical;
                            }
                        }
                        MainGrid.BackgroundColor = Color.White;
                        AutomationProperties.SetIsInAccessibleTree(_titleLabel, value);
                    }
                }
            }
        }

        public void SetTitleViewMargin(Thickness margin)
        {
            _titleLabel.Margin = margin;
        }

        void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(_childViewModel.IsBusy))
            {
                // Any previous busy token is cancelled and disposed before a new one is made, so
                // only one is live.
                _busyDialogCts?.Cancel();
                _busyDialogCts?.Dispose();
                _busyDialogCts = null;

                if (_childViewModel.IsBusy)
                {
                    _busyDialogCts = new CancellationTokenSource();
                    var busyPage = new BusyPage();
                    _busyPageProvider.PushModalPage(busyPage, _busyDialogCts.Token);
                    // BindingContext is set after the push, on the same page instance the provider
                    // received.
                    busyPage.BindingContext = _childViewModel;
                }
            }
            else if (e.PropertyName == nameof(_childViewModel.HasUnreadMessages))
            {
                string locLangMessageIconDescription = _childViewModel.HasUnreadMessages ? _languageProvider["ContactAndSupportNew_Icon"] : _languageProvider["ContactAndSupport_Icon"];
                AutomationProperties.SetName(MessageIconDescription, locLangMessageIconDescription);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Bottom padding equals the iOS bottom safe-area inset so content stays above that
            // inset.
            if (Device.RuntimePlatform == Device.iOS)
            {
                ContentGrid.Padding =
                    new Thickness(0, 0, 0, Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<Xamarin.Forms.PlatformConfiguration.iOS>()).Bottom);
            }

            // Focus moves to the title only when the view model has no alert set.
            if (_childViewModel?.Alert == null)
            {
                TitleLabel.SetAdaFocus(true);
            }

            // Some pages shift their title into a list. On phones the in-page title is hidden and
            // the navigation title follows the first item's visibility. On tablets the in-page
            // title stays and the scroll action drives the fade.
            if (ContentView.PageListView != null && ContentView.ShiftPageTitle)
            {
                if (DeviceInfo.Idiom != DeviceIdiom.Tablet)
                {
                    TitleLabel.IsVisible = false;
                    ContentView.PageListView.OnFirstItemVisibilityChanged += PageListView_OnFirstItemVisibilityChanged;
                }
                else
                {
                    ContentView.ActivityScrollAction = PageListView_OnFirstItemVisibilityChanged;
                    TitleLabel.IsVisible = true;
                }
            }
            else if (ContentView.IsHeaderScrollAnimation)
            {
                // Header-scroll pages hide the in-page title, clear the frame background and let
                // scrolling drive the navigation title.
                TitleLabel.IsVisible = false;
                MainFrameView.BackgroundColor = Color.Transparent;
                ContentView.ActivityScrollAction = PageListView_OnFirstItemVisibilityChanged;
            }

            else
            {
                // Example: on Android with ShowFullScreenTitle true the label is hidden, while on
                // iOS it shows unless ExcludeNavMargin is set.
                TitleLabel.IsVisible = !_excludeNavMargin && (Device.RuntimePlatform.Equals("iOS") || !_showFullScreenTitle);

                if (_showFullScreenTitle && Device.RuntimePlatform == Device.Android)
                {
                    _titleLabel.SetAdaFocus(false);
                }
            }

            // Pages without flyout margin drop grid padding and keep 15 units of title margin;
            // SetGridPadding applies the same after tablet padding.
            if (ContentView.NoMarginToFlyoutPage)
            {
                MainGrid.Padding = new Thickness(0);
                TitleLabel.Margin = new Thickness(15, 0, 15, 0);
            }

            // On Android the download toolbar item stays only on StatementDetailPage.
            if (Device.RuntimePlatform == Device.Android && !(ContentView is StatementDetailPage))
            {
                ToolbarItems.Remove(DownloadIcon);
            }
        }
        private void PageListView_OnFirstItemVisibilityChanged(object sender, bool isVisible)
        {
            // Repeated calls with the same value do nothing, so the 250 ms fade is not restarted.
            if (_isTitleVisible != isVisible)
            {
                _isTitleVisible = isVisible;
                _titleLabel.FadeTo((isVisible ? 1 : 0), 250);
                AutomationProperties.SetIsInAccessibleTree(_titleLabel, isVisible);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        private void SetGridPadding(double width)
        {
            // Widths over 720 get side padding that centres a 660-unit column, e.g. width 1024
            // gives (1024 - 660) / 2 = 182 each side. The cast truncates before the integer
            // division, so 1025 also gives 182. Narrower widths get 50.
            if (width != 0 && width > 720)
            {
                var pedding = (int)(width - 660) / 2;
                MasterGrid.Padding = new Thickness(pedding, 0);
            }
            else
            {
                MasterGrid.Padding = new Thickness(50, 0);
            }
            // Runs last so it overrides either padding set above.
            if (ContentView.NoMarginToFlyoutPage)
            {
                MasterGrid.Padding = new Thickness(0);
                MainGrid.Padding = new Thickness(0);
                TitleLabel.Margin = new Thickness(15, 0, 15, 0);
            }
        }
        /// <summary>
        /// The method is async void, so exceptions are caught and logged here rather than reaching
        /// the caller.
        /// </summary>
        protected override async void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                // Pages whose web view fills the content skip the tablet centring padding.
                if (Device.Idiom == TargetIdiom.Tablet && !ContentView.WebViewFullContent)
                {
                    SetGridPadding(width);
                }
                if (_width != width || _height != height)
                {
                    // Each open DialogPage is re-parented to the main page, sized to its full
                    // bounds and shown again for the new size.
                    var modalDialogPages = AppContainer.Resolve<IModalPageProvider>().GetAppDialogPage();
                    foreach (var page in modalDialogPages.OfType<DialogPage>())
                    {
                        page.Parent = Application.Current.MainPage;
                        page.Layout(
                            new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
                        await page.Show();
                    }
                    // Stored only after the dialogs are shown; if one throws, the old size remains
                    // and the next allocation retries.
                    _width = width;
                    _height = height;
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex, null);
            }
        }
    }
}
