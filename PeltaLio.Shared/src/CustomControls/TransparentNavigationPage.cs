using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Page = Xamarin.Forms.Page;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// Navigation page with a transparent bar and background, so the content of the pushed page
    /// shows behind the bar.
    /// </summary>
    public class TransparentNavigationPage : NavigationPage
    {
        /// <summary>
        /// The navigation bar height bindable property.
        /// </summary>
        public static readonly BindableProperty NavigationBarHeightProperty = BindableProperty.Create(
            propertyName: nameof(NavigationBarHeight),
            returnType: typeof(int),
            declaringType: typeof(TransparentNavigationPage),
            defaultValue: default(int),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: null);

        /// <summary>
        /// The custom automation id property.
        /// </summary>
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(
          propertyName: nameof(CustomAutomationId),
          returnType: typeof(string),
          declaringType: typeof(TransparentNavigationPage),
          defaultValue: string.Empty,
          defaultBindingMode: BindingMode.TwoWay,
          propertyChanged: null);

        /// <summary>
        /// The NAVIGATION_BAR_HEIGHT as int.
        /// </summary>
        public const int NAVIGATION_BAR_HEIGHT = 50;

        public TransparentNavigationPage()
        {
            // Both constructors run Initialize, so the styling is the same with or without a root
            // page.
            Initialize();
        }

        public TransparentNavigationPage(Page root) : base(root)
        {
            Initialize();
        }

        /// <summary>
        /// Gets or sets the navigation bar height.
        /// </summary>
        public int NavigationBarHeight
        {
            get => (int)GetValue(NavigationBarHeightProperty);
            set => SetValue(NavigationBarHeightProperty, value);
        }

        /// <summary>
        /// The custom automation id gets or sets.
        /// </summary>
        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        /// <summary>
        /// Gets or sets the status bar height.
        /// </summary>
        public int StatusBarHeight { get; set; }

        /// <summary>
        /// Logic to apply the styling attributes to the navigation page.
        /// </summary>
        void Initialize()
        {
            BarBackgroundColor = Color.Transparent;
            BackgroundColor = Color.Transparent;

            // Replaces the bindable default of 0 with 50; a later set or binding overrides it.
            NavigationBarHeight = NAVIGATION_BAR_HEIGHT;

            // This platform-specific setting only affects iOS; other platforms ignore it.
            On<iOS>().SetHideNavigationBarSeparator(true);
        }
    }
}
