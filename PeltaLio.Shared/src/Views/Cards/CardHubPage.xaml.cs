/*
 * Builds the card carousel in code, placing it across the three columns of the CarouselContent
 * grid with left and right chevron buttons layered on top. Appearing calls LoadCarouselView, and
 * PageOnSizeChanged rebuilds the carousel on tablets after recomputing peek insets and arrow
 * padding from the new screen width. A swipe raises CarouselView_CurrentItemChanged, which passes
 * the card to viewModel.CardSelectionChanged and then refreshes arrow visibility from the view
 * model. The arrow handlers move viewModel.CarouselPosition and CurrentCard first and then point
 * the carousel at that card. The flags isPageAppearing and isOrientationChanged and the field
 * selectionChangeCounter are shared between size changes and selection events to drive the Android
 * tablet scroll-animation correction.
 */
using System;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels.Cards;
using Xamarin.Forms;
using PeltaLio.Shared.Providers.Language;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class CardHubPage : BasePage
    {
        /// <summary>
        /// Taken from BindingContext on every Appearing and null before that, which is why
        /// PageOnSizeChanged checks it before rebuilding.
        /// </summary>
        CardHubViewModel viewModel;
        /// <summary>
        /// Last scaled screen size a tablet layout was computed for. Both start at 0, so the first
        /// tablet size change always counts as a change.
        /// </summary>
        private int _width, _height;
        private CustomCarouselView carouselView;
        private CustomIconButton rightcustomIconButton, leftcustomIconButton;
        /// <summary>
        /// The 200-unit side insets are used for iOS tablets until SetPeekAreaInsetsForTablet
        /// replaces them. Both arrow paddings stay zero Thickness until then.
        /// </summary>
        private Thickness _leftArrowPadding, _rightArrowApdding, _peekAreaInsets = new Thickness(200, 0, 200, 0);
        private ILanguageProvider _languageProvider;
        int _deviceHeight, _deviceWidth;
        /// <summary>
        /// Set on Disappearing and never cleared in this class. After the page has gone away once,
        /// Appearing rebuilds only when no carousel exists.
        /// </summary>
        bool _isDisappear;
        /// <summary>
        /// Overwritten by every item-template call, so it refers to the image of the most recently
        /// created cell, and the selection handler's accessibility changes apply to that image.
        /// </summary>
        CustomImage frameImage;
        CustomCardView cardViewCell;
        /// <summary>
        /// Set by a tablet size change that happens outside page appearing, and cleared after the
        /// second corrective Android selection event.
        /// </summary>
        bool isOrientationChanged;
        int selectionChangeCounter = 0;
        /// <summary>
        /// True from Appearing until the first ordinary Android selection event with more than
        /// three cards. While it is true, tablet size changes are not flagged as orientation
        /// changes.
        /// </summary>
        bool isPageAppearing;
        public CardHubPage()
        {
            InitializeComponent();
            NoMarginToFlyoutPage = true;
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
            SetContenStacktView(mainCustomStackLayout, true, true, false);
            // Read here so that an iOS phone build already has a width to size its peek insets
            // from, even before any size change.
            _deviceHeight = (int)Device.Info.ScaledScreenSize.Height;
            _deviceWidth = (int)Device.Info.ScaledScreenSize.Width;
            CarouselContent.MinimumHeightRequest = 170;
        }

        public override void Appearing()
        {
            base.Appearing();
            viewModel = BindingContext as CardHubViewModel;
            isPageAppearing = true;
            // Rebuilds when the page is not returning through a back action and has never
            // disappeared, or whenever no carousel exists yet. For example, coming back after
            // Disappearing keeps the existing carousel.
            if ((!viewModel.IsBackButtonaAction && !_isDisappear) || carouselView == null)
            {
                LoadCarouselView();
            }
        }

        public override void Disappearing()
        {
            base.Disappearing();
            _isDisappear = true;
        }
        private void LoadCarouselView()
        {
            
            // With a null or empty card list nothing is built or replaced.
            if (viewModel.Cards != null && viewModel.Cards.Count > 0)
            {
                // The work is posted to the main thread, so it runs after the caller returns, and
                // the position and card below are read when the callback runs.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Position and card are captured before the new carousel is configured, then
                    // reapplied at the end once the carousel and buttons are in the grid.
                    int pos = viewModel.CarouselPosition;
                    CardHubCard selCard = viewModel.CurrentCard;
                    carouselView = new CustomCarouselView();
                    frameImage = new CustomImage();

                    // Mandatory single snap with center alignment makes each swipe stop on exactly
                    // one centered card.
                    carouselView.ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
                    {
                        SnapPointsType = SnapPointsType.MandatorySingle,
                        SnapPointsAlignment = SnapPointsAlignment.Center
                    };
                    carouselView.Loop = false;
                    carouselView.ItemsSource = viewModel.Cards;
                    carouselView.HorizontalOptions = LayoutOptions.FillAndExpand;
                    carouselView.IndicatorView = IndicatorViewCarousel;
                    carouselView.HorizontalScrollBarVisibility = ScrollBarVisibility.Never;

                    // Each rebuild creates a new carousel and subscribes this handler to it. The
                    // previous carousel is taken out of the grid further down.
                    carouselView.CurrentItemChanged += CarouselView_CurrentItemChanged;
                    // Row height: 180 on iOS phones (which also get 25 units of item spacing), 190
                    // on iOS tablets and 170 elsewhere. The arrow buttons get the same heights
                    // further down.
                    if (Device.RuntimePlatform == "iOS")
                    {
                        if (Device.Idiom == TargetIdiom.Phone)
                        {
                            CarouselContent.MinimumHeightRequest = 180;
                            CardHeight.Height = 180;
                            carouselView.ItemsLayout.ItemSpacing = 25;
                        }
                        else
                        {
                            CarouselContent.MinimumHeightRequest = 190;
                            CardHeight.Height = 190;
                        }
                    }
                    else
                    {
                        CarouselContent.MinimumHeightRequest = 170;
                        CardHeight.Height = 170;
                    }
                    if (Device.RuntimePlatform == "iOS")
                    {
                        // iOS tablets use _peekAreaInsets. iOS phones use a sixth of the width on
                        // each side with integer division, e.g. width 390 gives 65 left and right.
                        // Other platforms leave PeekAreaInsets unset.
                        carouselView.PeekAreaInsets = Device.Idiom == TargetIdiom.Tablet ? _peekAreaInsets : new Thickness(_deviceWidth / 6, 0, _deviceWidth / 6, 0);
                    }
                    // Runs for each realized item and overwrites cardViewCell and frameImage each
                    // time.
                    carouselView.ItemTemplate = new DataTemplate(() =>
                    {
                        cardViewCell = new CustomCardView();
                        if (Device.RuntimePlatform == "iOS")
                        {
                            cardViewCell.HeightRequest = 180;
                        }
                        else
                        {
                            cardViewCell.HeightRequest = 170;
                        }
                        // Unlike the labels below, the image lookup has no null check, so the cell
                        // must contain an element named frameImage.
                        frameImage = cardViewCell.FindByName("frameImage") as CustomImage;
                        frameImage.SetBinding(Image.SourceProperty, "ImageSource");
                        AutomationProperties.SetIsInAccessibleTree(carouselView, false);
                        // On iOS the carousel carries the card's automation name and focus and the
                        // image is hidden from the accessibility tree; on other platforms the
                        // image carries them and the carousel is hidden.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            carouselView.CustomAutomationName = viewModel.CardImageAutomationName;
                            carouselView.CustomAutomationId = viewModel.CardImageAutomationId;
                            AutomationProperties.SetIsInAccessibleTree(carouselView, true);
                            AutomationProperties.SetIsInAccessibleTree(frameImage, false);
                            carouselView.SetAdaFocus(true);
                        }
                        else
                        {
                            frameImage.CustomAutomationName = viewModel.CardImageAutomationName;
                            frameImage.CustomAutomationId = viewModel.CardImageAutomationId;
                            AutomationProperties.SetIsInAccessibleTree(frameImage, true);
                            AutomationProperties.SetIsInAccessibleTree(carouselView, false);
                            frameImage.SetAdaFocus(true);
                        }


                        CustomImage frameNotImage = cardViewCell.FindByName("frameNotImage") as CustomImage;
                        frameNotImage.SetBinding(IsVisibleProperty, "NotActivatedVisibility");
                        AutomationProperties.SetIsInAccessibleTree(frameNotImage, false);

                        // The null-conditional calls skip binding when a named label is absent
                        // from the cell.
                        CustomLabel lastFourLabel = cardViewCell?.FindByName("LastNumber") as CustomLabel;
                        lastFourLabel?.SetBinding(Label.TextProperty, "LastFourDigit");
                        AutomationProperties.SetIsInAccessibleTree(lastFourLabel, false);

                        CustomLabel embossNameLabel = cardViewCell?.FindByName("EmbossName") as CustomLabel;
                        embossNameLabel?.SetBinding(Label.TextProperty, "EmbossedName");
                        AutomationProperties.SetIsInAccessibleTree(embossNameLabel, false);


                        CustomLabel cardTypeNameLabel = cardViewCell?.FindByName("CardTypeName") as CustomLabel;
                        cardTypeNameLabel?.SetBinding(Label.TextProperty, "CardTypeName");
                        cardTypeNameLabel?.SetBinding(Label.TextColorProperty, "CardTypeColor");
                        AutomationProperties.SetIsInAccessibleTree(cardTypeNameLabel, false);
                        cardViewCell.CustomAutomationId = string.Empty;
                        return cardViewCell;
                    });

                    // A count of 3 means the previous build's carousel and two arrows. Removing
                    // index 2, then 1, then 0 keeps each index valid. Any other count removes
                    // nothing.
                    if (CarouselContent.Children.Count == 3)
                    {
                        CarouselContent.Children.RemoveAt(2);
                        CarouselContent.Children.RemoveAt(1);
                        CarouselContent.Children.RemoveAt(0);
                    }

                    // Initial visibility comes from the view model; SetVisibilityCarouselNavBar
                    // updates it after each selection.
                    rightcustomIconButton = new CustomIconButton
                    {
                        Source = "cardChevron_right",
                        IsVisible = viewModel.RightArrowVisibility,
                        BackgroundColor = Color.Transparent,
                        CustomAutomationId = "RightArrow",
                        CustomAutomationName = "RightArrow",
                        Aspect = Aspect.AspectFit
                    };
                    // Recognizers for two and three taps whose handlers return immediately. The
                    // same two instances are attached to the left button too.
                    var rightTapGestureRecognizer = new TapGestureRecognizer();
                    rightTapGestureRecognizer.NumberOfTapsRequired = 2;
                    rightcustomIconButton.GestureRecognizers.Add(rightTapGestureRecognizer);
                    rightTapGestureRecognizer.Tapped += (s, e) =>
                    {
                        //double tap
                        return;
                    };
                    var rightTapGestureRecognizer1 = new TapGestureRecognizer();
                    rightTapGestureRecognizer1.NumberOfTapsRequired = 3;
                    rightcustomIconButton.GestureRecognizers.Add(rightTapGestureRecognizer1);
                    rightTapGestureRecognizer1.Tapped += (s, e) =>
                    {
                        //Triple Tap....
                        return;
                    };
                    rightcustomIconButton.Clicked += Right_Click;
                    rightcustomIconButton.HorizontalOptions = LayoutOptions.End;
                    rightcustomIconButton.VerticalOptions = LayoutOptions.Center;
                    AutomationProperties.SetIsInAccessibleTree(rightcustomIconButton, true);
                    AutomationProperties.SetName(rightcustomIconButton, _languageProvider["CardHubNextButtonAdaText"]);

                    leftcustomIconButton = new CustomIconButton
                    {
                        Source = "cardChevron_left",
                        IsVisible = viewModel.LeftArrowVisibility,
                        BackgroundColor = Color.Transparent,
                        CustomAutomationId = "LeftArrow",
                        CustomAutomationName = "LeftArrow",
                        Aspect = Aspect.AspectFit
                    };
                    // Reuses the right button's recognizer instances rather than creating new
                    // ones.
                    leftcustomIconButton.GestureRecognizers.Add(rightTapGestureRecognizer);
                    leftcustomIconButton.GestureRecognizers.Add(rightTapGestureRecognizer1);
                    leftcustomIconButton.Clicked += Left_Click;
                    leftcustomIconButton.HorizontalOptions = LayoutOptions.Start;
                    leftcustomIconButton.VerticalOptions = LayoutOptions.Center;
                    AutomationProperties.SetIsInAccessibleTree(leftcustomIconButton, true);
                    AutomationProperties.SetName(leftcustomIconButton, _languageProvider["CardHubPreviousButtonAdaText"]);
                    if (Device.RuntimePlatform == "iOS")
                    {
                        if (Device.Idiom == TargetIdiom.Phone)
                        {
                            leftcustomIconButton.HeightRequest = 180;
                            rightcustomIconButton.HeightRequest = 180;
                        }
                        else
                        {
                            leftcustomIconButton.HeightRequest = 190;
                            rightcustomIconButton.HeightRequest = 190;
                        }
                    }
                    else
                    {
                        leftcustomIconButton.HeightRequest = 170;
                        rightcustomIconButton.HeightRequest = 170;
                    }
                    RemoveIndicatorSpaceForOneCard();
                    // The padding comes from SetPeekAreaInsetsForTablet and is zero Thickness if
                    // that has not run yet.
                    if (Device.Idiom == TargetIdiom.Tablet)
                    {
                        leftcustomIconButton.Padding = _leftArrowPadding;
                        rightcustomIconButton.Padding = _rightArrowApdding;
                    }
                    // The carousel spans columns 0 to 2 of row 0, and the buttons are added
                    // afterwards so they sit above it in columns 2 and 0. This add order is the
                    // child order the three-child removal above relies on.
                    CarouselContent.Children.Add(carouselView, 0, 3, 0, 1);
                    CarouselContent.Children.Add(rightcustomIconButton, 2, 0);
                    CarouselContent.Children.Add(leftcustomIconButton, 0, 0);
                    // The counter is reset before CurrentItem is assigned, so the Android
                    // correction counts the events this assignment triggers from zero.
                    carouselView.CurrentItemChangedCommandParameter = selCard;
                    carouselView.Position = pos;
                    selectionChangeCounter = 0;
                    carouselView.CurrentItem = selCard;

                    // Taken out of the accessibility tree again after the restore; the iOS branch
                    // of the selection handler puts it back.
                    AutomationProperties.SetIsInAccessibleTree(carouselView, false);
                    SetVisibilityCarouselNavBar();

                });
            }
        }

        /// <summary>
        /// With exactly one card the indicator row shrinks to 18. Nothing in this class sets it
        /// back.
        /// </summary>
        private void RemoveIndicatorSpaceForOneCard()
        {
            if (viewModel.Cards != null && viewModel.Cards.Count == 1)
            {
                IndicatorHeight.Height = 18;
            }
        }

        private void CarouselView_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Null items and items that are not CardHubCard are ignored.
            CardHubCard card = e.CurrentItem as CardHubCard;
            if (card != null)
            {
                // The view model is updated first, so the automation name, id and arrow visibility
                // read afterwards describe the new card.
                viewModel.CardSelectionChanged(card);
                if (Device.RuntimePlatform == "iOS")
                {
                    carouselView.CustomAutomationName = viewModel.CardImageAutomationName;
                    carouselView.CustomAutomationId = viewModel.CardImageAutomationId;
                    AutomationProperties.SetIsInAccessibleTree(carouselView, true);
                    AutomationProperties.SetIsInAccessibleTree(frameImage, false);
                    carouselView.SetAdaFocus(true);
                }
                else
                {
                    frameImage.CustomAutomationName = viewModel.CardImageAutomationName;
                    frameImage.CustomAutomationId = viewModel.CardImageAutomationId;
                    AutomationProperties.SetIsInAccessibleTree(frameImage, true);
                    AutomationProperties.SetIsInAccessibleTree(carouselView, false);
                    frameImage.SetAdaFocus(true);
                }
                if (Device.RuntimePlatform == Device.Android)
                {
                    // Three cases with more than three cards: a tablet orientation change, arrival
                    // from quick links, or any other event. The last case just clears
                    // isPageAppearing, so later tablet size changes count as orientation changes,
                    // and it keeps animation on.
                    if (viewModel.Cards?.Count > 3)
                    {
                        if (Device.Idiom == TargetIdiom.Tablet && isOrientationChanged && !viewModel.IsNavigatingFromQuickLinks)
                        {
                            // For some reason on Android tablets when we load the page the first time, the
                            // "current item" of the carousel is messed up when we have more cards than can
                            // be seen on the screen at one time, so it has to be adjusted.  It looks like there are three
                            // such events in a row in this case.  Setting ScrollAnimated to true fixes the messed up current
                            // item.  Also, when the screen is rotated on a tablet, we might have to make a second false event
                            // because we're scrolling to the current item for the second time, and we'll have to scroll animated
                            // to make that event happen, so the counter is needed for this case.
                            selectionChangeCounter++;
                            carouselView.IsScrollAnimated = true;
                            if (selectionChangeCounter == 2)
                            {
                                isOrientationChanged = false;
                                selectionChangeCounter = 0;
                                carouselView.IsScrollAnimated = false;
                            }
                        }
                        else if (viewModel.IsNavigatingFromQuickLinks)
                        {
                            // Trace: the first event makes the counter 1 with animation on; the
                            // second makes it 2, which clears IsNavigatingFromQuickLinks, resets
                            // the counter and turns animation off.
                            selectionChangeCounter++;
                            carouselView.IsScrollAnimated = true;
                            if (selectionChangeCounter == 2)
                            {
                                viewModel.IsNavigatingFromQuickLinks = false;
                                selectionChangeCounter = 0;
                                carouselView.IsScrollAnimated = false;
                            }
                        }
                        else { if (isPageAppearing) { isPageAppearing = false; } carouselView.IsScrollAnimated = true; }
                    }
                }
                SetVisibilityCarouselNavBar();
            }
        }

        protected async void Right_Click(object sender, EventArgs e)
        {
            // Moves only if a carousel exists, the right arrow is visible, the position is not the
            // last index and the sender is a VisualElement. For example, with 4 cards at position
            // 2, the position becomes 3, the last one, so it waits 300 ms before moving the
            // carousel.
            if (carouselView != null && viewModel.RightArrowVisibility && viewModel.CarouselPosition != (viewModel.Cards.Count - 1) && sender is VisualElement)
            {
                carouselView.IsScrollAnimated = true;
                // The view model's position and card change before the delay, and the carousel
                // follows only after it.
                viewModel.CarouselPosition++;
                viewModel.CurrentCard = viewModel.Cards[viewModel.CarouselPosition];
                if (viewModel.CarouselPosition == viewModel.Cards.Count - 1)
                {
                    await Task.Delay(300);
                }
                carouselView.CurrentItem = viewModel.Cards[viewModel.CarouselPosition];
            }

        }
        protected async void Left_Click(object sender, EventArgs e)
        {
            // Mirror of Right_Click: moving from position 1 to 0 reaches the first card and waits
            // 300 ms before the carousel is moved.
            if (carouselView != null && viewModel.LeftArrowVisibility && viewModel.CarouselPosition > 0 && sender is VisualElement)
            {
                carouselView.IsScrollAnimated = true;
                viewModel.CarouselPosition--;
                viewModel.CurrentCard = viewModel.Cards[viewModel.CarouselPosition];
                if (viewModel.CarouselPosition == 0)
                {
                    await Task.Delay(300);
                }
                carouselView.CurrentItem = viewModel.Cards[viewModel.CarouselPosition];
            }

        }

        /// <summary>
        /// Arrow visibility is copied only when both buttons exist. On phones the title's top
        /// margin is set to 5 on every call.
        /// </summary>
        public void SetVisibilityCarouselNavBar()
        {
            if (rightcustomIconButton != null)
            {
                if (leftcustomIconButton != null)
                {
                    rightcustomIconButton.IsVisible = viewModel.RightArrowVisibility;
                    leftcustomIconButton.IsVisible = viewModel.LeftArrowVisibility;
                }
            }
            if (Device.Idiom == TargetIdiom.Phone)
            {
                AccountNameTitle.Margin = new Thickness(0, 5, 0, 0);
            }
        }

        /// <summary>
        /// Chooses arrow padding and side peek insets by width band. For example, width 820 falls
        /// under 900, giving padding 20 and peek (int)(820 / 4.4) = 186. Results are stored in
        /// fields and take effect on the next LoadCarouselView; the peek insets are only applied on
        /// iOS.
        /// </summary>
        private void SetPeekAreaInsetsForTablet()
        {
            int arrowpadding, peekValues;
            if (_deviceWidth < 600)
            {
                arrowpadding = 10;
                peekValues = _deviceWidth / 4;
            }
            else if (_deviceWidth < 800)
            {
                arrowpadding = 15;
                peekValues = (int)(_deviceWidth / 4.3);
            }
            else if (_deviceWidth < 900)
            {
                arrowpadding = 20;
                peekValues = (int)(_deviceWidth / 4.4);
            }
            else if (_deviceWidth < 1000)
            {
                arrowpadding = 30;
                peekValues = (int)(_deviceWidth / 4.5);
            }
            else if (_deviceWidth < 1500)
            {
                arrowpadding = 30;
                peekValues = (int)(_deviceWidth / 4.3);
            }
            else
            {
                arrowpadding = 30;
                peekValues = _deviceWidth / 4;
            }
            _peekAreaInsets = new Thickness(peekValues, 0, peekValues, 0);
            _leftArrowPadding = new Thickness(arrowpadding, 0, 0, 0);
            _rightArrowApdding = new Thickness(0, 0, arrowpadding, 0);
            if (Device.RuntimePlatform == Device.Android)
            {
                Colors colors = new Colors();
                // On Android the main stack's background is set to the theme's SubHeaderColor.
                mainCustomStackLayout.BackgroundColor = (Color)colors["SubHeaderColor"];
            }

        }
        private void PageOnSizeChanged(object sender, EventArgs e)
        {
            // Returns early only when both dimensions are negative.
            if (Width < 0 && Height < 0)
                return;
            OnSizeAllocated(Width, Height);
            _deviceHeight = (int)Device.Info.ScaledScreenSize.Height;
            _deviceWidth = (int)Device.Info.ScaledScreenSize.Width;
            // On phones _width and _height are never recorded, so the size is re-read on each
            // change but nothing else happens.
            if (_width != _deviceWidth || _height != _deviceHeight)
            {
                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    _width = _deviceWidth;
                    _height = _deviceHeight;
                    // A size change while the page is appearing is not treated as a rotation,
                    // which keeps the Android correction out of the first load.
                    if (!isPageAppearing)
                    {
                        isOrientationChanged = true;
                    }
                    if ((Width != 0) && Width > 720)
                    {

                        // Wider than 720 centers a 660-wide frame, e.g. width 1024 gives (1024 -
                        // 660) / 2 = 182 on each side. Narrower widths get 50 on each side.
                        int margin = (int)(Width - 660) / 2;
                        CardHubServiceFrame.Margin = new Thickness(margin, 0, margin, 0);
                    }
                    else
                        CardHubServiceFrame.Margin = new Thickness(50, 0);
                    SetPeekAreaInsetsForTablet();
                    // Only rebuilds a carousel that already exists; the first build is left to
                    // Appearing.
                    if (viewModel != null && carouselView != null)
                    {
                        LoadCarouselView();
                    }
                }
            }
        }
    }
}
