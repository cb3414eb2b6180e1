using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Payments
{
    [XamlFilePath("Views/Payments/EvvovikBridgePage.xaml")]
    public partial class EvvovikBridgePage : BasePage
    {
        /// <summary>
        /// Shows its web content at full size, as WebViewPage does.
        /// </summary>
        public EvvovikBridgePage()
        {
            InitializeComponent();
            WebViewFullContent = true;
        }
    }
}
