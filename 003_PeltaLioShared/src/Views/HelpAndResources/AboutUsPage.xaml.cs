using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    [XamlFilePath("Views/HelpAndResources/AboutUsPage.xaml")]
    public partial class AboutUsPage : BasePage
    {
        /// <summary>
        /// Page that shows the about-us information defined in XAML.
        /// </summary>
        public AboutUsPage()
        {
            InitializeComponent();
        }
    }
}
