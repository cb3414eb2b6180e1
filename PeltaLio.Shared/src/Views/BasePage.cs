/*
 * Base view for app pages. It wraps either a CustomListView or a CustomStackLayout with a header
 * label bound to the binding context's PageTitle. It forwards list selections to the view model's
 * SelectListItemCommand and reports scroll offsets through ActivityScrollAction. Alerts go through
 * IAlertProvider, and at most one busy dialog is tracked through a cancellation token source,
 * which is cancelled on Disappearing. Also on Disappearing, BackAction runs only when this page is
 * on top of the navigation stack and the navigator's state allows it. Helpers scroll to the first
 * invalid entry, unfocus registered elements and turn list visibility into a scroll percentage for
 * analytics.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.Views.EventArguments;
using Xamarin.Forms;

namespace PeltaLio.Shared.Views
{
    public abstract class BasePage : ContentView, IPopupCloseProvider
	{
        /// <summary>
        /// Shared across all pages; the header label style is looked up from it by the key
        /// "Header2".
        /// </summary>
        protected static readonly AppStyles _styles = new AppStyles();

        public static readonly BindableProperty ShiftPageTitleProperty = BindableProperty.Create(nameof(ShiftPageTitle), typeof(bool), typeof(BasePage), false, BindingMode.TwoWay);
        public static readonly BindableProperty NoMarginToFlyoutPageProperty = BindableProperty.Create(nameof(NoMarginToFlyoutPageProperty), typeof(bool), typeof(BasePage), false, BindingMode.TwoWay);
        public static readonly BindableProperty WebViewFullContentProperty = BindableProperty.Create(nameof(WebViewFullContent), typeof(bool), typeof(BasePage), false, BindingMode.TwoWay);
        private readonly IBusyPageProvider _busyPageProvider;
        private ISession _session;
        private INavigationProvider _navigator;
        /// <summary>
        /// Counted once, on the first analytics call: the number of ItemsSource entries minus one,
        /// so the last index maps to 100.
        /// </summary>
        private int _itemCount;
        private int _previousIndexPosition;
        private List<VisualElement> _visualElements = new List<VisualElement>();
        /// <summary>
        /// Token for the busy dialog currently shown; null when none is pending.
        /// </summary>
        private CancellationTokenSource _busyDialogCts;

        public BasePage()
		{
            _session = AppContainer.Resolve<ISession>();
            _navigator = AppContainer.Resolve<INavigationProvider>();
            _busyPageProvider = AppContainer.Resolve<IBusyPageProvider>();
		}

        public CustomListView PageListView { get; set; }

        public CustomStackLayout PageCustomStackView { get; set; }

        public Action ActivityButtonAction { get; set; }

        public Action<object, bool> ActivityScrollAction { get; set; }

        public bool IsHeaderScrollAnimation { get; set; }

        public Action BackAction { get; set; }

        public int PageIndex { get; set; }

        public bool ShiftPageTitle
        {
            get { return (bool)GetValue(ShiftPageTitleProperty); }
            set { SetValue(ShiftPageTitleProperty, value); }
        }

        public bool WebViewFullContent
        {
            get { return (bool)GetValue(WebViewFullContentProperty); }
            set { SetValue(WebViewFullContentProperty, value); }
        }

        public bool NoMarginToFlyoutPage
        {
            get { return (bool)GetValue(NoMarginToFlyoutPageProperty); }
            set { SetValue(NoMarginToFlyoutPageProperty, value); }
        }

        /// <summary>
        /// Resolves to the main page itself when it is a TransparentNavigationPage, otherwise to
        /// the Detail of a FlyoutPage main page.
        /// </summary>
        protected TransparentNavigationPage CurrentNavigationPage => Application.Current.MainPage as TransparentNavigationPage
                            ?? (Application.Current.MainPage as FlyoutPage).Detail as TransparentNavigationPage;

        /// <summary>
        /// Any earlier busy dialog is cancelled first, so only the latest token stays live.
        /// </summary>
        protected void ShowBusyDialog(BaseViewModel viewModel)
        {
            CancelBusyDialog();
            _busyDialogCts = new CancellationTokenSource();
            _busyPageProvider.DisplayLoadingPage(viewModel, _busyDialogCts.Token);
        }

        /// <summary>
        /// Nulling the source makes repeated calls, for example from Disappearing, do nothing.
        /// </summary>
        protected void CancelBusyDialog()
        {
            _busyDialogCts?.Cancel();
            _busyDialogCts = null;
        }

        /// <summary>
        /// When shiftPageTitle is true, a header holding the bound title label becomes the list
        /// header, and NavBarHeight is set to 50. If hasCardFrame is also true, a white frame
        /// follows the title; its -3 bottom margin lets it overlap the top of the list. The
        /// selection handler is attached even when no header is built.
        /// </summary>
        protected void SetContentListView(CustomListView listView, bool hasCardFrame = true, bool shiftPageTitle = true)
        {
            PageListView = listView;
            ShiftPageTitle = shiftPageTitle;

            if (ShiftPageTitle)
            {
                var title = new CustomLabel
                {
                    Style = _styles["Header2"] as Xamarin.Forms.Style,
                    CustomAutomationId = "PageTitleLabel",
                    IsHeader = true
                };

                title.SetBinding(Label.TextProperty, "PageTitle");
                AutomationProperties.SetIsInAccessibleTree(title, true);
                var stack = new StackLayout
                {
                    Margin = 0
                };

                stack.Children.Add(title);

                ContentView contentView;

                if (hasCardFrame)
                {
                    var frame = new Frame
                    {
                        CornerRadius = 3,
                        BackgroundColor = Color.White,
                        Margin = new Thickness(0, 3, 0, -3),
                        HasShadow = false,
                    };

                    stack.Children.Add(frame);
                }

                contentView = new ContentView
                {
                    Content = stack
                };

                PageListView.NavBarHeight = 50;
                PageListView.Header = contentView;
            }

            PageListView.ItemSelected += Handle_ItemSelected;
        }

        /// <summary>
        /// Inserts the title at index 0 of the stack and wraps the stack in a ScrollView without a
        /// scroll bar, which replaces Content. If stackView is null, the title is still built but
        /// Content is left as it was.
        /// </summary>
        protected void SetContenStacktView(CustomStackLayout stackView, bool ispageScrollNeeded = true, bool isHeaserScrollAnimation = true, bool delayPageTitleAdaFocus = false)
        {
            PageCustomStackView = stackView;
            IsHeaderScrollAnimation = isHeaserScrollAnimation;

            if (ispageScrollNeeded)
            {
                var title = new CustomLabel
                {
                    Style = _styles["Header2"] as Xamarin.Forms.Style,
                    CustomAutomationId = "PageTitleLabel",
                    IsHeader = true
                };

                title.SetBinding(Label.TextProperty, "PageTitle");
                AutomationProperties.SetIsInAccessibleTree(title, true);
                var stack = new StackLayout
                {
                    Margin = 0
                };

                stack.Children.Add(title);
                title.Margin = new Thickness(15, 0, 15, 0);
                var contentView = new ContentView
                {
                    Content = stack
                };

                if (PageCustomStackView != null)
                {
                    PageCustomStackView.Children.Insert(0, contentView);

                    var scrollView = new ScrollView
                    {
                        Content = PageCustomStackView,
                        VerticalScrollBarVisibility = ScrollBarVisibility.Never
                    };

                    if (IsHeaderScrollAnimation)
                    {
                        scrollView.Scrolled += ScrollView_Scrolled;
                    }

                    Content = scrollView;
                }

                if (delayPageTitleAdaFocus)
                {
                    // The one-second delay gives the new scroll content time to appear before
                    // focus moves to the title. The call is marshalled back to the main thread.
                    Task.Delay(1000).ContinueWith(t =>
                    {
                        Device.BeginInvokeOnMainThread(() => title?.SetAdaFocus(false));
                    });
                }
            }
        }

        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // A ScrollY of 36 reports true and a ScrollY of 35 reports false, so listeners get a
            // state on every scroll event rather than only on change.
            if (e.ScrollY > 35)
            {
                ActivityScrollAction?.Invoke(null, true);
                return;
            }
            ActivityScrollAction?.Invoke(null, false);
        }

        /// <summary>
        /// With no cancel text, a single-button alert is queued on the main thread without being
        /// awaited. Otherwise a two-button alert runs ResponseAction or CancelAction.
        /// </summary>
        public async void Model_AlertChanged(object sender, AlertEventArgs e)
        {
            if (string.IsNullOrEmpty(e.CancelButtonText))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await AppContainer.Resolve<IAlertProvider>()
                                      .DisplayAlertAsync(e.Title, e.Message, e.AcceptButtonText);

                });
            }
            else
            {
                await DisplayAlerts(e.Title, e.Message, e.AcceptButtonText, e.CancelButtonText, e.ResponseAction, e.CancelAction);
            }
        }

        /// <summary>
        /// Returns true for a one-button alert whatever the user does. Otherwise it returns the
        /// provider's answer, true when accept is chosen.
        /// </summary>
        public async Task<bool> DisplayAlert(string title, string message, string accept, string cancel = null)
        {
            var alertService = AppContainer.Resolve<IAlertProvider>();
            if(string.IsNullOrEmpty(cancel))
            {
                await alertService.DisplayAlertAsync(title, message, accept);
                return true;
            }

            if (!await alertService.DisplayAlertAsync(title, message, accept, cancel))
            {
                return false;
            }

            return true;
        }

        private async Task DisplayAlerts(string title, string message, string accept, string cancel, Action responseAction, Action cancelAction)
        {
            // Buttons are keyed by their text, and the chosen text is compared with accept. Cancel
            // and accept texts must therefore differ, because a duplicate key makes the dictionary
            // initializer throw.
            var result = await AppContainer.Resolve<IAlertProvider>()
                                  .DisplayAlertAsync(title, message, new Dictionary<string, bool>
                                  {
                                        { cancel, true },
                                        { accept, true }
                                  }, false);

            // Any other outcome runs cancelAction when it is set. This includes choosing accept
            // when responseAction is null.
            if (string.Equals(result, accept) && responseAction != null)
            {
                responseAction.Invoke();
            }
            else
            {
                cancelAction?.Invoke();
            }
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var viewModel = BindingContext as BaseViewModel;

            if (viewModel?.SelectListItemCommand != null)
            {
                var selectedItem = PageListView.SelectedItem;

                if (selectedItem != null)
                {
                    viewModel.SelectListItemCommand.Execute(selectedItem);
                }
            }

            // Clearing the selection lets the same row be picked again. Setting it to null raises
            // ItemSelected once more, which the null check above skips.
            PageListView.SelectedItem = null;
        }

        internal void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            HandlePropertyChanged(e.PropertyName, sender);
        }

        public virtual void Appearing()
        {
        }

        /// <summary>
        /// The busy dialog is cancelled before the back check. IsToRootPage is reset after the
        /// check, so the flag can suppress BackAction for the page being left.
        /// </summary>
        public virtual void Disappearing()
        {
            CancelBusyDialog();

            if (BackActionCondition())
            {
                BackAction.Invoke();
            }

            _navigator.IsToRootPage = false;
        }

        private bool BackActionCondition()
        {
            var BackActionCondition = false;

            // PageIndex must equal the top index of the stack; with three pages, only PageIndex 2
            // qualifies.
            if (BackAction != null && !App.IsAppInBackground && PageIndex == Navigation.NavigationStack.Count - 1)
            {
                // The navigator's current view model must belong to a page on the stack or to its
                // top page. The session must not have expired, and no navigation to root may be in
                // progress.
                if (Navigation.NavigationStack.Any(e => e.BindingContext == _navigator.CurrentViewModel) || _navigator.TopPage.BindingContext == _navigator.CurrentViewModel)
                {
                    if (!_session.IsSessionExpired && !_navigator.IsToRootPage)
                    {
                        BackActionCondition = true;
                    }
                }
            }

            return BackActionCondition;
        }

        protected virtual void HandlePropertyChanged(string propertyName, object sender = null)
        {
        }

        public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons) =>
            await Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);

        /// <summary>
        /// Unfocuses only the first focused element registered through AddVisualElements, then
        /// stops.
        /// </summary>
        public void ClosePopup()
        {
            foreach (var visualElement in _visualElements)
            {
                if (visualElement.IsFocused)
                {
                    visualElement.Unfocus();
                    return;
                }
            }
        }

        protected void AddVisualElements(List<VisualElement> visualElements)
        {
            _visualElements.AddRange(visualElements);
        }

        public async void Model_ValidationCompleted(object sender, EventArgs e)
        {
            // Takes the first visible entry that is not valid, in depth-first order starting from
            // Content. If none is found, ScrollTo gets null and does nothing.
            var invalidEntry = this.GetChildren<BaseEntry>(Content)?.Where(el => !el.IsValid && el.IsVisible).FirstOrDefault();

            await ScrollTo(invalidEntry);
        }

        /// <summary>
        /// After a 50 ms wait, it uses Content when Content is a ScrollView. Otherwise it uses the
        /// first ScrollView among the direct children of Content; deeper levels are not searched,
        /// and nothing happens if none is found.
        /// </summary>
        protected async Task ScrollTo(View view)
        {
            if (view != null)
            {
                await Task.Delay(50);

                var scrollView = Content as ScrollView ?? GetChild<ScrollView>(Content);
                if (scrollView != null)
                    await scrollView.ScrollToAsync(view, ScrollToPosition.MakeVisible, true);
            }
        }

        private T GetChild<T>(View view) where T : class
        {
            if (view is Layout layout)
            {
                foreach (var child in layout.Children)
                {
                    if(child is T t)
                    {
                        return t;
                    }
                }
            }

            return default(T);
        }

        /// <summary>
        /// Lazy pre-order walk: the view itself is yielded before its descendants, and only Layout
        /// children are descended into.
        /// </summary>
        private IEnumerable<T> GetChildren<T>(View view) where T : class
        {
            if (view is T t)
            {
                yield return t;
            }

            if (view is Layout layout)
            {
                foreach (var child in layout.Children.OfType<View>())
                {
                    foreach (var descendant in GetChildren<T>(child))
                    {
                        yield return descendant;
                    }
                }
            }
        }

        /// <summary>
        /// On Android the isScrolled argument is replaced by the list's own IsScrolled. The result
        /// is stored in _previousIndexPosition.
        /// </summary>
        public void GetScrollPercentageForAnalytics(object sender, ItemVisibilityEventArgs e, bool isScrolled, string category)
        {
            var customListview = sender as CustomListView;

            if (_itemCount == 0)
            {
                var itemSource = sender as CustomListView;
                if (itemSource != null && itemSource.ItemsSource != null)
                {
                    foreach (var item in itemSource.ItemsSource)
                    {
                        _itemCount++;
                    }
                }
                _itemCount--;
            }
            if (Device.RuntimePlatform == Device.Android)
            {
                isScrolled = customListview.IsScrolled;
            }
            if (isScrolled)
            {
                // The percentage is truncated to an int. With 11 items, _itemCount is 10, so
                // ItemIndex 5 gives 50 and ItemIndex 7 gives 70.
                _previousIndexPosition = (int)((Convert.ToDouble(e.ItemIndex) / Convert.ToDouble(_itemCount)) * 100);
            }
        }
    }
}
