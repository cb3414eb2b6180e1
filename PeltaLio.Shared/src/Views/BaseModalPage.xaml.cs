/*
 * Base modal page for derived pages. On Android it picks a header background image that matches
 * the screen's aspect ratio and builds the spoken close-button text from the language provider. It
 * exposes a bindable title, close text and close command, and derived pages put their views into
 * ContentGrid through BasePageContent. Each time the allocated size changes, it re-parents each
 * DialogPage from the modal page provider, lays it out to the full page size and shows it again.
 * On tablets it recalculates the master grid padding on every allocation.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views
{
    public partial class BaseModalPage : ContentPage
    {
        public static readonly BindableProperty PageModalTitleProperty = BindableProperty.Create(nameof(PageModalTitle), typeof(string), typeof(BaseModalPage));
        public static readonly BindableProperty CloseADAProperty = BindableProperty.Create(nameof(CloseADA), typeof(string), typeof(BaseModalPage));
        /// <summary>
        /// OnBackButtonPressed runs this command with a null parameter before the default back
        /// handling.
        /// </summary>
        public static readonly BindableProperty CloseButtonCommandProperty = BindableProperty.Create(nameof(CloseButtonCommand), typeof(ICommand), typeof(BaseModalPage));
        private readonly ILanguageProvider _languageProvider;

        /// <summary>
        /// Last size for which the dialog pass ran. Both start at 0, so the first non-zero
        /// allocation always runs the dialog pass.
        /// </summary>
        private double _width;
        private double _height;

        public BaseModalPage()
        {
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();

            InitializeComponent();

            if (Device.RuntimePlatform.Equals("Android"))
            {
                var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
                var density = mainDisplayInfo.Density;

                // Only screens with density above 2 are checked. Density above 3 divides pixels by
                // 160 and density in (2, 3] divides by 120. The rounded width must then come to 9.
                if (density > 2)
                {
                    var dotsPerInch = density > 3 ? 160 : 120;
                    var width = Math.Round((mainDisplayInfo.Width / dotsPerInch));

                    if (width.Equals(9)) //16:9
                    {
                        // Unlike width, height is not rounded. For example, at density 2.75 and
                        // 1080x2220 pixels, width is 1080/120 = 9 and height is 2220/120 = 18.5,
                        // which selects the 18.5:9 image. A height below 17 assigns no image.
                        var height = mainDisplayInfo.Height / dotsPerInch;

                        switch (height)
                        {
                            case double z18 when ((z18 >= 17) && (z18 <= 18)): //18:9
                                BackgroundImageSource = "headerbg18x9.png";
                                break;
                            case double z18_5 when ((z18_5 > 18) && (z18_5 < 19)): //18.5:9
                                BackgroundImageSource = "headerbg18_5x9.png";
                                break;
                            case double z19 when (z19 >= 19): //19:9
                                BackgroundImageSource = "headerbg19x9.png";
                                break;
                        }
                    }
                }

                // On Android the accessible close text is the MFA_ConfirmIdentity string followed
                // by a comma and the close-button text. Other platforms get only the close-button
                // text.
                CloseADA = _languageProvider["MFA_ConfirmIdentity"] + ", " + _languageProvider["Close_Button_Text_ADA"];
            }
            else
            {
                CloseADA = _languageProvider["Close_Button_Text_ADA"];
            }
        }

        public string PageModalTitle
        {
            get => (string)GetValue(PageModalTitleProperty);
            set => SetValue(PageModalTitleProperty, value);
        }

        public string CloseADA
        {
            get => (string)GetValue(CloseADAProperty);
            set => SetValue(CloseADAProperty, value);
        }

        public ICommand CloseButtonCommand
        {
            get => (ICommand)GetValue(CloseButtonCommandProperty);
            set => SetValue(CloseButtonCommandProperty, value);
        }

        public System.Collections.Generic.IList<View> BasePageContent => ContentGrid.Children;

        protected override bool OnBackButtonPressed()
        {
            CloseButtonCommand.Execute(null);
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Because this is async void, failures from the awaited dialog Show calls are caught below
        /// and sent to CrashLogger rather than escaping.
        /// </summary>
        protected override async void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);

                if (Device.Idiom == TargetIdiom.Tablet)
                {
                    SetGridPadding(width);
                }

                if (_width != width || _height != height)
                {
                    var pages = AppContainer.Resolve<IModalPageProvider>().GetAppDialogPage();

                    foreach (var dialogPage in pages.OfType<DialogPage>())
                    {
                        dialogPage.Parent = this.Parent;
                        // Each dialog gets this page's parent and a rectangle from (0,0) covering
                        // the new size, so it overlays the whole page. The dialogs are shown one
                        // after another.
                        dialogPage.Layout(new Rectangle(0, 0, width, height));

                        await dialogPage.Show();
                    }

                    // The size is stored only after all dialogs are shown. If one throws, the old
                    // size remains and the next allocation tries again.
                    _width = width;
                    _height = height;
                }
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        private void SetGridPadding(double width)
        {
            // Above 720 the content stays 660 wide and is centred. Width 1024 gives (int)364/2 =
            // 182 on each side; width 720 or less gets a fixed 50.
            if (width != 0 && width > 720)
            {
                var padding = (int)(width - 660) / 2;
                MasterGrid.Padding = new Thickness(padding, 0);
            }
            else
            {
                MasterGrid.Padding = new Thickness(50, 0);
            }
        }

        /// <summary>
        /// Moves accessibility focus to the title after a delay, passing true only on Android. The
        /// close area is added to the accessible tree in every case.
        /// </summary>
        protected void SetAdaFocusOnBaseElements(bool enableTitleAdaFocus = true)
        {
            if (enableTitleAdaFocus)
            {
                // Focus is set on the main thread after a 500 ms delay, presumably once the page
                // has been announced.
                Task.Delay(500).ContinueWith(t =>
                {
                    Device.BeginInvokeOnMainThread(() => TitleLabel?.SetAdaFocus(Device.RuntimePlatform == Device.Android));
                });
            }
            AutomationProperties.SetIsInAccessibleTree(CloseGrid, true);
        }
    }
}
