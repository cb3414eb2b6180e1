/*
 * Page whose layout comes entirely from XAML; the code only initializes it.
 */
using PeltaLio.Shared.ViewModels.Transfers;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class OverpaymentPage : BasePage
    {
        public OverpaymentPage()
        {
            InitializeComponent();
        }
    }
}
