/*
 * Hosts a web view declared in XAML and hands it to the base web view page, marking its content as
 * full.
 */
using System.Diagnostics.CodeAnalysis;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.ViewModels.Transfers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Transfers
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ExternalTransferPage : BaseWebViewPage
    {
        public ExternalTransferPage()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, because WebViewElement exists only once the XAML
            // has loaded.
            this.CustomWebView = this.WebViewElement;
            this.WebViewFullContent = true;
        }
    }
}
