/*
 * Wraps a BasePage in a navigation-hosted content page. The constructor inserts the view into
 * ContentGrid, borrows its BindingContext, forwards Appearing and Disappearing to it, and installs
 * a CustomLabel bound to PageTitle as the navigation title view. The child view model's
 * PropertyChanged drives a modal BusyPage while IsBusy is true, and it refreshes the contact
 * icon's spoken name. Layout depends on platform: iOS gets a top margin and grey header backdrop,
 * plus bottom safe-area padding on appearing, and tablets get centred padding on each size
 * allocation. ShowFullScreenTitle and ExcludeNavMargin restyle the title after construction. After
 * a real size change, dialog pages held by the modal provider are laid out again over the main
 * page.
 */
using Autofac;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Application = Xamarin.Forms.Application;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Xamarin.Forms.Xaml;
namespace PeltaLio.Shared.Views
{
    public partial class MasterContentPage : ContentPage
    {
        /// <summary>
        /// Resolved once in the constructor; it pushes, shows and removes the BusyPage that follows
        /// the child view model's IsBusy.
        /// </summary>
        private readonly IModalPageProvider _busyPageProvider;
        /// <summary>
        /// View model of the hosted view; it stays null when the view's BindingContext is not a
        /// BaseViewModel.
        /// </summary>
        private readonly BaseViewModel _childViewModel;
        private readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// Navigation-bar title, separate from the XAML TitleLabel; it starts at opacity 0 and
        /// shows only once something fades it in.
        /// </summary>
        private CustomLabel _titleLabel;

        public BasePage ContentView { get; }
        /// <summary>
        /// Last first-item visibility applied to _titleLabel, so repeated notifications with the
        /// same value do nothing.
        /// </summary>
        private bool _isTitleVisible = false;

        private bool _excludeNavMargin = false;
        private bool _showFullScreenTitle = false;
        /// <summary>
        /// Size at the last dialog re-layout; both start at 0, so the first allocation always does
        /// that work.
        /// </summary>
        private double _width, _height;
        /// <summary>
        /// Static, so one AppStyles instance serves every page; it is used to look up the
        /// FullScreenTitle style by key.
        /// </summary>
        protected static readonly AppStyles _styles = new AppStyles();

        public bool ExcludeNavMargin
        {
            get => _excludeNavMargin;
            // True hides TitleLabel and shifts MainGrid 50 units left; false only shows the label
            // again and leaves MainGrid's margin as it is.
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

        public bool ShowFullScreenTitle
        {
            get => _showFullScreenTitle;
            // Only a true value changes anything. iOS restyles the XAML TitleLabel and clears
            // MainGrid's spacing, while other platforms restyle the navigation-bar _titleLabel
            // instead.
            set
            {
                _showFullScreenTitle = value;
                if (value)
                {
                    MainGrid.Padding = new Thickness(0);
                    if (Device.RuntimePlatform.Equals("iOS"))   // Ajustar titulo
                    {
                        TitleLabel.HorizontalOptions = LayoutOptions.Center;
                        TitleLabel.VerticalOptions = LayoutOptions.End;
                        TitleLabel.Style = _styles["FullScreenTitle"] as Xamarin.Forms.Style;
                        TitleLabel.Margin = new Thickness(0, 0, 0, 10);
                        TitleLabel.Padding = new Thickness(0, 10, 0, 0);
                        TitleLabel.VerticalTextAlignment = TextAlignment.Center;

                        MainGrid.Margin = new Thickness(0);

                        // A DownloadAdaText value moves the title spacing from padding into
                        // margin, and a hidden Evvovik info button stacks the EvvovikOrientation
                        // layout vertically.
                        if (BindingContext is BaseViewModel _viewModelIOS)
                        {
                            if (!string.IsNullOrEmpty(_viewModelIOS.DownloadAdaText))
                            {
                                TitleLabel.Padding = new Thickness(0, 0, 0, 0);;
                                TitleLabel.Margin = new Thickness(0, 10, 0, 10);
                            }

                            if (!_viewModelIOS.ShowEvvovikInfoButton)
                            {
                                EvvovikOrientation.Orientation = StackOrientation.Vertical;
                            }
                        }
                    
                    }
                    else
                    {
                        // Writes the backing field rather than ExcludeNavMargin, so the setter's
                        // hiding and margin shift are skipped; OnAppearing then reads the field
                        // and keeps TitleLabel hidden.
                        _excludeNavMargin = value;
                        
                        // A 0 ms fade makes the initially transparent title fully opaque at once.
                        _titleLabel.FadeTo(1, 0);
                        _titleLabel.Style = _styles["FullScreenTitle"] as Xamarin.Forms.Style;
                        _titleLabel.Padding = new Thickness(0);
                        _titleLabel.CustomAutomationId = "PageTitleLabel";

                        if (this.BindingContext is BaseViewModel _viewModel)
                        {
                            _titleLabel.CustomAutomationName = _viewModel.PageTitle;
                            _viewModel.IsBGCardVisible = false;

                            if (!string.IsNullOrEmpty(_viewModel.DownloadAdaText))
                            {
                                _titleLabel.Margin = new Thickness(0);
                                _titleLabel.HorizontalOptions = LayoutOptions.Center;
                            }

                            if(!_viewModel.ShowEvvovikInfoButton)
                            {
                                EvvovikOrientation.Orientation = StackOrientation.Vertical;
                            }
                        }

                        MainGrid.BackgroundColor = Color.White;
                        // The value is always true on this path, so the title is placed back in
                        // the accessibility tree.
                        AutomationProperties.SetIsInAccessibleTree(_titleLabel, value);
                    }
                }
            }
        }

        /// <summary>
        /// The view's BindingContext must be a BaseViewModel, because the title margin below reads
        /// _childViewModel.
        /// </summary>
        public MasterContentPage(BasePage view)
        {
            InitializeComponent();

            _busyPageProvider = AppContainer.Resolve<IModalPageProvider>();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            ContentView = view;
            // Index 0 makes the view the first child of ContentGrid, so any children declared in
            // XAML are drawn over it.
            ContentGrid.Children.Insert(0, view);
            
            // Sharing the view's BindingContext lets this page's XAML bindings and the title label
            // read the same view model.
            BindingContext = view.BindingContext;

            if (Device.RuntimePlatform.Equals("iOS"))    // Algunos celulares no tienen la barra de color en la parte superior, por lo que este cambio se aplica directamente en la <MasterContentPage>
            {
                // On iOS, content moves 50 units down and BackgroudImageGrid gets a grey stack
                // behind it, led by headerbg.png except on CheckImageReviewPage.
                MainGrid.Margin = new Thickness(0, 50, 0, 0);

                Colors colors = new Colors();
                StackLayout stackLayout = new StackLayout()
                {
                    Spacing = 0,
                };

                if (view is Deposits.CheckImageReviewPage == false)
                {
                    Xamarin.Forms.Image image = new Xamarin.Forms.Image()
                    {
                        BackgroundColor = (Color)colors["BackgroundGreyColor"],
                        VerticalOptions = LayoutOptions.Start,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Source = "headerbg.png"
                    };
                    // The header image is kept out of the accessibility tree, so screen readers
                    // skip it.
                    AutomationProperties.SetIsInAccessibleTree(image, false);
                    stackLayout.Children.Add(image);
                }
                stackLayout.Children.Add(new BoxView() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = (Color)colors["BackgroundGreyColor"] });
                BackgroudImageGrid.Children.Insert(0, stackLayout);
            }

            // Attaches the effect registered as Enterprise.SafeAreaPaddingEffect to
            // contentBodyView.
            contentBodyView.Effects.Add(Effect.Resolve("Enterprise.SafeAreaPaddingEffect"));
            if (view.BindingContext is BaseViewModel viewModel)
            {
                _childViewModel = viewModel;
                _childViewModel.PropertyChanged += ChildViewModel_PropertyChanged;
            }

            // Forwards this page's lifecycle events to the hosted BasePage's Appearing and
            // Disappearing methods.
            Appearing += (sender, e) =>
            {
                view.Appearing();
            };
            Disappearing += (sender, e) =>
            {
                view.Disappearing();
            };

            // Left margin -50 unless IsContactUsVisible; opacity stays 0 until ShowFullScreenTitle
            // or list scrolling fades it in.
            _titleLabel = new CustomLabel()
            {
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = _childViewModel.IsContactUsVisible? new Thickness(0, 0, 0, 0) : new Thickness(-50, 0, 0, 0), /* Propiedad para ajustar el texto en el centro del margen del titulo //// x es margen izq, y margen arriba, w margen der, z margen abajo */
                Opacity = 0,
                IsHeader = true
            };
            _titleLabel.SetBinding(Label.TextProperty, nameof(BaseViewModel.PageTitle));
            NavigationPage.SetTitleView(this, _titleLabel);

            // Names the contact icon by HasUnreadMessages. Android also gets the AdaButton help
            // text, which the later PropertyChanged update does not set again.
            if (MessageIconDescription != null && MessageIconDescription.IsVisible)
            {
                string contactUsText = _childViewModel.HasUnreadMessages ? _languageProvider["ContactAndSupportNew_Icon"] : _languageProvider["ContactAndSupport_Icon"];
                AutomationProperties.SetName(MessageIconDescription, contactUsText);

                if (Device.RuntimePlatform.Equals("Android"))
                {
                    AutomationProperties.SetHelpText(MessageIconDescription, _languageProvider["AdaButton"]);
                }
            }
        }

        /// <summary>
        /// Replaces the margin chosen in the constructor from IsContactUsVisible.
        /// </summary>
        public void SetTitleViewMargin(Thickness margin)
        {
            _titleLabel.Margin = margin;
        }

        /// <summary>
        /// Each change of IsBusy to true creates a new BusyPage, pushes it, binds it to the child
        /// view model and then shows it. A change to false removes the modal page, passing true.
        /// </summary>
        private void ChildViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BaseViewModel.IsBusy))
            {
                if (_childViewModel.IsBusy)
                {
                    var busyPage = new BusyPage();
                    _busyPageProvider.PushModalPage(busyPage);

                    busyPage.BindingContext = _childViewModel;
                    _busyPageProvider.ShowModalPage();
                }
                else
                {
                    _busyPageProvider.RemoveModalPage(true);
                }
            }

            // Recomputes the icon name with the constructor's choice, but without its visibility
            // check.
            if (e.PropertyName == nameof(BaseViewModel.HasUnreadMessages))
            {
                string contactUsText = _childViewModel.HasUnreadMessages ? _languageProvider["ContactAndSupportNew_Icon"] : _languageProvider["ContactAndSupport_Icon"];
                AutomationProperties.SetName(MessageIconDescription, contactUsText);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
       
            // On iOS the bottom safe-area inset becomes ContentGrid's bottom padding, read again
            // on each appearance.
            if (Device.RuntimePlatform == Device.iOS)
            {
                ContentGrid.Padding = new Thickness(0, 0 , 0, this.On<Xamarin.Forms.PlatformConfiguration.iOS>().SafeAreaInsets().Bottom);
            }

            // TitleLabel takes accessibility focus only when there is no Alert; a null
            // _childViewModel also counts as no alert.
            if (_childViewModel?.Alert == null)
            {
                TitleLabel.SetAdaFocus();
            }

            // On list pages with ShiftPageTitle, phones hide TitleLabel and fade _titleLabel in
            // and out with the first list item, while tablets keep TitleLabel shown.
            if (ContentView.PageListView != null && ContentView.ShiftPageTitle)
            {
                if (DeviceInfo.Idiom != DeviceIdiom.Tablet)
                {
                    TitleLabel.IsVisible = false;
                    ContentView.PageListView.OnFirstItemVisibilityChanged += PageListView_OnFirstItemVisibilityChanged;
                }
                else
                {
                    TitleLabel.IsVisible = true;
                }
            }
            else
            {
                // Example: iOS shows TitleLabel unless _excludeNavMargin is set. Android with
                // ShowFullScreenTitle gets false either way, because that setter also set
                // _excludeNavMargin.
                TitleLabel.IsVisible = !_excludeNavMargin && (Device.RuntimePlatform.Equals("iOS") || !_showFullScreenTitle);

                if (_showFullScreenTitle && Device.RuntimePlatform == Device.Android)
                {
                    _titleLabel.SetAdaFocus(false);
                }
            }

            // Android drops the DownloadIcon toolbar item on every page except
            // StatementDetailPage.
            if (Device.RuntimePlatform == Device.Android && ContentView is Accounts.StatementDetailPage == false)
            {
                ToolbarItems.Remove(DownloadIcon);
            }
        }

        /// <summary>
        /// Acts only when visibility flips: it fades the title over 250 ms and adds it to or
        /// removes it from the accessibility tree to match.
        /// </summary>
        private void PageListView_OnFirstItemVisibilityChanged(object sender, bool isVisible)
        {
            if (_isTitleVisible != isVisible)
            {
                _isTitleVisible = isVisible;

                _titleLabel.FadeTo(isVisible ? 1 : 0, 250);
                AutomationProperties.SetIsInAccessibleTree(_titleLabel, isVisible);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        /// <summary>
        /// Above 720 units, equal side padding leaves a 660-wide column: width 1024 gives (1024 -
        /// 660) / 2 = 182. The int cast applies before the division, so 1025 gives 365 / 2 = 182.
        /// Narrower or zero widths get 50 per side.
        /// </summary>
        private void SetGridPadding(double width)
        {
            int stackNumber;

            if (width != 0 && width > 720)
            {
                stackNumber = (int)(width - 660) / 2;
                MasterGrid.Padding = new Thickness(stackNumber, 0);
            }
            else
            {
                MasterGrid.Padding = new Thickness(50, 0);
            }
        }

        protected override async void OnSizeAllocated(double width, double height)
        {
            // The method is async void, so this catch is where failures, including those from
            // awaited dialog Show calls, reach CrashLogger.
            try
            {
                base.OnSizeAllocated(width, height);

                // Tablets pad the grid unless the hosted view sets WebViewFullContent.
                if (Device.Idiom == TargetIdiom.Tablet && !ContentView.WebViewFullContent)
                {
                    SetGridPadding(width);
                }


                // On a real size change, each DialogPage from the modal provider is re-parented to
                // the main page, laid out to its full bounds and shown again, one after another.
                if (_width != width || _height != height)
                {
                    List<ContentPage> list = new List<ContentPage>(AppContainer.Resolve<IModalPageProvider>().GetAppDialogPage());
                    // Iterates a snapshot array rather than the provider's list itself.
                    foreach (ContentPage dialog in list.ToArray())
                    {
                        if (dialog is DialogPage)
                        {
                            DialogPage dialogPage = (DialogPage)dialog;
                            dialogPage.Parent = Application.Current.MainPage;
                            dialogPage.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
                            await dialogPage.Show();
                        }
                    }

                    // The new size is stored only after every dialog has been shown.
                    _width = width;
                    _height = height;
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }
    }
}
